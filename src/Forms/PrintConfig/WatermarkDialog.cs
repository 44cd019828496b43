/*
 * Backs a dialog for editing a text watermark (string, font, size, color, angle, pages and layer)
 * and for saving, replacing and deleting named watermarks in a list. The current values live in
 * private fields; control handlers copy edits into those fields and raise
 * WatermarkInformationChangedEvent or PrintOptionsChangedEvent so listeners can follow along.
 * ChangeWatermark loads a watermark into the fields and the controls, and mutes those events while
 * it does so. UpdateTemplateSettings copies the fields into _watermark, the object returned by
 * WatermarkSettings. On close, a cancelled dialog reloads the fields from _watermark, and an
 * accepted one may overwrite the selected saved watermark.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public partial class WatermarkDialog : Form
	{
		/// <summary>
		/// Filled once in InitMyComponent to seed the list box; later adds and deletes change the
		/// list box items and storage, not this list.
		/// </summary>
		private List<EP_WatermarkType> _watermarklist = null;

		/// <summary>
		/// The settings object handed out by WatermarkSettings. It is updated in place by
		/// UpdateTemplateSettings, and a cancelled close reloads the working fields from it.
		/// </summary>
		private EP_WatermarkType _watermark = null;
		/// <summary>
		/// This field and the ones below it up to _layer are the working copy of the watermark
		/// being edited. Handlers update them from the controls, and every change event is built
		/// from them.
		/// </summary>
		private string _watermarkName = null;
		private string _watermarkString = null;
		private string _fontname = null;
		private FontStyle _fontstyle = FontStyle.Regular;
		private Single _fontsize = 0;
		private byte _charset;	//FontDialogで[全てのスクリプトを表示]が選ばれた場合0になる
		private Color _watermarkcolor;
		private Single _watermarkangle = 0;
		private EP_PrintLocation _location = EP_PrintLocation.All_Sheets;
		private EP_PrintLayer _layer = EP_PrintLayer.Background;

		/// <summary>
		/// Both dialogs are created once in InitMyComponent and reused on every button click.
		/// </summary>
		private FontDialog _fontdialog = null;
		private ColorDialog _cdialog = null;

		/// <summary>
		/// While true, the control handlers still store their values but raise no events.
		/// ChangeWatermark sets it around UpdateUISettings, so loading a watermark into the
		/// controls does not fire one event per control.
		/// </summary>
		private bool _isWatermarkNameChanged = false;
		/// <summary>
		/// Set at the end of InitMyComponent and cleared by the first Load, so the extra first-show
		/// setup runs once even if Load fires again.
		/// </summary>
		private bool _isfirstLoad;

		/// <summary>
		/// Converts colors to and from the string form in which EP_WatermarkType stores them.
		/// </summary>
		private ColorConverter _cc;

		public EP_WatermarkType WatermarkSettings
		{
			get { return _watermark; }
			set
			{
				// The new value is copied into the fields and controls, then back into the
				// existing _watermark, so the getter never returns the object that was assigned.
				ChangeWatermark(value);
				UpdateTemplateSettings();
			}
		}

		//ウォーターマーク情報変更イベントの追加
		public event WatermarkInformationChangedEventHandler WatermarkInformationChangedEvent;
		protected virtual void OnWatermarkInformationChangedEvent(WatermarkInformationChangedEventArgs e)
		{
			// The null check skips the call when nothing has subscribed.
			if (WatermarkInformationChangedEvent != null)
				WatermarkInformationChangedEvent(this, e);
		}

		//印刷条件変更イベントの追加
		public event PrintOptionsChangedEventHandler PrintOptionsChangedEvent;
		protected virtual void OnPrintOptionsChangedEvent(PrintOptionsChangedEventArgs e)
		{
			if (PrintOptionsChangedEvent != null)
				PrintOptionsChangedEvent(this, e);
		}

		//文字列変更イベントハンドラ
		private void Textbox_InputWatermark_TextChanged(object sender, EventArgs e)
		{
			// The text is stored even while events are muted, so the field always matches the box.
			_watermarkString = Textbox_InputWatermark.Text;
			if (!_isWatermarkNameChanged)
			{
				//文字列変更イベントの発生
				OnWatermarkInformationChangedEvent(
					new WatermarkInformationChangedEventArgs(
					EasyPrint_Common.RecommendedUpdate,_watermarkName, _watermarkString,
					_fontname, _fontstyle, _fontsize, _charset, _watermarkcolor,
					_watermarkangle, EasyPrint_Common.NotOverwrite));
			}
		}
		//サイズ変更イベントハンドラ
		private void UpDownButton_WatermarkSize_ValueChanged(object sender, EventArgs e)
		{
			// The decimal from the control becomes a float, for example 72 becomes 72.0f.
			_fontsize = (Single)UpDownButton_WatermarkSize.Value;
			if (!_isWatermarkNameChanged)
			{
				//ウォーターマーク情報変更イベントの発生
				OnWatermarkInformationChangedEvent(
					new WatermarkInformationChangedEventArgs(
					EasyPrint_Common.RecommendedUpdate,_watermarkName, _watermarkString,
					_fontname, _fontstyle, _fontsize, _charset, _watermarkcolor,
					_watermarkangle, EasyPrint_Common.NotOverwrite));
			}
		}
		//角度変更イベントハンドラ
		private void UpDownButton_WatermarkAngle_ValueChanged(object sender, EventArgs e)
		{
			_watermarkangle = (Single)UpDownButton_WatermarkAngle.Value;
			if (!_isWatermarkNameChanged)
			{
				//ウォーターマーク情報変更イベントの発生
				OnWatermarkInformationChangedEvent(
					new WatermarkInformationChangedEventArgs(
					EasyPrint_Common.RecommendedUpdate,_watermarkName, _watermarkString,
					_fontname, _fontstyle, _fontsize, _charset, _watermarkcolor,
					_watermarkangle, EasyPrint_Common.NotOverwrite));
			}
		}
		//印刷ページ変更イベントハンドラ
		private void Combobox_SelectPage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Relies on the combo items being added in InitMyComponent in the same order as the
			// EP_PrintLocation values. Any other index, such as -1 for no selection, keeps the
			// previous _location but still raises the event.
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
			if (!_isWatermarkNameChanged)
			{
				//印刷条件変更イベントの発生
				OnPrintOptionsChangedEvent(
					new PrintOptionsChangedEventArgs(
					EP_Effects.Watermark, _location, _layer,
					EasyPrint_Common.NotOverwrite));
			}

		}
		//印刷レイヤー変更イベントハンドラ
		private void Combobox_SelectLayer_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Item order in InitMyComponent matches EP_PrintLayer: background first, then
			// foreground. An unmatched index keeps the previous _layer.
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
			if (!_isWatermarkNameChanged)
			{
				//印刷条件変更イベントの発生
				OnPrintOptionsChangedEvent(
					new PrintOptionsChangedEventArgs(
					EP_Effects.Watermark, _location, _layer,
					EasyPrint_Common.NotOverwrite));
			}
		}
		//フォント選択ボタンクリックイベントハンドラ
		private void Button_FontDialog_Click(object sender, EventArgs e)
		{
			// Seeds the dialog with the current font. Its size can be set in the size box because
			// the dialog's MinSize and MaxSize come from the same limits as that box.
			using (Font font = new Font(_fontname, _fontsize, _fontstyle, GraphicsUnit.Point, _charset))
			{
				_fontdialog.Font = font;
				if (_fontdialog.ShowDialog(this) == DialogResult.OK)
				{
					Font dlgfont = _fontdialog.Font;
					Textbox_WatermarkFont.Text = dlgfont.Name;
					// Setting the size box first runs its ValueChanged handler, which stores the
					// size and raises its own event before the name, style and charset below are
					// stored. The event raised afterwards carries the complete set.
					UpDownButton_WatermarkSize.Value = (Decimal)dlgfont.Size;
					_fontname = dlgfont.Name;
					_fontsize = dlgfont.Size;
					_fontstyle = dlgfont.Style;
					// GdiCharSet is 0 when the dialog's show-all-scripts choice is used, as noted
					// on _charset.
					_charset = dlgfont.GdiCharSet;

					//ウォーターマーク情報変更イベントの発生
					OnWatermarkInformationChangedEvent(
						new WatermarkInformationChangedEventArgs(
						EasyPrint_Common.RecommendedUpdate, _watermarkName, _watermarkString,
						_fontname, _fontstyle, _fontsize, _charset,
						_watermarkcolor, _watermarkangle, EasyPrint_Common.NotOverwrite));
				}
			}
		}
		//色選択ボタンクリックイベントハンドラ
		private void Button_ColorDialog_Click(object sender, EventArgs e)
		{
			// The dialog opens on the color the swatch shows, which is kept in step with
			// _watermarkcolor.
			_cdialog.Color = Picture_WatermarkColor.BackColor;
			if (_cdialog.ShowDialog(this) == DialogResult.OK)
			{
				Picture_WatermarkColor.BackColor = _cdialog.Color;
				_watermarkcolor = _cdialog.Color;

				//ウォーターマーク情報変更イベントの発生
				OnWatermarkInformationChangedEvent(
					new WatermarkInformationChangedEventArgs(
					EasyPrint_Common.RecommendedUpdate, _watermarkName, _watermarkString,
					_fontname, _fontstyle, _fontsize, _charset,
					_watermarkcolor, _watermarkangle, EasyPrint_Common.NotOverwrite));
			}
		}
		// ヘルプボタン
		private void Button_Help_Click(object sender, EventArgs e)
		{
			EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.WatermarkDialog);
		}
		//フォーム表示前の初期化イベントハンドラ
		private void WatermarkDialog_Load(object sender, EventArgs e)
		{
			// On the first show, _watermark is refreshed from the fields. If the string is still
			// empty, the selected list entry is loaded again and copied into _watermark as well.
			if (_isfirstLoad)
			{
				_isfirstLoad = false;
				UpdateTemplateSettings();
				if (string.IsNullOrEmpty(_watermarkString))
				{
					EP_WatermarkType watermark = Listbox_SelectWatermark.SelectedItem as EP_WatermarkType;
					if (null != watermark)
					{
						ChangeWatermark(watermark);
						UpdateTemplateSettings();
					}
				}
			}

			//印刷条件変更イベントの発生
			OnPrintOptionsChangedEvent(
				new PrintOptionsChangedEventArgs(
				EP_Effects.Watermark, _location, _layer,
				EasyPrint_Common.NotOverwrite));

			//ウォーターマーク情報変更イベントの発生
			OnWatermarkInformationChangedEvent(
				new WatermarkInformationChangedEventArgs(
				EasyPrint_Common.RecommendedUpdate, _watermarkName, _watermarkString,
				_fontname, _fontstyle, _fontsize, _charset,
				_watermarkcolor, _watermarkangle, EasyPrint_Common.NotOverwrite));
		}
		//終了イベントハンドラ
		private void WatermarkDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saves where the dialog was, and switches to manual placement so the next dialog
			// opens at that spot.
			MultiLanguage.Default.F314_FormLocation = this.Location;
			MultiLanguage.Default.F314_FormStartPosition = FormStartPosition.Manual;

			bool isOverWriteWatermark = false;

			// Cancel or any result other than OK reloads the fields and controls from _watermark.
			// That object was last refreshed by UpdateTemplateSettings at load or by the
			// WatermarkSettings setter, so edits made since then are discarded.
			if (DialogResult != DialogResult.OK)

				ChangeWatermark(_watermark);
			else
			{
				// On OK, Button_OK_Click has already copied the edits into _watermark. If the
				// selected saved entry differs from the edits, the user is asked whether to
				// overwrite it.
				EP_WatermarkType watermark = Listbox_SelectWatermark.SelectedItem as EP_WatermarkType;
				if ((null != watermark) && IsChangedSettings(watermark))
				{
					// The question names the selected watermark between the two message parts.
					DialogResult selected = MessageBox.Show(
						EasyPrint_Common.MBOX_SaveChangedSetup_Before + watermark.watermarkName +
						EasyPrint_Common.MBOX_SaveChangedSetup_After,
						EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (DialogResult.OK == selected)
					{
						isOverWriteWatermark = true;
						OverwriteWatermark(watermark);
					}
				}
			}

			//印刷条件変更イベントの発生
			OnPrintOptionsChangedEvent(
				new PrintOptionsChangedEventArgs(
				EP_Effects.Watermark, _location, _layer,
				isOverWriteWatermark));

			//ウォーターマーク情報変更イベントの発生
			OnWatermarkInformationChangedEvent(
				new WatermarkInformationChangedEventArgs(
				EasyPrint_Common.NotRecommendedUpdate, _watermarkName, _watermarkString,
				_fontname, _fontstyle, _fontsize, _charset,
				_watermarkcolor, _watermarkangle, isOverWriteWatermark));
		}
		//新規保存ボタンイベントハンドラ
		private void Button_New_Click(object sender, EventArgs e)
		{
			// Snapshots the current edits. The naming dialog works on this object, and its name is
			// read back from it once the dialog returns OK.
			EP_WatermarkType wtype = GetNowWatermarkType();

			// 名前付けダイアログの起動
			using (SaveWatermarkInformationDialog dialog = new SaveWatermarkInformationDialog(wtype))
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					_watermarkName = wtype.watermarkName;
					// An empty name is not written to storage, but the entry is still added to the
					// list below.
					if (0 != string.Compare(wtype.watermarkName, string.Empty))
						EP_WatermarkType.SaveWatermark(wtype.watermarkName, wtype);

					EP_WatermarkType oldwtype = null;

					// Defaults to the end of the list, so a new name is appended.
					int replacelocation = Listbox_SelectWatermark.Items.Count;

					foreach (EP_WatermarkType pt in Listbox_SelectWatermark.Items)
					{
						if (0 == string.Compare(pt.watermarkName, wtype.watermarkName))
						{
							// 同名の場合は置換対象とする
							replacelocation = Listbox_SelectWatermark.Items.IndexOf(pt);
							oldwtype = pt;
							break;
						}
					}

					Listbox_SelectWatermark.SuspendLayout();
					// Inserting before removing keeps the position. For example, if an old entry
					// is at index 2, inserting there moves it to 3, and removing it leaves the new
					// entry at 2.
					Listbox_SelectWatermark.Items.Insert(replacelocation, wtype);
					if (null != oldwtype)
						Listbox_SelectWatermark.Items.Remove(oldwtype);
					// Selecting the new entry runs Listbox_SelectWatermark_SelectedIndexChanged,
					// which reloads it and raises both events.
					Listbox_SelectWatermark.SelectedItem = wtype;
					Listbox_SelectWatermark.ResumeLayout();
				}
			}
		}
		//一覧選択イベントハンドラ
		private void Listbox_SelectWatermark_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A cleared selection gives null and does nothing.
			EP_WatermarkType watermark = Listbox_SelectWatermark.SelectedItem as EP_WatermarkType;
			if (null != watermark)
			{
				ChangeWatermark(watermark);
				//印刷条件変更イベントの発生
				OnPrintOptionsChangedEvent(
					new PrintOptionsChangedEventArgs(
					EP_Effects.Watermark, _location, _layer,
					EasyPrint_Common.NotOverwrite));
				//ウォーターマーク情報変更イベントの発生
				OnWatermarkInformationChangedEvent(
					new WatermarkInformationChangedEventArgs(
					EasyPrint_Common.RecommendedUpdate, _watermarkName, _watermarkString,
					_fontname, _fontstyle, _fontsize, _charset,
					_watermarkcolor, _watermarkangle, EasyPrint_Common.NotOverwrite));
			}
		}
		//削除ボタンイベントハンドラ
		private void Button_Delete_Click(object sender, EventArgs e)
		{
			DialogResult r = DialogResult.No;
			EP_WatermarkType WM = null;

			// The entry to delete is found by the current _watermarkName, not by the list
			// selection. With no name match, nothing happens.
			foreach (EP_WatermarkType watermark in Listbox_SelectWatermark.Items)
			{
				if (0 == string.Compare(watermark.watermarkName, _watermarkName))
				{
					WM = watermark;
					break;
				}
			}

			if (null != WM)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append(EasyPrint_Common.MBOX_DELETE_BEFORE);
				sb.Append(_watermarkName);
				sb.Append(EasyPrint_Common.MBOX_DELETE_AFTER);

				r = MessageBox.Show(sb.ToString(), EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

				if (DialogResult.OK == r)
				{

					Listbox_SelectWatermark.Items.Remove(WM);

					// Once few enough items remain to show at once, the list scrolls back to the
					// top.
					if (EasyPrint_Common.MAXDISPLAYEDLISTITEMS >= Listbox_SelectWatermark.Items.Count)
						Listbox_SelectWatermark.TopIndex = 0;

					EP_WatermarkType.DelWatermark(WM);

					// Clears the name on _watermark and in the working fields if either refers to
					// the deleted entry, so a later overwrite on close cannot target it.
					if (0 == string.Compare(WM.watermarkName, _watermark.watermarkName))
						_watermark.watermarkName = string.Empty;
					if (0 == string.Compare(WM.watermarkName, _watermarkName))
						_watermarkName = string.Empty;
				}
			}
		}
		//OK押下時の動作
		private void Button_OK_Click(object sender, EventArgs e)
		{
			// Runs before the form closes with OK, so FormClosed compares and overwrites using the
			// accepted edits.
			UpdateTemplateSettings();
		}
		public WatermarkDialog()
		{
			InitializeComponent();

			InitMyComponent();
		}
		private void InitMyComponent()
		{
			// Items must be added in the numeric order of EP_PrintLocation and EP_PrintLayer,
			// because the handlers and UpdateUISettings cast SelectedIndex directly to and from
			// these enums.
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_All);
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_1stonly);
			Combobox_SelectPage.Items.Add(EasyPrint_Common.STRING_PrintSheet_Allbut1st);
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_WatermarkBack);
			Combobox_SelectLayer.Items.Add(EasyPrint_Common.STRING_PrintLayer_WatermarkFore);

			//ウォーターマーク名変更フラグの初期化
			_isWatermarkNameChanged = false;

			// The size limits come from application settings through the designer, and they bound
			// both the font dialog and the default size.
			int min = (int)UpDownButton_WatermarkSize.Minimum;
			int max = (int)UpDownButton_WatermarkSize.Maximum;

			//フォントダイアログの初期化
			_fontdialog = new FontDialog();
			_fontdialog.Font = Font;
			_fontdialog.FontMustExist = true;
			_fontdialog.ShowColor = false;
			_fontdialog.ShowEffects = false;
			_fontdialog.FixedPitchOnly = false;
			_fontdialog.AllowVectorFonts = true;
			_fontdialog.AllowSimulations = true;
			_fontdialog.MinSize = min;
			_fontdialog.MaxSize = max;
			_fontdialog.AllowScriptChange = true;

			//カラーダイアログの初期化
			_cdialog = new ColorDialog();
			_cdialog.AllowFullOpen = true;
			_cdialog.SolidColorOnly = false;
			_cdialog.FullOpen = true;
			_cdialog.ShowHelp = false;

			_cc = new ColorConverter();

			//使用可能なウォーターマークの読み出し
			_watermarklist = EP_WatermarkType.getWatermarks();
			foreach (EP_WatermarkType wm in _watermarklist)
				Listbox_SelectWatermark.Items.Add(wm);

			// The default watermark uses the form's font at 72 points, black, with the text box's
			// initial string. Any name, angle, page and layer come from the defaults of
			// EP_WatermarkType.
			_watermark = new EP_WatermarkType();
			_watermark.fontname = this.Font.Name;
			_watermark.fontsize = 72;
			_watermark.fontstyle = this.Font.Style;
			_watermark.charset = this.Font.GdiCharSet;

			ColorConverter cc = new ColorConverter();
			_watermark.watermarkcolor = cc.ConvertToString(Color.Black);

			_watermark.watermarkString = Textbox_InputWatermark.Text;

			// Clamps the default size into the allowed range. For example, with a minimum of 100,
			// 72 becomes 100. Without this, setting the size box would fail with an out-of-range
			// value.
			if (_watermark.fontsize <= min)
				_watermark.fontsize = min;
			else if (_watermark.fontsize > max)
				_watermark.fontsize = max;

			//ウォーターマーク情報を保持する変数の初期化
			_watermarkName = _watermark.watermarkName;
			_watermarkString = _watermark.watermarkString;
			_fontname = _watermark.fontname;
			_fontstyle = _watermark.fontstyle;
			_fontsize = _watermark.fontsize;
			_charset = _watermark.charset;
			_watermarkcolor = (Color)cc.ConvertFromString(_watermark.watermarkcolor);
			_watermarkangle = _watermark.watermarkangle;

			//印刷条件を保持する変数の初期化
			_location = _watermark.location;
			_layer = _watermark.layer;

			//ウォーターマーク情報のUI反映
			using (Font dispFont = new Font(_fontname, _fontsize, _fontstyle, GraphicsUnit.Point, _charset))
			{
				Textbox_WatermarkFont.Text = dispFont.Name;
				// The size box receives the size of the created Font object rather than the raw
				// field.
				UpDownButton_WatermarkSize.Value = (Decimal)dispFont.Size;
				Picture_WatermarkColor.BackColor = _watermarkcolor;
			}

			//一覧が存在する場合は１行目を選択する
			// Selecting the first entry loads its page and layer, so the defaults below apply
			// only when the list is empty.
			if (0 < Listbox_SelectWatermark.Items.Count)
				Listbox_SelectWatermark.SelectedIndex = 0;
			else
			{
				//印刷条件のUI反映
				Combobox_SelectPage.SelectedIndex = (int)EP_PrintLocation.All_Sheets;
				// With an empty list, the default is all sheets on the foreground layer.
				Combobox_SelectLayer.SelectedIndex = (int)EP_PrintLayer.Foreground;
			}

			_isfirstLoad = true; //フォームロード前の設定フラグ
			// Copies the initial values, including any loaded by selecting the first entry, into
			// _watermark.
			UpdateTemplateSettings();
		}

		/// <summary>
		/// Returns true if any of the ten compared values differs between the working fields and
		/// the given watermark: name, string, size, font name, charset, style, color, layer, page
		/// or angle. Size and angle are compared as exact floats, and color is compared through its
		/// string form.
		/// </summary>
		private bool IsChangedSettings(EP_WatermarkType watermark)
		{
			bool rt = false;

			if (0 == string.Compare(_watermarkName, watermark.watermarkName))
			{
				if (0 == string.Compare(_watermarkString, watermark.watermarkString))
				{
					if (_fontsize == watermark.fontsize)
					{
						if (0 == string.Compare(_fontname, watermark.fontname))
						{
							if (_charset == watermark.charset)
							{
								if (_fontstyle == watermark.fontstyle)
								{
									if (0 == string.Compare(_cc.ConvertToString(_watermarkcolor), watermark.watermarkcolor))
									{
										if (_layer == watermark.layer)
										{
											if (_location == watermark.location)
											{
												if (_watermarkangle == watermark.watermarkangle)
												{
												}
												else
													rt = true;
											}
											else
												rt = true;
										}
										else
											rt = true;
									}
									else
										rt = true;
								}
								else
									rt = true;
							}
							else
								rt = true;
						}
						else
							rt = true;
					}
					else
						rt = true;
				}
				else
					rt = true;
			}
			else
				rt = true;

			return rt;
		}
		//ウォーターマークの上書き保存処理
		private void OverwriteWatermark(EP_WatermarkType watermark)
		{
			//ウォーターマークの上書き
			if (0 == string.Compare(watermark.watermarkName, _watermark.watermarkName))
			{
				//一覧の削除
				EP_WatermarkType.DelWatermark(watermark);
				//ファイルの保存
				EP_WatermarkType.SaveWatermark(_watermark.watermarkName, _watermark);
				//一覧に反映
				int location = Listbox_SelectWatermark.Items.IndexOf(watermark);
				// IndexOf returns -1 when the entry is no longer in the list. In that case storage
				// is still rewritten but the list is left alone.
				if (0 <= location)
				{
					// A fresh snapshot replaces the old list object at its old index. Selecting it
					// reloads the fields from that snapshot through the selection handler.
					EP_WatermarkType saved = GetNowWatermarkType();
					Listbox_SelectWatermark.Items.Insert(location, saved);
					Listbox_SelectWatermark.Items.Remove(watermark);
					Listbox_SelectWatermark.SelectedItem = saved;
				}
			}
		}
		//ウォーターマーク情報からウォーターマークを取得
		private EP_WatermarkType GetNowWatermarkType()
		{
			// Builds a new, separate object, so later edits to the fields do not change it.
			EP_WatermarkType wtype = new EP_WatermarkType();
			wtype.charset = _charset;
			wtype.fontname = _fontname;
			wtype.fontsize = _fontsize;
			wtype.fontstyle = _fontstyle;
			wtype.watermarkcolor = _cc.ConvertToString(_watermarkcolor);
			wtype.watermarkName = _watermarkName;
			wtype.watermarkString = _watermarkString;
			wtype.layer = _layer;
			wtype.location = _location;
			wtype.watermarkangle = _watermarkangle;

			return wtype;
		}
		//ウォーターマーク情報（Property）をウォーターマーク/印刷条件設定に反映する
		private void ChangeWatermark(EP_WatermarkType watermark)
		{
			// Mutes the control handlers' events until the UI has been updated.
			_isWatermarkNameChanged = true;

			//ウォーターマーク情報を保持する変数の初期化
			_watermarkName = watermark.watermarkName;
			_watermarkString = watermark.watermarkString;
			_fontsize = watermark.fontsize;
			// A watermark with an empty font name falls back to the form's font name, style and
			// charset, but keeps its own size.
			if (0 == string.Compare(watermark.fontname, string.Empty))
			{
				_charset = this.Font.GdiCharSet;
				_fontname = this.Font.Name;
				_fontstyle = this.Font.Style;
			}
			else
			{
				_charset = watermark.charset;
				_fontname = watermark.fontname;
				_fontstyle = watermark.fontstyle;
			}
			_watermarkcolor = (Color)_cc.ConvertFromString(watermark.watermarkcolor);

			//印刷条件を保持する変数の初期化
			_location = watermark.location;
			_layer = watermark.layer;

			//回転文字列の初期化
			_watermarkangle = watermark.watermarkangle;

			//UI表示の更新
			UpdateUISettings();

			// The flag is cleared again only here, so an exception inside UpdateUISettings would
			// leave it set.
			_isWatermarkNameChanged = false;
		}
		//ウォーターマーク情報変数をウォーターマーク/印刷条件設定に反映する
		private void UpdateTemplateSettings()
		{
			_watermark.charset = _charset;
			_watermark.fontname = _fontname;
			// Size and angle are taken from the controls, not the fields, and written back to
			// both. The controls therefore decide these two values.
			_watermark.fontsize = _fontsize = (Single)UpDownButton_WatermarkSize.Value;
			_watermark.fontstyle = _fontstyle;
			_watermark.watermarkcolor = _cc.ConvertToString(_watermarkcolor);
			_watermark.watermarkName = _watermarkName;
			_watermark.watermarkString = _watermarkString;
			_watermark.layer = _layer;
			_watermark.location = _location;
			_watermark.watermarkangle = _watermarkangle = (Single)UpDownButton_WatermarkAngle.Value;
		}
		//ウォーターマーク情報変数をUIに反映する
		private void UpdateUISettings()
		{
			// Each assignment below can run a handler, which stores the value while
			// ChangeWatermark has events muted.
			Textbox_InputWatermark.Text = _watermarkString;
			Textbox_WatermarkFont.Text = _fontname;
			// NumericUpDown rejects values outside its range, so _fontsize must lie within the
			// settings limits.
			UpDownButton_WatermarkSize.Value = (Decimal)_fontsize;
			Picture_WatermarkColor.BackColor = _watermarkcolor;
			// The enum values must be valid combo indices. Otherwise the assignment throws.
			Combobox_SelectPage.SelectedIndex = (int)_location;
			Combobox_SelectLayer.SelectedIndex = (int)_layer;
			// The angle box has no minimum set in the designer, so its range is 0 to 360. A
			// negative or larger angle cannot be shown.
			UpDownButton_WatermarkAngle.Value = (Decimal)_watermarkangle;
		}
	}
}
