/*
 * Tests the page list of a job window against the image manager behind it. JobWindow opens
 * MainForm on a spooled job with the end-of-conversion argument. It uses reflection to reach the
 * page-operation control, its list view and the engine's image manager, then waits until the list
 * holds the expected number of rows. ListOrder reads each row's page number from sub-item 3, and
 * PageOrder reads the manager's private page-info list. That lets a test compare the order the
 * user sees with the order that will print. Tests select rows, click menu items or call the key
 * handlers directly, then check both orders, the previewed page and the printable count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Channels;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Common;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Events;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Forms.MainForms;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules;
using Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Modules.Print;
using Xunit;
using static Tests.MainFormTests;

namespace Tests
{
    /// <summary>The main window on a spooled job, as the driver starts it, and its page list.</summary>
    sealed class JobWindow : IDisposable
    {
        public readonly MainForm Form;
        /// <summary>
        /// Typed as object because the test reaches only its private members: the list, the menu
        /// items and the key handlers.
        /// </summary>
        public readonly object Control;
        public readonly ListView List;
        public readonly EP_ImageMgr Pages;

        /// <summary>
        /// pages is the row count to wait for. A job that never reaches it fails the test after 30
        /// s.
        /// </summary>
        public JobWindow(string jobid, int pages)
        {
            Form = Open("-j:" + jobid, EasyPrint_Common.ENDCONVARGS);
            Control = Field<object>(Form, "Control_PageOperation");
            List = Field<ListView>(Control, "ListView_PageOperation");
            Pages = Field<EP_PrintEngine>(Form, "_epengine").ImageManager;
            Wait(() => List.Items.Count == pages);
        }

        /// <summary>
        /// Pumps messages every 20 ms until done holds, failing with "timed out" once 30 s have
        /// passed.
        /// </summary>
        public static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Selects exactly the given zero-based rows and deselects every other row.
        /// </summary>
        public void Select(params int[] rows)
        {
            foreach (ListViewItem item in List.Items)
            {
                item.Selected = rows.Contains(item.Index);
            }
        }

        /// <summary>
        /// Clicks a menu item of the page control, found by the name of its private field.
        /// </summary>
        public void Menu(string item)
        {
            Field<ToolStripMenuItem>(Control, item).PerformClick();
        }

        /// <summary>
        /// Calls the list's private KeyUp handler directly. Ctrl+A, Ctrl+X, Ctrl+V and Delete are
        /// tested through it.
        /// </summary>
        public void KeyUp(Keys keys)
        {
            Control.GetType().GetMethod("ListView_PageOperation_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Control, new object[] { List, new KeyEventArgs(keys) });
        }

        /// <summary>The page numbers in the page list and in the image manager's page order.</summary>
        public string ListOrder => string.Join(",", List.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
        /// <summary>
        /// The manager's private page list in print order, with each entry's rotation, EMF file and
        /// print flag.
        /// </summary>
        public List<EP_ImageMgrPageInfo> Infos => Field<List<EP_ImageMgrPageInfo>>(Pages, "_pageinfos");
        public string PageOrder => string.Join(",", Infos.Select(p => p.Page));

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    public class PageTests
    {
        [Fact]
        public void JobFillsThePageListAndThePreview()
        {
            string id = Spool.Job("1\f2\f3\f4");
            using (JobWindow w = new JobWindow(id, 4))
            {
                string name = w.Pages.DocInfos[0].DocumentName;
                // Every row shows the icon keyed by the job id, and the first row's text contains
                // the document's file name.
                int icon = Field<ImageList>(w.Control, "ImageList_PageIcon").Images.IndexOfKey(id);
                Assert.All(w.List.Items.Cast<ListViewItem>(), i => Assert.Equal(icon, i.ImageIndex));
                Assert.Contains(System.IO.Path.GetFileName(name), w.List.Items[0].Text);
                Assert.Equal("1,2,3,4", w.ListOrder);
                // The first row starts selected. PrintPage is 1-based while row indexes start at
                // 0.
                Assert.True(w.List.Items[0].Selected);
                Assert.Equal(1, w.Pages.PrintPage);
                Assert.Equal(4, w.Pages.TotalPage);
            }
        }

        [Fact]
        public void SelectedPageIsPreviewedAndUncheckedPagesAreNotPrinted()
        {
            using (JobWindow w = new JobWindow(Spool.Job("1\f2\f3\f4"), 4))
            {
                // With all pages checked, selecting row 2 previews print page 3 (row index plus
                // one).
                w.Select(2);
                Assert.Equal(3, w.Pages.PrintPage);

                // Unchecking row 1 drops page 2 from the count, 4 to 3. The previewed page 3 moves
                // from print position 3 to 2, and position 2 now holds page 3.
                w.List.Items[1].Checked = false;
                Assert.Equal(3, w.Pages.TotalPage);
                Assert.Equal(2, w.Pages.PrintPage);
                Assert.Equal(3, w.Pages.GetPageInfos(2, EP_PrintEngine.DrawType.Print).Single().Page);

                w.List.Items[1].Checked = true;
                Assert.Equal(4, w.Pages.TotalPage);
            }
        }

        [Fact]
        public void RotationsAddUpOnTheSelectedPages()
        {
            using (JobWindow w = new JobWindow(Spool.Job("1\f2\f3\f4"), 4))
            {
                // Ctrl+A selects all four rows, so the right turn applies to every page. Then row
                // 1 is turned left and row 2 inverted, on top of that first turn.
                w.KeyUp(Keys.Control | Keys.A);
                Assert.Equal(4, w.List.SelectedItems.Count);
                w.Menu("MenuItem_RotateRight");
                w.Select(1);
                w.Menu("MenuItem_RotateLeft");
                w.Select(2);
                w.Menu("MenuItem_Invert");

                // Page 2 goes right then left, ending at none. Page 3 goes right then inverted,
                // ending at left90. Pages 1 and 4 keep right90.
                EP_ImageMgrPageInfo.RotateType[] expected = { EP_ImageMgrPageInfo.RotateType.right90, EP_ImageMgrPageInfo.RotateType.none,
                                                              EP_ImageMgrPageInfo.RotateType.left90, EP_ImageMgrPageInfo.RotateType.right90 };
                Assert.Equal(expected, w.Infos.Select(p => p.Rotate).ToArray());
                // Sub-item 5 shows each rotation as its numeric enum value, matching the manager.
                Assert.Equal(expected.Select(r => ((uint)r).ToString()), w.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));
            }
        }

        [Fact]
        public void BlankInsertCutPasteAndDropKeepListAndPagesInOneOrder()
        {
            using (JobWindow w = new JobWindow(Spool.Job("1\f2\f3\f4"), 4))
            {
                // A blank inserted with row 2 selected goes before that row. It gets the next page
                // number, 5, and an empty EMF file name, and it becomes print page 3.
                w.Select(2);
                w.Menu("MenuItem_InsertBlank");
                Assert.Equal("1,2,5,3,4", w.ListOrder);
                Assert.Equal(w.ListOrder, w.PageOrder);
                Assert.Equal(string.Empty, w.Infos[2].EmfFile);
                Assert.Equal(3, w.Pages.PrintPage);

                // Cutting page 1 and pasting with row 4 (page 4) selected puts page 1 before page
                // 4, so 1,2,5,3,4 becomes 2,5,3,1,4.
                w.Select(0);
                w.KeyUp(Keys.Control | Keys.X);
                w.Select(4);
                w.KeyUp(Keys.Control | Keys.V);
                Assert.Equal("2,5,3,1,4", w.ListOrder);
                Assert.Equal(w.ListOrder, w.PageOrder);

                // Esc drops the cut: paste then moves nothing.
                w.Select(0);
                w.Menu("MenuItem_Cut");
                // Esc is handled on KeyDown, unlike the other shortcuts, so that handler is
                // invoked instead.
                w.Control.GetType().GetMethod("ListView_PageOperation_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(w.Control, new object[] { w.List, new KeyEventArgs(Keys.Escape) });
                w.Select(3);
                w.Menu("MenuItem_Paste");
                // Page 2 stays first even though row 3 was the paste target.
                Assert.Equal("2,5,3,1,4", w.PageOrder);

                // A drop on the row after the last page puts the dragged pages after it, in order.
                ListViewItem[] dragged = { w.List.Items[0], w.List.Items[1] };
                // The manager's drop handler is called directly with rows 0 and 1 (pages 2 and 5)
                // moved onto row 4 (page 4), so 2,5,3,1,4 becomes 3,1,4,2,5.
                w.Pages.EP_ImageMgr_PageNodeLocationChangedEvent(w.Control, new PageNodeLocationChangedEventArgs(
                    new LinkedList<ListViewItem>(dragged), w.List.Items[4], DragDropEffects.Move, false));
                Assert.Equal("3,1,4,2,5", w.PageOrder);
            }
        }

        [Fact]
        public void DeletedPagesAreConfirmedAndRestoredAtTheEnd()
        {
            using (JobWindow w = new JobWindow(Spool.Job("1\f2\f3\f4"), 4))
            {
                // Rows 1 and 2 hold pages 2 and 3. A Cancel answer to the delete question must
                // change nothing.
                w.Select(1, 2);
                using (MessageBoxes.Answer(DialogResult.Cancel))
                {
                    w.KeyUp(Keys.Delete);
                }
                Assert.Equal("1,2,3,4", w.PageOrder);

                using (MessageBoxes.Answer())
                {
                    // Once confirmed, both pages leave the list and the print order, and the total
                    // falls from 4 to 2.
                    w.KeyUp(Keys.Delete);
                }
                Assert.Equal(new[] { EasyPrint_Common.MBOX_PAGEDELETE }, MessageBoxes.Texts);
                Assert.Equal("1,4", w.ListOrder);
                Assert.Equal("1,4", w.PageOrder);
                Assert.Equal(2, w.Pages.TotalPage);

                // A deleted blank page is gone for good.
                w.Select(1);
                // The blank inserted before page 4 is deleted and then everything deleted is
                // restored, each step asking one question.
                w.Menu("MenuItem_InsertBlank");
                using (MessageBoxes.Answer())
                {
                    w.Menu("MenuItem_Delete");
                    w.Menu("MenuItem_Restore");
                }
                Assert.Equal(new[] { EasyPrint_Common.MBOX_PAGEDELETE, EasyPrint_Common.MBOX_PAGERESTORE }, MessageBoxes.Texts);
                // Restored pages 2 and 3 come back at the end in page order with IsPrint false,
                // and the deleted blank does not return.
                Assert.Equal("1,4,2,3", w.ListOrder);
                Assert.Equal("1,4,2,3", w.PageOrder);
                Assert.Equal(new[] { true, true, false, false }, w.Infos.Select(p => p.IsPrint));
            }
        }

        [Fact]
        public void SecondStartHandsItsJobToTheOpenWindow()
        {
            string first = Spool.Job("1\f2\f3\f4");
            string second = Spool.Job("5\f6");
            // Program's process-communication members are private statics, so reflection reaches
            // them.
            Type program = typeof(Program);
            // Windows of other tests are gone but still subscribed.
            program.GetField("AddProcessEventHandler", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            using (JobWindow w = new JobWindow(first, 4))
            {
                // Sets up the channel that the open window listens on.
                program.GetMethod("InitProcessCommunications", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                // Mono names both ends of an IPC channel "unix", so one process can't register both:
                // the open window's end leaves the channel list and listens on, as in its own process.
                IChannelReceiver server = (IChannelReceiver)program.GetField("_serverChannel", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                ChannelServices.UnregisterChannel(server);
                server.StartListening(null);

                bool handed = false;
                // The second start runs on a background thread because this thread must keep
                // pumping messages for the window to receive the job. The call's result must be
                // true.
                Thread start = new Thread(() => handed = (bool)program.GetMethod("CheckProcessAndSendMessage", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new EP_ExeArgs(new[] { "-j:" + second, EasyPrint_Common.ENDCONVARGS }) })) { IsBackground = true };
                start.Start();
                // Waits until the call has returned and the two new pages are in the list.
                JobWindow.Wait(() => !start.IsAlive && w.List.Items.Count == 6);

                Assert.True(handed);
                // Sub-item 1 holds each row's job id. The second job's pages follow the first
                // job's and keep their own page numbers, 1 and 2.
                Assert.Equal(new[] { first, first, first, first, second, second }, w.List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("1,2,3,4,1,2", w.PageOrder);
                // The first page of the received job is selected and previewed as print page 5.
                Assert.True(w.List.Items[4].Selected);
                Assert.Equal(5, w.Pages.PrintPage);
            }
        }
    }
}
