/*
 * Lets the user switch the header, watermark and footer print effects on or off and open a
 * settings dialog for each. Each check box handler updates its bit in _effects through
 * ChangeEffect, which raises ValidEffectChangedEvent with the whole set, and enables the matching
 * button. SetTemplate loads a template's dialog settings and check box states while
 * _isTemplateChanged holds that event back. The constructor creates the dialogs after
 * InitializeComponent, and SetTemplate, the button handlers and the page-changed handler all rely
 * on them.
 */
using System;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class PrintConfig_EffectTabControl : UserControl
    {
        #region Field etc...

        /// <summary>
        /// 有効なオプション機能（ヘッダ・ウォーターマーク・フッタのフラグ）
        /// </summary>
        private EP_Effects _effects;

        /// <summary>
        /// Created once in InitMyComponent; the public properties hand out these same instances.
        /// </summary>
        private HeaderDialogProxy _headerdlg = null;
        private FooterDialogProxy _footerdlg = null;
        private WatermarkDialog _watermarkdlg = null;

        /// <summary>
        /// While SetTemplate moves the check boxes, their handlers update _effects but raise no
        /// ValidEffectChangedEvent.
        /// </summary>
        private bool _isTemplateChanged;

        #endregion

        #region Public property

        /// <summary>
        /// ヘッダ設定ダイアログ
        /// </summary>
        public HeaderDialogProxy HeaderDialog
        {
            get { return _headerdlg; }
        }

        /// <summary>
        /// フッタ設定ダイアログ
        /// </summary>
        public FooterDialogProxy FooterDialog
        {
            get { return _footerdlg; }
        }

        /// <summary>
        /// ウォーターマーク設定ダイアログ
        /// </summary>
        public WatermarkDialog WatermarkDialog
        {
            get { return _watermarkdlg; }
        }

        #endregion

        #region Event

        /// <summary>
        /// 有効オプション機能変更イベント
        /// </summary>
        public event ValidEffectChangedEventHandler ValidEffectChangedEvent;

        /// <summary>
        /// 有効オプション機能変更イベント
        /// </summary>
        /// <param name="e">有効オプション機能変更時のイベント引数</param>
        protected virtual void OnValidEffectChangedEvent(ValidEffectChangedEventArgs e)
        {
            // Skips raising when nothing is subscribed, which would otherwise throw
            // NullReferenceException.
            if (this.ValidEffectChangedEvent != null)
            {
                this.ValidEffectChangedEvent(this, e);
            }
        }

        /// <summary>
        /// ページ変更イベントのハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        public void PrintConfig_EffectTabControl_PageChangedEvent(object sender, PageChangedEventArgs e)
        {
            // The page macro samples in the header and footer dialogs show the current sheet.
            _headerdlg.SetPages(e.OutputPage, e.TotalPage);
            _footerdlg.SetPages(e.OutputPage, e.TotalPage);
        }

        #endregion

        #region Control event

        private void CheckBox_Header_CheckedChanged(object sender, EventArgs e)
        {
            // ChangeEffect runs on every Checked change, so the bit in _effects and the button's
            // enabled state stay in step with the box.
            ChangeEffect(EP_Effects.Header, CheckBox_Header.Checked);
            Button_Header.Enabled = CheckBox_Header.Checked;
        }

        private void CheckBox_Watermark_CheckedChanged(object sender, EventArgs e)
        {
            ChangeEffect(EP_Effects.Watermark, CheckBox_Watermark.Checked);
            Button_Watermark.Enabled = CheckBox_Watermark.Checked;
        }

        private void CheckBox_Footer_CheckedChanged(object sender, EventArgs e)
        {
            ChangeEffect(EP_Effects.Footer, CheckBox_Footer.Checked);
            Button_Footer.Enabled = CheckBox_Footer.Checked;
        }

        private void Button_Header_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PrintConfig_Button_Header_Click");
            // Opens the header settings dialog modally with this control as owner; the result is
            // not checked.
            _headerdlg.ShowDialog(this);
        }

        private void Button_Watermark_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PrintConfig_Button_Watermark_Click");
            _watermarkdlg.ShowDialog(this);
        }

        private void Button_Footer_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PrintConfig_Button_Footer_Click");
            _footerdlg.ShowDialog(this);
        }

        #endregion

        #region Function etc...

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintConfig_EffectTabControl()
        {
            InitializeComponent();
            InitMyComponent();
        }

        /// <summary>
        /// テンプレート設定
        /// </summary>
        /// <remarks>
        /// テンプレートから各コンポーネントに値を設定
        /// </remarks>
        /// <param name="template">プリントテンプレート</param>
        public void SetTemplate(EP_Template template)
        {
            // Set before any check box changes, so the handlers they trigger update _effects
            // without raising the event. If a step below throws, for example on a null template,
            // the flag stays true and later user changes raise no event either.
            _isTemplateChanged = true;

            // The dialogs copy the template's values; none of them raises a change event here.
            _headerdlg.HeaderSettings = template.EP_Header;
            _footerdlg.FooterSettings = template.EP_Footer;
            _watermarkdlg.WatermarkSettings = template.EP_Watermark;

            // Takes the template's flags as a whole, so bits other than the three below are kept.
            // Setting Checked fires a handler only when the value changes, and that handler
            // rewrites a bit already equal to the template's. Example: template Header|Footer on
            // cleared boxes re-sets Header and Footer, enables their buttons and leaves Watermark
            // alone.
            _effects = template.EP_Effects;
            CheckBox_Header.Checked = ((_effects & EP_Effects.Header) == EP_Effects.Header);
            CheckBox_Watermark.Checked = ((_effects & EP_Effects.Watermark) == EP_Effects.Watermark);
            CheckBox_Footer.Checked = ((_effects & EP_Effects.Footer) == EP_Effects.Footer);

            _isTemplateChanged = false;
        }

        #endregion

        #region Private Function

        /// <summary>
        /// 独自初期化処理
        /// </summary>
        private void InitMyComponent()
        {
            _effects = EP_Effects.None;
            _isTemplateChanged = false;

            _headerdlg = new HeaderDialogProxy();
            _footerdlg = new FooterDialogProxy();
            _watermarkdlg = new WatermarkDialog();

            // The setting buttons are usable only while their effect is checked.
            Button_Header.Enabled = false;
            Button_Watermark.Enabled = false;
            Button_Footer.Enabled = false;
        }

        /// <summary>
        /// 有効オプション機能の変更
        /// </summary>
        /// <param name="effect">変更するオプション機能</param>
        /// <param name="isValid">有効にする場合は真</param>
        private void ChangeEffect(EP_Effects effect, bool isValid)
        {
            if (isValid)
            {
                // Example: with _effects Header and Watermark checked, this ORs in Watermark to
                // give Header|Watermark; setting a bit already present changes nothing.
                _effects |= effect;
            }
            else
            {
                // Clears only this bit: Header|Footer with Footer unchecked becomes Header.
                _effects &= ~effect;
            }

            if (!_isTemplateChanged)
            {
                Log.LocalInfoWriteline("PrintConfig_ValidEffectChangedEvent = " + _effects);
                // The arguments carry the full resulting set, not just the bit that changed.
                this.OnValidEffectChangedEvent(new ValidEffectChangedEventArgs(_effects));
            }
        }

        #endregion
    }
}
