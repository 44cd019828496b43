/*
 * Puts a proxy in front of the booklet page-layout dialog so that the dialog is built only when
 * first needed. Until then, the booklet setting lives in the proxy's own EP_BookletType. Once the
 * BookletDialog property or ShowDialog creates the dialog, that setting seeds it, and every later
 * read or write of BookletSetting and of the icon goes to the dialog. Handlers must be attached to
 * BookletChangedEvent before the dialog is created if they are to be forwarded.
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
    /// <para>大判用紙印刷のページ割付情報編集Dialogのプロキシ</para>
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class BookletDialogProxy
    {
        #region フィールド
        private BookletDialog _bookletdlg;
        /// <summary>
        /// Holds the setting only while no dialog exists; after the dialog is created, the proxy no
        /// longer reads or writes this field.
        /// </summary>
        private EP_BookletType _booklet;
        #endregion

        #region メソッド
        /// <summary>
        /// <para>現在設定されているページ割付情報</para>
        /// </summary>
        public EP_BookletType BookletSetting
        {
            // Before the dialog exists, this returns the proxy's own _booklet object, so changes a
            // caller makes to it in place become the dialog's starting value.
            get
            {
                EP_BookletType ret = null;

                // ページ割付情報編集Dialogが「Null」の時
                if (this._bookletdlg == null)
                {
                    // プロキシで管理しているページ割付情報を選択する
                    ret = this._booklet;
                }
                else
                {
                    // ページ割付情報編集Dialog側で管理しているページ割付情報を選択する
                    ret = this.BookletDialog.BookletSetting;
                }

                return ret;
            }
            // Before the dialog exists, value is passed into the proxy's own instance through
            // SetEP_BookletType, so _booklet stays the same object; afterwards the value goes
            // straight to the dialog's property.
            set
            {
                // ページ割付情報編集Dialogが「Null」の時
                if (this._bookletdlg == null)
                {
                    // プロキシ側でページ割付情報を保持する
                    this._booklet.SetEP_BookletType(value);
                }
                else
                {
                    // ページ割付情報編集Dialog側でページ割付情報を保持する
                    this.BookletDialog.BookletSetting = value;
                }
            }
        }

        /// <summary>
        /// <para>選択されているページ割付情報アイコンの表示イメージ</para>
        /// </summary>
        public System.Drawing.Image SelectedBookletImageIcon
        {
            // Takes the binding from whichever side currently holds the setting and maps it to an
            // image with GetBookletImageIcon, so reading the icon never creates the dialog.
            get
            {
                EP_BookletBindingType bookletBinding;

                // ページ割付情報編集Dialogが「Null」の時
                if (this._bookletdlg == null)
                {
                    // プロキシで管理しているページ割付情報を選択する
                    bookletBinding = this._booklet.BookletBinding;
                }
                else
                {
                    // ページ割付情報編集Dialog側で管理しているページ割付情報を選択する
                    bookletBinding = this.BookletDialog.BookletBinding;
                }

                // 対応する表示アイコンを取得
                return EasyPrint_Common.GetBookletImageIcon(bookletBinding);
            }
        }

        /// <summary>
        /// <para>ページ割付情報編集Dialog</para>
        /// </summary>
        public BookletDialog BookletDialog
        {
            get
            {
                // The first access builds the dialog, and from then on the proxy's getters and
                // setters route to it.
                if (this._bookletdlg == null)
                {
                    CreateBookletDialog();
                }

                return this._bookletdlg;
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// <para>「BookletChangedEvent」イベントのイベントハンドラの宣言</para>
        /// </summary>
        public event BookletChangedEventHandler BookletChangedEvent;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>コンストラクタ</para>
        /// </summary>
        public BookletDialogProxy()
        {
            this._booklet = new EP_BookletType();
            this._bookletdlg = null;
        }
        #endregion

        #region public メソッド
        /// <summary>
        /// <para>ページ割付情報編集Dialogを表示する</para>
        /// </summary>
        /// <param name="owner">IWin32Window型のオーナー</param>
        /// <returns>DialogResult型のresult</returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Creates the dialog on the first call, through the BookletDialog property, and then
            // shows it with the given owner.
            return this.BookletDialog.ShowDialog(owner);
        }
        #endregion

        #region private メソッド
        /// <summary>
        /// <para>ページ割付情報編集Dialogを作成する</para>
        /// </summary>
        private void CreateBookletDialog()
        {
            if (this._bookletdlg != null)
            {
                this._bookletdlg.Dispose();
                this._bookletdlg = null;
            }
            this._bookletdlg = new BookletDialog();
            // Adds only the handlers attached to the proxy's event at this moment; handlers added
            // to the proxy later are not forwarded, and with none attached nothing is added.
            this._bookletdlg.BookletChangedEvent += this.BookletChangedEvent;
            // 初期値はプロキシ側が有しているページ割付情報の値
            _bookletdlg.BookletSetting = this._booklet;
        }
        #endregion
    }
}
