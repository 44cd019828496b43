/*
 * Presents a grayscale/color choice and a toner-save check box for print settings, keeps the
 * values in _color and _tonerSave, and raises ColorChangedEvent or TonerSaveChangedEvent when they
 * change. Printer capability notifications pass through ChkColorSupport to ChangeColorSupport,
 * which rebuilds the combo list with one or two entries and picks an index. SetTemplate loads both
 * settings from a template. Every selection change, whether from the user or from code, ends in
 * the SelectedIndexChanged handler, which compares the new index against _color to decide whether
 * an event is due.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class PrintConfig_QualityTabControl : UserControl
    {
        /// <summary>
        /// PrintConfigコンストラクタ
        /// </summary>
        public PrintConfig_QualityTabControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills ComboBox_SelectColor, which must
            // already exist; the control starts with the grayscale-only list.
            InitMyComponent();
        }
        /// <summary>
        /// True when the current printer reports color support; decides whether the combo offers
        /// one entry or two.
        /// </summary>
        private bool _canColor;
        /// <summary>
        /// Last color mode this control reported or loaded; the selection handler raises an event
        /// only when the new index maps to a different value.
        /// </summary>
        private EP_ColorType _color;
        /// <summary>
        /// While true, color changes are still recorded and logged but ColorChangedEvent is not
        /// raised.
        /// </summary>
        private bool _isTemplateChanged = false;

        private bool _tonerSave;

        /// <summary>
        /// カラーモード変更イベント
        /// </summary>
        public event ColorChangedEventHandler ColorChangedEvent;

        /// <summary>
        /// カラーモード変更イベント
        /// </summary>
        /// <param name="e">カラーモード変更時のイベント引数</param>
        protected virtual void OnColorChangedEvent(ColorChangedEventArgs e)
        {
            if (this.ColorChangedEvent != null)
            {
                this.ColorChangedEvent(this, e);
            }
        }

        /// <summary>
        /// トナーセーブ変更イベント
        /// </summary>
        public event TonerSaveChangedEventHandler TonerSaveChangedEvent;

        /// <summary>
        /// トナーセーブ変更イベント
        /// </summary>
        /// <param name="e">トナーセーブ変更時のイベント引数</param>
        protected virtual void OnTonerSaveChangedEvent(TonerSaveChangedEventArgs e)
        {
            if (this.TonerSaveChangedEvent != null)
            {
                this.TonerSaveChangedEvent(this, e);
            }
        }

        /// <summary>
        /// 色モード選択変更時のイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        private void ComboBox_SelectColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool isChanged = false;
            // Index 0 is grayscale and index 1 color, matching the order ChangeColorSupport adds
            // items; index -1, which occurs while the list is cleared, matches no case and changes
            // nothing.
            switch (this.ComboBox_SelectColor.SelectedIndex)
            {
                case 0:     // GreyScale
                    if (_color != EP_ColorType.GrayScale)
                    {
                        _color = EP_ColorType.GrayScale;
                        isChanged = true;
                    }
                    break;
                case 1:     // Color
                    if (_color != EP_ColorType.Color)
                    {
                        _color = EP_ColorType.Color;
                        isChanged = true;
                    }
                    break;
            }
            // Example: with _color already GrayScale, selecting index 0 again leaves isChanged
            // false, so nothing is logged or raised; SetTemplate relies on this by updating _color
            // before it sets the index.
            if (isChanged)
            {
                Log.LocalInfoWriteline("PrintConfig_ColorChangedEvent = " + _color);
                if (!_isTemplateChanged)
                {
                    this.OnColorChangedEvent(new ColorChangedEventArgs(_color));
                }
            }
        }

        /// <summary>
        /// プリンタ対応可否情報変更イベントのハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        public void PrintConfig_QualityTabControl_EP_PrinterCapabilityChangedEvent(object sender, EP_PrinterCapabilityChangedEventArgs e)
        {
            // Passes isChk false, so a notification that repeats the current capability leaves the
            // list and selection untouched.
            ChkColorSupport(e.CanColor, false, e.Template);
        }

        private void ComboBox_SelectColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // -1 arrives when there is no item to draw, and indexing Items or the image list with
            // it would fail.
            if (e.Index != -1)
            {
                ComboBox cbox = (ComboBox)sender;
                e.Graphics.FillRectangle(((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? SystemBrushes.Highlight : SystemBrushes.Window, e.Bounds);

                // The image drawn is the one at the item's own index, so ImageList_Color must hold
                // its images in the same order as the combo items: grayscale first, then color.
                ImageList_Color.Draw(e.Graphics
                                    , e.Bounds.X
                                    , e.Bounds.Y + 2
                                    , EasyPrint_Common.CT_image_width
                                    , EasyPrint_Common.CT_image_height
                                    , e.Index
                                    );
                // Text starts 5 pixels right of the image and 10 below the item top, inside the
                // 36-pixel item height set in the designer.
                e.Graphics.DrawString((string)cbox.Items[e.Index]
                                    , e.Font
                                    , ((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? SystemBrushes.HighlightText : SystemBrushes.WindowText
                                    , (float)(e.Bounds.X + EasyPrint_Common.CT_image_width + 5)
                                    , (float)(e.Bounds.Y + 10));
            }
        }

        /// <summary>
        /// トナーセーブチェックボックス変更イベントのハンドラ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        private void CheckBox_TonerSave_CheckedChanged(object sender, System.EventArgs e)
        {
            _tonerSave = CheckBox_TonerSave.Checked;
            // Raised on every change of the check box, including the one SetTemplate causes when
            // the template value differs from the current state.
            this.OnTonerSaveChangedEvent(new TonerSaveChangedEventArgs(_tonerSave));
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
            // When color is unsupported the template's color is ignored and grayscale is forced,
            // since the list then has only index 0.
            if (_canColor)
            {
                // _color is set before SelectedIndex so the selection handler sees no difference
                // and raises no ColorChangedEvent for a template load.
                _color = template.PrintSetting.color;
                if (_color == EP_ColorType.GrayScale)
                {
                    this.ComboBox_SelectColor.SelectedIndex = 0;
                }
                else
                {
                    this.ComboBox_SelectColor.SelectedIndex = 1;
                }
            }
            else
            {
                _color = EP_ColorType.GrayScale;
                this.ComboBox_SelectColor.SelectedIndex = 0;
            }

            _tonerSave = template.PrintSetting.tonersave;
            this.CheckBox_TonerSave.Checked = _tonerSave;
        }

        /// <summary>
        /// カラーモード対応チェック
        /// </summary>
        /// <param name="canColor">カラーモード対応可府</param>
        /// <param name="isChk">表示チェック（強制チェック）</param>
        /// <param name="template">プリントテンプレート</param>
        public void ChkColorSupport(bool canColor, bool isChk, EP_Template template)
        {
            // Rebuilds only when the capability actually changes, unless isChk forces a refresh.
            if (_canColor != canColor || isChk)
            {
                ChangeColorSupport(canColor, template);
            }
        }

        /// <summary>
        /// コンポーネント独自の初期化
        /// </summary>
        private void InitMyComponent()
        {
            _canColor = false;
            _color = EP_ColorType.GrayScale;
            // A fresh template is passed only to build the initial grayscale-only list and
            // selection.
            ChangeColorSupport(_canColor, new EP_Template());
            _tonerSave = false;
            _isTemplateChanged = false;
        }

        /// <summary>
        /// カラーモード対応変更
        /// </summary>
        /// <param name="canColor">カラーモード対応可府</param>
        /// <param name="template">プリントテンプレート</param>
        private void ChangeColorSupport(bool canColor, EP_Template template)
        {
            _canColor = canColor;
            if (_canColor)
            {
                // Clearing drops the selection, so an index is set again below in every branch.
                this.ComboBox_SelectColor.Items.Clear();
                this.ComboBox_SelectColor.Items.Add(EasyPrint_Common.STRING_COLOR_GRAYSCALE);
                this.ComboBox_SelectColor.Items.Add(EasyPrint_Common.STRING_COLOR_COLOR);
            }
            else
            {
                this.ComboBox_SelectColor.Items.Clear();
                this.ComboBox_SelectColor.Items.Add(EasyPrint_Common.STRING_COLOR_GRAYSCALE);
            }
            
            // Only a template asking for color needs special handling; any other value selects
            // grayscale.
            if (template.EP_Color == EP_ColorType.Color)
            {
                if (!_canColor)
                {
                    // Selecting index 0 runs the selection handler, which switches _color to
                    // GrayScale and raises ColorChangedEvent if it was Color, before the user is
                    // told color is unsupported.
                    ComboBox_SelectColor.SelectedIndex = 0;
                    MessageBox.Show(EasyPrint_Common.MBOX_NOTSUPPORTCOLOR, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Uses the mode already held rather than the template's, so regaining color
                    // support reselects color only if _color is still Color.
                    this.ComboBox_SelectColor.SelectedIndex = (_color == EP_ColorType.Color) ? 1 : 0;
                }
            }
            else
            {
                this.ComboBox_SelectColor.SelectedIndex = 0;
            }
            
        }
    }
}
