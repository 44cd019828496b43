using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public partial class FooterDialog : Form
	{
		/// <summary>
		/// Committed settings: cancel restores the fields from here, while OK, Load and the
		/// property setter write to it.
		/// </summary>
		private EP_FooterType _footer = null;
		private string _footerName = null;
		private string _footerString = null;
		private EP_PrintPosition _position = EP_PrintPosition.Center;
		private string _fontname = null;
		private FontStyle _fontstyle = FontStyle.Regular;
		private Single _fontsize = 0;
		private byte _charset;	//FontDialogで[全てのスクリプトを表示]が選ばれた場合0になる
		private Color _footercolor;
		private EP_PrintLocation _location = EP_PrintLocation.All_Sheets;
		private EP_PrintLayer _layer = EP_PrintLayer.Foreground;

		// ページマクロの見本に表示するページ番号と総ページ数
		private int _page = 0;
		private int _totalpage = 0;

		private FontDialog _fontdialog = null;
		private ColorDialog _cdialog = null;

		private bool _isFooterNameChanged = false;
		private bool _isfirstLoad;

		private ColorConverter _cc;

		/// <summary>
		/// The setter copies the given values into the dialog's own _footer rather than keeping
		/// the object; the getter returns that internal object.
		/// </summary>
		public EP_FooterType FooterSettings
		{
			get { return _footer; }
			set
			{
				ChangeFooter(value);
				UpdateTemplateSettings();
			}
		}

		//フッタ情報変更イベントの追加
		public event FooterInformationChangedEventHandler FooterInformationChangedEvent;
		protected virtual void OnFooterInformationChangedEvent(FooterInformationChangedEventArgs e)
		{
			if (FooterInformationChangedEvent != null)
				FooterInformationChangedEvent(this, e);
		}

		//印刷条件変更イベントの追加
		public event PrintOptionsChangedEventHandler PrintOptionsChangedEvent;
		protected virtual void OnPrintOptionsChangedEvent(PrintOptionsChangedEventArgs e)
		{
			if (PrintOptionsChangedEvent != null)
				PrintOptionsChangedEvent(this, e);
		}

		//文字列変更イベントハンドラ
		private void Textbox_InputFooter_TextChanged(object sender, EventArgs e)
		{
			_footerString = Textbox_InputFooter.Text;
			if (!_isFooterNameChanged)
				RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//印刷位置変更イベントハンドラ
		private void Combobox_SelectPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any other index, such as -1 with no selection, leaves the previous value.
			switch (Combobox_SelectPosition.SelectedIndex)
			{
				case (int)EP_PrintPosition.Center:
					_position = EP_PrintPosition.Center;
					break;
				case (int)EP_PrintPosition.Left:
					_position = EP_PrintPosition.Left;
					break;
				case (int)EP_PrintPosition.Right:
					_position = EP_PrintPosition.Right;
					break;
				default:
					break;
			}
			if (!_isFooterNameChanged)
				RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//サイズ変更イベントハンドラ
		private void UpDownButton_FooterSize_ValueChanged(object sender, EventArgs e)
		{
			_fontsize = (Single)UpDownButton_FooterSize.Value;
			if (!_isFooterNameChanged)
				RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//印刷ページ変更イベントハンドラ
		private void Combobox_SelectPage_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (Combobox_SelectPage.SelectedIndex)
			{
				case (int)EP_PrintLocation.All_Sheets:
					_location = EP_PrintLocation.All_Sheets;
					break;
				case (int)EP_PrintLocation.Only_1stSheet:
					_location = EP_PrintLocation.Only_1stSheet;
					break;
				case (int)EP_PrintLocation.All_but1stSheet:
					_location = EP_PrintLocation.All_but1stSheet;
					break;
				default:
					break;
			}
			if (!_isFooterNameChanged)
				RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);
		}
		//印刷レイヤー変更イベントハンドラ
		private void Combobox_SelectLayer_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (Combobox_SelectLayer.SelectedIndex)
			{
				case (int)EP_PrintLayer.Background:
					_layer = EP_PrintLayer.Background;
					break;
				case (int)EP_PrintLayer.Foreground:
					_layer = EP_PrintLayer.Foreground;
					break;
				default:
					break;
			}
			if (!_isFooterNameChanged)
				RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);
		}
		//フォント選択ボタンクリックイベントハンドラ
		private void Button_FontDialog_Click(object sender, EventArgs e)
		{
			using (Font font = new Font(_fontname, _fontsize, _fontstyle, GraphicsUnit.Point, _charset))
			{
				_fontdialog.Font = font;
				if (_fontdialog.ShowDialog(this) == DialogResult.OK)
				{
					Font dlgfont = _fontdialog.Font;
					_fontname = dlgfont.Name;
					_fontsize = dlgfont.Size;
					_fontstyle = dlgfont.Style;
					_charset = dlgfont.GdiCharSet;
					// The controls are updated without their own events, so one event below
					// reports the whole new font.
					_isFooterNameChanged = true;
					UpdateUISettings();
					_isFooterNameChanged = false;

					//フッタ情報変更イベントの発生
					RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
				}
			}
		}
		//色選択ボタンクリックイベントハンドラ
		private void Button_ColorDialog_Click(object sender, EventArgs e)
		{
			_cdialog.Color = Picture_FooterColor.BackColor;
			if (_cdialog.ShowDialog(this) == DialogResult.OK)
			{
				Picture_FooterColor.BackColor = _cdialog.Color;
				_footercolor = _cdialog.Color;

				//フッタ情報変更イベントの発生
				RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
			}
		}
		//ページマクロボタンクリックイベントハンドラ
		private void Button_PageMacro_Click(object sender, EventArgs e)
		{
			using (PageMacroDialog dialog = new PageMacroDialog())
			{
				// The sample in the dialog shows the sheet currently previewed.
				dialog.SetPages(_page, _totalpage);
				if (dialog.ShowDialog(this) == DialogResult.OK)
					InsertMacro(dialog.SelectedMacros);
			}
		}
		//日付マクロボタンクリックイベントハンドラ
		private void Button_DateMacro_Click(object sender, EventArgs e)
		{
			using (DateTimeDialog dialog = new DateTimeDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					InsertMacro(dialog.SelectedMacro);
			}
		}
		// ヘルプボタン
		private void Button_Help_Click(object sender, EventArgs e)
		{
			EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.FooterDialog);
		}
		//フォーム表示前の初期化イベントハンドラ
		private void FooterDialog_Load(object sender, EventArgs e)
		{
			// The one-time setup is guarded so a repeated Load keeps the current values.
			if (_isfirstLoad)
			{
				_isfirstLoad = false;
				UpdateTemplateSettings();
				// With no footer text, the entry selected in the list is applied instead.
				if (string.IsNullOrEmpty(_footerString))
				{
					EP_FooterType footer = Listbox_SelectFooter.SelectedItem as EP_FooterType;
					if (null != footer)
					{
						ChangeFooter(footer);
						UpdateTemplateSettings();
					}
				}
			}

			//印刷条件変更イベントの発生
			RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);

			//フッタ情報変更イベントの発生
			RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//終了イベントハンドラ
		private void FooterDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form reopens where it was closed; the designer binds Location and StartPosition
			// to these settings.
			MultiLanguage.Default.F302_FormLocation = this.Location;
			MultiLanguage.Default.F302_FormStartPosition = FormStartPosition.Manual;

			bool isOverWriteFooter = false;

			// Without OK, the fields are reloaded from _footer, so the final events report the
			// settings from before the edits.
			if (DialogResult != DialogResult.OK)
				ChangeFooter(_footer);
			else
			{
				EP_FooterType footer = Listbox_SelectFooter.SelectedItem as EP_FooterType;
				// Asks only when a list entry is selected and differs from the current values.
				if ((null != footer) && IsChangedSettings(footer))
				{
					DialogResult selected = MessageBox.Show(
						EasyPrint_Common.MBOX_SaveChangedSetup_Before + footer.footerName +
						EasyPrint_Common.MBOX_SaveChangedSetup_After,
						EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (DialogResult.OK == selected)
					{
						isOverWriteFooter = true;
						OverwriteFooter(footer);
					}
				}
			}

			//印刷条件変更イベントの発生
			RaisePrintOptionsChanged(isOverWriteFooter);

			//フッタ情報変更イベントの発生
			RaiseFooterInformationChanged(EasyPrint_Common.NotRecommendedUpdate, isOverWriteFooter);
		}
		//新規保存ボタンイベントハンドラ
		private void Button_New_Click(object sender, EventArgs e)
		{
			EP_FooterType ftype = GetNowFooterType();

			// 名前付けダイアログの起動
			using (SaveFooterInformationDialog dialog = new SaveFooterInformationDialog(ftype))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_footerName = ftype.footerName;
					// An empty name is listed but not written to storage.
					if (0 != string.Compare(ftype.footerName, string.Empty))
						EP_FooterType.SaveFooter(ftype.footerName, ftype);

					EP_FooterType oldftype = null;

					// With no name match the entry is appended at the end.
					int replacelocation = Listbox_SelectFooter.Items.Count;

					foreach (EP_FooterType pt in Listbox_SelectFooter.Items)
					{
						if (0 == string.Compare(pt.footerName, ftype.footerName))
						{
							// 同名の場合は置換対象とする
							replacelocation = Listbox_SelectFooter.Items.IndexOf(pt);
							oldftype = pt;
							break;
						}
					}

					Listbox_SelectFooter.SuspendLayout();
					// Inserting before removing keeps the new entry at the replaced one's index.
					Listbox_SelectFooter.Items.Insert(replacelocation, ftype);
					if (null != oldftype)
						Listbox_SelectFooter.Items.Remove(oldftype);
					Listbox_SelectFooter.SelectedItem = ftype;
					Listbox_SelectFooter.ResumeLayout();
				}
			}
		}
		//一覧選択イベントハンドラ
		private void Listbox_SelectFooter_SelectedIndexChanged(object sender, EventArgs e)
		{
			EP_FooterType footer = Listbox_SelectFooter.SelectedItem as EP_FooterType;
			if (null != footer)
			{
				ChangeFooter(footer);
				//印刷条件変更イベントの発生
				RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);
				//フッタ情報変更イベントの発生
				RaiseFooterInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
			}
		}
		//削除ボタンイベントハンドラ
		private void Button_Delete_Click(object sender, EventArgs e)
		{
			EP_FooterType FT = null;

			foreach (EP_FooterType footer in Listbox_SelectFooter.Items)
			{
				// The entry to delete is found by the current footer name; the first match wins.
				if (0 == string.Compare(footer.footerName, _footerName))
				{
					FT = footer;
					break;
				}
			}

			if (null != FT)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append(EasyPrint_Common.MBOX_DELETE_BEFORE);
				sb.Append(_footerName);
				sb.Append(EasyPrint_Common.MBOX_DELETE_AFTER);

				DialogResult r = MessageBox.Show(sb.ToString(), EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				if (DialogResult.OK == r)
				{
					Listbox_SelectFooter.Items.Remove(FT);

					// Once the remaining entries fit in the visible rows, scroll back to the top.
					if (EasyPrint_Common.MAXDISPLAYEDLISTITEMS >= Listbox_SelectFooter.Items.Count)
						Listbox_SelectFooter.TopIndex = 0;

					EP_FooterType.DelFooter(FT);

					// Both names are cleared so a later close or overwrite no longer matches the
					// deleted entry.
					if (0 == string.Compare(FT.footerName, _footer.footerName))
						_footer.footerName = string.Empty;
					if (0 == string.Compare(FT.footerName, _footerName))
						_footerName = string.Empty;
				}
			}
		}
		//OK押下時の動作
		private void Button_OK_Click(object sender, EventArgs e)
		{
			// This Click runs before FormClosed, so _footer already holds the edited values when
			// the close handler compares and saves them.
			UpdateTemplateSettings();
		}
		public FooterDialog()
		{
			InitializeComponent();

			InitMyComponent();
		}

		/// <summary>
		/// ページマクロの見本に使うページ番号と総ページ数を設定します
		/// </summary>
		public void SetPages(int page, int totalpage)
		{
			_page = page;
			_totalpage = totalpage;
		}

		private void InitMyComponent()
		{
			// Index i of each combo box must equal the enum value it stands for, because the
			// handlers and UpdateUISettings cast SelectedIndex to and from the enums.
			Combobox_SelectPosition.Items.Add(EasyPrint_Common.STRING_Position_Center);
			Combobox_SelectPosition.Items.Add(EasyPrint_Common.STRING_Position_Left);
			Combobox_SelectPosition.Items.Add(EasyPrint_Common.STRING_Position_Right);
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_All);
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_1stonly);
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_Allbut1st);
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_FooterBack);
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_FooterFore);

			Textbox_InputFooter.MaxLength = EasyPrint_Common.MAXFOOTERSTRING;

			//フッタ名変更フラグの初期化
			_isFooterNameChanged = false;

			//フォントダイアログの初期化
			_fontdialog = new FontDialog();
			_fontdialog.Font = Font;
			_fontdialog.FontMustExist = true;
			_fontdialog.ShowColor = false;
			_fontdialog.ShowEffects = false;
			_fontdialog.FixedPitchOnly = false;
			_fontdialog.AllowVectorFonts = true;
			_fontdialog.AllowSimulations = true;
			// The dialog's size range matches the control's, so the size it returns can be
			// assigned to UpDownButton_FooterSize.Value.
			_fontdialog.MinSize = (int)UpDownButton_FooterSize.Minimum;
			_fontdialog.MaxSize = (int)UpDownButton_FooterSize.Maximum;
			_fontdialog.AllowScriptChange = true;

			//カラーダイアログの初期化
			_cdialog = new ColorDialog();
			_cdialog.AllowFullOpen = true;
			_cdialog.SolidColorOnly = false;
			_cdialog.FullOpen = true;
			_cdialog.ShowHelp = false;

			_cc = new ColorConverter();

			//使用可能なフッタの読み出し
			foreach (EP_FooterType ft in EP_FooterType.getFooters())
				Listbox_SelectFooter.Items.Add(ft);

			// The defaults of a new footer with the form's font; ChangeFooter fills the fields
			// and the controls from it.
			_footer = new EP_FooterType();
			ChangeFooter(_footer);

			//一覧が存在する場合は１行目を選択する
			if (0 < Listbox_SelectFooter.Items.Count)
				Listbox_SelectFooter.SelectedIndex = 0;

			_isfirstLoad = true; //フォームロード前の設定フラグ
			UpdateTemplateSettings();
		}

		private bool IsChangedSettings(EP_FooterType footer)
		{
			// Colours are compared as ColorConverter text, as they are stored.
			return (0 != string.Compare(_footerName, footer.footerName))
				|| (0 != string.Compare(_footerString, footer.footerString))
				|| (_position != footer.printposition)
				|| (_fontsize != footer.fontsize)
				|| (0 != string.Compare(_fontname, footer.fontname))
				|| (_charset != footer.charset)
				|| (_fontstyle != footer.fontstyle)
				|| (0 != string.Compare(_cc.ConvertToString(_footercolor), footer.footercolor))
				|| (_layer != footer.layer)
				|| (_location != footer.location);
		}
		//フッタの上書き保存処理
		private void OverwriteFooter(EP_FooterType footer)
		{
			if (0 == string.Compare(footer.footerName, _footer.footerName))
			{
				//一覧の削除
				EP_FooterType.DelFooter(footer);
				//ファイルの保存
				EP_FooterType.SaveFooter(_footer.footerName, _footer);
				//一覧に反映
				int location = Listbox_SelectFooter.Items.IndexOf(footer);
				// A fresh object is inserted before the old one is removed so it keeps the same
				// index; selecting it reloads the fields through the selection handler.
				if (0 <= location)
				{
					EP_FooterType saved = GetNowFooterType();
					Listbox_SelectFooter.Items.Insert(location, saved);
					Listbox_SelectFooter.Items.Remove(footer);
					Listbox_SelectFooter.SelectedItem = saved;
				}
			}
		}
		//フッタ情報からフッタを取得
		private EP_FooterType GetNowFooterType()
		{
			// Builds a new object from the fields each time, so list entries never share an
			// instance with _footer.
			EP_FooterType ftype = new EP_FooterType();
			ftype.charset = _charset;
			ftype.fontname = _fontname;
			ftype.fontsize = _fontsize;
			ftype.fontstyle = _fontstyle;
			ftype.footercolor = _cc.ConvertToString(_footercolor);
			ftype.footerName = _footerName;
			ftype.footerString = _footerString;
			ftype.printposition = _position;
			ftype.layer = _layer;
			ftype.location = _location;

			return ftype;
		}
		//フッタ情報（Property）をフッタ/印刷条件設定に反映する
		private void ChangeFooter(EP_FooterType footer)
		{
			// While UpdateUISettings writes the controls, their handlers only copy values into
			// fields and raise no change events built from half-loaded settings.
			_isFooterNameChanged = true;

			_footerName = footer.footerName;
			_footerString = footer.footerString;
			_position = footer.printposition;
			_fontsize = footer.fontsize;
			// An empty font name falls back to the form's font name, style and charset.
			if (0 == string.Compare(footer.fontname, string.Empty))
			{
				_charset = this.Font.GdiCharSet;
				_fontname = this.Font.Name;
				_fontstyle = this.Font.Style;
			}
			else
			{
				_charset = footer.charset;
				_fontname = footer.fontname;
				_fontstyle = footer.fontstyle;
			}
			_footercolor = (Color)_cc.ConvertFromString(footer.footercolor);

			//印刷条件を保持する変数の初期化
			_location = footer.location;
			_layer = footer.layer;

			//UI表示の更新
			UpdateUISettings();

			_isFooterNameChanged = false;
		}
		//フッタ情報変数をフッタ/印刷条件設定に反映する
		private void UpdateTemplateSettings()
		{
			_footer.charset = _charset;
			_footer.fontname = _fontname;
			// The size is read from the control, so a clamped value wins over the field.
			_footer.fontsize = _fontsize = (Single)UpDownButton_FooterSize.Value;
			_footer.fontstyle = _fontstyle;
			_footer.footercolor = _cc.ConvertToString(_footercolor);
			_footer.footerName = _footerName;
			_footer.footerString = _footerString;
			_footer.printposition = _position;
			_footer.layer = _layer;
			_footer.location = _location;
		}
		//フッタ情報変数をUIに反映する
		private void UpdateUISettings()
		{
			Textbox_InputFooter.Text = _footerString;
			Combobox_SelectPosition.SelectedIndex = (int)_position;
			Textbox_FooterFont.Text = _fontname;
			// A stored size outside the control's range is clamped, as the control would throw.
			UpDownButton_FooterSize.Value = Math.Min(UpDownButton_FooterSize.Maximum,
				Math.Max(UpDownButton_FooterSize.Minimum, (Decimal)_fontsize));
			Picture_FooterColor.BackColor = _footercolor;
			Combobox_SelectPage.SelectedIndex = (int)_location;
			Combobox_SelectLayer.SelectedIndex = (int)_layer;
		}
		//マクロを入力位置に挿入する
		private void InsertMacro(string macro)
		{
			// Replaces the selection, or inserts at the caret; TextChanged reports the new text.
			Textbox_InputFooter.SelectedText = macro;
			Textbox_InputFooter.Focus();
		}
		//フッタ情報変更イベントの発生
		private void RaiseFooterInformationChanged(bool isPreview, bool isCheckModified)
		{
			OnFooterInformationChangedEvent(
				new FooterInformationChangedEventArgs(
				isPreview, _footerName, _footerString, _position,
				_fontname, _fontstyle, _fontsize, _charset, _footercolor, isCheckModified));
		}
		//印刷条件変更イベントの発生
		private void RaisePrintOptionsChanged(bool isCheckModified)
		{
			OnPrintOptionsChangedEvent(
				new PrintOptionsChangedEventArgs(
				EP_Effects.Footer, _location, _layer, isCheckModified));
		}
	}
}
