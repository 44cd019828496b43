/*
 * Runs the main print window. The constructor stores the launch arguments and restores the saved
 * placement. Load clears the data directory and builds the engine, printer list and template list.
 * Shown starts the first job, and later jobs arrive through Program.AddProcessEvent. ADDEOJFunc
 * loads each job on a pool thread, moves its files under a per-window directory, and
 * OnImageAddedEvent hands the result to the UI thread. The engine holds the print state while this
 * form keeps the combos in step. _isCreatedTemplate mutes the template handler during the form's
 * own changes, and _modifiedtemplate holds the edited copy kept at index 0.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using static Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common.WIN32API;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.PageOperation;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.EMFWriter;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Template;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties;
using Lorvolin.SOLMEVIA.QNavi.HostFunction.QNaviCommon;

namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms
{
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public partial class MainForm : System.Windows.Forms.Form, IFileAccessHost
	{
        /// <summary>
        /// 複数印刷設定
        /// </summary>
        private Dictionary<Guid, EP_ExeArgs> _arglist;

        /// <summary>
        /// 印刷設定
        /// </summary>
        private EP_ExeArgs _args;

        /// <summary>
        /// プリントエンジン
        /// </summary>
        private EP_PrintEngine _epengine;
        
        /// <summary>
        /// 画像作成マネジャー
        /// </summary>
        private EP_SaveImageMgr _saveImageMgr;

        /// <summary>
        /// 印刷をしたかのフラグ
        /// </summary>
        private bool _isPrinted;

        /// <summary>
        /// プリンタリスト
        /// </summary>
        private SortedDictionary<string, PRINTER_INFO_2> _printers;

        /// <summary>
        /// テンプレートリスト
        /// </summary>
        private List<EP_Template> _templates;
                
        /// <summary>
        /// 新たなPDFを追加して読み込むコール名
        /// </summary>
        private WaitCallback _cbloadEOJ;

        /// <summary>
        /// 画面ID
        /// </summary>
        private Guid _imageid;
        
        /// <summary>
        /// テンプレート作成したかのフラグ
        /// </summary>
        private bool _isCreatedTemplate;

        /// <summary>
        /// PDF読み込みカウント
        /// </summary>
        private int _eojcount;
        
        /// <summary>
        /// 変更済みテンプレート
        /// </summary>
        private EP_Template _modifiedtemplate;
        
        /// <summary>
        /// ファイルを開く処理かのフラグ
        /// </summary>
        private static bool _isFirstImageLoading;

        /// <summary>
        /// プリンター無しのフラグ
        /// </summary>
        private bool _isNoSupportPrinters;

        /// <summary>
        /// ショートカットキー
        /// </summary>
        private ShortcutKey _shortcutKeys;
        
        #region PDF読み込みイベント

        /// <summary>PDF追加時に発行されるイベント</summary>
        /// <seealso cref="ImageAddedEventHandler"/>
        public event ImageAddedEventHandler ImageAddedEvent;

        /// <summary>
        /// Raises ImageAddedEvent on the UI thread, because ADDEOJFunc calls it from a thread-pool
        /// worker. Invoke blocks that worker until every handler returns, so jobs are added one
        /// after another. _eojcount counts each job added during the window's life. Only the first
        /// job fits the preview to the window, so later jobs keep the current zoom. When nothing is
        /// subscribed the delegate is never built, and the count and Activate are skipped as well.
        /// </summary>
        protected virtual void OnImageAddedEvent(ImageAddedEventArgs e)
        {
            if (ImageAddedEvent != null)
            {
                // The counter is changed inside the delegate, so it is only ever touched on the UI
                // thread, whichever thread raised the event.
                MethodInvoker mi = delegate()
				{
                    _eojcount++;
                    ImageAddedEvent(this, e);
                    // _eojcount is reset to 0 in InitMyComponent, so this is true for the first
                    // job only. After a second job it is 2, and the fit is skipped.
                    if (_eojcount == 1)
                    {
                        Control_PrintPreview.FitWindow();
                    }
                    // Activate brings the window to the front after each added job, including jobs
                    // handed over by another launch.
                    Activate();
				};
                    
                // When this is called on the UI thread, InvokeRequired is false and the same
                // delegate runs inline.
                if (this.InvokeRequired)
                {
                    this.Invoke(mi);
                }
                else
                {
                    mi();
                }
            }
        }

        #endregion


        #region フォームのイベント

        /// <summary>
        /// Asks for confirmation when pages are loaded but no print has succeeded, then saves the
        /// window placement and application settings. Choosing Cancel sets e.Cancel and keeps the
        /// window open. When no supported printer was found, or the engine or its image manager is
        /// missing, nothing is asked or saved. The splash window is closed on every path. Any
        /// exception is logged and swallowed, so a failure here does not stop the window from
        /// closing.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Log.StartPublicMethod();

            try
            {
                DialogResult msgResult = DialogResult.OK;
                // _isNoSupportPrinters and _epengine are both set in InitMyComponent. This guard
                // therefore skips the dialog and the saving for the hidden window used when no
                // printer qualified.
                if (!_isNoSupportPrinters && this._epengine != null && this._epengine.ImageManager != null)
                {
                    // _isPrinted becomes true only in _epengine_PrintEndedEvent when the print
                    // reports success. Otherwise any loaded page triggers the question.
                    if (!this._isPrinted && this._epengine.ImageManager.TotalPage > 0)
                    {
                        msgResult = MessageBox.Show(EasyPrint_Common.MBOX_QUITCATION, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    }

                    if (msgResult == DialogResult.OK)
                    {
                        MultiLanguage.Default.F102_FormWindowState = this.WindowState;
                        // The start position is stored as Manual, so the next launch opens at the
                        // saved F102_FormLocation. The designer binds StartPosition to this
                        // setting.
                        MultiLanguage.Default.F102_FormStartPosition = FormStartPosition.Manual;
                        // While the window is maximized or minimized, Location and Size describe
                        // that state. RestoreBounds is saved instead, so the next launch reopens
                        // at the normal-size rectangle.
                        if (this.WindowState != FormWindowState.Normal)
                        {
                            MultiLanguage.Default.F102_FormLocation = new Point(this.RestoreBounds.Location.X, this.RestoreBounds.Location.Y);
                            MultiLanguage.Default.F102_FormSize = new Size(this.RestoreBounds.Width, this.RestoreBounds.Height);
                        }
                        else
                        {
                            MultiLanguage.Default.F102_FormLocation = this.Location;
                            MultiLanguage.Default.F102_FormSize = this.Size;
                        }

                        // Runs after the placement values are written into MultiLanguage.Default,
                        // so they are saved together with the other settings.
                        this.SaveApplicationSettings();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                // Closing the splash here as well covers a close that happens before Shown has
                // run.
                WIN32API.closeSplash(Settings.Default.SplashWindowTitle);
            }
            catch (Exception ex)
            {
                Log.StackTrace(ex);
            }

            Log.EndPublicMethod();
        }

        /// <summary>
        /// ChkDelDir runs before InitMyComponent, so leftover job data from earlier runs is gone
        /// before any new job is moved under DATADIR.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 描画空間の削除
            ChkDelDir();

            // 画面の初期構築
            InitMyComponent();
        }

        /// <summary>
        /// Empties EP_ImageMgr.DATADIR of its files and subdirectories, or creates the directory
        /// when it does not exist. Each deletion is tried on its own and a failure is only logged.
        /// One item that cannot be removed does not stop the rest, and the directory may stay
        /// partly filled.
        /// </summary>
        private void ChkDelDir()
        {
            // データ領域準備
            if (Directory.Exists(EP_ImageMgr.DATADIR))
            {
                // データ領域削除
                DirectoryInfo di = new DirectoryInfo(EP_ImageMgr.DATADIR);

                foreach (FileInfo fi in di.GetFiles())
                {
                    try
                    {
                        File.Delete(fi.FullName);
                    }
                    catch (Exception ex)
                    {
                        Log.StackTrace(ex);
                        Log.LocalInfoWriteline("DataDir file delete error, file=" + fi.FullName);
                    }
                }

                foreach (DirectoryInfo dri in di.GetDirectories())
                {
                    try
                    {
                        // The recursive delete removes each per-window directory, named after a
                        // _imageid GUID, together with the job folders moved into it by
                        // ADDEOJFunc.
                        Directory.Delete(dri.FullName, true);
                    }
                    catch (Exception ex)
                    {
                        Log.StackTrace(ex);
                        Log.LocalInfoWriteline("DataDir Directory delete error, Dir=" + dri.FullName);
                    }
                }
            }
            else
            {
                Directory.CreateDirectory(EP_ImageMgr.DATADIR);
            }
        }

        /// <summary>
        /// Subscribes to jobs sent by later launches, closes the splash, then acts on the launch
        /// arguments. With end-of-conversion arguments the job is queued at once. With only job
        /// arguments, the title shows a converting state until the first job arrives. Without job
        /// arguments, an explanation dialog is shown. Without a supported printer, the window is
        /// hidden and minimized instead.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Load runs before Shown, so _arglist, the engine and _cbloadEOJ already exist when a
            // job handed over by another launch reaches MainForm_AddProcessEvent.
            Program.AddProcessEvent += new EP_ProcComEventHandler(MainForm_AddProcessEvent);

            WIN32API.closeSplash(Settings.Default.SplashWindowTitle);

            // 初期のPDF追加　（PreviewBox初期化後に行わないと、Imageが起動されない。QNavi日本語版制約
            if (!_isNoSupportPrinters)
            {
                if (_args != null)
                {
                    if (_args.HasJobArgs)
                    {
                        // With an end-of-conversion argument the job file is expected to be
                        // complete, so it is queued for loading straight away.
                        if (_args.HasEndConvArgs)
                        {
                            this.AddEOJFile(_args.JobID);
                        }
                        else
                        {
                            // Otherwise conversion is still running. _isFirstImageLoading marks
                            // the wait and the title gets the converting suffix. ADDEOJFunc clears
                            // both after the next job whose EOJ file exists.
                            MethodInvoker mi = delegate()
						    {
                                _isFirstImageLoading = true;
                                this.Text = EasyPrint_Common.STRING_AppTitle + EasyPrint_Common.STRING_ImageConvTitle;
						    };

                            // Shown is raised on the UI thread, so in practice the delegate is
                            // called directly here.
                            if (this.InvokeRequired)
                            {
                                this.Invoke(mi);
                            }
                            else
                            {
                                mi();
                            }
                        }
                    }
                    else
                    {
                        // ExplainForm is shown modal to this window and disposed by the using
                        // block once it closes.
                        using (ExplainForm displayform = new ExplainForm())
                        {
                            displayform.ShowDialog(this);
                        }
                    }
                }
            }
            else
            {
                // ダミー表示
                Visible = false;
                // The window stays alive but hidden and out of the taskbar.
                // MainForm_AddProcessEvent closes it when another launch hands over a job.
                ShowInTaskbar = false;
                WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Handles a job handed over by another launch. Only arguments that carry both job and
        /// end-of-conversion data are recorded and loaded; any other arguments are ignored. In the
        /// no-printer state the hidden window closes itself instead. e.IsOK is set to true in every
        /// case, so the sender always sees the hand-over as accepted.
        /// </summary>
        private void MainForm_AddProcessEvent(object sender, EP_ProcComEventArgs e)
        {
            Log.StartPublicMethod();
            Log.PublicInfoWriteline(e.Args.ToString());
            EP_ExeArgs args = e.Args;

            if (!_isNoSupportPrinters)
            {
                if (args.HasEndConvArgs && args.HasJobArgs)
                {
                    // Dictionary.Add throws when the GUID is already a key. The constructor stores
                    // the first launch's arguments the same way, so each GUID is expected once.
                    _arglist.Add(args.GUID, args);
                    // AddEOJFile can block this thread while it waits for a free pool thread.
                    this.AddEOJFile(args.JobID);
                }
            }
            else
            {
                this.Close();
            }

            e.IsOK = true;

            Log.EndPublicMethod();
        }
        
        /// <summary>通知イベントに応答して実行されるメソッド</summary>
        /// <param name="sender">イベントを通知したオブジェクト</param>
        /// <param name="e">イベントデータを格納しているオブジェクト</param>
        /// <seealso cref="PageNodeSelectedChangedEventHandler"/>
        private void PageOperationControl_PageNodeSelectedChangedEvent(object sender, PageNodeSelectedChangedEventArgs e)
        {
            // Passes the page list's selection change straight to the image manager; the form
            // keeps no copy of the selection.
            _epengine.ImageManager.SetSelectPage(e.JobID, e.Page, e.IsChecked, e.SelectedItems);
        }

        private void PrintPreviewControl_OutputPaperPageChangedEvent(object sender, OutputPaperPageChangedEventArgs e)
        {
            // The preview's output-page change goes only to the image manager. The form itself
            // keeps no page state.
            _epengine.ImageManager.SetOutputPaperPage(e.OutputPaperPage);
        }
        
        /// <summary>
        /// Fires once Timer_AppEnd is enabled after a successful print with close-after-print
        /// checked. Its interval comes from Settings.Default.AppEndInterval in the designer. Close
        /// goes through MainForm_FormClosing, where _isPrinted is already true, so no confirmation
        /// appears.
        /// </summary>
        private void Timer_AppEnd_Tick(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("Timer_AppEnd_Tick_End");
            this.Close();
        }

        /// <summary>
        /// Only a print reported as OK marks the work as printed. It also starts the closing timer
        /// when close-after-print is checked. A print reported as not OK leaves both the flag and
        /// the timer unchanged.
        /// </summary>
        private void _epengine_PrintEndedEvent(object sender, PrintEndedEventArgs e)
        {
            Log.LocalInfoWriteline("PrintEndedEvent, printwithend = " + MenuItem_PrintWithAppEnd.Checked);
            if (e.IsPrintOK)
            {
                this._isPrinted = true;
                // The menu choice is read at the moment printing ends, so changing it while a
                // print runs still takes effect.
                if (MenuItem_PrintWithAppEnd.Checked)
                {
                    Timer_AppEnd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the two print menu items as a pair of exclusive choices. Checking this item
        /// unchecks the other. Unchecking it while the other is also unchecked checks it again, so
        /// exactly one stays checked. Setting Checked here raises the other item's CheckedChanged,
        /// which finds its own condition already met and does nothing further.
        /// </summary>
        private void MenuItem_PrintWithAppExsits_CheckedChanged(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PrintWithAppExsits = " + MenuItem_PrintWithAppExsits.Checked);
            if (MenuItem_PrintWithAppExsits.Checked)
            {
                MenuItem_PrintWithAppEnd.Checked = false;
            }
            else
            {
                if (!MenuItem_PrintWithAppEnd.Checked)
                {
                    MenuItem_PrintWithAppExsits.Checked = true;
                }
            }
        }

        /// <summary>
        /// Mirror of the handler above. Clicking the already checked close-after-print item
        /// unchecks it through CheckOnClick. This handler then sees neither item checked and checks
        /// it again, so clicking the current choice changes nothing.
        /// </summary>
        private void MenuItem_PrintWithAppEnd_CheckedChanged(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PrintWithAppEnd = " + MenuItem_PrintWithAppEnd.Checked);
            if (MenuItem_PrintWithAppEnd.Checked)
            {
                MenuItem_PrintWithAppExsits.Checked = false;
            }
            else
            {
                if (!MenuItem_PrintWithAppExsits.Checked)
                {
                    MenuItem_PrintWithAppEnd.Checked = true;
                }
            }
        }

        /// <summary>
        /// Saves the loaded pages in the FileAccessType.PrintEJ_Format format through PrintFile.
        /// The SavePdf shortcut calls the same method.
        /// </summary>
        private void Button_PDFOut_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("PDFOut_Click");
            this.PrintFile(FileAccessType.PrintEJ_Format);
        }

        /// <summary>
        /// Only the main part of the split button prints; its drop-down holds the print-end
        /// choices.
        /// </summary>
        private void Button_Print_ButtonClick(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("Print_Click");
            // Type.GetType("Mono.Runtime") is non-null only when running on Mono. The other
            // Mono-specific branches in this form use the same test.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono keeps the mouse captured by the tool bar until the click returns, so the
                // printing dialog's Cancel could not be clicked.
                Button_Print.Owner.Capture = false;
            }
            // PrintProc checks for loaded pages before handing the job to the engine.
            this.PrintProc();
        }

        private void Button_Help_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("Help_Click");
            // The help page is chosen by HelpID.MainForm; F1 is bound to this button through
            // shortcutKeyHelper in the designer.
            EasyPrint_Common.OpenHelp(EasyPrint_Common.HelpID.MainForm);
        }

        private void Button_VersionInfo_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("VersionInfo_Click");
            string version = "";
            string copyright = "";
            string verfile = Path.Combine(Application.StartupPath, "Version.ini");
            if (File.Exists(verfile))
            {
                StringBuilder ver = new StringBuilder(32);
                WIN32API.GetPrivateProfileString("System", "Version", "", ver, (UInt32)ver.Capacity, verfile);
                version = ver.ToString();

                StringBuilder cop = new StringBuilder(128);
                WIN32API.GetPrivateProfileString("System", "Copyright", "", cop, (UInt32)cop.Capacity, verfile);
                copyright = cop.ToString();
            }

            // Also covers a missing Version.ini, since version then stays empty.
            if (version.Length == 0)
            {
                version = Application.ProductVersion;
            }

            StringBuilder msg = new StringBuilder();
            msg.Append(EasyPrint_Common.STRING_AppTitle);
            msg.Append(" ( ");
            msg.Append(EasyPrint_Common.MBOX_AppVersion);
            msg.Append(version);
            msg.Append(" )\r\n\r\n");

            if (copyright.Length == 0)
            {
                AssemblyCopyrightAttribute copattr = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                msg.Append(copattr.Copyright);
            }
            else
            {
                msg.Append(copyright);
            }

            MessageBox.Show(msg.ToString(), EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Offers the current combo entries to the engine's save dialog. On OK, any edited copy at
        /// index 0 is dropped, because the saved template replaces it. The engine's template then
        /// becomes a new entry: it either replaces the entry with the same name (case ignored) at
        /// the same position, or is appended through AddTemplate. Either way it is selected.
        /// _isCreatedTemplate is true throughout, so these selection changes do not apply the
        /// template again through the combo handler.
        /// </summary>
        private void Button_CreateTemplate_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("CreateTemplate_Click");
            // The array is a snapshot of every entry, including an edited copy at index 0 when one
            // exists.
            EP_Template[] arrTemplate = new EP_Template[this.Combobox_SelectTemplate.Items.Count];
            this.Combobox_SelectTemplate.Items.CopyTo(arrTemplate, 0);

            if (this._epengine.CreateTemplate(arrTemplate) == DialogResult.OK)
            {
                this._isCreatedTemplate = true;
                if (this._modifiedtemplate != null)
                {
                    // Removing the edited copy shifts every other entry up by one, so the indexes
                    // looked up below are taken afterwards.
                    this.Combobox_SelectTemplate.Items.RemoveAt(0);
                    this._modifiedtemplate = null;
                    this._epengine.IsModifiedTemplate = false;
                }

                // The entry added to the combo is a new object, distinct from the engine's
                // Template, and marked IsCreated.
                EP_Template temp = new EP_Template();
                temp.SetEP_Template(this._epengine.Template);
                temp.IsCreated = true;

                if (this._epengine.IsOverwriteTemplate)
                {
                    Log.LocalInfoWriteline("Template Overwrite");
                    int intDelIndex = -1;
                    EP_Template delTemplate = null;

                    foreach (EP_Template tpage in this.Combobox_SelectTemplate.Items)
                    {
                        // Names are matched ignoring case, so saving "Report" overwrites an
                        // existing "report". The old entry's name takes the new spelling before
                        // the entry is replaced.
                        if (string.Compare(tpage.TemplateName, temp.TemplateName, true) == 0)
                        {
                            if (string.Compare(tpage.TemplateName, temp.TemplateName) != 0)
                            {
                                // 大文字小文字の違いを新しい名称に合わせておく。
                                tpage.TemplateName = temp.TemplateName;
                            }

                            delTemplate = tpage;
                            break;
                        }
                    }

                    if (delTemplate != null)
                    {
                        // The index is taken before removal so the replacement goes into the same
                        // slot. IndexOf(temp) afterwards yields that same index.
                        intDelIndex = this.Combobox_SelectTemplate.Items.IndexOf(delTemplate);

                        this.Combobox_SelectTemplate.Items.Remove(delTemplate);
                        this.Combobox_SelectTemplate.Items.Insert(intDelIndex, temp);
                        Log.LocalInfoWriteline("OverwriteTemplate:" + temp.TemplateName);

                        this.Combobox_SelectTemplate.SelectedIndex = this.Combobox_SelectTemplate.Items.IndexOf(temp);
                    }
                }
                else
                {
                    // 新規作成
                    Log.LocalInfoWriteline("Template Created = " + temp.TemplateName);

                    // AddTemplate appends only when the template's printer and driver match a
                    // supported printer. If it does not, IndexOf returns -1, and setting
                    // SelectedIndex to -1 clears the selection.
                    this.AddTemplate(temp);

                    this.Combobox_SelectTemplate.SelectedIndex = this.Combobox_SelectTemplate.Items.IndexOf(temp);
                    this.Combobox_SelectTemplate.UpdateWidth();
                    this.Combobox_SelectTemplate.UpdateDropDownWidth();
                }

                this._isCreatedTemplate = false;
            }
        }

        /// <summary>
        /// Acts on the selected entry in one of three ways. For the edited copy, confirming
        /// discards it and reselects the saved template of the same name, or index 0 when none
        /// matches. For a saved template that is not being edited, confirming removes it from the
        /// combo and deletes it through EP_Template.DelTemplate. A template marked IsEditing cannot
        /// be deleted, and a message says so. With no selection, nothing happens.
        /// </summary>
        private void Button_DeleteTemplate_Click(object sender, EventArgs e)
        {
            Log.LocalInfoWriteline("DeleteTemplate_Click");
            EP_Template temp = (EP_Template)this.Combobox_SelectTemplate.SelectedItem;

            if (temp != null)
            {
                if (temp.IsModified)
                {
                    if (DialogResult.OK == MessageBox.Show(EasyPrint_Common.MBOX_ReturnTemplateSetting, EasyPrint_Common.MBOX_DELETETEMPLATE, MessageBoxButtons.OKCancel,
                                                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
                    {
                        int intIndex = -1;
                        if (this._modifiedtemplate != null)
                        {
                            // The edited copy always sits at index 0, where
                            // _epengine_TemplateModifiedEvent inserted it.
                            this.Combobox_SelectTemplate.Items.RemoveAt(0);
                            foreach (EP_Template tpage in this.Combobox_SelectTemplate.Items)
                            {
                                // This name match is case-sensitive, unlike the overwrite check in
                                // Button_CreateTemplate_Click. Without an exact match, intIndex
                                // stays -1 and index 0 is chosen below.
                                if (string.Compare(tpage.TemplateName, this._modifiedtemplate.TemplateName) == 0)
                                {
                                    intIndex = this.Combobox_SelectTemplate.Items.IndexOf(tpage);
                                    break;
                                }
                            }

                            this._modifiedtemplate = null;
                            this._epengine.IsModifiedTemplate = false;
                        }

                        // Setting SelectedIndex raises
                        // Combobox_SelectTemplate_SelectedIndexChanged. Because _modifiedtemplate
                        // is already null, that handler applies the chosen template to the engine
                        // and the tabs.
                        if (intIndex != -1)
                        {
                            // 元のファイルにもどす
                            this.Combobox_SelectTemplate.SelectedIndex = intIndex;
                        }
                        else
                        {
                            // MRUの先頭に移動
                            this.Combobox_SelectTemplate.SelectedIndex = 0;
                        }
                    }
                }
                else if (!temp.IsEditing)
                {
                    // The message is the template name framed by the two message-text parts.
                    string msg = EasyPrint_Common.MBOX_DELETE_BEFORE + temp.TemplateName + EasyPrint_Common.MBOX_DELETE_AFTER;
                    
                    if (DialogResult.OK == MessageBox.Show(msg, EasyPrint_Common.MBOX_DELETETEMPLATE, MessageBoxButtons.OKCancel,
                                                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
                    {                        
                        try
                        {
                            // Selection moves to index 0 before the entry is removed, and that
                            // change applies the first template through the selection handler. Any
                            // exception from the removal or from DelTemplate is swallowed without
                            // a message.
                            this.Combobox_SelectTemplate.SelectedIndex = 0;
                            this.Combobox_SelectTemplate.Items.Remove(temp);
                            this.Combobox_SelectTemplate.UpdateDropDownWidth();
                            EP_Template.DelTemplate(temp);
                            
                            Log.LocalInfoWriteline("Template Deleted = " + temp.TemplateName);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // A template being edited is never deleted; only this notice is shown.
                    MessageBox.Show(EasyPrint_Common.MBOX_CANTDELETEEDITTEMPLATE, EasyPrint_Common.MBOX_DELETETEMPLATE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Applies the newly selected template unless _isCreatedTemplate shows the form itself is
        /// changing the selection. When an edited copy exists and a saved template is picked, the
        /// copy at index 0 is removed and the picked entry selected again. When the copy itself is
        /// picked, isSucceed stays false and nothing is applied. Applying is bracketed by
        /// IsTemplateChanging true and false, as in InitMyComponent. The preview is then redrawn
        /// and fitted to the window.
        /// </summary>
        private void Combobox_SelectTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isSucceed = true;
            if (!_isCreatedTemplate)
            {
                EP_Template selecttemplate = this.Combobox_SelectTemplate.SelectedItem as EP_Template;

                if (selecttemplate != null)
                {
                    if (_modifiedtemplate != null)
                    {
                        if (!selecttemplate.IsModified)
                        {
                            // Mono's RemoveAt raises SelectedIndexChanged and moves the selection
                            // to the item above, where Windows does neither: the flag skips that
                            // call and the picked template is selected again.
                            _isCreatedTemplate = true;
                            this.Combobox_SelectTemplate.Items.RemoveAt(0);
                            this.Combobox_SelectTemplate.SelectedItem = selecttemplate;
                            _isCreatedTemplate = false;
                            _modifiedtemplate = null;
                        }
                        else
                        {
                            // This is the edited copy at index 0 being selected again. It is not
                            // applied, and the combo width is not updated.
                            isSucceed = false;
                        }
                    }

                    if (isSucceed)
                    {
                        Log.LocalInfoWriteline("Template Changed = " + selecttemplate.TemplateName);
                        _epengine.IsTemplateChanging = true;
                        _epengine.SetTemplate(selecttemplate);
                        // IsModifiedTemplate is cleared after SetTemplate, so the newly applied
                        // template counts as unmodified.
                        _epengine.IsModifiedTemplate = false;
                        // ChangeTemplate may switch the printer combo, whose SelectedIndexChanged
                        // also passes the printer change to the engine, before each tab takes the
                        // template's settings.
                        ChangeTemplate(selecttemplate);
                        _epengine.UpdateImage();
                        // The preview is fitted after UpdateImage, so the fit uses the pages as
                        // laid out for the new template.
                        Control_PrintPreview.FitWindow();
                        _epengine.IsTemplateChanging = false;
                    }
                }
            }

            // Mono raises this with no selection when RemoveAt takes the selected entry.
            if (isSucceed && this.Combobox_SelectTemplate.SelectedItem != null)
            {
                this.Combobox_SelectTemplate.UpdateWidth();
            }
        }

        /// <summary>
        /// Runs after the engine's printer-change handler, because that handler was added to
        /// SelectedIndexChanged first in InitMyComponent.
        /// </summary>
        private void Combobox_SelectPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Combobox_SelectPrinter.UpdateWidth();
        }

        /// <summary>
        /// Called when the engine reports that the current template was edited. A new entry is
        /// filled from it, flagged IsModified, inserted at index 0 and selected. _isCreatedTemplate
        /// is set around the selection, so the combo handler does not push the copy back into the
        /// engine. A null template changes nothing.
        /// </summary>
        private void _epengine_TemplateModifiedEvent(object sender, TemplateModifiedEventArgs e)
        {
            EP_Template template = e.Template;

            if (template != null)
            {
                this._modifiedtemplate = new EP_Template();
                this._modifiedtemplate.SetEP_Template(template);
                this._modifiedtemplate.IsModified = true;

                this.Combobox_SelectTemplate.Items.Insert(0, this._modifiedtemplate);
                this._isCreatedTemplate = true;
                this.Combobox_SelectTemplate.SelectedIndex = 0;
                this._isCreatedTemplate = false;
            }
        }

        #endregion


        #region コンストラクタ

        /// <summary>
        /// Stores the launch arguments both as _args and under their GUID in _arglist, and builds
        /// the designer layout. It then restores the saved size and window state and keeps the
        /// window inside the primary screen's working area. Only the Load, Shown and FormClosing
        /// handlers are attached here; all other wiring happens in InitMyComponent during Load.
        /// </summary>
        public MainForm(EP_ExeArgs args)
        {
            // 初期パラメーターの保存
            Log.PublicInfoWriteline(args.ToString());
            this._arglist = new Dictionary<Guid, EP_ExeArgs>();
            this._arglist.Add(args.GUID, args);
            this._args = args;

            // InitializeComponent must run first: it sets the saved location and the start
            // position, and reRectWindow then works on that location.
            this.InitializeComponent();
            this.Size = MultiLanguage.Default.F102_FormSize;
            this.WindowState = MultiLanguage.Default.F102_FormWindowState;
            // true means the window is fitted to the working area rather than to the whole screen.
            this.reRectWindow(true);

            // フォームイベントの登録
            this.Load += new EventHandler(this.MainForm_Load);
            this.Shown += new EventHandler(this.MainForm_Shown);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        }

        #endregion

        #region FormIFクラス
        #region ログ出力

        /// <summary>
        /// These IFileAccessHost members route logging to this application's Log. The public-method
        /// variants drop methodName and pass only value, while the local-method variants pass both.
        /// </summary>
        public void StartPublicMethod(string methodName, string value)
		{
			Log.StartPublicMethod(value);
		}

		public void StartPublicMethod(string value)
		{
			Log.StartPublicMethod(value);
		}

		public void EndPublicMethod(string methodName, string value)
		{
			Log.EndPublicMethod(value);
		}

		public void EndPublicMethod(string value)
		{
			Log.EndPublicMethod(value);
		}

		public void PublicInfoWriteline(string info)
		{
			Log.PublicInfoWriteline(info);
		}

		public void StartLocalMethod(string methodName, string value)
		{
			Log.StartLocalMethod(methodName, value);
		}
        
		public void EndLocalMethod(string methodName, string value)
		{
			Log.EndLocalMethod(methodName, value);
		}

		public void LocalInfoWriteline(string debuginfo)
		{
			Log.LocalInfoWriteline(debuginfo);
		}

        /// <summary>
        /// This logs at warning level through Log.WarningStackTrace, whereas the form's own catch
        /// blocks mostly use Log.StackTrace.
        /// </summary>
        public void StackTrace(Exception ex)
		{
			Log.WarningStackTrace(ex);
		}

		public void SendEventMethod(object src, string eventname, string value)
		{
			Log.SendEventMethod(src, eventname, value);
		}

		public void RecieveEventMethod(object src, object from, string eventname, string value)
		{
			Log.ReceiveEventMethod(src, from, eventname, value);
		}
		
		#endregion

		#region プロパティ

		/// <summary>
		/// The host form is this window itself, reachable only through an IFileAccessHost
		/// reference. _saveImageMgr.Initialize receives this form in that role.
		/// </summary>
		Form IFileAccessHost.MainForm
		{
			get
			{
				return this;
			}
		}

		#endregion

		#endregion

		#region プライベートメソッド

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitMyComponent()
        {
            // Builds the engine and filters the printers. With at least one supported printer it
            // converts old default templates, picks the printer and builds a built-in template
            // from it. It then fills the template list, wires every event between controls and
            // engine, and applies the default template. Without a printer it shows a message, then
            // either closes or leaves an invisible zero-size window running.
            Log.StartPublicMethod();

            bool isprinter = false;
            this._printers = new SortedDictionary<string, PRINTER_INFO_2>();
            // The engine must exist before InitPrinters, because GetPrinters asks
            // _epengine.IsSupportDEVMODE about each candidate printer.
            _epengine = new EP_PrintEngine();
            this.Control_BasicPrintConfig.ImgMg = _epengine.ImageManager;
            
            // プリンター情報の初期化
            isprinter = this.InitPrinters();

            if (isprinter)
            {
                
				// 旧テンプレートファイルの変換
                this.CreateDefaultTemplate();
				
                // プリンタコンボボックスセットアップ
                this.SetDefaultPrinter();

                //
                //  初期パラメーター処理
                //
                EP_Template edittemplate = new EP_Template();
                edittemplate.TemplateName = EasyPrint_Common.STRING_DefalutTemplateName;

				// SetDefaultPrinter has just selected an entry, and the combo holds only keys of
				// _printers, so this lookup finds the printer.
				string printer = (string)this.Combobox_SelectPrinter.SelectedItem;
				edittemplate.PrinterName = printer;
				edittemplate.PrinterDriverName = this._printers[printer].pDriverName;

                edittemplate.PrintSetting.paperType = new EP_PaperType();

                // The built-in template is filled from the chosen printer by reference, then
                // ChangePrinter runs. InitTemplates makes the template the first combo entry,
                // provided AddTemplate accepts it.
                this._epengine.SetEditTemplateSettings(printer, ref edittemplate);
                this._epengine.ChangePrinter(printer);
                this.InitTemplates(edittemplate);
                // Returns either the template named in settings or the built-in one; this is
                // applied to the engine at the end of this branch.
                EP_Template defaulttemplate = this.SetDefaultTemplate(edittemplate);

                this._epengine.PrinterList = this._printers;

                this.Control_PrintPreview.PrintEngine = this._epengine;
                // The save manager is created here but initialized lazily, by whichever of
                // PrintFile and ADDEOJFunc first finds IsReady false.
                this._saveImageMgr = new EP_SaveImageMgr();

                this._isPrinted = false;
                // _cbloadEOJ is the callback AddEOJFile queues. It is only created in this branch,
                // so jobs can only be queued once a printer was found.
                this._cbloadEOJ = new WaitCallback(this.ADDEOJFunc);
                // A new GUID per window names the directory under DATADIR that this window's jobs
                // are moved into.
                this._imageid = Guid.NewGuid();
                this._isCreatedTemplate = false;
                this._eojcount = 0;

                // The saved close-after-print choice is restored. The CheckedChanged handlers are
                // attached only further down, so setting both items here triggers neither of them.
                if (Properties.Settings.Default.DefaultPrintEnd)
                {
                    this.MenuItem_PrintWithAppEnd.Checked = true;
                    this.MenuItem_PrintWithAppExsits.Checked = false;
                }
                else
                {
                    this.MenuItem_PrintWithAppExsits.Checked = true;
                    this.MenuItem_PrintWithAppEnd.Checked = false;
                }

                this.Combobox_SelectPrinter.ToolTipText = MultiLanguage.Default.F102_SelectPrinterToolTipText; 
                this.Combobox_SelectTemplate.ToolTipText = MultiLanguage.Default.F102_SelectTemplateToolTipText;

                // The toolbars are first stacked at the left, one below another. The support
                // toolbar then moves to the right end of the top panel: its left edge is panel
                // left + panel width − toolbar width, e.g. 0 + 742 − 84 = 658. Finally the print
                // and printer toolbars are set to the origin.
                this.ToolBar_Support.Location = new Point(0, 0);
                this.ToolBar_Print.Location = new Point(0, 0);
                this.ToolBar_Printer.Location = new Point(0, 0);
                this.ToolBar_Print.Location = new Point(0, this.ToolBar_Support.Bottom);
                this.ToolBar_Printer.Location = new Point(0, this.ToolBar_Print.Bottom);
                this.ToolBar_Support.Location = new Point(this.MainFormtoolStripContainer.TopToolStripPanel.Left
                                                       + this.MainFormtoolStripContainer.TopToolStripPanel.Width
                                                       - this.ToolBar_Support.Width, 
                                                       0);

                this.ToolBar_Print.Location = new Point(0, 0);
                this.ToolBar_Printer.Location = new Point(0, 0);
                // Mono's panel does not push a strip aside from the one it is placed over.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    this.ToolBar_Print.Location = new Point(this.ToolBar_Printer.Right, 0);
                }

                //
                // 各画面間でのイベント登録
                //
                this._epengine.PrintEndedEvent += new PrintEndedEventHandler(this._epengine_PrintEndedEvent);

                // 画像のイベント登録
                this._epengine.ImageManager.ImageChangedEvent += new ImageChangedEventHandler(this.Control_PrintPreview.LayoutImage_ImageChangedEvent);
                // The preview receives ImageChangedEvent from both the image manager and the
                // engine itself.
                this._epengine.ImageChangedEvent += new ImageChangedEventHandler(this.Control_PrintPreview.LayoutImage_ImageChangedEvent);
                this._epengine.ImageManager.PageChangedEvent += new PageChangedEventHandler(this.Control_PrintPreview.LayoutImage_PageChangedEvent);
                this._epengine.ImageManager.PageChangedEvent += new PageChangedEventHandler(this.Control_EffectPrintConfig.PrintConfig_EffectTabControl_PageChangedEvent);
                this._epengine.ImageManager.ImageAddedEvent += new ImageAddedEventHandler(this.Control_PageOperation.ListView_PageOperation_ImageAddedEvent);

                // プリンタの各設定のイベント登録
                this._epengine.ImageManager.PageOrientationChangedEvent += new PageOrientationChangedEventHandler(this.Control_BasicPrintConfig.PrintConfig_BasicTabControl_PageOrientationChangedEvent);
                this._epengine.ImageManager.PagePaperTypesChangedEvent += new PagePaperTypesChangedEventHandler(this.Control_BasicPrintConfig.PrintConfig_BasicTabControl_PagePaperTypesChangedEvent);

                this._epengine.EP_PrinterCapabilityChangedEvent += new EP_PrinterCapabilityChangedEventHandler(this.Control_BasicPrintConfig.PrintConfig_BasicTabControl_EP_PrinterCapabilityChangedEvent);
                this._epengine.EP_PrinterCapabilityChangedEvent += new EP_PrinterCapabilityChangedEventHandler(this.Control_OutputPrintConfig.PrintConfig_OutputTabControl_EP_PrinterCapabilityChangedEvent);
                this._epengine.EP_PrinterCapabilityChangedEvent += new EP_PrinterCapabilityChangedEventHandler(this.Control_QualityPrintConfig.PrintConfig_QualityTabControl_EP_PrinterCapabilityChangedEvent);
                this._epengine.TemplateModifiedEvent += new TemplateModifiedEventHandler(_epengine_TemplateModifiedEvent);

                this.Control_PrintPreview.OutputPaperPageChangedEvent += new OutputPaperPageChangedEventHandler(PrintPreviewControl_OutputPaperPageChangedEvent);

                // プリンタコンボボックスのイベント登録
                this.Combobox_SelectPrinter.SelectedIndexChanged += new EventHandler(this._epengine.EP_PrintEngine_PrinterChangedEvent);
                this.Combobox_SelectPrinter.SelectedIndexChanged += new EventHandler(this.Combobox_SelectPrinter_SelectedIndexChanged);

                // 印刷設定のイベント登録
                this.Control_BasicPrintConfig.SheetRotateChangedEvent += new SheetRotateChangedEventHandler(_epengine.ImageManager.EP_ImageMgr_SheetRotateChangedEvent);
                this.Control_BasicPrintConfig.SheetRotateChangedEvent += new SheetRotateChangedEventHandler(_epengine.EP_PrintEngine_SheetRotateChangedEvent);
                this.Control_PageOperation.PageNodeSelectedChangedEvent += new PageNodeSelectedChangedEventHandler(PageOperationControl_PageNodeSelectedChangedEvent);
                this.Control_PageOperation.PageNodeRotateChangedEvent += new PageNodeRotateChangedEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeRotateChangedEvent);
                this.Control_PageOperation.PageNodeLocationChangedEvent += new PageNodeLocationChangedEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeLocationChangedEvent);
                this.Control_PageOperation.PageNodeCheckBoxChangedEvent += new PageNodeCheckBoxChangedEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeCheckBoxChangedEvent);
                this.Control_PageOperation.PageNodeBlankInsertedEvent += new PageNodeBlankInsertedEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeBlankInsertedEvent);
                this.Control_PageOperation.PageNodeDeletedEvent += new PageNodeDeletedEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeDeletedEvent);
                this.Control_PageOperation.PageNodeRestoredEvent += new PageNodeRestoredEventHandler(_epengine.ImageManager.EP_ImageMgr_PageNodeRestoredEvent);

                this.Control_BasicPrintConfig.OutputPaperChangedEvent += new OutputPaperChangedEventHandler(_epengine.EP_PrintEngine_OutputPaperChangedEvent);
                this.Control_BasicPrintConfig.DuplexChangedEvent += new DuplexChangedEventHandler(_epengine.EP_PrintEngine_DuplexChangedEvent);
                this.Control_BasicPrintConfig.LayoutPrintChangedEvent += new LayoutPrintChangedEventHandler(_epengine.EP_PrintEngine_LayoutPrintChangedEvent);
                this.Control_BasicPrintConfig.NupDialog.NupChangedEvent += new NupChangedEventHandler(_epengine.EP_PrintEngine_NupChangedEvent);
                this.Control_BasicPrintConfig.BookletDialog.BookletChangedEvent += new BookletChangedEventHandler(_epengine.EP_PrintEngine_BookletChangedEvent);

                this.Control_OutputPrintConfig.CopiesChangedEvent += new CopiesChangedEventHandler(_epengine.EP_PrintEngine_CopiesChangedEvent);
                // The media-type event is wired only when FLAG_ISWIN2000 is false; otherwise
                // media-type changes on the output tab do not reach the engine.
                if (!EasyPrint_Common.FLAG_ISWIN2000)
                {
                    this.Control_OutputPrintConfig.MediaTypeChangedEvent += new MediaTypeChangedEventHandler(_epengine.EP_PrintEngine_MediaTypeChangedEvent);
                }
                this.Control_OutputPrintConfig.PaperSourceChangedEvent += new PaperSourceChangedEventHandler(_epengine.EP_PrintEngine_PaperSourceChangedEvent);
                this.Control_QualityPrintConfig.ColorChangedEvent += new ColorChangedEventHandler(_epengine.EP_PrintEngine_ColorChangedEvent);
                this.Control_QualityPrintConfig.TonerSaveChangedEvent += new TonerSaveChangedEventHandler(_epengine.EP_PrintEngine_TonerSaveChangedEvent);

                this.Control_EffectPrintConfig.ValidEffectChangedEvent += new ValidEffectChangedEventHandler(_epengine.EP_PrintEngine_ValidEffectChangedEvent);
                this.Control_EffectPrintConfig.HeaderDialog.HeaderInformationChangedEvent += new HeaderInformationChangedEventHandler(_epengine.EP_PrintEngine_HeaderInformationChangedEvent);
                this.Control_EffectPrintConfig.HeaderDialog.PrintOptionsChangedEvent += new PrintOptionsChangedEventHandler(_epengine.EP_PrintEngine_PrintOptionsChangedEvent);
                this.Control_EffectPrintConfig.FooterDialog.FooterInformationChangedEvent += new FooterInformationChangedEventHandler(_epengine.EP_PrintEngine_FooterInformationChangedEvent);
                this.Control_EffectPrintConfig.FooterDialog.PrintOptionsChangedEvent += new PrintOptionsChangedEventHandler(_epengine.EP_PrintEngine_PrintOptionsChangedEvent);
                this.Control_EffectPrintConfig.WatermarkDialog.WatermarkInformationChangedEvent += new WatermarkInformationChangedEventHandler(_epengine.EP_PrintEngine_WatermarkInformationChangedEvent);
                this.Control_EffectPrintConfig.WatermarkDialog.PrintOptionsChangedEvent += new PrintOptionsChangedEventHandler(_epengine.EP_PrintEngine_PrintOptionsChangedEvent);

                this.Button_Print.ButtonClick += new EventHandler(this.Button_Print_ButtonClick);
                this.MenuItem_PrintWithAppExsits.CheckedChanged += new EventHandler(this.MenuItem_PrintWithAppExsits_CheckedChanged);
                this.MenuItem_PrintWithAppEnd.CheckedChanged += new EventHandler(this.MenuItem_PrintWithAppEnd_CheckedChanged);
                this.Button_PDFOut.Click += new EventHandler(this.Button_PDFOut_Click);
                this.Button_Help.Click += new EventHandler(this.Button_Help_Click);
                this.Button_VersionInfo.Click += new EventHandler(this.Button_VersionInfo_Click);
                this.Button_CreateTemplate.Click += new EventHandler(this.Button_CreateTemplate_Click);
                // The form's template handler is added before the basic tab's, so the engine
                // already holds the new template when the tab reacts.
                this.Combobox_SelectTemplate.SelectedIndexChanged += new EventHandler(this.Combobox_SelectTemplate_SelectedIndexChanged);
                this.Combobox_SelectTemplate.SelectedIndexChanged += new EventHandler(this.Control_BasicPrintConfig.PrintConfig_BasicTabControl_SelectTemplate_SelectedIndexChanged);
                this.Button_DeleteTemplate.Click += new EventHandler(this.Button_DeleteTemplate_Click);
                // ImageAddedEvent, raised by OnImageAddedEvent on the UI thread, is passed to the
                // image manager.
                this.ImageAddedEvent += new ImageAddedEventHandler(_epengine.ImageManager.EP_ImageMgr_ImageAddedEvent);
                this.Timer_AppEnd.Tick += new EventHandler(Timer_AppEnd_Tick);

                // Controls are limited to the capabilities of the selected printer before the
                // default template is applied to them; neither counts as a template change.
                _epengine.IsTemplateChanging = true;
                // Each capability check receives the printer's capabilities, true, and the
                // engine's current template, before the default template is applied below.
                this.Control_BasicPrintConfig.ChkDuplexCapability(_epengine.CanDuplex, true, _epengine.Template);
                this.Control_BasicPrintConfig.ChkOutputPaperListCapability(_epengine.SupportPaperTypes, _epengine.DefaultPaperSize, true, _epengine.Template);
                this.Control_OutputPrintConfig.ChkMediaTypeListCapability(_epengine.MediaTypeList, true, _epengine.Template);
                this.Control_OutputPrintConfig.ChkPaperSourceListCapability(_epengine.PaperSourceList, true, _epengine.Template);
                this.Control_QualityPrintConfig.ChkColorSupport(_epengine.CanColor, true, _epengine.Template);

                // The default template goes to the engine and is shown in the tabs. No UpdateImage
                // or FitWindow follows, unlike in the combo handler, because jobs are only queued
                // from Shown onward.
                _epengine.SetTemplate(defaulttemplate);
                ChangeTemplate(defaulttemplate);
                _epengine.IsTemplateChanging = false;
                // Cleared last, so the setup above does not leave the template marked as modified.
                _epengine.IsModifiedTemplate = false;

                // ショートカットキー
                _shortcutKeys = new ShortcutKey();
                // The preview shares this ShortcutKey object, and ProcessCmdKey matches every key
                // against it.
                Control_PrintPreview.ShortCut = _shortcutKeys;
            }
            else
            {
                // Without a supported printer, a fatal message is logged and shown after the
                // splash is closed, so the message box is not hidden behind the splash.
                Log.FatalMSG(EasyPrint_Common.MBOX_NOSUPPORTPRINTEERS);
                WIN32API.closeSplash(Settings.Default.SplashWindowTitle);
                MessageBox.Show(EasyPrint_Common.MBOX_NOSUPPORTPRINTEERS, EasyPrint_Common.STRING_AppTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Without start or end conversion arguments the window closes at once. Otherwise
                // it becomes transparent and zero-size and keeps running; Shown then hides it, and
                // a job handed over later closes it.
                if (!_args.HasStartConvArgs
                    && !_args.HasEndConvArgs)
                {
                    this.Close();
                }
                else
                {
                    this.Opacity = 0;
                    this.Size = new Size(0, 0);
                }
            }

            Log.EndPublicMethod();
        }
		
		/// <summary>
		/// Fits the window into the primary screen, or its working area when workingArea is true.
		/// The size is clamped first, then the left and top edges are pushed in, then the right and
		/// bottom. Example: a 1000×800 window at (1500, −20) on a 1920×1040 area at (0, 0) keeps
		/// its size and moves to y 0. Its right edge 2500 exceeds 1920, so x becomes 1920 − 1000 =
		/// 920.
		/// </summary>
		private void reRectWindow(bool workingArea)
		{
			System.Drawing.Rectangle tmprct = new System.Drawing.Rectangle(this.Location, this.Size);
			System.Drawing.Rectangle screenrct = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

			if (workingArea)
			{
				// GetWorkingArea returns the working area of the screen holding the rectangle,
				// which excludes taskbars and docked bars.
				screenrct = System.Windows.Forms.Screen.GetWorkingArea(screenrct);
			}

			// Shrinking first ensures the later right and bottom corrections cannot push the left
			// or top edge off the area again.
			if (screenrct.Width < tmprct.Width)
			{
				tmprct.Width = screenrct.Width;
			}
	            
			if(screenrct.Height < tmprct.Height)
			{
				tmprct.Height = screenrct.Height;
			}

			if (tmprct.X < screenrct.X)
			{
				tmprct.X = screenrct.X;
			}

			if (tmprct.Y < screenrct.Y)
			{
				tmprct.Y = screenrct.Y;
			}
            
			if (screenrct.Right < tmprct.Right)
			{
				tmprct.X = screenrct.Right - tmprct.Width;
			}

			if (screenrct.Bottom < tmprct.Bottom)
			{
				tmprct.Y = screenrct.Bottom - tmprct.Height;
			}

			this.Location = new Point(tmprct.X, tmprct.Y);
			this.Size = new Size(tmprct.Width, tmprct.Height);
		}
        
        /// <summary>
        ///  ファイル出力（PDF・EMF・XPS）
        /// </summary>
        /// <param name="type"></param>
        private void PrintFile(FileAccessType type)
        {
            // With no pages loaded, only a message is shown. Booklet layout is refused with a
            // message. With duplex on, an OK/Cancel box appears, and Cancel stops the save. The
            // save manager is initialized with this form on first use and asked whether the format
            // can be written. The engine then writes the file, with null as its first argument.
            Log.StartPublicMethod();
            if (this._epengine.ImageManager.TotalPage > 0)
            {
                DialogResult msgResult = DialogResult.OK;
                if (this._epengine.LayoutPrint != EP_LayoutPrintType.Booklet)
                {
                    if (this._epengine.IsDuplex)
                    {
                        msgResult = MessageBox.Show(EasyPrint_Common.MBOX_CantDuplexSavePDF, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }

                    if (msgResult == DialogResult.OK)
                    {
                        // ADDEOJFunc may already have initialized the manager on a worker thread;
                        // both places check IsReady first.
                        if (!_saveImageMgr.IsReady)
                        {
                            _saveImageMgr.Initialize(this);
                        }

                        if (_saveImageMgr.CanWriteFile(type))
                        {
                            this._epengine.PrintFile(null, _saveImageMgr, type);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(EasyPrint_Common.MBOX_CantBookletSavePDF, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(EasyPrint_Common.MBOX_NoSavePDFPage, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Log.EndPublicMethod();
        }

        /// <summary>
        /// 印刷
        /// </summary>
        private void PrintProc()
        {
            // Prints every loaded page through the engine; with none loaded, only a message is
            // shown. _isPrinted and the close-after-print timer are handled in
            // _epengine_PrintEndedEvent, not here.
            Log.StartPublicMethod();
            if (this._epengine.ImageManager.TotalPage > 0)
            {
                this._epengine.PrintImage(null);
            }
            else
            {
                MessageBox.Show(EasyPrint_Common.MBOX_NoPrintPage, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Log.EndPublicMethod();
        }

        /// <summary>
        /// アプリケーションの設定を保存する
        /// </summary>
        private void SaveApplicationSettings()
        {
            // Writes the close-after-print choice and the engine's settings into the settings
            // objects, then saves Settings and MultiLanguage. When called from
            // MainForm_FormClosing, the window placement written just before is saved too.
            if (MenuItem_PrintWithAppEnd != null)
            {
                Settings.Default.DefaultPrintEnd = (MenuItem_PrintWithAppEnd.Checked ? true : false);
            }
            if (_epengine != null)
            {
                this._epengine.SaveSettings();
            }

            Settings.Default.Save();
            MultiLanguage.Default.Save();
        }

        /// <summary>
        /// PDF読み込み
        /// </summary>
        /// <param name="jobid"></param>
        private void AddEOJFile(string jobid)
        {
            // Queues ADDEOJFunc for the job after waiting for a free pool worker. It polls every
            // 100 ms and throws ArgumentOutOfRangeException once ADDDocumentThreadTimeOutCount is
            // used up. With a count of N, it sleeps at most N + 1 times before throwing. The wait
            // blocks the calling thread, which is the UI thread when called from Shown.
            int intThreadMaxCount;
            int intiocpThreadCount;
            ThreadPool.GetAvailableThreads(out intThreadMaxCount, out intiocpThreadCount);

            // スレッドが使用可能になるまでウエイトを入れる。
            int timeoutcount = EasyPrint_Common.ADDDocumentThreadTimeOutCount;
            while (intThreadMaxCount < 1)
            {
                System.Threading.Thread.Sleep(100);
                ThreadPool.GetAvailableThreads(out intThreadMaxCount, out intiocpThreadCount);

                timeoutcount--;
                if (timeoutcount < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }

            // The job ID is passed as the state object and cast back to string in ADDEOJFunc.
            ThreadPool.QueueUserWorkItem(this._cbloadEOJ, jobid);
        }

        /// <summary>
        /// Ejournal情報の追加
        /// </summary>
        /// <param name="ojobid"></param>
        private void ADDEOJFunc(Object ojobid)
        {
            // Runs on a pool thread for one job. It reads the job's EOJ file from SPOOLDIR and
            // moves it, and when valid also its job folder, under this window's directory in
            // DATADIR. It then reads the EWI file there for the document name and raises the
            // image-added event. Any exception reaching the outer catch is logged and reported in
            // a message box shown from this worker thread. A missing EOJ file is only logged.
            string strDocumentName = string.Empty;
            string jobid = (string)ojobid;
            Log.StartPublicMethod(jobid);
            
            if (!_saveImageMgr.IsReady)
            {
                _saveImageMgr.Initialize(this);
            }

            EPD_EMFWriter_EOJ emfeoj = new EPD_EMFWriter_EOJ();
            string path = EasyPrint_Common.SPOOLDIR + jobid + EasyPrint_Common.EPD_EOJExt;
            int cnt = 0;
            // cnt is shared by both retry loops and reset to 0 before the second one.
            int timeoutcnt = EasyPrint_Common.MOVEEOJRepeat;

            if (File.Exists(path))
            {
                try
                {
                    // EOJファイルを読み込んで、タスクから削除する
                    emfeoj.readFile(path);
                    if (emfeoj.isSUCCESS())
                    {
                        // Format "B" writes the GUID in braces, giving each window its own
                        // subdirectory.
                        string directoryname = EP_ImageMgr.DATADIR + this._imageid.ToString("B") + EasyPrint_Common.CODE_DIRECTORYSEPARATOR;
                        string moved = directoryname + jobid + EasyPrint_Common.EPD_EOJExt;

                        if (!Directory.Exists(directoryname))
                        {
                            System.IO.Directory.CreateDirectory(directoryname);
                        }

                        while (true)
                        {
                            try
                            {

                                // File.Move fails while the source is in use or the target exists.
                                // With MOVEEOJRepeat = 3, the move is tried four times with three
                                // 100 ms sleeps, and the last exception is then rethrown to the
                                // outer catch.
                                File.Move(path, moved);
                                break;
                            }
                            catch
                            {
                                if (cnt < timeoutcnt)
                                {
                                    cnt++;
                                    System.Threading.Thread.Sleep(100);
                                }
                                else
                                {
                                    throw;
                                }
                            }
                        }

                        // The EOJ file has left SPOOLDIR even when invalid, so an invalid job
                        // stays out of the spool.
                        if (emfeoj.isValid())
                        {
                            if (Directory.Exists(emfeoj.JobFolder))
                            {
                                cnt = 0;
                                string jobfolder = directoryname + jobid;
                                while (true)
                                {
                                    try
                                    {
                                        // Same retry scheme as the file move above, applied to the
                                        // whole job folder.
                                        Directory.Move(emfeoj.JobFolder, jobfolder);
                                        // JobFolder is updated so the EWI path and the event's
                                        // receivers use the moved folder.
                                        emfeoj.JobFolder = jobfolder;
                                        break;
                                    }
                                    catch
                                    {
                                        if (cnt < timeoutcnt)
                                        {
                                            cnt++;
                                            System.Threading.Thread.Sleep(100);
                                        }
                                        else
                                        {
                                            throw;
                                        }
                                    }
                                }

                                EPD_EMFWriter_EWI emfewi = new EPD_EMFWriter_EWI();
                                string ewipath = emfeoj.JobFolder + EasyPrint_Common.CODE_DIRECTORYSEPARATOR + jobid + EasyPrint_Common.EPD_EWIExt;
                                emfewi.readFile(ewipath);

                                // An empty document name falls back to the job name, e.g. when the
                                // printing program passed none.
                                if (string.Compare(emfewi.DocInfo.DocumentName, string.Empty) != 0)
                                {
                                    strDocumentName = emfewi.DocInfo.DocumentName;
                                }
                                else
                                {
                                    strDocumentName = emfewi.DocInfo.JobName;
                                }

                                // Raised from this worker; OnImageAddedEvent marshals it to the UI
                                // thread and blocks until the handlers finish.
                                OnImageAddedEvent(new ImageAddedEventArgs(strDocumentName, jobid, emfeoj, emfewi));
                            }
                        }
                        else
                        {
                            Log.LocalInfoWriteline("EOJ is no Valid, file=" + path);
                        }
                    }
                    else
                    {
                        // 読み込みに失敗したEOJファイルは削除する
                        try
                        {
                            // An EOJ file that could not be read is deleted, so it does not stay
                            // in the spool.
                            File.Delete(path);
                        }
                        catch (Exception ex)
                        {
                            Log.StackTrace(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.StackTrace(ex);
                    MessageBox.Show(EasyPrint_Common.MBOX_ADDDOCUMENTERROR, EasyPrint_Common.STRING_AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    // 最初のファイルを読み込んだ時だけ実施
                    if (_isFirstImageLoading)
                    {
                        // Clears the flag and restores the plain title on the UI thread. This
                        // happens whether the load succeeded or failed, but only when the EOJ file
                        // existed.
                        MethodInvoker mi = delegate()
					    {
                            _isFirstImageLoading = false;
                            this.Text = EasyPrint_Common.STRING_AppTitle;
					    };

                        if (this.InvokeRequired)
                        {
                            this.Invoke(mi);
                        }
                        else
                        {
                            mi();
                        }
                    }
                }
            }
            else
            {
                Log.LocalInfoWriteline("There is no EOJ, file = " + path);
            }
            Log.EndPublicMethod(jobid);
        }

        #endregion

        #region プリンター情報の初期処理

        /// <summary>
        /// プリンター情報初期化
        /// </summary>
        /// <returns></returns>
        private bool InitPrinters()
        {
            // Fills _printers with the supported printers and copies their names into the printer
            // combo. It records in _isNoSupportPrinters whether none qualified; Shown, FormClosing
            // and AddProcessEvent later branch on that flag.
            Log.StartLocalMethod("InitPrinters", null);
            bool isprinter = false;

            // プリンター候補の取得
            this.GetPrinters();
                
            if (this._printers.Count != 0)
            {
				isprinter = true;
                this.AddPrinters(this._printers);
			}

            if (isprinter)
            {
                this._isNoSupportPrinters = false;
            }
            else
            {
                this._isNoSupportPrinters = true;
            }

            Log.EndLocalMethod("InitPrinters = ", isprinter.ToString());
            return isprinter;
        }

        /// <summary>
        /// デフォルトプリンター選択
        /// </summary>
        private void SetDefaultPrinter()
        {
            // Chooses the printer in three steps. First the name saved in settings, if it is still
            // in _printers. Otherwise the system default printer, if supported. Otherwise the
            // first key of _printers in its sorted order. Names are compared exactly and
            // case-sensitively. Example: the saved printer was removed but the system default is
            // supported, so the default is chosen. The combo then selects that name, or index 0 if
            // it is not listed.
            Log.StartLocalMethod("SetDefaultPrinter", null);
            bool flg = false;
            string printer = Properties.Settings.Default.DefaultPrinterName;

            // 前回の記録が存在するならそれを選択
            if (string.Compare(printer, string.Empty) != 0)
            {
                foreach (string key in _printers.Keys)
                {
                    if (string.Compare(key, printer) == 0)
                    {
                        Log.PublicInfoWriteline("DefaultPrinter[previous]" + key);
                        flg = true;
                        break;
                    }
                }
            }

            // 前回の記録がない場合は、通常使うプリンター
            if (!flg)
            {
                // A new PrintDocument targets the system default printer, and
                // PrinterSettings.PrinterName gives that name when IsValid is true.
                PrintDocument print = new PrintDocument();
                using (print)
                {
                    if (print != null)
                    {
                        if (print.PrinterSettings.IsValid)
                        {
                            string tmpprinter = print.PrinterSettings.PrinterName;

                            foreach (string key in _printers.Keys)
                            {
                                if (string.Compare(tmpprinter, key) == 0)
                                {
                                    Log.PublicInfoWriteline("DefaultPrinter[generally]" + key);
                                    printer = tmpprinter;
                                    flg = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // 上記が存在しない場合は、一覧の先頭のプリンター
            if (!flg)
            {
                if (this._printers.Count > 0)
                {
                    // The loop only reads the first key, which is the smallest in the dictionary's
                    // sort order.
                    foreach (string key in _printers.Keys)
                    {
                        printer = key;
                        break;
                    }

                    Log.PublicInfoWriteline("DefaultPrinter[ABC]" + printer);
                }
            }

            this.Combobox_SelectPrinter.UpdateDropDownWidth();
            int index = this.Combobox_SelectPrinter.Items.IndexOf(printer);
            this.Combobox_SelectPrinter.SelectedIndex = ((index >= 0) ? index : 0);
            this.Combobox_SelectPrinter.UpdateWidth();
            
            Log.EndLocalMethod("SetDefaultPrinter = ", printer);
        }

        /// <summary>
        /// プリンター情報の取得
        /// </summary>
        /// <returns></returns>
        private void GetPrinters()
        {
            // Keeps an installed printer only when its driver name is non-empty, is not the EMF
            // writer, contains one of the SupportPrinters strings, and the engine accepts its
            // DEVMODE. The substring match is case-sensitive: with "Laser" listed, a driver named
            // "Office Laser 5" qualifies. A printer whose details cannot be read or added is
            // logged and skipped.
            this._printers.Clear();

            // プリンター情報から、対応プリンターの読み込みを行う
            StringCollection printers = Settings.Default.SupportPrinters;
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                try
                {
                    PRINTER_INFO_2 info = WIN32API.GetPrinterInfo(printer);
                    string driver = info.pDriverName;
                    bool isprinter = false;

                    if (string.Compare(driver, string.Empty) == 0)
                    {
                        isprinter = false;
                    }
                    else if (this.IsImageConverter(driver))
                    {
                        isprinter = false;
                    }
                    else
                    {
                        try
                        {
                            // If SupportPrinters is null, enumerating it throws; the warning is
                            // logged and isprinter stays false.
                            foreach (String pri in printers)
                            {
                                if (driver.IndexOf(pri) >= 0)
                                {
                                    isprinter = true;
                                    break;
                                }
                                isprinter = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.WarningStackTrace(ex);
                        }
                            
                    }
                        
                    if (isprinter)
                    {
                        // DEVMODE support is checked last, only for printers that already passed
                        // the driver-name tests.
                        if (this._epengine.IsSupportDEVMODE(printer))
                        {
                            this._printers.Add(printer, info);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.StackTrace(ex);
                }
            }
        }

        #endregion

        #region プリンター選択ボックスの処理

        private void AddPrinter(string printer)
        {
            this.Combobox_SelectPrinter.Items.Add(printer);
            Log.LocalInfoWriteline("AddPrinter:" + printer);
        }

        private void AddPrinters(SortedDictionary<string, PRINTER_INFO_2> printers)
        {
            // BeginUpdate and EndUpdate suspend repainting while the names are added in the
            // dictionary's sorted order.
            this.Combobox_SelectPrinter.BeginUpdate();

            foreach (string printer in printers.Keys)
            {
                this.AddPrinter(printer);
            }

            this.Combobox_SelectPrinter.EndUpdate();
        }

        #endregion

        #region ドライバーの判定

        /// <summary>
        /// ドライバが変換ドライバかを判定
        /// </summary>
        /// <param name="drivername"></param>
        /// <returns></returns>
        private bool IsImageConverter(string drivername)
        {
            // Exact, case-sensitive comparison with EMFWRITER_NAME; printers using that driver are
            // left out of the list.
            bool isTrue = false;
            if (string.Compare(drivername, EasyPrint_Common.EMFWRITER_NAME) == 0)
            {
                isTrue = true;
            }

            return isTrue;
        }

        #endregion

        #region テンプレート処理

        /// <summary>
        /// テンプレート初期化処理
        /// </summary>
        private void InitTemplates(EP_Template template)
        {
            // Starts _templates with the built-in template, then appends the stored templates.
            // Each one passes through AddTemplate, so only templates whose printer and driver are
            // among _printers get listed. Index 0 is selected; the combo handler is not attached
            // yet, so this only sets the selection.
            Log.StartLocalMethod("InitTemplates", null);

            this._templates = new List<EP_Template>();
            this.AddTemplate(template);
            this.AddTemplates(EP_Template.getTemplates());

            if (this.Combobox_SelectTemplate.Items.Count > 0)
            {
                this.Combobox_SelectTemplate.SelectedIndex = 0;
            }

            Log.EndLocalMethod("InitTemplates", null);
        }

        /// <summary>
        /// デフォルトテンプレート選択
        /// </summary>
        /// <param name="edittemplate"></param>
        /// <returns></returns>
        private EP_Template SetDefaultTemplate(EP_Template edittemplate)
        {
            // Picks the template named by DefaultTemplateName, compared ignoring case, or else the
            // built-in one, in which case DefaultTemplateName is cleared. If the chosen template
            // is not in the combo, IndexOf gives -1 and index 0 is selected. The returned template
            // is still the one chosen.
            Log.StartLocalMethod("SetDefaultTemplate", null);
            EP_Template tmptemplate = null;
            int index = 0;
            string template = Settings.Default.DefaultTemplateName;

            if (string.Compare(template, string.Empty) != 0)
            {
                foreach (EP_Template temp in this._templates)
                {
                    if (string.Compare(template, temp.TemplateName, true) == 0)
                    {
                        Log.PublicInfoWriteline("DefaultTemplate[previous]" + template);
                        tmptemplate = temp;
                        break;
                    }
                }
            }

            if (tmptemplate == null)
            {
                tmptemplate = edittemplate;
                Settings.Default.DefaultTemplateName = string.Empty;
            }

            this.Combobox_SelectTemplate.UpdateDropDownWidth();

            if (tmptemplate != null)
            {
                index = this.Combobox_SelectTemplate.Items.IndexOf(tmptemplate);
            }

            this.Combobox_SelectTemplate.SelectedIndex = ((index >= 0) ? index : 0);

            this.Combobox_SelectTemplate.UpdateWidth();
            
            Log.EndLocalMethod("SetDefaultTemplate = ", tmptemplate.TemplateName);
            return tmptemplate;
        }

        /// <summary>
        /// Adds the template to both _templates and the combo only when a supported printer has the
        /// same printer name and the same driver name, both compared case-sensitively. Otherwise
        /// the template is dropped without a log line.
        /// </summary>
        private void AddTemplate(EP_Template template)
        {
            bool isExistPrinter = false;

            foreach (PRINTER_INFO_2 printer2 in this._printers.Values)
            {
                if (string.Compare(printer2.pDriverName, template.PrinterDriverName) == 0
                    && (string.Compare(printer2.pPrinterName, template.PrinterName) == 0))
                {
                    isExistPrinter = true;
                    break;
                }
            }

            if (isExistPrinter)
            {
				this._templates.Add(template);
                this.Combobox_SelectTemplate.Items.Add(template);
                Log.LocalInfoWriteline("AddTemplate:" + template.TemplateName);
			}
        }
    
        private void AddTemplates(List<EP_Template> templates)
        {
            // The same BeginUpdate and EndUpdate pairing as AddPrinters, around the per-template
            // checks.
            this.Combobox_SelectTemplate.BeginUpdate();

            foreach (EP_Template template in templates)
            {
                this.AddTemplate(template);
            }

            this.Combobox_SelectTemplate.EndUpdate();
        }
        private void RemoveTemplate(EP_Template template)
        {
            // Index 0 is selected before the entry found by exact name is removed from both the
            // combo and _templates.
            this.Combobox_SelectTemplate.SelectedIndex = 0;
            EP_Template temp = this.SearchTemplate(template.TemplateName);
            this.Combobox_SelectTemplate.Items.Remove(temp);
            this._templates.Remove(temp);

            Log.LocalInfoWriteline("RemoveTemplate:" + template.TemplateName);
        }
        
        /// <summary>
        /// テンプレート名がリストにあるかを返す
        /// </summary>
        /// <param name="templatename"></param>
        /// <returns></returns>
        private EP_Template SearchTemplate(string templatename)
        {
            // Linear, case-sensitive search over _templates that returns the first entry with that
            // name, or null when none matches or the list is empty.
            EP_Template existtemplate = null;
            if (this._templates.Count != 0)
            {
                foreach (EP_Template template in this._templates)
                {
                    if (string.Compare(template.TemplateName, templatename) == 0)
                    {
                        existtemplate = template;
                        break;
                    }
                }
            }
            return existtemplate;
        }

        #region Template処理

        /// <summary>
        /// テンプレート情報の画面表示
        /// </summary>
        /// <param name="template"></param>
        private bool ChangeTemplate(EP_Template template)
        {
            // Shows a template only when its printer is still listed with the same driver. The
            // printer combo is switched when it differs, which also makes the engine change
            // printers; each tab then takes the template's values. The return value tells whether
            // the printer matched; when it is false, nothing changes.
            bool isExistPrinter = false;
            string templateprintername = template.PrinterName;

            foreach (KeyValuePair<string, PRINTER_INFO_2> keyvalue in this._printers)
            {
                if (string.Compare(keyvalue.Key, templateprintername) == 0
                    && string.Compare(keyvalue.Value.pDriverName, template.PrinterDriverName) == 0)
                {
                    isExistPrinter = true;
                    break;
                }
            }

            if (isExistPrinter)
            {
                string printername = (string)this.Combobox_SelectPrinter.SelectedItem;
                if (string.Compare(templateprintername, printername) != 0)
                {
                    // The name is a key of _printers and the combo holds every key, so IndexOf
                    // finds it.
                    this.Combobox_SelectPrinter.SelectedIndex = this.Combobox_SelectPrinter.Items.IndexOf(templateprintername);
                }

                this.Control_BasicPrintConfig.SetTemplate(template);
                this.Control_OutputPrintConfig.SetTemplate(template);
                this.Control_QualityPrintConfig.SetTemplate(template);
                this.Control_EffectPrintConfig.SetTemplate(template);
            }

            return isExistPrinter;
        }
        #endregion
        #endregion

        #region ショートカットキー
        /// <summary>
        /// Moves the keyboard through the four toolbars in the order printer, print, support,
        /// template. Alt focuses the first toolbar item. Tab and Shift+Tab cycle within the current
        /// toolbar and wrap at either end. Ctrl+Tab jumps to the first item of the next toolbar,
        /// and Ctrl+Shift+Tab to the last item of the previous one, both wrapping around. Returning
        /// false lets the key go on to the other shortcuts.
        /// </summary>
        private bool ShortCutOfTheToolBar(Keys keyData)
        {
            // These combinations are Tab, Shift+Tab, Ctrl+Tab and Ctrl+Shift+Tab, and the Alt key
            // (Menu) pressed on its own and carrying the Alt modifier. Any other key returns false
            // here, so the remaining shortcuts still get their turn.
            if (!_shortcutKeys.Equals(keyData, Keys.Tab)
                && !_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift)
                && !_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Control)
                && !_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift | Keys.Control)
                && !_shortcutKeys.Equals(keyData, Keys.Menu | Keys.Alt))
            {
                return false;
            }

            // TabForward is cleared for every navigation key and set again only in the plain-Tab
            // case further down.
            this.Control_PrintPreview.TabForward = false;

            //順番保持
            int[] preselected = null;
            //タブバー
            ToolStrip[] tabs ={ ToolBar_Printer, ToolBar_Print, ToolBar_Support, ToolBar_Template };

            //ツールバーの順番決定
            ToolStripItem[][] items = new ToolStripItem[tabs.Length][];
            // Each toolbar's navigable items are its enabled, visible items other than separators
            // and labels, plus the overflow button when shown. preselected records the toolbar
            // and position of the selected item.
            for (int i = 0; i < tabs.Length; i++)
            {
                List<ToolStripItem> itemlist = new List<ToolStripItem>();
                for (int j = 0; j < tabs[i].Items.Count; j++)
                {
                    ToolStripItem item = tabs[i].Items[j];

                    if (!(item is ToolStripSeparator) && !(item is ToolStripLabel))
                    {
                        if (item.Enabled && item.Visible)
                        {
                            itemlist.Add(item);
                            if (item.Selected)
                            {
                                preselected = new int[] { i, itemlist.Count - 1 };
                            }
                        }
                    }
                }

                if (tabs[i].OverflowButton.Enabled && tabs[i].OverflowButton.Visible)
                {
                    itemlist.Add(tabs[i].OverflowButton);
                    if (tabs[i].OverflowButton.Selected)
                    {
                        preselected = new int[] { i, itemlist.Count - 1 };
                    }
                }
                items[i] = itemlist.ToArray();
            }

            //FIrstアイテム
            if (_shortcutKeys.Equals(keyData, Keys.Menu | Keys.Alt))
            {
                // When a toolbar item is already selected, Alt leaves the toolbars: focus moves to
                // the next control after the active one, wrapping around.
                if (preselected != null)
                {
                    ToolBar_Printer.Select();
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return true;
                }
                else if (Combobox_SelectPrinter.Enabled && Combobox_SelectPrinter.Visible)
                {
                    Combobox_SelectPrinter.Focus();
                    return true;
                }
                else
                {
                    foreach (ToolStripItem[] itm in items)
                    {
                        foreach (ToolStripItem item in itm)
                        {
                            // Array.IndexOf finds the toolbar by the reference of its item array.
                            // The inner loop returns on the first item it meets.
                            tabs[Array.IndexOf(items, itm)].Focus();
                            item.Select();
                            if (item is ToolStripBetterComboBox)
                            {
                                ((ToolStripBetterComboBox)item).Focus();
                            }
                            return true;
                        }
                    }
                    
                }
                // Alt is consumed even when no toolbar has a navigable item.
                return true;
            }

            //ProcessDilogKey WM_KEYDOWNで来た向きをキャンセル
            if (_shortcutKeys.Equals(keyData, Keys.Tab) && preselected == null && splitContainer1.Focused)
            {
                // A plain Tab with no toolbar item selected while splitContainer1 has focus is
                // passed on, with TabForward set for the preview control.
                Control_PrintPreview.TabForward = true;
                return false;
            }

            if (preselected == null)
            {
                return false;
            }
            
            //次のアイテム（shiftは一つ前のアイテム）
            int[] toselect = null;
            if (_shortcutKeys.Equals(keyData, Keys.Tab))
            {
                //同じツール帯の次のアイテム
                if (preselected[1] + 1 < items[preselected[0]].Length)
                {
                    toselect = new int[] { preselected[0], preselected[1] + 1 };
                }
                else 
                {
                    toselect = new int[] { preselected[0], 0 };
                }
            }
            else if (_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Control))
            {
                //次のツール帯に移動する
                if (preselected[0] + 1 < items.Length)
                {
                    toselect = new int[] { preselected[0] + 1, 0 };
                }
                else
                {
                    toselect = new int[] { 0, 0 };
                }
            }
            else if (_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift))
            {
                //一つ前の
                if (0 <= preselected[1] - 1)
                {
                    // Shift+Tab from position 0 wraps to the last navigable item of the same
                    // toolbar, which may be its overflow button.
                    toselect = new int[] { preselected[0], preselected[1] - 1 };
                }
                else
                {
                    toselect = new int[] { preselected[0], items[preselected[0]].Length - 1 };
                }
            }
            else if (_shortcutKeys.Equals(keyData, Keys.Tab | Keys.Shift | Keys.Control))
            {
                //前のツール帯に移動する
                if (0 <= preselected[0] - 1)
                {
                    // The reverse jump lands on the last item of the previous toolbar, or of the
                    // template toolbar when starting from the printer toolbar.
                    toselect = new int[] { preselected[0] - 1, items[preselected[0] - 1].Length - 1 };
                }
                else
                {
                    toselect = new int[] { items.Length - 1, items[items.Length - 1].Length - 1 };
                }
            }
            else
            {
                return false;
            }

            if (toselect == null)
            {
                return false;
            }
                    
            ToolStripItem nextitem = items[toselect[0]][toselect[1]];

            // The toolbar is focused before the item is selected. Combo items also receive Focus
            // so typed keys reach the combo.
            tabs[toselect[0]].Focus();
            nextitem.Select();
            if (nextitem is ToolStripBetterComboBox)
            {
                ((ToolStripBetterComboBox)nextitem).Focus();
            }

            return true;
        }

        /// <summary>
        /// Toolbar navigation is tried first, then each ShortcutKey entry in turn. The first match
        /// runs its action and returns true, so if two entries share a key the earlier one wins.
        /// Help, version, template save and delete go through PerformClick so their button handlers
        /// run. Print and PDF call PrintProc and PrintFile directly.
        /// </summary>
        private bool DoTheOperationOfTheShortCut(Keys keyData)
        {
            if (this.ShortCutOfTheToolBar(keyData))
            {
                return true;
            }
            //ヘルプ
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Help))
            {
                this.Button_Help.PerformClick();
                return true;
            }
            //バージョン情報
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Info))
            {
                this.Button_VersionInfo.PerformClick();
                return true;
            }
            //プリンター選択
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.SelectPrinter))
            {
                this.Combobox_SelectPrinter.Focus();
                // The list is opened right after focusing, so a choice can be made with the arrow
                // keys.
                this.Combobox_SelectPrinter.DroppedDown = true;
                return true;
            }
            //印刷
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Print))
            {
                // PrintProc is called directly, so the Mono capture release in
                // Button_Print_ButtonClick is not done for this key.
                this.PrintProc();
                return true;
            }
            //印刷オプション
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.SelectPrintOption))
            {
                Point pt;
                Point rct = this.ToolBar_Print.Location;
                // The print options drop-down opens just below the print toolbar's top-left
                // corner, offset by the button height. The toolbar's location is relative to its
                // panel, so it is turned into a screen point.
                pt = this.ToolBar_Print.Parent.PointToScreen(new Point(rct.X, this.ToolBar_Print.Location.Y + this.Button_Print.Height));
                // Example: a toolbar at (0, 39) in its panel with a 36-pixel button gives the
                // panel point (0, 75), which is then converted to screen coordinates.
                this.Button_Print.DropDown.Show(pt);
                return true;
            }
            //pdf出力
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.SavePdf))
            {
                this.PrintFile(FileAccessType.PrintEJ_Format);
                return true;
            }
            //テンプレート選択
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.SelectTemplate))
            {
                this.Combobox_SelectTemplate.Focus();
                this.Combobox_SelectTemplate.DroppedDown = true;
                return true;
            }
            //テンプレート保存
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.SaveTemplate))
            {
                this.Button_CreateTemplate.PerformClick();
                return true;
            }
            //テンプレート削除
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.DelTemplate))
            {
                this.Button_DeleteTemplate.PerformClick();
                return true;
            }
            //前ページ
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.PrevPage))
            {
                Control_PrintPreview.PrevPage();
                return true;
            }
            //次のページ
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.NextPage))
            {
                Control_PrintPreview.NextPage();
                return true;
            }
            //プレビューページ入力
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.InputPageNum))
            {
                Control_PrintPreview.InputPageNum();
                return true;
            }
            //拡大率選択
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.InputScaleOfEnlargement))
            {
                Control_PrintPreview.InputScaleOfEnlargement();
                return true;
            }
            //拡大
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.ScaleUp))
            {
                Control_PrintPreview.ScaleUp();
                return true;
            }
            //縮小
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.ScaleDown))
            {
                Control_PrintPreview.ScaleDown();
                return true;
            }
            //窓枠に合わせる
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Zoom_FitWidth))
            {
                Control_PrintPreview.Zoom_FitWidth();
                return true;
            }
            //実際の印刷サイズ
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Zoom_ActualSize))
            {
                Control_PrintPreview.Zoom_ActualSize();
                return true;
            }
            //ページに合わせる
            else if (_shortcutKeys.Equals(keyData, _shortcutKeys.Zoom_FitPage))
            {
                Control_PrintPreview.Zoom_FitPage();
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Runs before the focused control sees the key, so a matched shortcut is consumed here and
        /// logged with its numeric key value. Unmatched keys fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //処理があった時はReturn
            if (this.DoTheOperationOfTheShortCut(keyData))
            {
                Log.LocalInfoWriteline("ProcessCmdKey Keys = " + ((int)keyData));
                return true;
            }
            //処理がない場合は、元の処理に継続
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 単一プリンタ＆テンプレート対応
        /// <summary>
        /// テンプレートファイルの存在確認
        /// </summary>
        private void CreateDefaultTemplate()
        {
            // Converts DefaultTemplate.ini under NEW_ALLUSERAPPDATADIR into template files, then
            // deletes the ini. Each section other than DefaultTemplate describes one printer. A
            // section is skipped if its printer and driver are not in _printers, or if it sets
            // none of the five settings. A template is written to NEW_DEFAULTTEMPLATEDIR and then
            // TEMPLATEDIR, each only when no file of that name exists. An exception skips just
            // that section.
            Log.LocalInfoWriteline("CreateDefaultTemplate");
            string optionfile = Path.Combine(EasyPrint_Common.NEW_ALLUSERAPPDATADIR, "DefaultTemplate.ini");

            if (!File.Exists(optionfile))
            {
                return;
            }

            byte[] info = new byte[1024];
            uint len;
            // With null section and key, the call returns every section name, each ending in a
            // null, plus a final null. The returned length leaves out the final null, and one more
            // character is dropped before Split. Example: sections A and B give "A\0B\0\0" with
            // len 4, and "A\0B" splits into A and B. With no sections, len is 0 and the single
            // empty name matches no printer.
            len = WIN32API.GetPrivateProfileStringByByteArray(null, null, "", info, (uint)info.Length, optionfile);
            string section = Encoding.Default.GetString(info, 0, (len > 0) ? (int)len - 1 : 0);
            string[] sections = section.Split('\0');

            StringBuilder printer = new StringBuilder(128);
            // DefaultPrinter holds a section name and is compared with each section name below.
            WIN32API.GetPrivateProfileString("DefaultTemplate", "DefaultPrinter", "", printer, (uint)printer.Capacity, optionfile);
            string defaultprinter = printer.ToString();

            foreach (string sctn in sections)
            {
                if (sctn != "DefaultTemplate")
                {
                    try
                    {
                        StringBuilder prnname = new StringBuilder(128);
                        WIN32API.GetPrivateProfileString(sctn, "PrinterName", "", prnname, (uint)prnname.Capacity, optionfile);
                        string prntmpname = prnname.ToString();

                        WIN32API.GetPrivateProfileString(sctn, "PrinterDriverName", "", prnname, (uint)prnname.Capacity, optionfile);
                        string prntmpdrv = prnname.ToString();

                        bool isExistPrinter = false;

                        // Printer and driver must both match exactly, the same rule AddTemplate
                        // applies later.
                        foreach (PRINTER_INFO_2 info2 in this._printers.Values)
                        {
                            if (string.Compare(info2.pDriverName, prntmpdrv) == 0
                                && (string.Compare(info2.pPrinterName, prntmpname) == 0))
                            {
                                isExistPrinter = true;
                                break;
                            }
                        }

                        if (!isExistPrinter)
                        {
                            continue;
                        }

                        //PaperType
                        //Duplex
                        //LayoutPrint
                        //Color
                        //TonerSave
                        StringBuilder paperIDsb = new StringBuilder(128);
                        StringBuilder duplexsb = new StringBuilder(128);
                        StringBuilder layoutsb = new StringBuilder(128);
                        StringBuilder colorsb = new StringBuilder(128);
                        StringBuilder tonersavesb = new StringBuilder(128);
                        WIN32API.GetPrivateProfileString(sctn, "PaperID", "", paperIDsb, (uint)paperIDsb.Capacity, optionfile);
                        string tmpPaperID = paperIDsb.ToString();

                        WIN32API.GetPrivateProfileString(sctn, "Duplex", "", duplexsb, (uint)duplexsb.Capacity, optionfile);
                        string tmpDuplex = duplexsb.ToString();

                        WIN32API.GetPrivateProfileString(sctn, "LayoutPrint", "", layoutsb, (uint)layoutsb.Capacity, optionfile);
                        string tmpLayout = layoutsb.ToString();

                        WIN32API.GetPrivateProfileString(sctn, "Color", "", colorsb, (uint)colorsb.Capacity, optionfile);
                        string tmpColor = colorsb.ToString();

                        WIN32API.GetPrivateProfileString(sctn, "TonerSave", "", tonersavesb, (uint)tonersavesb.Capacity, optionfile);
                        string tmpTonerSave = tonersavesb.ToString();

                        // どの設定も存在しない場合
                        if (tmpPaperID == "" && tmpDuplex == ""
                            && tmpLayout == "" && tmpColor == "" && tmpTonerSave == "")
                        {
                            continue;
                        }

                        EP_Template templateold = new EP_Template();
                        // Temporary name, replaced by getDefaultTemplateName once all the settings
                        // are in place.
                        templateold.TemplateName = EasyPrint_Common.STRING_DefalutTemplateName;

                        templateold.PrinterName = prntmpname;
                        templateold.PrinterDriverName = prntmpdrv;
                        if (tmpPaperID != "")
                        {
                            PaperSize paperType = new PaperSize();
                            // PaperID must parse as an int. A non-numeric value throws, and the
                            // catch below skips the whole section.
                            this._epengine.GetPrinterPaperSize(int.Parse(tmpPaperID), out paperType);
                            templateold.PrintSetting.paperType = new EP_PaperType(paperType);
                        }

                        if (tmpDuplex != "")
                        {
                            // Values are compared in lower case, so "FlipOnLong" and "fliponlong"
                            // both give FlipOnLong. An unknown value leaves the template's default
                            // in place.
                            string str = tmpDuplex.ToLower();
                            if (str == "fliponlong")
                            {
                                templateold.PrintSetting.duplex = EP_DuplexType.FlipOnLong;
                            }
                            else if (str == "fliponshort")
                            {
                                templateold.PrintSetting.duplex = EP_DuplexType.FlipOnShort;
                            }
                            else if (str == "none")
                            {
                                templateold.PrintSetting.duplex = EP_DuplexType.None;
                            }
                        }

                        if (tmpLayout != "")
                        {
                            string str = tmpLayout.ToLower();
                            if (str == "nup")
                            {
                                templateold.PrintSetting.layoutprint = EP_LayoutPrintType.Nup;
                            }
                            else if (str == "booklet")
                            {
                                templateold.PrintSetting.layoutprint = EP_LayoutPrintType.Booklet;
                            }
                            else if (str == "none")
                            {
                                templateold.PrintSetting.layoutprint = EP_LayoutPrintType.None;
                            }
                        }

                        if (tmpTonerSave != "")
                        {
                            string str = tmpTonerSave.ToLower();
                            if (str == "true")
                            {
                                templateold.PrintSetting.tonersave = true;
                            }
                            else if (str == "false")
                            {
                                templateold.PrintSetting.tonersave = false;
                            }
                        }

                        // SetEditTemplateSettings takes the template by reference. Paper, duplex,
                        // layout and toner save are set before the call and color after it, so
                        // moving a setting across the call may change the value the template ends
                        // with.
                        this._epengine.SetEditTemplateSettings(prntmpname, ref templateold);

                        if (tmpColor != "")
                        {
                            string str = tmpColor.ToLower();
                            if (str == "color")
                            {
                                templateold.PrintSetting.color = EP_ColorType.Color;
                            }
                            else if (str == "grayscale")
                            {
                                templateold.PrintSetting.color = EP_ColorType.GrayScale;
                            }
                        }

                        // The final name comes from the filled-in template, so it depends on the
                        // settings read above.
                        templateold.TemplateName = EP_Template.getDefaultTemplateName(templateold);
                        string filepath = EasyPrint_Common.NEW_DEFAULTTEMPLATEDIR + templateold.TemplateName + EasyPrint_Common.EP_TemplateExt;
                        // A template is written to TEMPLATEDIR, and may become the default, only
                        // when it was also new in NEW_DEFAULTTEMPLATEDIR.
                        if (!File.Exists(filepath))
                        {
                            EP_Template.SaveTemplateFile(filepath, templateold, false);

                            filepath = EasyPrint_Common.TEMPLATEDIR + templateold.TemplateName + EasyPrint_Common.EP_TemplateExt;

                            if (!File.Exists(filepath))
                            {
                                EP_Template.SaveTemplateFile(filepath, templateold, false);

                                if (defaultprinter == sctn)
                                {
                                    // The section named by DefaultPrinter makes its template the
                                    // default, and SetDefaultTemplate picks this name up.
                                    Properties.Settings.Default.DefaultTemplateName = templateold.TemplateName;
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The ini is deleted after every section, including skipped ones, so a later start
            // finds no file and returns at once. This delete is outside any try, so a failure here
            // propagates to InitMyComponent.
            File.Delete(optionfile);
        }
        #endregion
    }
}
