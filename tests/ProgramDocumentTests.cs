/*
 * Drives the running program through its PDF features and checks the results by reading its
 * private fields on the program's UI thread. Each test starts the program with RunningProgram and
 * acts through ribbon items, grid buttons and file dialogs. Three helpers read back the results:
 * the open document's path, the page indexes of the thumbnail collection, and the Files list as
 * name:pages. Each test gets its own folder from DcmServer.TempDir holding a three-page and a
 * two-page PDF, and Dispose deletes that folder with everything in it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Canvas_Dicom_Printer.Data;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using O2S.Components.PDFView4NET;
using Xunit;

namespace Tests
{
    /// P2–P6 and P16: command line, opening PDFs, the Files list, the viewer, Save/Export and Close.
    public class ProgramDocumentTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test works in a folder of its own.
        /// </summary>
        readonly string dir = DcmServer.TempDir();
        /// <summary>
        /// Full paths of the two PDFs built in the constructor; tests compare them with the
        /// viewer's FilePath.
        /// </summary>
        readonly string three, two;

        public ProgramDocumentTests()
        {
            // Three widths give three.pdf, which the tests expect listed as three.pdf:3 with
            // thumbnails 1, 2, 3; two.pdf likewise lists as two.pdf:2.
            three = MakePdf("three", 200, 250, 300);
            two = MakePdf("two", 200, 400);
        }

        /// <summary>
        /// The recursive delete also removes files that tests add later, such as one.pdf and
        /// copy.pdf.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        string MakePdf(string name, params int[] widths) { return DcmServer.MakePdf(dir, name, widths); }


        /// <summary>
        /// Read through Ui.Get because the form belongs to the program's own STA thread; once
        /// nothing is open the tests expect an empty string here.
        /// </summary>
        static string Open(RunningProgram p) { return Ui.Get(p.Form, () => p.Field<PDFDocument>("pdfDocument").FilePath); }

        static int[] Thumbnails(RunningProgram p)
        {
            // Thumbnail PageIndex values are one-based (1, 2, 3 for three.pdf), while the viewer's
            // PageNumber and the grid's row handles are zero-based, as P3 shows.
            return Ui.Get(p.Form, () => p.Field<XPCollection>("xpcPdfPages").Cast<pdfDocumentPages>().Select(x => x.PageIndex).ToArray());
        }

        static string[] Files(RunningProgram p)
        {
            // Each queued file as FileName:Pages, for example "three.pdf:3", in the collection's
            // own order.
            return Ui.Get(p.Form, () => p.Field<XPCollection>("xpcPdfFiles").Cast<PdfFile>().Select(f => f.FileName + ":" + f.Pages).ToArray());
        }

        [Fact]
        public void P2_CommandLineQueuesExistingFilesAndOpensTheFirst()
        {
            // Arguments are an existing file, a missing one, another existing one and a switch:
            // the missing path is dropped, the other two are queued in order, the first is opened,
            // and "/printer" turns printer mode on.
            using (var p = new RunningProgram(three, Path.Combine(dir, "missing.pdf"), two, "/printer"))
            {
                Assert.Equal(new[] { "three.pdf:3", "two.pdf:2" }, Files(p));
                Assert.Equal(three, Open(p));
                Assert.Equal(new[] { 1, 2, 3 }, Thumbnails(p));
                Assert.True(p.Form.PrinterMode);
            }
        }

        [Fact]
        public void P2_TheLastArgumentThatIsNoFileDecidesPrinterMode()
        {
            // Here "/printer" comes first and the missing path is the last argument that is no
            // file, so printer mode stays off; with nothing queued, FilePath reads "".
            using (var p = new RunningProgram("/printer", Path.Combine(dir, "missing.pdf")))
            {
                Assert.False(p.Form.PrinterMode);
                Assert.Empty(Files(p));
                Assert.Equal("", Open(p));
            }
        }

        [Fact]
        public void P3_OpenShowsThePdfWithAThumbnailPerPageAndAChosenThumbnailShowsItsPage()
        {
            using (var p = new RunningProgram())
            {
                // Open shows a modal file dialog, so the click is posted with Ui.Later; Ui.Run
                // would block until the dialog closed.
                var open = p.Field<BarButtonItem>("bbiOpenPDFFile");
                Ui.Later(p.Form, open.PerformClick);
                Ui.AnswerFile(three);
                // The click was only posted, so the test polls until the strip holds three rows.
                Ui.Until(() => Thumbnails(p).Length == 3);
                Assert.Equal(three, Open(p));
                Assert.Equal(new[] { 1, 2, 3 }, Thumbnails(p));

                var view = p.Field<PDFPageView>("pdfPageView");
                var pages = p.Field<WinExplorerView>("wevPdfPages");
                // Row handle 2 is the third thumbnail (PageIndex 3) and must move the viewer to
                // PageNumber 2; handle 0 moves it back to 0.
                Ui.Run(p.Form, () => pages.FocusedRowHandle = 2);
                Assert.Equal(2, Ui.Get(p.Form, () => view.PageNumber));
                Ui.Run(p.Form, () => pages.FocusedRowHandle = 0);
                Assert.Equal(0, Ui.Get(p.Form, () => view.PageNumber));

                // Cancelling a later Open keeps the document but leaves the thumbnail strip empty.
                Ui.Later(p.Form, open.PerformClick);
                // The dialog is only found, not answered, so that it can be closed with Cancel.
                var dialog = Ui.WaitFor<Form>(Ui.IsFileDialog);
                Ui.Close(dialog, "Cancel");
                Assert.Empty(Thumbnails(p));
                Assert.Equal(three, Open(p));
            }
        }

        [Fact]
        public void P4_FilesListAddsRemovesAndOpensRows()
        {
            // A single width, so after Add it should list as one.pdf:1, last in the list.
            string one = MakePdf("one", 300);
            using (var p = new RunningProgram(three, two))
            {
                // The Files list lives in a popup container on the status bar; its grid is visible
                // only after the popup is shown.
                var popup = Ui.Descendants(p.Field<RibbonStatusBar>("ribbonStatusBar1")).OfType<PopupContainerEdit>().Single();
                Ui.Run(p.Form, popup.ShowPopup);
                var grid = p.Field<GridControl>("gcPdfFiles");
                var rows = p.Field<GridView>("gcvPdfFiles");
                Assert.True(Ui.Get(p.Form, () => grid.Visible && rows.RowCount == 2));

                // Add goes through a file dialog, hence Later followed by AnswerFile.
                Ui.Later(p.Form, p.Field<BarButtonItem>("bbiAddPdfDocument").PerformClick);
                Ui.AnswerFile(one);
                Ui.Until(() => Files(p).Length == 3);
                Assert.Equal("one.pdf:1", Files(p)[2]);

                var buttons = p.Field<RepositoryItemButtonEdit>("ribeRemovePdfFile");
                // Focuses a row and clicks the in-row button whose Tag is "Open" or "Remove", both
                // in one UI call, so the focus is set before the button handler runs.
                Action<int, string> row = (i, tag) => Ui.Run(p.Form, () =>
                {
                    rows.FocusedRowHandle = i;
                    buttons.PerformClick(buttons.Buttons.First(b => (string)b.Tag == tag));
                });
                row(2, "Open");
                Assert.Equal(Path.Combine(dir, "one.pdf"), Open(p));
                Assert.Equal(new[] { 1 }, Thumbnails(p));

                row(1, "Remove");   // not the open file: only the row goes
                Assert.Equal(new[] { "three.pdf:3", "one.pdf:1" }, Files(p));
                Assert.Equal(Path.Combine(dir, "one.pdf"), Open(p));

                // A double-click on the first row opens it.
                var cells = Ui.Descendants(grid).OfType<DataGridView>().Single();
                // The GridControl holds a DataGridView whose OnCellDoubleClick is protected, so
                // reflection raises the double-click for cell (0, 0), the row of three.pdf.
                Ui.Run(p.Form, () => typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(cells, new object[] { new DataGridViewCellEventArgs(0, 0) }));
                Assert.Equal(three, Open(p));
                Assert.Equal(new[] { 1, 2, 3 }, Thumbnails(p));

                row(0, "Remove");   // the open file: it is closed too
                Assert.Equal(new[] { "one.pdf:1" }, Files(p));
                Assert.Equal("", Open(p));
            }
        }

        [Fact]
        public void P4_RibbonRemoveTakesOnlyTheOpenFile()
        {
            using (var p = new RunningProgram(three, two))
            {
                var rows = p.Field<GridView>("gcvPdfFiles");
                var remove = p.Field<BarButtonItem>("bbiRemovePdfDocument");
                // With row 1 (two.pdf) focused, the ribbon Remove changes nothing: both files
                // stay, and three.pdf's three thumbnails remain.
                Ui.Run(p.Form, () => { rows.FocusedRowHandle = 1; remove.PerformClick(); });
                Assert.Equal(2, Files(p).Length);
                Assert.Equal(3, Thumbnails(p).Length);

                // Row 0 is three.pdf, the open file, so it leaves the list, and the viewer and
                // thumbnail strip are emptied.
                Ui.Run(p.Form, () => { rows.FocusedRowHandle = 0; remove.PerformClick(); });
                Assert.Equal(new[] { "two.pdf:2" }, Files(p));
                Assert.Equal("", Open(p));
                Assert.Empty(Thumbnails(p));
            }
        }

        [Fact]
        public void P5_ViewerModesLayoutAndZoom()
        {
            using (var p = new RunningProgram(three))
            {
                var view = p.Field<PDFPageView>("pdfPageView");
                // names[i] pairs with modes[i]; the loop relies on both arrays keeping the same
                // order.
                var names = new[] { "bciSelect", "bciPan", "bciAnnotationHighlight", "bciAnnotationText", "bciAnnotationInk" };
                var modes = new[] { UserInteractiveWorkMode.SelectText, UserInteractiveWorkMode.Pan, UserInteractiveWorkMode.AnnotationHighlight,
                    UserInteractiveWorkMode.AnnotationText, UserInteractiveWorkMode.AnnotationInk };
                var items = names.Select(n => p.Field<BarCheckItem>(n)).ToArray();
                Assert.All(items, i => Assert.False(i.Checked));
                for (int i = 0; i < items.Length; i++)
                {
                    Ui.Run(p.Form, items[i].PerformClick);
                    Assert.Equal(modes[i], Ui.Get(p.Form, () => view.WorkMode));
                    // The checked names must equal just the name at index i, so clicking one mode
                    // item unchecks all the others.
                    Assert.Equal(names.Where((n, j) => j == i), names.Where((n, j) => items[j].Checked));
                }

                var single = p.Field<BarCheckItem>("bciViewSinglePage");
                var multi = p.Field<BarCheckItem>("bciViewMultiPage");
                Ui.Run(p.Form, multi.PerformClick);
                Assert.Equal(PDFPageDisplayLayout.MultiplePages, Ui.Get(p.Form, () => view.PageDisplayLayout));
                Ui.Run(p.Form, single.PerformClick);
                Assert.Equal(PDFPageDisplayLayout.SinglePage, Ui.Get(p.Form, () => view.PageDisplayLayout));
                Assert.True(single.Checked);
                Assert.False(multi.Checked);

                var zoom = p.Field<BarEditItem>("beiZoom");
                // Typing 125 into the zoom editor gives a predefined zoom of exactly 125.
                Ui.Run(p.Form, () => zoom.EditValue = "125");
                Assert.Equal(PDFZoomMode.PredefinedZoom, Ui.Get(p.Form, () => view.ZoomMode));
                Assert.Equal(125, Ui.Get(p.Form, () => view.Zoom));
            }
        }

        [Fact]
        public void P5_ClickingTheCheckedModeKeepsItAndDefaultZoomFitsThePage()
        {
            using (var p = new RunningProgram(three))
            {
                var view = p.Field<PDFPageView>("pdfPageView");
                var pan = p.Field<BarCheckItem>("bciPan");
                // A second click on the already checked Pan leaves it checked and the mode
                // unchanged.
                Ui.Run(p.Form, pan.PerformClick);
                Ui.Run(p.Form, pan.PerformClick);
                Assert.True(pan.Checked);
                Assert.Equal(UserInteractiveWorkMode.Pan, Ui.Get(p.Form, () => view.WorkMode));

                var zoom = p.Field<BarEditItem>("beiZoom");
                // A numeric zoom comes first, so the move to FitPage by "Default" is a real
                // change.
                Ui.Run(p.Form, () => zoom.EditValue = "50");
                Ui.Run(p.Form, () => zoom.EditValue = "Default");
                Assert.Equal(PDFZoomMode.FitPage, Ui.Get(p.Form, () => view.ZoomMode));
            }
        }

        [Fact]
        public void P6_SaveWritesTheOpenPdfBackAndExportCopiesIt()
        {
            // The bytes as loaded by the program; Save must write these back over the file altered
            // on disk.
            byte[] original = File.ReadAllBytes(three);
            using (var p = new RunningProgram(three))
            {
                // The change after load shows that Save writes the program's own copy instead of
                // re-reading the disk.
                File.AppendAllText(three, "changed on disk");
                Ui.Run(p.Form, p.Field<BarButtonItem>("bbiSaveChanges").PerformClick);
                Assert.Equal(original, File.ReadAllBytes(three));

                string copy = Path.Combine(dir, "copy.pdf");
                // Export opens a save dialog, hence Later and AnswerFile; the copy must match the
                // loaded bytes.
                Ui.Later(p.Form, p.Field<BarButtonItem>("bbiExport").PerformClick);
                Ui.AnswerFile(copy);
                Ui.Until(() => File.Exists(copy));
                Assert.Equal(original, File.ReadAllBytes(copy));
            }
        }

        [Fact]
        public void P6_WithNothingOpenSaveAndExportDoNothing()
        {
            using (var p = new RunningProgram())
            {
                // An error raised on the program thread here is kept by Ui.Guard and thrown at
                // Dispose by Ui.Check.
                Ui.Run(p.Form, p.Field<BarButtonItem>("bbiSaveChanges").PerformClick);
                Ui.Later(p.Form, p.Field<BarButtonItem>("bbiExport").PerformClick);
                Ui.Run(p.Form, () => { });   // a save dialog would be up by now
                // Shown lists visible forms owned by another thread, so any open or save dialog
                // would be found here.
                Assert.DoesNotContain(Ui.Shown<Form>(), Ui.IsFileDialog);
            }
        }

        [Fact]
        public void P16_CloseEndsTheProgram()
        {
            using (var p = new RunningProgram())
            {
                // Posted because closing ends Program.Main on the program's thread; Exited polls
                // until that thread has stopped.
                Ui.Later(p.Form, p.Field<BarButtonItem>("bbiCancel").PerformClick);
                Assert.True(p.Exited());
            }
        }
    }
}
