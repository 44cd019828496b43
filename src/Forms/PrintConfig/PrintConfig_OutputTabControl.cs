/*
 * A user control that edits the copy count, paper source and media type of a print template, and
 * raises one change event per setting. SetTemplate loads values from an EP_Template, and the
 * capability handler refills both combo boxes from printer-supplied key/text dictionaries. The
 * dictionaries and combo items are filled in the same order, so a selected display text is mapped
 * back to its key. Events fire only when a value really differs from the stored one. When
 * FLAG_ISWIN2000 is set, the media type controls are hidden and all media type work is skipped.
 */
using System;
using System.Security.Permissions;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
	/// <summary>
	/// PrintConfig_OutputTabControlのクラスです。
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")] 
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")] 
	public class PrintConfig_OutputTabControl : UserControl
	{
		#region - フィールド -
		/// <summary>
		/// Last accepted copy count, kept within 1 to 999 by the up-down bounds and by
		/// SetTemplate's clamp; comparing against it suppresses repeat events.
		/// </summary>
		private int _copies;
		/// <summary>
		/// True only while SetTemplate runs; it holds back only the copies event, not the combo
		/// events.
		/// </summary>
		private bool _isTemplateChanged;
		
		/// <summary>
		/// Key of the currently selected paper source, used to detect a real change.
		/// </summary>
		private int _papersource;
		/// <summary>
		/// Maps each paper source key to the text shown in the combo box; it is rebuilt together
		/// with the combo items.
		/// </summary>
		private Dictionary<int, string> _papersources;
		
		private int _mediatype;
		private Dictionary<int, string> _mediatypes;
		#endregion
		#region - イベント -

		/// <summary>
		/// コピー数が変更されたことを知らせる
		/// </summary>
		public event CopiesChangedEventHandler CopiesChangedEvent;
		/// <summary>
		/// Raises the event only when a handler is attached, so an unsubscribed control does not
		/// throw.
		/// </summary>
		protected virtual void OnCopiesChangedEvent(CopiesChangedEventArgs e) 
		{
			if(CopiesChangedEvent != null){CopiesChangedEvent(this,e);}
		}

		/// <summary>
		/// 給紙方向が変更されたことを知らせる
		/// </summary>
		public event PaperSourceChangedEventHandler PaperSourceChangedEvent;
		protected virtual void OnPaperSourceChangedEvent(PaperSourceChangedEventArgs e)
		{
			if(PaperSourceChangedEvent != null){PaperSourceChangedEvent(this,e);}
		}

		/// <summary>
		/// 給紙方法が変更されたことを知らせる
		/// </summary>
		public event MediaTypeChangedEventHandler MediaTypeChangedEvent;
		protected virtual void OnMediaTypeChangedEvent(MediaTypeChangedEventArgs e)
		{
			if(MediaTypeChangedEvent != null){MediaTypeChangedEvent(this,e);}
		}

		/// <summary>
		/// コピー数変更ボタンが押されたときの動作
		/// </summary>
		private void UpDownButton_Copies_ValueChanged(object sender, EventArgs e)
		{
			// Both the cast and the 1 to 999 bounds make the value an integer within that range.
			int copies =  (int)UpDownButton_Copies.Value;
			if(copies != _copies)
			{
				_copies = copies;
				Log.LocalInfoWriteline("PrintConfig_CopiesChangedEvent = " + _copies);
				if(!_isTemplateChanged)
				{
					this.OnCopiesChangedEvent(new CopiesChangedEventArgs(_copies));
				}
			}
		}

		private void UpDownButton_Copies_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// コンボボックスを変更したときの動作
		/// 給紙方向が変更された時のコールバック
		/// </summary>
		private void Combobox_SelectPaperSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ChkPaperSource();
		}

		/// <summary>
		/// メディアタイプが変更されたときのコールバック
		/// </summary>
		private void Combobox_SelectMediaType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ChkMediaType();
		}

		/// <summary>
		/// プリンタの能力が変更されたイベント
		/// コントローラからキックされる
		/// </summary>
		public void PrintConfig_OutputTabControl_EP_PrinterCapabilityChangedEvent(object sender, EP_PrinterCapabilityChangedEventArgs e)
		{
			Log.LocalInfoWriteline("PrintConfig_PrinterCapabilityChangedEvent");

			//メモ：給紙方向 and 給紙方向の能力がXPではとれないのでWin2000のときはとらない
			if(!EasyPrint_Common.FLAG_ISWIN2000)
			{
				//給紙方法
				this.ChkMediaTypeListCapability(e.MediaTypeList,false,e.Template);
			}
			
			//給紙方向
			this.ChkPaperSourceListCapability(e.PaperSourceList,false,e.Template);
		}

		#endregion

		/// <summary>
		/// InitMyComponent must run after InitializeComponent because it hides designer-created
		/// controls, and it creates the dictionaries that SetTemplate and the Chk methods read.
		/// </summary>
		public PrintConfig_OutputTabControl()
		{
			//
			// この呼び出しは、Windows フォーム デザイナで必要です。
			//
			InitializeComponent();
			InitMyComponent();
		}
		
		/// <summary>
		/// テンプレートの情報から各設定値をセットする
		/// </summary>
		/// <param name="template"></param>
		public void SetTemplate(EP_Template template)
		{
			//テンプレートが変更中フラグ ON
			_isTemplateChanged = true;

			//コピー数
			_copies = template.PrintSetting.copies;
			// NumericUpDown throws when given a value outside its Minimum and Maximum, so the
			// value is clamped first: for example, 0 becomes 1 and 1500 becomes 999.
			if(_copies < 1)
			{
				_copies = 1;
			}
			else if(_copies > 999)
			{
				_copies = 999;
			}

			// The ValueChanged handler sees the same value as _copies, so it raises no event here.
			UpDownButton_Copies.Value = _copies;

			//給紙方法
			_mediatype = template.PrintSetting.mediatype;
			//メモ：給紙方向 and 給紙方向の能力がXPではとれないので
			if(!EasyPrint_Common.FLAG_ISWIN2000)
			{
				int winmediatypeselectindex;
				// If the key is known but its text is missing from the items (IndexOf returns -1),
				// the current selection is left unchanged.
				if(_mediatypes.ContainsKey(_mediatype))
				{
					winmediatypeselectindex = Combobox_SelectMediaType.Items.IndexOf(_mediatypes[_mediatype]);
					if(winmediatypeselectindex != -1)
					{
						Combobox_SelectMediaType.SelectedIndex = winmediatypeselectindex;
					}
				}
				else
				{
					// An empty list, before any capability arrived, has no entry to select.
					if(Combobox_SelectMediaType.Items.Count > 0)
					{
						Combobox_SelectMediaType.SelectedIndex = 0;
					}
					// Setting SelectedIndex to 0 triggers the handler only when the index actually
					// changes, so ChkMediaType is called directly to report the fallback. If the
					// handler already ran, _mediatype already matches and no second event is
					// raised.
					this.ChkMediaType();
				}

			}

			//給紙方向
			_papersource = template.PrintSetting.papersource;
			int winpapersourceselectindex;
			
			if(_papersources.ContainsKey(_papersource))
			{
				winpapersourceselectindex = Combobox_SelectPaperSource.Items.IndexOf(_papersources[_papersource]);
				if(winpapersourceselectindex != -1)
				{
					Combobox_SelectPaperSource.SelectedIndex = winpapersourceselectindex;
				}
			}
			else
			{
				if(Combobox_SelectPaperSource.Items.Count > 0)
				{
					Combobox_SelectPaperSource.SelectedIndex = 0;
				}
				// The template's paper source is not offered, so the first entry is taken. Its key
				// differs from the template value, so PaperSourceChangedEvent is raised even
				// during template loading.
				this.ChkPaperSource();
			}

			//テンプレートが変更中フラグ OFF
			_isTemplateChanged = false;
		}

		/// <summary>
		/// 給紙方法の能力チェック
		/// </summary>
		public void ChkMediaTypeListCapability(Dictionary<int, string> mediatypelist, bool isChk, EP_Template template)
		{
			//メモ：給紙方向 and 給紙方向の能力がXPではとれないのでWin2000のときはとらない
			if(!EasyPrint_Common.FLAG_ISWIN2000)
			{
				// Items and dictionary are cleared together so that no stale entry survives and
				// the keys added next cannot collide.
				Combobox_SelectMediaType.Items.Clear();
				_mediatypes.Clear();

				//給紙方法
				foreach(int key in mediatypelist.Keys)
				{
					_mediatypes.Add(key,mediatypelist[key]);
				}

				// Values of the same dictionary enumerate in the same order as its Keys, so combo
				// index i matches the i-th dictionary entry.
				foreach(String str in mediatypelist.Values)
				{
					Combobox_SelectMediaType.Items.Add(str);	
				}

				if(Combobox_SelectMediaType.Items.Count > 0)
				{
					// Selecting the first entry fires SelectedIndexChanged, which sends
					// MediaTypeChangedEvent when that entry's key differs from _mediatype. A
					// capability update therefore resets the selection to the first item.
					Combobox_SelectMediaType.SelectedIndex = 0;
				}

			}
		}

		/// <summary>
		/// 給紙方向の能力チェック
		/// </summary>
		public void ChkPaperSourceListCapability(Dictionary<int, string> papersourcelist, bool isChk, EP_Template template)
		{

			// The paper source list is refilled in the same way as the media type list, but
			// without the Win2000 guard.
			Combobox_SelectPaperSource.Items.Clear();
			_papersources.Clear();

			//給紙方向
			foreach(int key in papersourcelist.Keys)
			{
				_papersources.Add(key,papersourcelist[key]);
			}

			foreach(String str in papersourcelist.Values)
			{
				Combobox_SelectPaperSource.Items.Add(str);
			}

			if(Combobox_SelectPaperSource.Items.Count > 0)
			{
				Combobox_SelectPaperSource.SelectedIndex = 0;
			}
		}

		private void InitMyComponent()
		{
			//反映中
			_isTemplateChanged = false;

			//コピー数
			_copies = 1;

			//給紙方向
			_papersource = 0;
			_papersources = new Dictionary<int, string>();

			//給紙方法
			_mediatype = 0;
			_mediatypes = new Dictionary<int, string>();

			// On Win2000 the media type list is never filled, so its combo box and group are
			// disabled and hidden.
			if(EasyPrint_Common.FLAG_ISWIN2000)
			{
				//給紙方法の制御
				Combobox_SelectMediaType.Enabled = false;
				Combobox_SelectMediaType.Visible = false;
				Group_MediaType.Enabled = false;
				Group_MediaType.Visible = false;
			}
		}

		private void ChkPaperSource()
		{
			// SelectedItem is null when nothing is selected, and string.Compare of a non-null
			// value against null is never 0, so no entry matches and no event is raised.
			string paperSource = (string)Combobox_SelectPaperSource.SelectedItem;
			foreach(KeyValuePair<int, string> kvPair in _papersources)
			{
				// The first entry whose text matches wins, so two keys with the same display text
				// always resolve to the first one enumerated.
				if(string.Compare(kvPair.Value, paperSource) == 0)
				{
					if(kvPair.Key == _papersource)
					{
						break;
					}
					else
					{
						_papersource = kvPair.Key;
						this.OnPaperSourceChangedEvent(new PaperSourceChangedEventArgs(_papersource));
						break;
					}
				}
			}
		}

		private void ChkMediaType()
		{
			//メモ：給紙方向 and 給紙方向の能力がXPではとれないのでWin2000のときはとらない
			if(!EasyPrint_Common.FLAG_ISWIN2000)
			{
				// The lookup and the change check work the same way as in ChkPaperSource, using
				// the media type dictionary and field.
				string mediaType = (string)Combobox_SelectMediaType.SelectedItem;
				foreach(KeyValuePair<int, string> kvPair in _mediatypes)
				{
					if(string.Compare(kvPair.Value, mediaType) == 0)
					{
						if(_mediatype == kvPair.Key)
						{
							break;
						}
						else
						{
							_mediatype = kvPair.Key;
							this.OnMediaTypeChangedEvent(new MediaTypeChangedEventArgs(_mediatype));
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; base.Dispose always
			// runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel Panel_OutputTab;
		private System.Windows.Forms.GroupBox Group_Copies;
		private System.Windows.Forms.Label Label_Copies;
		private System.Windows.Forms.NumericUpDown UpDownButton_Copies;
		private System.Windows.Forms.GroupBox Group_PaperSource;
		private System.Windows.Forms.ComboBox Combobox_SelectPaperSource;
		private System.Windows.Forms.GroupBox Group_MediaType;
		private System.Windows.Forms.ComboBox Combobox_SelectMediaType;

		/// <summary>
		/// 設計サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.Panel_OutputTab = new System.Windows.Forms.Panel();
			this.Group_PaperSource = new System.Windows.Forms.GroupBox();
			this.Combobox_SelectPaperSource = new System.Windows.Forms.ComboBox();
			this.Group_MediaType = new System.Windows.Forms.GroupBox();
			this.Combobox_SelectMediaType = new System.Windows.Forms.ComboBox();
			this.Group_Copies = new System.Windows.Forms.GroupBox();
			this.Label_Copies = new System.Windows.Forms.Label();
			this.UpDownButton_Copies = new System.Windows.Forms.NumericUpDown();
			this.Panel_OutputTab.SuspendLayout();
			this.Group_PaperSource.SuspendLayout();
			this.Group_MediaType.SuspendLayout();
			this.Group_Copies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_Copies)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_OutputTab
			// 
			this.Panel_OutputTab.AutoScroll = true;
			this.Panel_OutputTab.Controls.Add(this.Group_PaperSource);
			this.Panel_OutputTab.Controls.Add(this.Group_MediaType);
			this.Panel_OutputTab.Controls.Add(this.Group_Copies);
			this.Panel_OutputTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_OutputTab.Location = new System.Drawing.Point(0, 0);
			this.Panel_OutputTab.Name = "Panel_OutputTab";
			this.Panel_OutputTab.Size = new System.Drawing.Size(260, 207);
			this.Panel_OutputTab.TabIndex = 1;
			// 
			// Group_PaperSource
			// 
			this.Group_PaperSource.Controls.Add(this.Combobox_SelectPaperSource);
			this.Group_PaperSource.Location = MultiLanguage.Default.F308_PaperSourceGroupLocation;
			this.Group_PaperSource.Name = "Group_PaperSource";
			this.Group_PaperSource.Size = MultiLanguage.Default.F308_PaperSourceGroupSize;
			this.Group_PaperSource.TabIndex = 4;
			this.Group_PaperSource.TabStop = false;
			this.Group_PaperSource.Text = MultiLanguage.Default.F308_PaperSourceGroupText;
			// 
			// Combobox_SelectPaperSource
			// 
			this.Combobox_SelectPaperSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectPaperSource.FormattingEnabled = true;
			this.Combobox_SelectPaperSource.Location = MultiLanguage.Default.F308_SelectPaperSourceLocation;
			this.Combobox_SelectPaperSource.Name = "Combobox_SelectPaperSource";
			this.Combobox_SelectPaperSource.Size = MultiLanguage.Default.F308_SelectPaperSourceSize;
			this.Combobox_SelectPaperSource.TabIndex = 5;
			this.Combobox_SelectPaperSource.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectPaperSource_SelectedIndexChanged);
			// 
			// Group_MediaType
			// 
			this.Group_MediaType.Controls.Add(this.Combobox_SelectMediaType);
			this.Group_MediaType.Location = MultiLanguage.Default.F308_MediaTypeGroupLocation;
			this.Group_MediaType.Name = "Group_MediaType";
			this.Group_MediaType.Size = MultiLanguage.Default.F308_MediaTypeGroupSize;
			this.Group_MediaType.TabIndex = 6;
			this.Group_MediaType.TabStop = false;
			this.Group_MediaType.Text = MultiLanguage.Default.F308_MediaTypeGroupText;
			// 
			// Combobox_SelectMediaType
			// 
			this.Combobox_SelectMediaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Combobox_SelectMediaType.FormattingEnabled = true;
			this.Combobox_SelectMediaType.Location = MultiLanguage.Default.F308_SelectMediaTypeLocation;
			this.Combobox_SelectMediaType.Name = "Combobox_SelectMediaType";
			this.Combobox_SelectMediaType.Size = MultiLanguage.Default.F308_SelectMediaTypeSize;
			this.Combobox_SelectMediaType.TabIndex = 7;
			this.Combobox_SelectMediaType.SelectedIndexChanged += new System.EventHandler(this.Combobox_SelectMediaType_SelectedIndexChanged);
			// 
			// Group_Copies
			// 
			this.Group_Copies.Controls.Add(this.Label_Copies);
			this.Group_Copies.Controls.Add(this.UpDownButton_Copies);
			this.Group_Copies.Location = new System.Drawing.Point(3, 3);
			this.Group_Copies.Name = "Group_Copies";
			this.Group_Copies.Size = new System.Drawing.Size(243, 50);
			this.Group_Copies.TabIndex = 1;
			this.Group_Copies.TabStop = false;
			this.Group_Copies.Text = MultiLanguage.Default.F308_CopiesGroupText;
			// 
			// Label_Copies
			// 
			this.Label_Copies.AutoSize = true;
			this.Label_Copies.Location = new System.Drawing.Point(157, 25);
			this.Label_Copies.Name = "Label_Copies";
			this.Label_Copies.Size = new System.Drawing.Size(59, 12);
			this.Label_Copies.TabIndex = 3;
			this.Label_Copies.Text = "( 1 - 999 )";
			// 
			// UpDownButton_Copies
			// 
			this.UpDownButton_Copies.Location = new System.Drawing.Point(7, 19);
			this.UpDownButton_Copies.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.UpDownButton_Copies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownButton_Copies.Name = "UpDownButton_Copies";
			this.UpDownButton_Copies.Size = new System.Drawing.Size(144, 19);
			this.UpDownButton_Copies.TabIndex = 2;
			// Mono's number box shows no text when it is aligned right.
			this.UpDownButton_Copies.TextAlign = (Type.GetType("Mono.Runtime") == null) ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
			this.UpDownButton_Copies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownButton_Copies.ValueChanged += new System.EventHandler(this.UpDownButton_Copies_ValueChanged);
			this.UpDownButton_Copies.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpDownButton_Copies_KeyUp);
			// 
			// PrintConfig_OutputTabControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.Panel_OutputTab);
			this.Name = "PrintConfig_OutputTabControl";
			this.Size = new System.Drawing.Size(260, 207);
			this.Panel_OutputTab.ResumeLayout(false);
			this.Group_PaperSource.ResumeLayout(false);
			this.Group_MediaType.ResumeLayout(false);
			this.Group_Copies.ResumeLayout(false);
			this.Group_Copies.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownButton_Copies)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
