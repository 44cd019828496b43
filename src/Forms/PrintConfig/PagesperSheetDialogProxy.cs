/*
 * Holds N-up settings and page orientation for a dialog that is built only when first needed.
 * Until then the proxy's own fields answer NupSettings and IsPageLandscape. The first read of
 * NupDialog, including through ShowDialog, builds the dialog from those fields. After that,
 * NupSettings reads and writes go to the dialog. Orientation is always kept in the proxy and
 * copied into any dialog that exists.
 */
#region using
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;
#endregion

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PrintConfig
{
    /// <summary>
    /// <para>N-up（ページ割付）情報編集Dialogのプロキシ</para>
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class PagesperSheetDialogProxy
    {
        #region フィールド
        /// <summary>
        /// Null until NupDialog is first read; the other members test this field directly, so
        /// reading them does not create the dialog.
        /// </summary>
        private PagesperSheetDialog _nupdlg;
        /// <summary>
        /// Used as the store only while no dialog exists; CreateNupDialog hands this object to the
        /// dialog.
        /// </summary>
        private EP_NupType _nup;
        private bool _isPageLandscape;
        #endregion

        #region メソッド
        /// <summary>
        /// <para>現在設定されているN-up情報</para>
        /// </summary>
        public EP_NupType NupSettings
        {
            // Once the dialog exists, its value is returned, so edits made in the dialog show
            // here.
            get
            {
                EP_NupType ret = null;

                // N-up情報編集Dialogが「Null」の時
                if (this._nupdlg == null)
                {
                    // プロキシで管理しているN-up情報を選択する
                    ret = this._nup;
                }
                else
                {
                    // N-up情報編集Dialog側で管理しているN-up情報を選択する
                    ret = this.NupDialog.NupSettings;
                }

                return ret;
            }
            // Before the dialog exists, the value goes through SetEP_NupType on the existing _nup
            // object instead of replacing the reference, so the object later handed to the dialog
            // is that same one.
            set
            {
                // N-up情報編集Dialogが「Null」の時
                if (this._nupdlg == null)
                {
                    // プロキシ側でN-up情報を保持する
                    this._nup.SetEP_NupType(value);
                }
                else
                {
                    // N-up情報編集Dialog側でN-up情報を保持する
                    this.NupDialog.NupSettings = value;
                }
            }
        }

        /// <summary>
        /// <para>選択されているページ数</para>
        /// </summary>
        public EP_NupSheetType NupSheet
        {
            // Goes through NupSettings, so it uses the dialog's value when one exists and never
            // creates the dialog.
            get { return this.NupSettings.NupSheet; }
        }

        /// <summary>
        /// <para>Pageが横向きの場合true</para>
        /// </summary>
        public bool IsPageLandscape
        {
            get { return this._isPageLandscape; }
            set
            {
                this._isPageLandscape = value;

                // 作成済みのDialogにも反映する
                if (this._nupdlg != null)
                {
                    // A dialog created later picks the value up in CreateNupDialog instead.
                    this._nupdlg.IsPageLandscape = value;
                }
            }
        }

        /// <summary>
        /// <para>選択されているN-up情報アイコンの表示イメージ</para>
        /// </summary>
        public System.Drawing.Image SelectedNupImageIcon
        {
            // The image depends on both sheet count and orientation, so read it again after either
            // changes.
            get
            {
                // 対応する表示アイコンを取得
                return EasyPrint_Common.GetNupImageIcon(this.NupSheet, this._isPageLandscape);
            }
        }

        /// <summary>
        /// <para>N-up情報編集Dialog</para>
        /// </summary>
        public PagesperSheetDialog NupDialog
        {
            // Reading this property creates the dialog, which also makes the dialog the store that
            // NupSettings uses.
            get
            {
                if (this._nupdlg == null)
                {
                    CreateNupDialog();
                }

                return this._nupdlg;
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// <para>「NupChangedEvent」イベントのイベントハンドラの宣言</para>
        /// </summary>
        public event NupChangedEventHandler NupChangedEvent;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        public PagesperSheetDialogProxy()
        {
            this._nup = new EP_NupType();
            this._isPageLandscape = false;
            this._nupdlg = null;
        }
        #endregion

        #region public メソッド
        /// <summary>
        /// <para>N-up情報編集Dialogを表示する</para>
        /// </summary>
        /// <param name="owner">IWin32Window型のオーナー</param>
        /// <returns>DialogResult型のresult</returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return this.NupDialog.ShowDialog(owner);
        }
        #endregion

        #region private メソッド
        /// <summary>
        /// <para>N-up情報編集Dialogを作成する</para>
        /// </summary>
        private void CreateNupDialog()
        {
            if (this._nupdlg != null)
            {
                this._nupdlg.Dispose();
                this._nupdlg = null;
            }
            this._nupdlg = new PagesperSheetDialog();
            // Adds only the handlers attached to the proxy at this moment; handlers added to
            // NupChangedEvent later do not reach the dialog, and with none attached nothing is
            // added.
            this._nupdlg.NupChangedEvent += this.NupChangedEvent;
            // 初期値はプロキシ側が有しているN-up情報とページの向き
            this._nupdlg.IsPageLandscape = this._isPageLandscape;
            // From here on, NupSettings reads and writes the dialog's value.
            this._nupdlg.NupSettings = this._nup;
        }
        #endregion
    }
}
