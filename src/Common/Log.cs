using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Resources;
using System.Security.Permissions;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common
{
    /// <summary>
    /// ログユーティリティ
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class Log
    {
        #region COMPLETED_LOG(ドキュメント記述要求)
        private const string StartApplicationMessage = "[APPStart]";
		private const string ApplicationParamMessage = "[APPParam]";
		private const string EndApplicationMessage = "[APPEnd]";
		private const string FormatMessage = "[MSG]";
		private const string StartWindowMessage = "[WindowStart]";
		private const string EndWindowMessage = "[WindowEnd]";
		private const string StartPublicMessage = ">>";
		private const string EndPublicMessage = "<<";
		private const string PublicInfoMessage = "  ";
		private const string WarningInfoMessage = "  ";
		private const string StartLocalMessage = ">>>>";
		private const string EndLocalMessage = "<<<<";
		private const string LocalInfoMessage = "----";
		private const string ErrorMessage = "[Error]";
		private const string SendMessage = "[SEND] ";
		private const string ReceiveMessage = "[RCV] ";
		private const string SourceObjectMessage = "[SRC] ";
		private const string FromObjectMessage = "[FROM] ";
		private const string ValueMessage = "[Value] ";
        
        /// <summary>
        /// count is the target indent width used by getwhitespace; sb caches the padding between
        /// calls.
        /// </summary>
        private static int count = 0;
        private static StringBuilder sb = new StringBuilder();


        /// <summary>
        /// <para>ログ出力先ディレクトリを返します。</para>
        /// </summary>
        public static string LogDir
        {
            // Always returns an empty string.
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// <para>コンストラクタは使用できません。</para>
        /// </summary>
        private Log()
        {
        }
        #endregion

        #region PUBLIC METHOD
        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="appname"></param>
        public static void ApplicationStart(string appname)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="args"></param>
        public static void ApplicationParamMSG(params object[] args)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="appname"></param>
        public static void ApplicationEnd(string appname)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="message"></param>
        public static void FatalMSG(string message)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void FatalMSG(string format, params object[] args)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="windowname"></param>
        public static void WindowStart(string windowname)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="windowname"></param>
        public static void WindowEnd(string windowname)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="message"></param>
        public static void ErrorMSG(string message)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void ErrorMSG(string format, params object[] args)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="ex"></param>
        public static void StackTrace(System.Exception ex)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="ex"></param>
        public static void WarningStackTrace(System.Exception ex)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="info"></param>
        public static void WarningInfoWriteline(string info)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="info"></param>
        public static void PublicInfoWriteline(string info)
        {
        }


        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void PublicMSG(string format, params object[] args)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="value"></param>
        public static void StartPublicMethod(string value = null)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="value"></param>
        public static void EndPublicMethod(string value = null)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="value"></param>
        public static void StartLocalMethod(string methodName, string value = null)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="value"></param>
        public static void EndLocalMethod(string methodName, string value = null)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="debuginfo"></param>
        public static void LocalInfoWriteline(string debuginfo)
        {
        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="src"></param>
        /// <param name="eventname"></param>
        /// <param name="value"></param>
        public static void SendEventMethod(Object src, string eventname, string value)
        {

        }

        /// <summary>
        /// <para>SET CONFIDENTIAL</para>
        /// </summary>
        /// <param name="src"></param>
        /// <param name="from"></param>
        /// <param name="eventname"></param>
        /// <param name="value"></param>
        public static void ReceiveEventMethod(Object src, Object from, string eventname, string value)
        {

        }
        #endregion

        #region PRIVATE METHOD
        /// <summary>
        /// <para>count分の半角スペースを生成</para>
        /// </summary>
        /// <returns></returns>
        private static string getwhitespace()
        {
            // Grows or shrinks the cached padding to count spaces. A negative count leaves it
            // unchanged.
            if (count >= 0)
            {
                if (sb.Length < count)
                {
                    // The number missing is taken once, before sb.Length starts to grow.
                    for (int i = count - sb.Length; i > 0; i--)
                    {
                        sb.Append(" ");
                    }
                }
                else if (sb.Length > count)
                {
                    //先頭から削除していく
                    for (int i = sb.Length - count; i > 0; i--)
                    {
                        if (sb.Length > 0)
                        {
                            sb.Remove(0, 1);
                        }
                    }
                }
            }
            return sb.ToString();
        }
        #endregion PRIVATE METHOD


    }

}
