using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    /// <summary>
    /// N-up (pages per sheet) settings dialog. Code that links to this type and types that derive
    /// from it must hold the FullTrust permission set.
    /// </summary>
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public partial class PagesperSheetDialog : Form
    {
        #region = 変数宣言 =
        /// <summary>
        /// The sheet types in the order of the sheet combo box items.
        /// </summary>
        private static readonly EP_NupSheetType[] SHEETS = new EP_NupSheetType[] {
            EP_NupSheetType.Sheet2up,
            EP_NupSheetType.Sheet4up,
            EP_NupSheetType.Sheet6up,
            EP_NupSheetType.Sheet8up,
            EP_NupSheetType.Sheet9up,
            EP_NupSheetType.Sheet16up };

        EP_NupSheetType _sheet;
        EP_NupOrderType _order;
        EP_NupBorderType _border;
        EP_NupMixedOrientationType _mixedOrientation;

        /// <summary>
        /// The orders offered by the order combo box, in the order of its items. 2-up offers two
        /// orders along the split of the sheet, the other sheets the four grid orders.
        /// </summary>
        EP_NupOrderType[] _orders;

        /// <summary>
        /// Holds the last accepted settings. Only OK, the NupSettings setter and the constructor
        /// write it, while the fields above hold the pending values the user is still changing.
        /// </summary>
        EP_NupType _nup;

        bool _isPageLandscape;

        /// <summary>
        /// While true, the change handlers update the working fields but do not raise
        /// NupChangedEvent. It is set only around settings applied by code, never by the user.
        /// </summary>
        bool _isCanceled;
        #endregion

        #region = プロパティ宣言 =
        /// <summary>
        /// 選択されているN-up設定を設定または取得
        /// </summary>
        public EP_NupType NupSettings
        {
            get { return _nup; }
            // Replaces the accepted settings and moves every control to match them without raising
            // change events.
            set { ChangeNupType(value); }
        }

        /// <summary>
        /// Pageが横向きの場合true
        /// </summary>
        public bool IsPageLandscape
        {
            get { return _isPageLandscape; }
            // The 2-up order texts and the preview icon depend on the page orientation.
            set
            {
                _isPageLandscape = value;
                _isCanceled = true;
                SetOrderItems();
                ShowNupImageIcon();
                _isCanceled = false;
            }
        }
        #endregion

        #region = イベント宣言 =
        /// <summary>
        /// N-up設定変更イベント
        /// </summary>
        public event NupChangedEventHandler NupChangedEvent;

        /// <summary>
        /// N-up設定変更イベント
        /// </summary>
        /// <param name="e"><see cref="NupChangedEventArgs"/></param>
        protected virtual void OnNupChangedEvent(NupChangedEventArgs e)
        {
            if (NupChangedEvent != null) NupChangedEvent(this, e);
        }

        /// <summary>
        /// Sends the pending values as a preview, so listeners can show the change before OK.
        /// _nup stays untouched until OK.
        /// </summary>
        private void OnNupPreview()
        {
            OnNupChangedEvent(new NupChangedEventArgs(true, this._isPageLandscape, new EP_NupType(this._sheet, this._order, this._border, this._mixedOrientation), false));
        }
        #endregion

        #region = OKボタンイベント =
        /// <summary>
        /// OKボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            _nup.NupSheet = _sheet;
            _nup.NupOrder = _order;
            _nup.NupBorder = _border;
            _nup.NupMixedOrientation = _mixedOrientation;
        }
        #endregion

        #region = ページ数調整イベント =
        private void Combobox_SelectSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Combobox_SelectSheet.SelectedIndex < 0)
            {
                return;
            }
            _sheet = SHEETS[Combobox_SelectSheet.SelectedIndex];
            // Switching between 2-up and the grid sheets changes the offered orders.
            bool isCanceled = _isCanceled;
            _isCanceled = true;
            SetOrderItems();
            _isCanceled = isCanceled;
            ShowNupImageIcon();
            if (!_isCanceled)
            {
                OnNupPreview();
            }
        }
        #endregion

        #region = 順序調整イベント =
        private void Combobox_SelectOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items while they are rebuilt leaves no selection.
            if (Combobox_SelectOrder.SelectedIndex < 0)
            {
                return;
            }
            _order = _orders[Combobox_SelectOrder.SelectedIndex];
            if (!_isCanceled)
            {
                OnNupPreview();
            }
        }
        #endregion

        #region = 罫線調整イベント =
        private void Combobox_SelectBorder_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Combobox_SelectBorder.SelectedIndex)
            {
                case 0:
                    _border = EP_NupBorderType.None;
                    break;
                case 1:
                    _border = EP_NupBorderType.Solid;
                    break;
            }
            if (!_isCanceled)
            {
                OnNupPreview();
            }
        }
        #endregion

        #region = 混在方向調整イベント =
        private void Combobox_SelectMixedStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Combobox_SelectMixedStyle.SelectedIndex)
            {
                case 0:
                    _mixedOrientation = EP_NupMixedOrientationType.RotateLeft90;
                    break;
                case 1:
                    _mixedOrientation = EP_NupMixedOrientationType.RotateRight90;
                    break;
                case 2:
                    _mixedOrientation = EP_NupMixedOrientationType.None;
                    break;
            }
            if (!_isCanceled)
            {
                OnNupPreview();
            }
        }
        #endregion

        #region = ヘルプ表示イベント =
        private void Button_Help_Click(object sender, EventArgs e)
        {
            EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.NupDialog);
        }
        #endregion

        #region = コンストラクタ =
        /// <summary>
        /// N-upダイアログのインスタンスを初期化する
        /// </summary>
        public PagesperSheetDialog()
        {
            InitializeComponent();

            InitMyComponent();
        }
        #endregion

        #region = コンポーネント初期化 =
        /// <summary>
        /// N-upダイアログの初期設定
        /// </summary>
        private void InitMyComponent()
        {
            // ページ数
            foreach (EP_NupSheetType sheet in SHEETS)
            {
                Combobox_SelectSheet.Items.Add(string.Format(MultiLanguage.Default.F305_SheetItemText, (uint)sheet));
            }

            // 罫線 : index 0 is no border and index 1 a solid border, matching the switches.
            Combobox_SelectBorder.Items.Add(EasyPrint_Common.STRING_Nup_None);
            Combobox_SelectBorder.Items.Add(EasyPrint_Common.STRING_Nup_Solid);

            // 混在方向 : the same order as in the booklet dialog.
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_Left90);
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_Right90);
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_NotRotate);

            _isPageLandscape = false;
            _nup = new EP_NupType();

            // No handler can be subscribed while the constructor runs, so no event leaves the
            // dialog.
            ChangeNupType(_nup);
        }
        #endregion

        #region = 順序の選択肢作成 =
        /// <summary>
        /// Rebuilds the order items for the current sheet and page orientation and selects the
        /// item that places the pages as _order does. _order itself is kept, so a value from a
        /// template survives until the user picks an order.
        /// </summary>
        private void SetOrderItems()
        {
            EP_NupOrderType order = _order;
            string[] texts;
            int index;

            if (_sheet == EP_NupSheetType.Sheet2up)
            {
                // A portrait page gives a landscape sheet split into left and right halves, a
                // landscape page a portrait sheet split into top and bottom halves.
                if (_isPageLandscape)
                {
                    _orders = new EP_NupOrderType[] { EP_NupOrderType.UptoDown, EP_NupOrderType.DowntoUp };
                    texts = new string[] { MultiLanguage.Default.F305_OrderUptoDownText, MultiLanguage.Default.F305_OrderDowntoUpText };
                }
                else
                {
                    _orders = new EP_NupOrderType[] { EP_NupOrderType.LefttoRight, EP_NupOrderType.RighttoLeft };
                    texts = new string[] { MultiLanguage.Default.F305_OrderLefttoRightText, MultiLanguage.Default.F305_OrderRighttoLeftText };
                }
            }
            else
            {
                _orders = new EP_NupOrderType[] {
                    EP_NupOrderType.A_RightthenDown,
                    EP_NupOrderType.B_DownthenRight,
                    EP_NupOrderType.C_LeftthenDown,
                    EP_NupOrderType.D_DownthenLeft };
                texts = new string[] {
                    MultiLanguage.Default.F305_OrderRightthenDownText,
                    MultiLanguage.Default.F305_OrderDownthenRightText,
                    MultiLanguage.Default.F305_OrderLeftthenDownText,
                    MultiLanguage.Default.F305_OrderDownthenLeftText };
            }

            // The print engine places the pages the same way for UptoDown, LefttoRight and
            // A_RightthenDown, and for DowntoUp, RighttoLeft and B_DownthenRight. On 2-up
            // C_LeftthenDown puts the first page first and D_DownthenLeft the second.
            switch (order)
            {
                case EP_NupOrderType.DowntoUp:
                case EP_NupOrderType.RighttoLeft:
                case EP_NupOrderType.B_DownthenRight:
                    index = 1;
                    break;
                case EP_NupOrderType.C_LeftthenDown:
                    index = (_orders.Length == 2) ? 0 : 2;
                    break;
                case EP_NupOrderType.D_DownthenLeft:
                    index = (_orders.Length == 2) ? 1 : 3;
                    break;
                default:
                    index = 0;
                    break;
            }

            Combobox_SelectOrder.Items.Clear();
            Combobox_SelectOrder.Items.AddRange(texts);
            Combobox_SelectOrder.SelectedIndex = index;

            _order = order;
        }
        #endregion

        #region = プレビューアイコン表示 =
        /// <summary>
        /// Shows the icon of the pending sheet type. The previous icon is disposed, since each
        /// call of GetNupImageIcon returns a new bitmap.
        /// </summary>
        private void ShowNupImageIcon()
        {
            Image old = Picture_Nup.Image;
            Picture_Nup.Image = EasyPrint_Common.GetNupImageIcon(_sheet, _isPageLandscape);
            if (old != null)
            {
                old.Dispose();
            }
        }
        #endregion

        #region = N-up一括変更 =
        /// <summary>
        /// N-up一括変更
        /// </summary>
        /// <param name="nup">EP_NupType</param>
        private void ChangeNupType(EP_NupType nup)
        {
            // Canceled : 選択肢初期化時にイベント発生防止
            _isCanceled = true;

            _nup.SetEP_NupType(nup);
            _sheet = _nup.NupSheet;
            _order = _nup.NupOrder;
            _border = _nup.NupBorder;
            _mixedOrientation = _nup.NupMixedOrientation;

            // ページ数 : a sheet type without an item, such as Sheet1up, leaves no selection.
            Combobox_SelectSheet.SelectedIndex = Array.IndexOf(SHEETS, _sheet);
            SetOrderItems();
            ShowNupImageIcon();

            // 罫線
            Combobox_SelectBorder.SelectedIndex = (_border == EP_NupBorderType.None) ? 0 : 1;

            // 混在方向
            switch (_mixedOrientation)
            {
                case EP_NupMixedOrientationType.RotateLeft90:
                    Combobox_SelectMixedStyle.SelectedIndex = 0;
                    break;
                case EP_NupMixedOrientationType.RotateRight90:
                    Combobox_SelectMixedStyle.SelectedIndex = 1;
                    break;
                case EP_NupMixedOrientationType.None:
                    Combobox_SelectMixedStyle.SelectedIndex = 2;
                    break;
            }

            _isCanceled = false;
        }
        #endregion

        #region = N-upフォームのロード時のイベント =
        /// <summary>
        /// Sends the current pending values once on load, so the preview matches the dialog before
        /// the user changes anything.
        /// </summary>
        private void PagesperSheetDialog_Load(object sender, EventArgs e)
        {
            // 初期表示
            OnNupPreview();
        }
        #endregion

        #region = N-upフォームのクローズ時のイベント =
        private void PagesperSheetDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving the position and switching to Manual makes the next dialog open where this
            // one was closed.
            MultiLanguage.Default.F305_FormLocation = this.Location;
            MultiLanguage.Default.F305_FormStartPosition = FormStartPosition.Manual;

            // Any close other than OK puts the working fields and controls back to the last
            // accepted settings, so the next time the dialog starts from the accepted state.
            if (this.DialogResult != DialogResult.OK)
            {
                ChangeNupType(_nup);
            }
        }
        #endregion
    }
}
