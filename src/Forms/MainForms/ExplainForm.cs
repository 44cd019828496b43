using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms {
	/// <summary>
	/// ExplainForm製品概要説明ダイアログ制御クラス
	/// </summary>
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public partial class ExplainForm : Form {
		#region - Constructor
		// コンストラクタ
		public ExplainForm() {
			// This must run first, since it creates PictureBox_ExplainEPU, which is given its
			// image below.
			InitializeComponent();

			// イベントハンドラ定義
			this.FormClosing += new FormClosingEventHandler(ExplainForm_FormClosing);

			// 製品概要説明画像を取得
			this.PictureBox_ExplainEPU.Image = Resources.howto;
		}
		#endregion

		#region - Event Handlers
		/// <summary>
		/// ExplainForm製品概要説明ダイアログのForm閉時のイベントハンドラ
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
		private void ExplainForm_FormClosing(object sender, FormClosingEventArgs e) {
			// フォーム位置のデフォルト値をフォーム表示ダイアログの移動位置に変更
			MultiLanguage.Default.F101_FormLocation = this.Location;
			// Location is only applied when StartPosition is Manual, so switching it here makes
			// the next ExplainForm open at the stored position.
			MultiLanguage.Default.F101_FormStartPosition = FormStartPosition.Manual;
		}
		#endregion
	}
}
