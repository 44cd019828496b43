/*
 * Modal booklet settings dialog that lets the user pick the binding side, print unit, gutter width
 * and mixed-orientation handling, and reports each change to a subscriber while editing. Control
 * handlers write into four working fields and raise BookletChangedEvent with a fresh
 * EP_BookletType built from them. The committed _booklet is overwritten only by the OK button or
 * by the BookletSetting setter. On close without OK, the FormClosed handler copies _booklet back
 * into the working fields and controls, so the next showing starts from the last accepted values.
 * The _isCanceled flag is raised around programmatic control updates that should not notify the
 * subscriber, and the form's position is stored in MultiLanguage.Default on close and re-applied
 * through data bindings.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    /// <summary>
    /// Code access security demands that any caller linking to this class, and any subclass, hold
    /// the FullTrust permission set.
    /// </summary>
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class BookletDialog : Form
    {
        #region = 変数宣言 =
        /// <summary>
        /// Working selection edited by the controls. It differs from _booklet until OK commits it,
        /// or until the dialog closes without OK and reverts it.
        /// </summary>
        EP_BookletBindingType _binding;
        EP_BookletUnitType _unit;
        /// <summary>
        /// Gutter width taken from UpDownButton_Gutter, whose range is 0 to 50 with no decimals, so
        /// the uint cast never meets a negative or fractional value.
        /// </summary>
        uint _gutter;
        EP_BookletMixedOrientationType _mixedOrientation;
        /// <summary>
        /// Committed settings, returned by BookletSetting and read by BookletBinding and
        /// SelectedBookletImageIcon.
        /// </summary>
        EP_BookletType _booklet;

        /// <summary>
        /// While true, control handlers still update the working fields but raise no
        /// BookletChangedEvent; it is set only around programmatic control changes.
        /// </summary>
        bool _isCanceled;
        #endregion

        #region = プロパティ宣言 =
        /// <summary>
        /// 選択されている開き方を取得
        /// </summary>
        public EP_BookletBindingType BookletBinding
        {
            // Reads the committed value, so while the user is still editing, this returns the
            // binding last accepted with OK or set through BookletSetting.
            get { return _booklet.BookletBinding; }
        }

        /// <summary>
        /// 選択されている冊子の種類を設定または取得
        /// </summary>
        public EP_BookletType BookletSetting
        {
            get { return _booklet; }
            // Setting loads the value into both the working fields and the controls without
            // notifying subscribers.
            set { ChangeBookletType(value); }
        }

        /// <summary>
        /// Bookletアイコン画像を取得
        /// </summary>
        public System.Drawing.Image SelectedBookletImageIcon
        {
            get { return EasyPrint_Common.GetBookletImageIcon(_booklet.BookletBinding); }
        }
        #endregion

        #region = イベント宣言 =
        /// <summary>
        /// 冊子設定変更イベント
        /// </summary>
        public event BookletChangedEventHandler BookletChangedEvent;

        /// <summary>
        /// 冊子設定変更イベント
        /// </summary>
        /// <param name="e"><see cref="BookletChangedEventArgs"/></param>
        protected virtual void OnBookletChangedEvent(BookletChangedEventArgs e)
        {
            // Nothing is raised when no handler is subscribed.
            if (BookletChangedEvent != null) BookletChangedEvent(this, e);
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
            // Runs before the form closes, since the button's DialogResult is OK; FormClosed then
            // sees OK and keeps these values instead of reverting.
            _booklet.BookletBinding = _binding;
            _booklet.BookletUnit = _unit;
            // The gutter is read again from the control and written into both _gutter and the
            // snapshot, so the working and committed values agree.
            _booklet.BookletGutter = _gutter = (uint)UpDownButton_Gutter.Value;
            _booklet.BookletMixedOrientation = _mixedOrientation;
        }
        #endregion

        #region = 右開きボタンイベント =
        private void RButton_RightBind_Click(object sender, EventArgs e)
        {
            // Builds a new EP_BookletType from all four working fields, so the subscriber always
            // receives a complete preview rather than only the changed value.
            _binding = EP_BookletBindingType.Right;
            if (!_isCanceled)
            {
                OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
            }
        }
        #endregion

        #region = 左開きボタンイベント =
        private void RButton_LeftBind_Click(object sender, EventArgs e)
        {
            _binding = EP_BookletBindingType.Left;
            if (!_isCanceled)
            {
                OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
            }
        }
        #endregion

        #region = 印刷単位調整イベント =
        private void Combobox_SelectBindingUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the item order added in InitMyComponent: 0 is all pages and 1 is
            // single page. Any other index, such as -1 with no selection, leaves _unit unchanged
            // but still raises the event.
            switch (Combobox_SelectBindingUnit.SelectedIndex)
            {
                case 0:
                    _unit = EP_BookletUnitType.Page_ALL;
                    break;
                case 1:
                    _unit = EP_BookletUnitType.Page_1;
                    break;
            }
            if (!_isCanceled)
            {
                OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
            }
        }
        #endregion

        #region = 見開きノド調整イベント =
        private void UpDownButton_Gutter_ValueChanged(object sender, EventArgs e)
        {
            // Example: the user steps the box to 12, so _gutter becomes 12 and the preview event
            // carries gutter 12 with the other three working values.
            _gutter = (uint)UpDownButton_Gutter.Value;
            if (!_isCanceled)
            {
                OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
            }
        }
        #endregion

        #region = 混在方向調整イベント =
        private void Combobox_SelectMixedStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index order matches InitMyComponent: 0 is rotate left 90, 1 is rotate right 90 and 2
            // is no rotation; other indexes keep the previous value.
            switch (Combobox_SelectMixedStyle.SelectedIndex)
            {
                case 0:
                    _mixedOrientation = EP_BookletMixedOrientationType.RotateLeft90;
                    break;
                case 1:
                    _mixedOrientation = EP_BookletMixedOrientationType.RotateRight90;
                    break;
                case 2:
                    _mixedOrientation = EP_BookletMixedOrientationType.None;
                    break;
            }
            if (!_isCanceled)
            {
                OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
            }
        }
        #endregion

        #region = ヘルプ表示イベント =
        private void Button_Help_Click(object sender, EventArgs e)
        {
            EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.BookletDialog);
        }
        #endregion

        #region = コンストラクタ =
        /// <summary>
        /// 冊子ダイアログのインスタンスを初期化する
        /// </summary>
        public BookletDialog()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it fills and selects items on the
            // controls created there.
            InitMyComponent();
        }
        #endregion

        #region = コンポーネント初期化 =
        /// <summary>
        /// 冊子ダイアログの初期設定
        /// </summary>
        private void InitMyComponent()
        {
            // 印刷単位
            Combobox_SelectBindingUnit.Items.Add(EasyPrint_Common.STRING_Booklet_UnitAll);
            // Items must be added before SelectedIndex is set below; otherwise index 0 would be
            // out of range.
            Combobox_SelectBindingUnit.Items.Add(EasyPrint_Common.STRING_Booklet_Unit1);

            // 混在方向
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_Left90);
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_Right90);
            Combobox_SelectMixedStyle.Items.Add(EasyPrint_Common.STRING_MixedStyle_NotRotate);

            // Defaults are right binding, gutter 10, all pages and rotate left 90. _booklet starts
            // equal to them, so a Cancel on the first showing reverts to these.
            _binding = EP_BookletBindingType.Right;
            _gutter = 10;
            _unit = EP_BookletUnitType.Page_ALL;
            _mixedOrientation = EP_BookletMixedOrientationType.RotateLeft90;

            _booklet = new EP_BookletType();
            _booklet.BookletBinding = _binding;
            _booklet.BookletGutter = _gutter;
            _booklet.BookletUnit = _unit;
            _booklet.BookletMixedOrientation = _mixedOrientation;

            _isCanceled = false;

            // These assignments raise SelectedIndexChanged and ValueChanged, but no handler can be
            // subscribed while the constructor runs, so no event leaves the dialog.
            Combobox_SelectBindingUnit.SelectedIndex = 0;
            Combobox_SelectMixedStyle.SelectedIndex = 0;
            UpDownButton_Gutter.Value = _gutter;

            ((System.Drawing.Bitmap)this.RButton_RightBind.Image).MakeTransparent(System.Drawing.Color.Black);
            ((System.Drawing.Bitmap)this.RButton_LeftBind.Image).MakeTransparent(System.Drawing.Color.Black);
        }
        #endregion

        #region = 冊子一括変更 =
        /// <summary>
        /// 冊子一括変更
        /// </summary>
        /// <param name="booklet">EP_BookletType</param>
        private void ChangeBookletType(EP_BookletType booklet)
        {
            // Canceled : 選択肢初期化時にイベント発生防止
            _isCanceled = true;

            // 開き方
            _binding = booklet.binding;
            // The working field and the committed snapshot are both taken from the argument, so
            // after this call the dialog holds no pending edits.
            _booklet.BookletBinding = booklet.BookletBinding;
            // Any value other than Left checks the right-binding button.
            if (_booklet.BookletBinding == EP_BookletBindingType.Left)
            {
                RButton_LeftBind.Checked = true;
            }
            else
            {
                RButton_RightBind.Checked = true;
            }

            // ノドの余白
            _gutter = booklet.gutter;
            _booklet.BookletGutter = booklet.BookletGutter;
            // NumericUpDown throws ArgumentOutOfRangeException when assigned a value outside its 0
            // to 50 range, so the incoming gutter must lie in that range.
            UpDownButton_Gutter.Value = _booklet.BookletGutter;

            // 印刷単位
            _unit = booklet.unit;
            _booklet.BookletUnit = booklet.BookletUnit;
            // Any unit other than Page_ALL selects the single-page entry.
            if (_booklet.BookletUnit == EP_BookletUnitType.Page_ALL)
            {
                Combobox_SelectBindingUnit.SelectedIndex = 0;
            }
            else
            {
                Combobox_SelectBindingUnit.SelectedIndex = 1;
            }

            // 混在方向
            _mixedOrientation = booklet.mixedOrientation;
            _booklet.BookletMixedOrientation = booklet.BookletMixedOrientation;
            // A value outside the three listed cases leaves the combo box selection unchanged.
            switch (_booklet.BookletMixedOrientation)
            {
                case EP_BookletMixedOrientationType.RotateLeft90:
                    Combobox_SelectMixedStyle.SelectedIndex = 0;
                    break;
                case EP_BookletMixedOrientationType.RotateRight90:
                    Combobox_SelectMixedStyle.SelectedIndex = 1;
                    break;
                case EP_BookletMixedOrientationType.None:
                    Combobox_SelectMixedStyle.SelectedIndex = 2;
                    break;
            }

            // Cleared only at the end, so none of the control updates above raised
            // BookletChangedEvent.
            _isCanceled = false;
        }
        #endregion

        #region = 冊子フォームのロード時のイベント =
        /// <summary>
        /// Raised regardless of _isCanceled, so the subscriber receives the dialog's current
        /// working values as soon as the form loads.
        /// </summary>
        private void BookletDialog_Load(object sender, EventArgs e)
        {
            // 初期表示
            OnBookletChangedEvent(new BookletChangedEventArgs(true, new EP_BookletType(this._binding, this._unit, this._gutter, this._mixedOrientation), false));
        }
        #endregion

        #region = 冊子フォームのクローズ時のイベント =
        private void BookletDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location and StartPosition are data-bound to these settings in InitializeComponent;
            // switching to Manual makes the next showing reopen where this one was closed.
            MultiLanguage.Default.F300_FormLocation = this.Location;
            MultiLanguage.Default.F300_FormStartPosition = FormStartPosition.Manual;

            // Covers Cancel, the Escape key and closing from the title bar. Every control is reset
            // to the committed snapshot, so edits that were not accepted do not reappear on the
            // next showing.
            if (this.DialogResult != DialogResult.OK)
            {
                // 開き方
                _binding = _booklet.BookletBinding;
                switch (_binding)
                {
                    case EP_BookletBindingType.Left:
                        RButton_LeftBind.Checked = true;
                        break;
                    case EP_BookletBindingType.Right:
                        RButton_RightBind.Checked = true;
                        break;
                }

                // Canceled : 選択肢初期化時にイベント発生防止
                //          : 　※印刷設定ウィンドウの印刷設定確認ダイアログが
                //          : 　　表示されてしまうため
                this._isCanceled = true;

                // 印刷単位
                _unit = _booklet.BookletUnit;
                switch (_unit)
                {
                    case EP_BookletUnitType.Page_ALL:
                        Combobox_SelectBindingUnit.SelectedIndex = 0;
                        break;
                    case EP_BookletUnitType.Page_1:
                        Combobox_SelectBindingUnit.SelectedIndex = 1;
                        break;
                }

                // ノドの余白
                _gutter = _booklet.BookletGutter;
                UpDownButton_Gutter.Value = _gutter;

                // 混在方向
                _mixedOrientation = _booklet.BookletMixedOrientation;
                switch (_mixedOrientation)
                {
                    case EP_BookletMixedOrientationType.RotateLeft90:
                        Combobox_SelectMixedStyle.SelectedIndex = 0;
                        break;
                    case EP_BookletMixedOrientationType.RotateRight90:
                        Combobox_SelectMixedStyle.SelectedIndex = 1;
                        break;
                    case EP_BookletMixedOrientationType.None:
                        Combobox_SelectMixedStyle.SelectedIndex = 2;
                        break;
                }
                this._isCanceled = false;
            }
        }
        #endregion

        #region = デザイナ生成コード =
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Group_Binding;
        private System.Windows.Forms.GroupBox Group_BindingUnit;
        private System.Windows.Forms.ComboBox Combobox_SelectBindingUnit;
        private System.Windows.Forms.GroupBox Group_BindingGutter;
        private System.Windows.Forms.Label Label_Gutter;
        private System.Windows.Forms.NumericUpDown UpDownButton_Gutter;
        private System.Windows.Forms.Button Button_Help;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.RadioButton RButton_LeftBind;
        private System.Windows.Forms.RadioButton RButton_RightBind;
        private System.Windows.Forms.GroupBox Group_MixedStyle;
        private System.Windows.Forms.ComboBox Combobox_SelectMixedStyle;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and captions come from MultiLanguage.Default, so the layout follows
        /// those settings. AcceptButton and CancelButton map Enter to OK and Escape to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookletDialog));
            this.Group_Binding = new System.Windows.Forms.GroupBox();
            this.RButton_LeftBind = new System.Windows.Forms.RadioButton();
            this.RButton_RightBind = new System.Windows.Forms.RadioButton();
            this.Group_BindingUnit = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectBindingUnit = new System.Windows.Forms.ComboBox();
            this.Group_BindingGutter = new System.Windows.Forms.GroupBox();
            this.Label_Gutter = new System.Windows.Forms.Label();
            this.UpDownButton_Gutter = new System.Windows.Forms.NumericUpDown();
            this.Button_Help = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Group_MixedStyle = new System.Windows.Forms.GroupBox();
            this.Combobox_SelectMixedStyle = new System.Windows.Forms.ComboBox();
            this.Group_Binding.SuspendLayout();
            this.Group_BindingUnit.SuspendLayout();
            this.Group_BindingGutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownButton_Gutter)).BeginInit();
            this.Group_MixedStyle.SuspendLayout();
            this.SuspendLayout();
            //
            // Group_Binding
            //
            this.Group_Binding.Controls.Add(this.RButton_LeftBind);
            this.Group_Binding.Controls.Add(this.RButton_RightBind);
            this.Group_Binding.Location = MultiLanguage.Default.F300_BindingGroupLocation;
            this.Group_Binding.Name = "Group_Binding";
            this.Group_Binding.Size = MultiLanguage.Default.F300_BindingGroupSize;
            this.Group_Binding.TabIndex = 0;
            this.Group_Binding.TabStop = false;
            this.Group_Binding.Text = MultiLanguage.Default.F300_BindingGroupText;
            //
            // RButton_LeftBind
            //
            this.RButton_LeftBind.Appearance = System.Windows.Forms.Appearance.Button;
            this.RButton_LeftBind.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RButton_LeftBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RButton_LeftBind.Image = Properties.Resources._2231;
            this.RButton_LeftBind.Location = MultiLanguage.Default.F300_BindingLeftLocation;
            this.RButton_LeftBind.Name = "RButton_LeftBind";
            this.RButton_LeftBind.Size = MultiLanguage.Default.F300_BindingLeftSize;
            this.RButton_LeftBind.TabIndex = 2;
            this.RButton_LeftBind.TabStop = true;
            this.RButton_LeftBind.UseVisualStyleBackColor = true;
            this.RButton_LeftBind.Click += new System.EventHandler(this.RButton_LeftBind_Click);
            //
            // RButton_RightBind
            //
            this.RButton_RightBind.Appearance = System.Windows.Forms.Appearance.Button;
            this.RButton_RightBind.Checked = true;
            this.RButton_RightBind.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.RButton_RightBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RButton_RightBind.Image = Properties.Resources._2230;
            this.RButton_RightBind.Location = MultiLanguage.Default.F300_BindingRightLocation;
            this.RButton_RightBind.Name = "RButton_RightBind";
            this.RButton_RightBind.Size = MultiLanguage.Default.F300_BindingRightSize;
            this.RButton_RightBind.TabIndex = 1;
            this.RButton_RightBind.TabStop = true;
            this.RButton_RightBind.UseVisualStyleBackColor = true;
            this.RButton_RightBind.Click += new System.EventHandler(this.RButton_RightBind_Click);
            //
            // Group_BindingUnit
            //
            this.Group_BindingUnit.Controls.Add(this.Combobox_SelectBindingUnit);
            this.Group_BindingUnit.Location = MultiLanguage.Default.F300_UnitGroupLocation;
            this.Group_BindingUnit.Name = "Group_BindingUnit";
            this.Group_BindingUnit.Size = MultiLanguage.Default.F300_UnitGroupSize;
            this.Group_BindingUnit.TabIndex = 3;
            this.Group_BindingUnit.TabStop = false;
            this.Group_BindingUnit.Text = MultiLanguage.Default.F300_UnitGroupText;
            //
            // Combobox_SelectBindingUnit
            //
            this.Combobox_SelectBindingUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectBindingUnit.FormattingEnabled = true;
            this.Combobox_SelectBindingUnit.Location = MultiLanguage.Default.F300_SelectUnitLocation;
            this.Combobox_SelectBindingUnit.Name = "Combobox_SelectBindingUnit";
            this.Combobox_SelectBindingUnit.Size = MultiLanguage.Default.F300_SelectUnitSize;
            this.Combobox_SelectBindingUnit.TabIndex = 4;
            this.Combobox_SelectBindingUnit.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectBindingUnit_SelectedIndexChanged);
            //
            // Group_BindingGutter
            //
            this.Group_BindingGutter.Controls.Add(this.Label_Gutter);
            this.Group_BindingGutter.Controls.Add(this.UpDownButton_Gutter);
            this.Group_BindingGutter.Location = MultiLanguage.Default.F300_GutterGroupLocation;
            this.Group_BindingGutter.Name = "Group_BindingGutter";
            this.Group_BindingGutter.Size = MultiLanguage.Default.F300_GutterGroupSize;
            this.Group_BindingGutter.TabIndex = 5;
            this.Group_BindingGutter.TabStop = false;
            this.Group_BindingGutter.Text = MultiLanguage.Default.F300_GutterGroupText;
            //
            // Label_Gutter
            //
            this.Label_Gutter.AutoSize = true;
            this.Label_Gutter.Location = MultiLanguage.Default.F300_LabelGutterLocation;
            this.Label_Gutter.Name = "Label_Gutter";
            this.Label_Gutter.Size = MultiLanguage.Default.F300_LabelGutterSize;
            this.Label_Gutter.TabIndex = 7;
            this.Label_Gutter.Text = MultiLanguage.Default.F300_LabelGutterText;
            //
            // UpDownButton_Gutter
            //
            this.UpDownButton_Gutter.Location = MultiLanguage.Default.F300_SelectGutterLocation;
            this.UpDownButton_Gutter.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.UpDownButton_Gutter.Name = "UpDownButton_Gutter";
            this.UpDownButton_Gutter.Size = MultiLanguage.Default.F300_SelectGutterSize;
            this.UpDownButton_Gutter.TabIndex = 6;
            // Mono's number box shows no text when it is aligned right.
            this.UpDownButton_Gutter.TextAlign = (Type.GetType("Mono.Runtime") == null) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
            this.UpDownButton_Gutter.ValueChanged += new System.EventHandler(this.UpDownButton_Gutter_ValueChanged);
            //
            // Button_Help
            //
            this.Button_Help.Location = MultiLanguage.Default.F300_HelpButtonLocation;
            this.Button_Help.Name = "Button_Help";
            this.Button_Help.Size = MultiLanguage.Default.F300_HelpButtonSize;
            this.Button_Help.TabIndex = 12;
            this.Button_Help.Text = MultiLanguage.Default.F300_HelpButtonText;
            this.Button_Help.UseVisualStyleBackColor = true;
            this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
            //
            // Button_Cancel
            //
            this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Button_Cancel.Location = MultiLanguage.Default.F300_CancelButtonLocation;
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = MultiLanguage.Default.F300_CancelButtonSize;
            this.Button_Cancel.TabIndex = 11;
            this.Button_Cancel.Text = MultiLanguage.Default.F300_CancelButtonText;
            this.Button_Cancel.UseVisualStyleBackColor = true;
            //
            // Button_OK
            //
            this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Button_OK.Location = MultiLanguage.Default.F300_OKButtonLocation;
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = MultiLanguage.Default.F300_OKButtonSize;
            this.Button_OK.TabIndex = 10;
            this.Button_OK.Text = MultiLanguage.Default.F300_OKButtonText;
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            //
            // Group_MixedStyle
            //
            this.Group_MixedStyle.Controls.Add(this.Combobox_SelectMixedStyle);
            this.Group_MixedStyle.Location = MultiLanguage.Default.F300_MixedStyleGroupLocation;
            this.Group_MixedStyle.Name = "Group_MixedStyle";
            this.Group_MixedStyle.Size = MultiLanguage.Default.F300_MixedStyleGroupSize;
            this.Group_MixedStyle.TabIndex = 8;
            this.Group_MixedStyle.TabStop = false;
            this.Group_MixedStyle.Text = MultiLanguage.Default.F300_MixedStyleGroupText;
            //
            // Combobox_SelectMixedStyle
            //
            this.Combobox_SelectMixedStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Combobox_SelectMixedStyle.FormattingEnabled = true;
            this.Combobox_SelectMixedStyle.Location = MultiLanguage.Default.F300_SelectMixedStyleLocation;
            this.Combobox_SelectMixedStyle.Name = "Combobox_SelectMixedStyle";
            this.Combobox_SelectMixedStyle.Size = MultiLanguage.Default.F300_SelectMixedStyleSize;
            this.Combobox_SelectMixedStyle.TabIndex = 9;
            this.Combobox_SelectMixedStyle.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectMixedStyle_SelectedIndexChanged);
            //
            // BookletDialog
            //
            this.AcceptButton = this.Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.Button_Cancel;
            this.ClientSize = new System.Drawing.Size(293, 301);
            this.Controls.Add(this.Group_MixedStyle);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Help);
            this.Controls.Add(this.Group_BindingGutter);
            this.Controls.Add(this.Group_BindingUnit);
            this.Controls.Add(this.Group_Binding);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F300_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F300_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = MultiLanguage.Default.F300_FormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BookletDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = MultiLanguage.Default.F300_FormStartPosition;
            this.Text = MultiLanguage.Default.F300_FormText;
            this.Load += new System.EventHandler(this.BookletDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BookletDialog_FormClosed);
            this.Group_Binding.ResumeLayout(false);
            this.Group_BindingUnit.ResumeLayout(false);
            this.Group_BindingGutter.ResumeLayout(false);
            this.Group_BindingGutter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownButton_Gutter)).EndInit();
            this.Group_MixedStyle.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
