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
	public partial class HeaderDialog : Form
	{
		/// <summary>
		/// Committed settings: cancel restores the fields from here, while OK, Load and the
		/// property setter write to it.
		/// </summary>
		private EP_HeaderType _header = null;
		private string _headerName = null;
		private string _headerString = null;
		private EP_PrintPosition _position = EP_PrintPosition.Center;
		private string _fontname = null;
		private FontStyle _fontstyle = FontStyle.Regular;
		private Single _fontsize = 0;
		private byte _charset;	//FontDialogで[全てのスクリプトを表示]が選ばれた場合0になる
		private Color _headercolor;
		private EP_PrintLocation _location = EP_PrintLocation.All_Sheets;
		private EP_PrintLayer _layer = EP_PrintLayer.Foreground;

		// ページマクロの見本に表示するページ番号と総ページ数
		private int _page = 0;
		private int _totalpage = 0;

		private FontDialog _fontdialog = null;
		private ColorDialog _cdialog = null;

		private bool _isHeaderNameChanged = false;
		private bool _isfirstLoad;

		private ColorConverter _cc;

		/// <summary>
		/// The setter copies the given values into the dialog's own _header rather than keeping
		/// the object; the getter returns that internal object.
		/// </summary>
		public EP_HeaderType HeaderSettings
		{
			get { return _header; }
			set
			{
				ChangeHeader(value);
				UpdateTemplateSettings();
			}
		}

		//ヘッダ情報変更イベントの追加
		public event HeaderInformationChangedEventHandler HeaderInformationChangedEvent;
		protected virtual void OnHeaderInformationChangedEvent(HeaderInformationChangedEventArgs e)
		{
			if (HeaderInformationChangedEvent != null)
				HeaderInformationChangedEvent(this, e);
		}

		//印刷条件変更イベントの追加
		public event PrintOptionsChangedEventHandler PrintOptionsChangedEvent;
		protected virtual void OnPrintOptionsChangedEvent(PrintOptionsChangedEventArgs e)
		{
			if (PrintOptionsChangedEvent != null)
				PrintOptionsChangedEvent(this, e);
		}

		//文字列変更イベントハンドラ
		private void Textbox_InputHeader_TextChanged(object sender, EventArgs e)
		{
			_headerString = Textbox_InputHeader.Text;
			if (!_isHeaderNameChanged)
				RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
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
			if (!_isHeaderNameChanged)
				RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//サイズ変更イベントハンドラ
		private void UpDownButton_HeaderSize_ValueChanged(object sender, EventArgs e)
		{
			_fontsize = (Single)UpDownButton_HeaderSize.Value;
			if (!_isHeaderNameChanged)
				RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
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
			if (!_isHeaderNameChanged)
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
			if (!_isHeaderNameChanged)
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
					_isHeaderNameChanged = true;
					UpdateUISettings();
					_isHeaderNameChanged = false;

					//ヘッダ情報変更イベントの発生
					RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
				}
			}
		}
		//色選択ボタンクリックイベントハンドラ
		private void Button_ColorDialog_Click(object sender, EventArgs e)
		{
			_cdialog.Color = Picture_HeaderColor.BackColor;
			if (_cdialog.ShowDialog(this) == DialogResult.OK)
			{
				Picture_HeaderColor.BackColor = _cdialog.Color;
				_headercolor = _cdialog.Color;

				//ヘッダ情報変更イベントの発生
				RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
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
			EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.HeaderDialog);
		}
		//フォーム表示前の初期化イベントハンドラ
		private void HeaderDialog_Load(object sender, EventArgs e)
		{
			// The one-time setup is guarded so a repeated Load keeps the current values.
			if (_isfirstLoad)
			{
				_isfirstLoad = false;
				UpdateTemplateSettings();
				// With no header text, the entry selected in the list is applied instead.
				if (string.IsNullOrEmpty(_headerString))
				{
					EP_HeaderType header = Listbox_SelectHeader.SelectedItem as EP_HeaderType;
					if (null != header)
					{
						ChangeHeader(header);
						UpdateTemplateSettings();
					}
				}
			}

			//印刷条件変更イベントの発生
			RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);

			//ヘッダ情報変更イベントの発生
			RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
		}
		//終了イベントハンドラ
		private void HeaderDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form reopens where it was closed; the designer binds Location and StartPosition
			// to these settings.
			MultiLanguage.Default.F303_FormLocation = this.Location;
			MultiLanguage.Default.F303_FormStartPosition = FormStartPosition.Manual;

			bool isOverWriteHeader = false;

			// Without OK, the fields are reloaded from _header, so the final events report the
			// settings from before the edits.
			if (DialogResult != DialogResult.OK)
				ChangeHeader(_header);
			else
			{
				EP_HeaderType header = Listbox_SelectHeader.SelectedItem as EP_HeaderType;
				// Asks only when a list entry is selected and differs from the current values.
				if ((null != header) && IsChangedSettings(header))
				{
					DialogResult selected = MessageBox.Show(
						EasyPrint_Common.MBOX_SaveChangedSetup_Before + header.headerName +
						EasyPrint_Common.MBOX_SaveChangedSetup_After,
						EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (DialogResult.OK == selected)
					{
						isOverWriteHeader = true;
						OverwriteHeader(header);
					}
				}
			}

			//印刷条件変更イベントの発生
			RaisePrintOptionsChanged(isOverWriteHeader);

			//ヘッダ情報変更イベントの発生
			RaiseHeaderInformationChanged(EasyPrint_Common.NotRecommendedUpdate, isOverWriteHeader);
		}
		//新規保存ボタンイベントハンドラ
		private void Button_New_Click(object sender, EventArgs e)
		{
			EP_HeaderType htype = GetNowHeaderType();

			// 名前付けダイアログの起動
			using (SaveHeaderInformationDialog dialog = new SaveHeaderInformationDialog(htype))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_headerName = htype.headerName;
					// An empty name is listed but not written to storage.
					if (0 != string.Compare(htype.headerName, string.Empty))
						EP_HeaderType.SaveHeader(htype.headerName, htype);

					EP_HeaderType oldhtype = null;

					// With no name match the entry is appended at the end.
					int replacelocation = Listbox_SelectHeader.Items.Count;

					foreach (EP_HeaderType pt in Listbox_SelectHeader.Items)
					{
						if (0 == string.Compare(pt.headerName, htype.headerName))
						{
							// 同名の場合は置換対象とする
							replacelocation = Listbox_SelectHeader.Items.IndexOf(pt);
							oldhtype = pt;
							break;
						}
					}

					Listbox_SelectHeader.SuspendLayout();
					// Inserting before removing keeps the new entry at the replaced one's index.
					Listbox_SelectHeader.Items.Insert(replacelocation, htype);
					if (null != oldhtype)
						Listbox_SelectHeader.Items.Remove(oldhtype);
					Listbox_SelectHeader.SelectedItem = htype;
					Listbox_SelectHeader.ResumeLayout();
				}
			}
		}
		//一覧選択イベントハンドラ
		private void Listbox_SelectHeader_SelectedIndexChanged(object sender, EventArgs e)
		{
			EP_HeaderType header = Listbox_SelectHeader.SelectedItem as EP_HeaderType;
			if (null != header)
			{
				ChangeHeader(header);
				//印刷条件変更イベントの発生
				RaisePrintOptionsChanged(EasyPrint_Common.NotOverwrite);
				//ヘッダ情報変更イベントの発生
				RaiseHeaderInformationChanged(EasyPrint_Common.RecommendedUpdate, EasyPrint_Common.NotOverwrite);
			}
		}
		//削除ボタンイベントハンドラ
		private void Button_Delete_Click(object sender, EventArgs e)
		{
			EP_HeaderType HD = null;

			foreach (EP_HeaderType header in Listbox_SelectHeader.Items)
			{
				// The entry to delete is found by the current header name; the first match wins.
				if (0 == string.Compare(header.headerName, _headerName))
				{
					HD = header;
					break;
				}
			}

			if (null != HD)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append(EasyPrint_Common.MBOX_DELETE_BEFORE);
				sb.Append(_headerName);
				sb.Append(EasyPrint_Common.MBOX_DELETE_AFTER);

				DialogResult r = MessageBox.Show(sb.ToString(), EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				if (DialogResult.OK == r)
				{
					Listbox_SelectHeader.Items.Remove(HD);

					// Once the remaining entries fit in the visible rows, scroll back to the top.
					if (EasyPrint_Common.MAXDISPLAYEDLISTITEMS >= Listbox_SelectHeader.Items.Count)
						Listbox_SelectHeader.TopIndex = 0;

					EP_HeaderType.DelHeader(HD);

					// Both names are cleared so a later close or overwrite no longer matches the
					// deleted entry.
					if (0 == string.Compare(HD.headerName, _header.headerName))
						_header.headerName = string.Empty;
					if (0 == string.Compare(HD.headerName, _headerName))
						_headerName = string.Empty;
				}
			}
		}
		//OK押下時の動作
		private void Button_OK_Click(object sender, EventArgs e)
		{
			// This Click runs before FormClosed, so _header already holds the edited values when
			// the close handler compares and saves them.
			UpdateTemplateSettings();
		}
		public HeaderDialog()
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
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_HeaderBack);
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_HeaderFore);

			Textbox_InputHeader.MaxLength = EasyPrint_Common.MAXHEADERSTRING;

			//ヘッダ名変更フラグの初期化
			_isHeaderNameChanged = false;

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
			// assigned to UpDownButton_HeaderSize.Value.
			_fontdialog.MinSize = (int)UpDownButton_HeaderSize.Minimum;
			_fontdialog.MaxSize = (int)UpDownButton_HeaderSize.Maximum;
			_fontdialog.AllowScriptChange = true;

			//カラーダイアログの初期化
			_cdialog = new ColorDialog();
			_cdialog.AllowFullOpen = true;
			_cdialog.SolidColorOnly = false;
			_cdialog.FullOpen = true;
			_cdialog.ShowHelp = false;

			_cc = new ColorConverter();

			//使用可能なヘッダの読み出し
			foreach (EP_HeaderType hd in EP_HeaderType.getHeaders())
				Listbox_SelectHeader.Items.Add(hd);

			// The defaults of a new header with the form's font; ChangeHeader fills the fields
			// and the controls from it.
			_header = new EP_HeaderType();
			ChangeHeader(_header);

			//一覧が存在する場合は１行目を選択する
			if (0 < Listbox_SelectHeader.Items.Count)
				Listbox_SelectHeader.SelectedIndex = 0;

			_isfirstLoad = true; //フォームロード前の設定フラグ
			UpdateTemplateSettings();
		}

		private bool IsChangedSettings(EP_HeaderType header)
		{
			// Colours are compared as ColorConverter text, as they are stored.
			return (0 != string.Compare(_headerName, header.headerName))
				|| (0 != string.Compare(_headerString, header.headerString))
				|| (_position != header.printposition)
				|| (_fontsize != header.fontsize)
				|| (0 != string.Compare(_fontname, header.fontname))
				|| (_charset != header.charset)
				|| (_fontstyle != header.fontstyle)
				|| (0 != string.Compare(_cc.ConvertToString(_headercolor), header.headercolor))
				|| (_layer != header.layer)
				|| (_location != header.location);
		}
		//ヘッダの上書き保存処理
		private void OverwriteHeader(EP_HeaderType header)
		{
			if (0 == string.Compare(header.headerName, _header.headerName))
			{
				//一覧の削除
				EP_HeaderType.DelHeader(header);
				//ファイルの保存
				EP_HeaderType.SaveHeader(_header.headerName, _header);
				//一覧に反映
				int location = Listbox_SelectHeader.Items.IndexOf(header);
				// A fresh object is inserted before the old one is removed so it keeps the same
				// index; selecting it reloads the fields through the selection handler.
				if (0 <= location)
				{
					EP_HeaderType saved = GetNowHeaderType();
					Listbox_SelectHeader.Items.Insert(location, saved);
					Listbox_SelectHeader.Items.Remove(header);
					Listbox_SelectHeader.SelectedItem = saved;
				}
			}
		}
		//ヘッダ情報からヘッダを取得
		private EP_HeaderType GetNowHeaderType()
		{
			// Builds a new object from the fields each time, so list entries never share an
			// instance with _header.
			EP_HeaderType htype = new EP_HeaderType();
			htype.charset = _charset;
			htype.fontname = _fontname;
			htype.fontsize = _fontsize;
			htype.fontstyle = _fontstyle;
			htype.headercolor = _cc.ConvertToString(_headercolor);
			htype.headerName = _headerName;
			htype.headerString = _headerString;
			htype.printposition = _position;
			htype.layer = _layer;
			htype.location = _location;

			return htype;
		}
		//ヘッダ情報（Property）をヘッダ/印刷条件設定に反映する
		private void ChangeHeader(EP_HeaderType header)
		{
			// While UpdateUISettings writes the controls, their handlers only copy values into
			// fields and raise no change events built from half-loaded settings.
			_isHeaderNameChanged = true;

			_headerName = header.headerName;
			_headerString = header.headerString;
			_position = header.printposition;
			_fontsize = header.fontsize;
			// An empty font name falls back to the form's font name, style and charset.
			if (0 == string.Compare(header.fontname, string.Empty))
			{
				_charset = this.Font.GdiCharSet;
				_fontname = this.Font.Name;
				_fontstyle = this.Font.Style;
			}
			else
			{
				_charset = header.charset;
				_fontname = header.fontname;
				_fontstyle = header.fontstyle;
			}
			_headercolor = (Color)_cc.ConvertFromString(header.headercolor);

			//印刷条件を保持する変数の初期化
			_location = header.location;
			_layer = header.layer;

			//UI表示の更新
			UpdateUISettings();

			_isHeaderNameChanged = false;
		}
		//ヘッダ情報変数をヘッダ/印刷条件設定に反映する
		private void UpdateTemplateSettings()
		{
			_header.charset = _charset;
			_header.fontname = _fontname;
			// The size is read from the control, so a clamped value wins over the field.
			_header.fontsize = _fontsize = (Single)UpDownButton_HeaderSize.Value;
			_header.fontstyle = _fontstyle;
			_header.headercolor = _cc.ConvertToString(_headercolor);
			_header.headerName = _headerName;
			_header.headerString = _headerString;
			_header.printposition = _position;
			_header.layer = _layer;
			_header.location = _location;
		}
		//ヘッダ情報変数をUIに反映する
		private void UpdateUISettings()
		{
			Textbox_InputHeader.Text = _headerString;
			Combobox_SelectPosition.SelectedIndex = (int)_position;
			Textbox_HeaderFont.Text = _fontname;
			// A stored size outside the control's range is clamped, as the control would throw.
			UpDownButton_HeaderSize.Value = Math.Min(UpDownButton_HeaderSize.Maximum,
				Math.Max(UpDownButton_HeaderSize.Minimum, (Decimal)_fontsize));
			Picture_HeaderColor.BackColor = _headercolor;
			Combobox_SelectPage.SelectedIndex = (int)_location;
			Combobox_SelectLayer.SelectedIndex = (int)_layer;
		}
		//マクロを入力位置に挿入する
		private void InsertMacro(string macro)
		{
			// Replaces the selection, or inserts at the caret; TextChanged reports the new text.
			Textbox_InputHeader.SelectedText = macro;
			Textbox_InputHeader.Focus();
		}
		//ヘッダ情報変更イベントの発生
		private void RaiseHeaderInformationChanged(bool isPreview, bool isCheckModified)
		{
			OnHeaderInformationChangedEvent(
				new HeaderInformationChangedEventArgs(
				isPreview, _headerName, _headerString, _position,
				_fontname, _fontstyle, _fontsize, _charset, _headercolor, isCheckModified));
		}
		//印刷条件変更イベントの発生
		private void RaisePrintOptionsChanged(bool isCheckModified)
		{
			OnPrintOptionsChangedEvent(
				new PrintOptionsChangedEventArgs(
				EP_Effects.Header, _location, _layer, isCheckModified));
		}
	}
}
