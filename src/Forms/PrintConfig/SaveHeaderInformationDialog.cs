/*
 * A modal form asks for the name under which the selected header settings are saved, and the
 * caller reads the typed text back through HeaderName. The constructor fills in the name from the
 * given header and limits its length. A FormClosing handler checks the input only when the form
 * closes with OK: an empty name keeps the form open, and a name whose header file already exists
 * asks for overwrite confirmation first. When the close is accepted, the form's position is stored
 * in the shared MultiLanguage settings.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig {
	/// <summary>
	/// ヘッダ情報を保存する名前を入力するダイアログです。
	/// </summary>
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class SaveHeaderInformationDialog : System.Windows.Forms.Form{
		/// <summary>
		/// Header given by the caller, possibly null; the closing handler writes the typed name
		/// into its headerName, so the caller's object is changed.
		/// </summary>
		private EP_HeaderType		_header;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>保存するヘッダ情報の名前を取得します</summary>
		public string HeaderName {
			// Reads the text box live, so after an OK close it holds the name that passed the
			// closing checks.
			get { return TextBox_SaveHeaderName.Text; }
		}

		/// <summary>
		/// <see cref="PrintConfig.SaveHeaderInformationDialog"/>クラスの
		/// インスタンスを初期化します
		/// </summary>
		/// <param name="header">選択中のヘッダ情報</param>
		public SaveHeaderInformationDialog(EP_HeaderType header) {
			InitializeComponent();

			//入力欄最大文字列
			TextBox_SaveHeaderName.MaxLength = EasyPrint_Common.MAXHEADERNAME;

			// Set after InitializeComponent so the header's name replaces the designer's default
			// text.
			_header = header;
			if (_header != null)
				TextBox_SaveHeaderName.Text = _header.headerName;

			// Closing is checked in code rather than on the OK click, because the OK button only
			// sets DialogResult.
			this.FormClosing += new FormClosingEventHandler(SaveHeaderInformationDialog_FormClosing);
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。 
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveHeaderInformationDialog));
			this.Button_OK = new System.Windows.Forms.Button();
			this.Button_Cancel = new System.Windows.Forms.Button();
			this.Label_SaveHeaderName = new System.Windows.Forms.Label();
			this.Label_SaveHeaderText = new System.Windows.Forms.Label();
			this.TextBox_SaveHeaderName = new Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.FileNameEnterTextBox();
			this.SuspendLayout();
			// 
			// Button_OK
			// 
			this.Button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button_OK.Location = MultiLanguage.Default.F311_OKButtonLocation;
			this.Button_OK.Name = "Button_OK";
			this.Button_OK.Size = MultiLanguage.Default.F311_OKButtonSize;
			this.Button_OK.TabIndex = 4;
			this.Button_OK.Text = MultiLanguage.Default.F311_OKButtonText;
			this.Button_OK.UseVisualStyleBackColor = true;
			// 
			// Button_Cancel
			// 
			this.Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button_Cancel.Location = MultiLanguage.Default.F311_CancelButtonLocation;
			this.Button_Cancel.Name = "Button_Cancel";
			this.Button_Cancel.Size = MultiLanguage.Default.F311_CancelButtonSize;
			this.Button_Cancel.TabIndex = 5;
			this.Button_Cancel.Text = MultiLanguage.Default.F311_CancelButtonText;
			this.Button_Cancel.UseVisualStyleBackColor = true;
			// 
			// Label_SaveHeaderName
			// 
			this.Label_SaveHeaderName.AutoSize = true;
			this.Label_SaveHeaderName.Location = MultiLanguage.Default.F311_LabelLocation;
			this.Label_SaveHeaderName.Name = "Label_SaveHeaderName";
			this.Label_SaveHeaderName.Size = MultiLanguage.Default.F311_LabelSize;
			this.Label_SaveHeaderName.TabIndex = 2;
			this.Label_SaveHeaderName.Text = MultiLanguage.Default.F311_LabelText;
			// 
			// Label_SaveHeaderText
			// 
			this.Label_SaveHeaderText.AutoSize = true;
			this.Label_SaveHeaderText.Location = MultiLanguage.Default.F311_CaptionLocation;
			this.Label_SaveHeaderText.Name = "Label_SaveHeaderText";
			this.Label_SaveHeaderText.Size = MultiLanguage.Default.F311_CaptionSize;
			this.Label_SaveHeaderText.TabIndex = 1;
			this.Label_SaveHeaderText.Text = MultiLanguage.Default.F311_CaptionText;
			// 
			// TextBox_SaveHeaderName
			// 
			this.TextBox_SaveHeaderName.InhibitChars = new char[] {
        '\\',
        '/',
        ':',
        ',',
        ';',
        '?',
        '*',
        '<',
        '>',
        '|',
        '"'};
			this.TextBox_SaveHeaderName.Location = MultiLanguage.Default.F311_TextBoxLocation;
			this.TextBox_SaveHeaderName.Name = "TextBox_SaveHeaderName";
			this.TextBox_SaveHeaderName.Size = MultiLanguage.Default.F311_TextBoxSize;
			this.TextBox_SaveHeaderName.TabIndex = 6;
			this.TextBox_SaveHeaderName.Text = MultiLanguage.Default.F311_TextBoxText;
			// 
			// SaveHeaderInformationDialog
			// 
			this.AcceptButton = this.Button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.Button_Cancel;
			this.ClientSize = new System.Drawing.Size(386, 106);
			this.Controls.Add(this.TextBox_SaveHeaderName);
			this.Controls.Add(this.Label_SaveHeaderText);
			this.Controls.Add(this.Label_SaveHeaderName);
			this.Controls.Add(this.Button_Cancel);
			this.Controls.Add(this.Button_OK);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", MultiLanguage.Default, "F311_FormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("StartPosition", MultiLanguage.Default, "F311_FormStartPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = MultiLanguage.Default.F311_FormLocation;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveHeaderInformationDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = MultiLanguage.Default.F311_FormStartPosition;
			this.Text = MultiLanguage.Default.F311_FormText;
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Button Button_OK;
		private System.Windows.Forms.Button Button_Cancel;
		private System.Windows.Forms.Label Label_SaveHeaderName;
		private System.Windows.Forms.Label Label_SaveHeaderText;
		private FileNameEnterTextBox TextBox_SaveHeaderName;
		#endregion

		#region Event handler

		/// <summary>
		/// 保存先に同じ名前のヘッダ情報が在る場合の前処理
		/// </summary>
		private void SaveHeaderInformationDialog_FormClosing(object sender, FormClosingEventArgs e) {
			//OKで閉じる場合
			if(DialogResult==DialogResult.OK) {
				//名前が入力されていない場合
				if(string.Compare(TextBox_SaveHeaderName.Text,string.Empty)==0) {
					// Cancelling the close keeps the dialog open so a name can be typed.
					System.Windows.Forms.MessageBox.Show(EasyPrint_Common.MBOX_CationInputText,EasyPrint_Common.STRING_AppTitle,
						System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
					e.Cancel=true;
					return;
				}
				// Stays OK when no file of that name exists, so the close proceeds without asking.
				DialogResult dialogResult=DialogResult.OK;
				// The existence check reads the name from the header object, so the typed name has
				// to be stored there before asking whether that file already exists.
				// A dialog built with no header checks the typed name through a new one.
				if (_header == null)
					_header = new EP_HeaderType();
				_header.headerName=TextBox_SaveHeaderName.Text;

				//同じ名前のファイルがある場合は上書き確認
				if(EP_HeaderType.IsExistHeaderFile(_header)) {
					// Only an OK answer lets the close go ahead; choosing Cancel keeps the form
					// open through the else branch below.
					dialogResult = System.Windows.Forms.MessageBox.Show(EasyPrint_Common.MBOX_ConfirmOverwrite,EasyPrint_Common.STRING_AppTitle,
						MessageBoxButtons.OKCancel,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				}
				if (dialogResult == DialogResult.OK){
					// InitializeComponent reads these two settings and binds to them, so a later
					// instance opens where this one closed.
					MultiLanguage.Default.F311_FormLocation=Location;
					MultiLanguage.Default.F311_FormStartPosition=FormStartPosition.Manual;
				} else {
					e.Cancel=true;
				}
			}
		}
		#endregion
	}	//End class
}	//End namepace
