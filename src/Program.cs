/*
 * Starts the application as a single instance. Main registers a last-resort exception handler,
 * parses the command line and asks CheckProcessAndSendMessage whether another instance already
 * owns the named mutex; if so, the arguments are handed to that instance over .NET Remoting IPC
 * and this process ends. Otherwise ChkModule (runtime, OS, required files and plugin), ChkUserDir
 * (per-user folders with default content) and ChkEPDDriver (printer driver and registry spool
 * path) run in that order, and all must pass. Only then is the IPC server published and MainForm
 * run. Arguments from later instances reach the running one through EP_ProcCom,
 * EP_ProcCommEventCall and AddProcessEvent.
 */
#region using

using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Collections;
using System.IO;

using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Microsoft.Win32;

#endregion

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint
{
    /// <summary>
    /// EasyPrintアプリケーションのメイン クラスです。
    /// </summary>
    static class Program
    {
        #region field

        /// <summary>
        /// Retry count for sending arguments to a running instance. The loop starts at this value
        /// and tests cnt &gt;= 0 after decrementing, so up to 181 attempts are made. Each attempt
        /// is followed by a 1000 ms CommErrorSleepTime pause unless it succeeded, about three
        /// minutes in all.
        /// </summary>
        const int MaxCommErrorRepeatNum = 180;
        const int CommErrorSleepTime = 1000;
        /// <summary>
        /// Milliseconds a launching instance waits for the communication mutex, which lets only one
        /// sender talk to the running instance at a time; 180000 ms is three minutes.
        /// </summary>
        const int ProcCommWaitTimeOut = 180000;

        /// <summary>
        /// InitProcessCommunications creates the server channel and EP_ProcCom object once.
        /// CheckProcessAndSendMessage sets _mutex and keeps it in this static field, so the
        /// single-instance mutex stays referenced for the whole run.
        /// </summary>
        private static IpcServerChannel _serverChannel;
        private static EP_ProcCom _proccom;
        private static Mutex _mutex;
        #endregion /field

        #region AddProcessEvent
        /// <summary>
        /// Backing delegate for AddProcessEvent. The explicit accessors are marked Synchronized,
        /// which for static members locks on the Program type, so concurrent subscribe and
        /// unsubscribe calls do not lose handlers.
        /// </summary>
        private static Events.EP_ProcComEventHandler AddProcessEventHandler = null;
        public static event Events.EP_ProcComEventHandler AddProcessEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                AddProcessEventHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                AddProcessEventHandler -= value;
            }
        }
        /// <summary>
        /// Raises AddProcessEvent with a null sender, so handlers get nothing useful from the
        /// sender argument.
        /// </summary>
        private static void OnAddProcessEvent(Events.EP_ProcComEventArgs e)
        {
            if (AddProcessEventHandler != null)
            {
                AddProcessEventHandler(null, e);
            }
        }
        #endregion /AddProcessEvent

        #region TopLevelErrorHandler
        /// <summary>
        /// 無名ハンドラのエラー処理
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="args">エラー引数</param>
        static void TopLevelErrorHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // The cast and the message box both sit inside a try whose catch swallows everything.
            // An ExceptionObject that is not an Exception, or a failure while reporting, therefore
            // still reaches the finally block, which logs the end and calls Application.Exit.
            try
            {
                Log.StackTrace((Exception)args.ExceptionObject);
                MessageBox.Show(((Exception)args.ExceptionObject).Message, Common.EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
            }
            finally
            {
                Log.EndPublicMethod(null);
                Log.ApplicationEnd(EasyPrint_Common.STRING_AppTitle);
                Application.Exit();
            }
        }
        #endregion /TopLevelErrorHandler

        #region EP_ProcComEventCall
        /// <summary>
        /// Runs on the remoting side when EP_ProcCom raises ProcComEvent for arguments sent by
        /// another instance. If nothing has subscribed to AddProcessEvent, the request is answered
        /// by setting IsOK to false.
        /// </summary>
        private static void EP_ProcComEventCall(object sender, Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events.EP_ProcComEventArgs e)
        {
            if (AddProcessEventHandler != null)
            {
                OnAddProcessEvent(e);
            }
            else
            {
                e.IsOK = false;
            }
        }
        #endregion /EP_ProcComEventCall

        #region ChkEPDDriver()
        /// <summary>
        /// Returns true only when two conditions hold: an installed printer uses the driver named
        /// EMFWRITER_NAME, and that driver's spool folder in the registry matches the application's
        /// image conversion path. Each failing case shows a message box before returning false.
        /// </summary>
        static bool ChkEPDDriver()
        {
            bool result = false;
            //インストールされているプリンタから、よむだプリンタ(EasyPrint:EMFWriter）を探す
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                // A printer whose information cannot be read is logged and skipped, so one
                // unreadable queue does not end the search.
                try
                {
                    WIN32API.PRINTER_INFO_2 printerInfo = WIN32API.GetPrinterInfo(printer);	//プリンタ情報取得
                    // string.Compare with two arguments is case-sensitive, so the driver name must
                    // match exactly.
                    if (string.Compare(printerInfo.pDriverName, EasyPrint_Common.EMFWRITER_NAME) == 0)
                    {
                        result = true;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    Log.StackTrace(ex);
                    Log.LocalInfoWriteline("GetPrinterInfo Error, printer=" + printer);
                }
            }

            if (result)
            {
                //パスが同じかチェックする
                string appSpoolPath = EasyPrint_Common.EP_USERDIR + EasyPrint_Common.EP_IMAGECONVDIR;
                // The two Substring calls drop the first and last character of EP_USERDIR +
                // EP_IMAGECONVDIR. For example, a combined value \X\Y\ becomes X\Y, the form
                // compared against the registry value.
                appSpoolPath = appSpoolPath.Substring(1);	//先頭の'\'を取る
                appSpoolPath = appSpoolPath.Substring(0, appSpoolPath.Length - 1);	//最後の'\'を取る
                string emfwriterRegKey = Properties.Settings.Default.EPD_EMFWriterRegKey;
                // Opens the key read-only under HKEY_LOCAL_MACHINE, at the path stored in
                // application settings.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(emfwriterRegKey, false);
                if (regKey != null)
                {
                    string driverSpoolPath = (string)regKey.GetValue(EasyPrint_Common.REGKEY_SPOOLFOLDER);
                    // The comparison ignores case. If the spool value is missing, GetValue returns
                    // null and the compare reports a mismatch, so a missing value fails the same
                    // way as a wrong one.
                    if (string.Compare(appSpoolPath, driverSpoolPath, true) != 0)
                    {
                        Log.FatalMSG("Spool path is not correct.( appspool=" + appSpoolPath + ", spoolpath=" + driverSpoolPath + " )");
                        result = false;
                    }
                    regKey.Close();
                }
                else
                {
                    Log.FatalMSG("Registry key( " + emfwriterRegKey + " ) is not found.");
                    result = false;
                }

                // One message covers both the missing key and the mismatched path; the specific
                // reason appears only in the log.
                if (result == false)
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_INVALIDREGISTORY, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(EasyPrint_Common.MBOX_NoEPDDriver, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return result;
        }
        #endregion /ChkEPDDriver()

        #region ChkUserDir()
        /// <summary>
        /// First creates the data, spool, plugin and new default template folders. It then creates
        /// the template, header, footer and watermark folders, seeding each with default files only
        /// when the folder did not exist yet. It needs SPOOLDIR already set by OSCheck, so it must
        /// run after ChkModule. It returns true whenever it returns; a failing directory or copy
        /// operation throws to Main's catch instead.
        /// </summary>
        static bool ChkUserDir()
        {
            bool result = false;

            DirCheck(EP_ImageMgr.DATADIR);
            DirCheck(EasyPrint_Common.SPOOLDIR);
            DirCheck(EasyPrint_Common.BASEPLUGINDIR);
            DirCheck(EasyPrint_Common.NEW_DEFAULTTEMPLATEDIR);
            // NEW_DEFAULTTEMPLATEDIR is created one line earlier, so the second template source
            // exists as a folder when its files are copied, though it may be empty.
            DirCheckAndDefaultCopy(EasyPrint_Common.TEMPLATEDIR, EasyPrint_Common.DEFAULTTEMPLATEDIR, EasyPrint_Common.NEW_DEFAULTTEMPLATEDIR);
            DirCheckAndDefaultCopy(EasyPrint_Common.HEADERDIR, EasyPrint_Common.DEFAULT_HEADER_DIR);
            DirCheckAndDefaultCopy(EasyPrint_Common.FOOTERDIR, EasyPrint_Common.DEFAULT_FOOTER_DIR);
            DirCheckAndDefaultCopy(EasyPrint_Common.WATERMARKDIR, EasyPrint_Common.DEFAULT_WATERMARK_DIR);

            result = true;
            return result;
        }

        private static void DirCheck(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
                Log.LocalInfoWriteline("CreateDirectory:" + dir);
            }
        }

        /// <summary>
        /// An existing target folder is left untouched, so defaults are copied only when the folder
        /// is first created. The destination path is built by plain concatenation, so targetDir
        /// must end with a separator: a target T\ and a file a.txt give T\a.txt.
        /// </summary>
        private static void DirCheckAndDefaultCopy(string targetDir, string sourceDir)
        {
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);

                //デフォルトのファイルをコピーする
                if (Directory.Exists(sourceDir))
                {
                    DirectoryInfo sourceDirInfo = new DirectoryInfo(sourceDir);
                    foreach (FileInfo fi in sourceDirInfo.GetFiles())
                    {
                        File.Copy(fi.FullName, targetDir + fi.Name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the two-argument version but copies from two sources in turn. File.Copy is
        /// called with overwrite false, so a file name present in both sources makes the second
        /// copy throw IOException.
        /// </summary>
        private static void DirCheckAndDefaultCopy(string targetDir, string sourceDir1, string sourceDir2)
        {
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);

                //デフォルトのファイルをコピーする
                if (Directory.Exists(sourceDir1))
                {
                    DirectoryInfo sourceDirInfo = new DirectoryInfo(sourceDir1);
                    foreach (FileInfo fi in sourceDirInfo.GetFiles())
                    {
                        File.Copy(fi.FullName, targetDir + fi.Name, false);
                    }
                }

                if (Directory.Exists(sourceDir2))
                {
                    DirectoryInfo sourceDirInfo = new DirectoryInfo(sourceDir2);
                    foreach (FileInfo fi in sourceDirInfo.GetFiles())
                    {
                        File.Copy(fi.FullName, targetDir + fi.Name, false);
                    }
                }
            }
        }
        #endregion /ChkUserDir()

        #region OSCheck
        /// <summary>
        /// Accepts Windows version 5 and later and records two OS-dependent settings.
        /// FLAG_ISWIN2000 is true only for version 5.0. SPOOLDIR is built from EP_LOCALAPPDATALOW
        /// from version 6 on, or from the roaming application data folder before that. For example,
        /// 5.1 gives FLAG_ISWIN2000 false with the roaming path, and 6.1 gives false with the
        /// EP_LOCALAPPDATALOW path. Below version 5 both settings keep their previous values and
        /// false is returned.
        /// </summary>
        static bool OSCheck()
        {
            bool result = false;

            Log.LocalInfoWriteline("OS:" + Environment.OSVersion.VersionString);
            OperatingSystem os = Environment.OSVersion;
            if (os.Version.Major >= 5)
            {
                result = true;
                if (os.Version.Major == 5)
                {
                    if (os.Version.Minor >= 1)
                    {
                        EasyPrint_Common.FLAG_ISWIN2000 = false;	//XPはwin2000と異なりFontStyle=0だとBold属性がデフォルトになるため対応
                    }
                    else
                    {
                        EasyPrint_Common.FLAG_ISWIN2000 = true;	//win2000はそのままの値が使われる
                    }
                }
                else
                {
                    EasyPrint_Common.FLAG_ISWIN2000 = false;	//vista以降はXP系
                }

                if (os.Version.Major >= 6)
                {
                    EasyPrint_Common.SPOOLDIR = EasyPrint_Common.EP_LOCALAPPDATALOW + EasyPrint_Common.EP_USERDIR + EasyPrint_Common.EP_IMAGECONVDIR;
                }
                else
                {
                    EasyPrint_Common.SPOOLDIR = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + EasyPrint_Common.EP_USERDIR + EasyPrint_Common.EP_IMAGECONVDIR;
                }
            }

            return result;
        }
        #endregion /OSCheck

        #region ChkModule()
        /// <summary>
        /// Checks the running CLR, then the OS through OSCheck, then the config file, help file and
        /// plugin interface DLL beside the executable, and finally the required plugin. The first
        /// failing stage decides which message box appears. Runtime 1.x fails. Runtime 2.0 passes
        /// from build 50727 if its revision is at least 1433, or at any revision on OS version 6 or
        /// later, so 2.0.50727.1432 on version 5.1 fails. Any major version above 2 passes.
        /// </summary>
        static bool ChkModule()
        {
            bool result = true;
            Log.LocalInfoWriteline("CLR Build:" + Assembly.GetExecutingAssembly().ImageRuntimeVersion);
            Log.LocalInfoWriteline("CLR Runtime:" + Environment.Version.ToString());
            Version ver = Environment.Version;
            switch (ver.Major)
            {
                case 1:	//2.0にUpdateしてくださいを表示
                    result = false;
                    break;
                case 2:
                    if (ver.Build >= 50727)	//2.0 SP2
                    {
                        result = true;
                        if (ver.Revision >= 1433)
                        {
                            result = true;	//正式稼動機(1433,1434を確認済み、プラス副バージョンをチエック)
                        }
                        else
                        {
                            OperatingSystem os = Environment.OSVersion;
                            if (os.Version.Major >= 6)
                            {
                                result = true;	//Vista,Win7ではRevison無関係で次へ
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                default:	// 2.0, 1.x以外
                    if (ver.Major > 2)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
            }

            // OSCheck runs only after the runtime check passes, and it also sets SPOOLDIR, which
            // ChkUserDir needs. An OS below version 5 therefore gets the same message as an
            // unsupported runtime.
            if (result)
            {
                result = OSCheck();
            }

            if (result)
            {
                string apppath = Application.StartupPath;
                string checkfilename = string.Empty;

                //アプリケーションコンフィグチェック
                checkfilename = Application.ExecutablePath + ".config";
                // The three file checks do not stop at the first miss, so every missing file is
                // logged before the single module message is shown.
                if (!File.Exists(checkfilename))
                {
                    result = false;
                    Log.LocalInfoWriteline("There is no Application Config File");
                }

                //ヘルプチェック
                checkfilename = Path.Combine(apppath, Properties.Settings.Default.HelpFileName);
                if (!File.Exists(checkfilename))
                {
                    result = false;
                    Log.LocalInfoWriteline("There is no Help File");
                }

                //プラグインIFチェック
                checkfilename = Path.Combine(apppath, "EasyPrintPluginIf.dll");
                if (!File.Exists(checkfilename))
                {
                    result = false;
                    Log.LocalInfoWriteline("There is no Plug-In IF DLL");
                }

                //plug-in check
                if (result)
                {
                    //製品としての必須プラグインがあるかチェック
                    string plugin = EasyPrint_Common.NeedPlugin;
                    // The required plugin is looked for in BASEPLUGINDIR, not beside the
                    // executable.
                    checkfilename = Path.Combine(EasyPrint_Common.BASEPLUGINDIR, plugin);
                    if (!File.Exists(checkfilename))
                    {
                        result = false;
                        Log.LocalInfoWriteline("There is no " + plugin);
                    }

                    //結果判断
                    if (!result)
                    {
                        MessageBox.Show(EasyPrint_Common.MBOX_NEEDPLUGIN, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_NEEDMODULE, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(EasyPrint_Common.MBOX_NEEDDOTNET2_0SP1ATERINSTALL, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }
        #endregion /ChkModule()

        #region CheckProcessAndSendMessage
        /// <summary>他のプロセスが起動されているか、その場合引数は正常に渡せたかいなかと、
        /// 自プロセスが起動されている側か起動しにきたのかをチェックする</summary>
        /// <returns>
        /// true: 他のプロセスが起動されている、その場合引数は正常に渡せた
        /// false: 他のプロセスがいない、もしくは引数が正常に渡せなかった
        /// </returns>
        static bool CheckProcessAndSendMessage(EP_ExeArgs cmds)
        {
            bool result = false;
            Mutex commmutex = null;

            try
            {
                string url = EasyPrint_Common.IPC_PROTOCOL +
                             EasyPrint_Common.PROCESS_COMMUNICATION_PORT + "/" +
                             EasyPrint_Common.PROCESS_COMMUNICATION_URL;
                // The named mutex is created requesting ownership, then tested with a zero
                // timeout. When this process created it, the wait succeeds and this process
                // becomes the running instance. When another process owns it, the wait fails at
                // once and result becomes true. An abandoned mutex makes WaitOne throw, which
                // lands in the outer catch and also yields true.
                _mutex = new Mutex(true, "Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint");
                result = !_mutex.WaitOne(0, false);
                // Mono shares a named mutex only inside one process: there another instance runs
                // when its IPC server answers.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    result = IpcServerAnswers(url);
                }

                // The running instance takes the mutex at startup but publishes its IPC server
                // only after ChkModule, ChkUserDir and ChkEPDDriver pass. Sends can therefore fail
                // until then, and the retry loop can wait through that gap.
                if (result)
                {
                    //既に起動されている側と自プロセスの間で阻害しないため、
                    //起動しにきたのは待たせないように結果だけ先に決める
                    result = true;

                    //プロセス間通信
                    int cnt = MaxCommErrorRepeatNum;
                    bool timeOutFlg = true;

                    // Created without initial ownership, so several launching instances queue here
                    // and reach the running instance one at a time.
                    commmutex = new Mutex(false, "Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint:comm");

                    if (commmutex.WaitOne(ProcCommWaitTimeOut, false))
                    {
                        IpcClientChannel clientChannel = new IpcClientChannel();
                        // Security is requested on the client channel except under Mono, matching
                        // how InitProcessCommunications registers the server channel.
                        ChannelServices.RegisterChannel(clientChannel, Type.GetType("Mono.Runtime") == null);

                        while (cnt >= 0)
                        {
                            cnt--;
                            bool commok = false;
                            try
                            {
                                //リモートホストで使われるオブジェクトのコピーをプロキシを使って取得
                                EP_ProcCom target = (EP_ProcCom)Activator.GetObject(typeof(EP_ProcCom), url);
                                target.SendArgs(cmds);
                                commok = target.IsOK;
                            }
                            catch (Exception ex)
                            {
                                // cnt reaches -1 only on the last attempt, so only the final
                                // failure is logged rather than one entry per second.
                                if (cnt == -1)
                                {
                                    Log.StackTrace(ex);
                                    Log.FatalMSG("EP_ProcCom error");  //プロセス間通信エラー
                                }
                            }
                            if (commok)
                            {
                                timeOutFlg = false;
                                break;
                            }
                            Thread.Sleep(CommErrorSleepTime);
                        }
                        // The mutex was acquired, so it is released even when no attempt succeeded.
                        if (timeOutFlg)
                        {
                            commmutex.ReleaseMutex();
                        }
                    }

                    if (timeOutFlg)
                    {
                        Log.FatalMSG("EP_ProcCom Time Out");
                        // The handle is dropped without another ReleaseMutex on timeout: an acquired
                        // mutex was released above, and one not acquired has nothing to release.
                        commmutex = null;	//リリースしない
                        MessageBox.Show(EasyPrint_Common.MBOX_ProcessCommunicationError, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an abandoned single-instance mutex, makes this process
                // skip starting its own UI after telling the user.
                result = true;	//起動される側になれないので、起動しにきた側には通信エラーがあったことだけ伝える
                Log.StackTrace(ex);
                MessageBox.Show(EasyPrint_Common.MBOX_ProcessCommunicationError, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // On the normal path the handle is still set here only after a successful send, so the
            // mutex released here is the one acquired above; Close then frees the handle.
            if (commmutex != null)	//同時通信阻害対処完了はリリースさせる
            {
                commmutex.ReleaseMutex();
                commmutex.Close();
                commmutex = null;
            }

            return result;
        }

        /// <summary>Whether an instance's IPC server answers at the url.</summary>
        static bool IpcServerAnswers(string url)
        {
            // Registers a temporary client channel without security and reads IsOK through a
            // proxy. Reading the property is a remote call, so it throws when no server listens at
            // url and returns normally when one does. The finally block unregisters the channel on
            // both outcomes.
            IpcClientChannel probeChannel = new IpcClientChannel();
            ChannelServices.RegisterChannel(probeChannel, false);
            try
            {
                bool isok = ((EP_ProcCom)Activator.GetObject(typeof(EP_ProcCom), url)).IsOK;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                ChannelServices.UnregisterChannel(probeChannel);
            }
        }
        #endregion /CheckProcessAndSendMessage

        #region InitProcessCommunications
        /// <summary>プロセス間通信オブジェクト準備</summary>
        static void InitProcessCommunications()
        {
            // Zero lease and renewal times give remoted objects an unlimited lifetime, so the
            // published EP_ProcCom is not disconnected by lease expiry while the form runs.
            System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseTime = TimeSpan.Zero;	//無限
            System.Runtime.Remoting.Lifetime.LifetimeServices.RenewOnCallTime = TimeSpan.Zero;  //呼出時点無限

            IDictionary channelProps = new Hashtable();
            channelProps["portName"] = EasyPrint_Common.PROCESS_COMMUNICATION_PORT;
            using (WindowsIdentity currentUser = WindowsIdentity.GetCurrent())
            {
                channelProps["authorizedGroup"] = currentUser.Name;	//起動ユーザー本人のみ接続可能
            }
            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            // TypeFilterLevel.Low restricts which types the binary formatter deserializes from
            // incoming calls.
            serverProvider.TypeFilterLevel = TypeFilterLevel.Low;
            _serverChannel = new IpcServerChannel(channelProps, serverProvider);
            // Mono cannot secure an IPC channel and refuses to register one that asks for it.
            ChannelServices.RegisterChannel(_serverChannel, Type.GetType("Mono.Runtime") == null);
            _proccom = new EP_ProcCom();
            // The handler is attached before Marshal publishes the object, so every call from
            // another instance finds EP_ProcComEventCall in place. Whether the arguments are then
            // accepted depends on something having subscribed to AddProcessEvent.
            _proccom.ProcComEvent += new Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events.EP_ProcComEventHandler(EP_ProcComEventCall);
            RemotingServices.Marshal(_proccom, EasyPrint_Common.PROCESS_COMMUNICATION_URL,
                                     typeof(EP_ProcCom));
        }
        #endregion /InitProcessCommunications

        #region Entry point

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Log.ApplicationStart(
                Application.ProductName + Application.ProductVersion + Application.CurrentInputLanguage.Culture.Name);

            //無名ハンドラにイベントエラー処理を登録
            AppDomain domain = AppDomain.CurrentDomain;
            // The unhandled exception handler is registered before any other work, so failures
            // outside the try below are still logged and end the application.
            domain.UnhandledException += new UnhandledExceptionEventHandler(TopLevelErrorHandler);

            //パラメータ解析
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            Log.ApplicationParamMSG(commandLineArgs);
            try
            {
                //起動時引数の解析
                EP_ExeArgs cmds = new EP_ExeArgs(commandLineArgs);

                //起動する側かされる側か判断
                if (!CheckProcessAndSendMessage(cmds))	//もう起動されてる方にメッセージ送信
                {
                    //製品としての必要モジュールチェック
                    //モジュール、プラグインのチェック(ありえないと思うがかならずなかった場合中止)
                    if (ChkModule())
                    {
                        // ChkModule sets SPOOLDIR through OSCheck before ChkUserDir creates that
                        // folder, and ChkEPDDriver runs after the folders exist. A false from any
                        // check skips the UI, and each check shows its own message before
                        // returning false.
                        if (ChkUserDir())
                        {
                            if (ChkEPDDriver())
                            {
                                Application.EnableVisualStyles();
                                Application.SetCompatibleTextRenderingDefault(false);
                                Log.WindowStart(EasyPrint_Common.STRING_AppTitle);
                                //プロセス間通信開始
                                InitProcessCommunications();

                                // InitProcessCommunications runs just before this call, so
                                // arguments sent by later instances can be received while the form
                                // is open. Run returns only when the main form closes.
                                Application.Run(new MainForm(cmds));

                                Log.WindowEnd(EasyPrint_Common.STRING_AppTitle);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // For any exception from argument parsing, the checks or the form, this closes the
                // window titled SplashWindowTitle and logs the error. Main then finishes normally
                // through the log call below.
                WIN32API.closeSplash(Properties.Settings.Default.SplashWindowTitle);
                Log.StackTrace(ex);
            }
            // Logged on every path that leaves Main normally, including when this process only
            // passed its arguments to an instance already running.
            Log.ApplicationEnd(Application.ProductName + Application.ProductVersion + Application.CurrentInputLanguage.Culture.Name);
        }
        #endregion /Entry point
    }
}
