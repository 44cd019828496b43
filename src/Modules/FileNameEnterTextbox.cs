/*
 * A text box that keeps a configurable set of characters out of its text, by default characters
 * not allowed in file names. WndProc intercepts typed characters and paste messages before the
 * base control handles them: a typed forbidden character is swallowed, and a paste is replaced by
 * inserting the clipboard text with the forbidden characters removed and cut to fit MaxLength.
 * When InhibitChars is null or empty, both messages go straight to the base control unchanged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules
{
    /// <summary>
    /// ファイル名送出対象テキストボックスクラス
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class FileNameEnterTextBox : TextBox
    {
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;

        /// <summary>
        /// 配置禁止文字列
        /// </summary>
        private char[] _inhibitChars = new char[] { '\\', '/', ':', ',', ';', '?', '*', '<', '>', '|', '"' };

        /// <summary>
        /// Setting null or an empty array turns filtering off, because WndProc then passes both
        /// messages to the base control.
        /// </summary>
        public char[] InhibitChars
        {
            get { return _inhibitChars; }
            set { _inhibitChars = value; }
        }

        /// <summary>
        /// FileNameEnterTextBoxクラスのデフォルトのインスタンスを初期化します。
        /// </summary>
        public FileNameEnterTextBox()
        {
        }

        /// <summary>
        /// Windows メッセージを処理します。
        /// </summary>
        /// <param name="m">ウィンドウ メッセージ。</param>
        protected override void WndProc(ref Message m)
        {
            // Stays false unless a handler consumed the message; only a consumed message skips
            // base.WndProc.
            bool handled = false;

            switch (m.Msg)
            {
                case WM_CHAR:
                    if (InhibitChars != null && InhibitChars.Length > 0)
                    {
                        // The typed character code arrives in WParam; OnChar marks it handled when
                        // it is in the forbidden list.
                        KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                        OnChar(e);
                        handled = e.Handled;
                    }
                    break;
                case WM_PASTE:
                    if (InhibitChars != null && InhibitChars.Length > 0)
                    {
                        OnPaste(new EventArgs());
                        // The paste is consumed here, so the control's own paste never runs, even
                        // when the clipboard held no text.
                        handled = true;
                    }
                    break;
            }

            if (!handled)
            {
                base.WndProc(ref m);
            }
        }

        #region Event Handler Methods
        protected virtual void OnChar(KeyPressEventArgs e)
        {
            if (HasInhibitChars(e.KeyChar, InhibitChars) == true)
            {
                e.Handled = true;
            }
        }

        protected virtual void OnPaste(EventArgs e)
        {
            IDataObject dataObject = Clipboard.GetDataObject();
            // Only data in the text format is pasted; with no clipboard object or no text, nothing
            // is inserted.
            object pastedata = (dataObject != null) ? dataObject.GetData(DataFormats.Text) : null;
            string pastetext = (pastedata != null) ? pastedata.ToString() : null;

            if (pastetext != null)
            {
                string inputtext = GetPermittedString(pastetext, InhibitChars);

                // Checks the length after the selection is replaced. Example: Text of 8
                // characters, 2 selected, MaxLength 10 and 6 filtered characters: 8 + 6 - 2 = 12
                // exceeds 10, so textLen is 10 + 2 - 8 = 4 and only the first 4 characters replace
                // the selection.
                if (this.Text.Length + inputtext.Length - this.SelectionLength > this.MaxLength)
                {
                    int textLen = this.MaxLength + this.SelectionLength - this.Text.Length;
                    this.SelectedText = inputtext.Substring(0, textLen);
                }
                else
                {
                    this.SelectedText = inputtext;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 入力した文字がNGかどうかを判定する
        /// </summary>
        /// <param name="chTarget">調査対象文字</param>
        /// <param name="chInhibits">NG文字配列</param>
        private static bool HasInhibitChars(char chTarget, char[] chInhibits)
        {
            bool ret = false;

            // Linear search that stops at the first match.
            foreach (char value in chInhibits)
            {
                if (chTarget == value)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        ///　指定文字列から、禁則文字を除いた文字を生成する
        /// </summary>
        /// <param name="stTarget">調査対象文字列</param>
        /// <param name="chInhibits">NG文字配列</param>
        private static string GetPermittedString(string stTarget, char[] chInhibits)
        {
            // Example: with the default list, "a:b?c" becomes "abc".
            StringBuilder allowString = new StringBuilder();

            foreach (char value in stTarget)
            {
                if (HasInhibitChars(value, chInhibits) == false)
                {
                    allowString.Append(value);
                }
            }
            return allowString.ToString();
        }
        #endregion
    }
}
