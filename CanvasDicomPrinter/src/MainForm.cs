/*
 * Main ribbon window that turns PDF files into DICOM output for one patient and study. PDF paths
 * go into the xpcPdfFiles list, and one file at a time is shown in the viewer through
 * DicomDocumentManager. The manager reports each rendered page back as a thumbnail row in
 * xpcPdfPages. xpcCStore holds the patient and study request, and index 0 is always read as the
 * current one; the toolbar mirrors it through ListChanged. Saving or storing runs every listed PDF
 * through EncapsulatedPDF.Create with that request. The constructor must wire the manager before
 * Load calls InitializeEvents and opens the first listed file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvevia.Canvas.Desktop.Dicom.Data;
using DevExpress.XtraBars; 

using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using O2S.Components.PDFView4NET;
using Canvas_Dicom_Printer.Data;
using Canvas_Dicom_Printer.Utility;
using System.Diagnostics;
using Canvas_Dicom_Printer.Controls.Help;
using Alvevia.Canvas.Desktop.Dicom.Forms;
using DevExpress.XtraBars.Ribbon;
using System.ComponentModel;
using System.IO;

namespace Canvas_Dicom_Printer
{
    public partial class MainForm : RibbonForm
    {
        #region constructors
        /// <summary>
        /// Arguments that name an existing file join the file list. Every other argument reassigns
        /// PrinterMode, so the last non-file argument decides it: "/printer x.pdf" gives true,
        /// "/printer -v" gives false. Any exception while parsing is swallowed, which keeps the
        /// files added so far.
        /// </summary>
        public MainForm( string[] args = null )
        {
            InitializeComponent();
            // The manager gets the designer's document and viewer, and its thumbnail events are
            // hooked here, before Load opens the first file.
            DicomDocumentManager dm = new DicomDocumentManager();
            dm.PdfDocument = pdfDocument;
            dm.PdfPageView = pdfPageView;
            DocumentManager = dm;
            DocumentManager.ThumbnailPageRendered += DocumentManager_ThumbnailPageRendered;
            DocumentManager.ClearThumbnails += DocumentManager_ClearThumbnails;
                try
                {
                    if( args != null )
                    {
                        foreach( var item in args )
                        {
                            // A file that is added here is not opened until MainForm_Load runs.
                            if( File.Exists( item ) )
                                xpcPdfFiles.Add( new PdfFile( item ) );
                            else
                                PrinterMode = item.Contains( "/printer" );
                        }
                }
            }
            catch( Exception )
            {
                // who cares.
            }

            // The help panels are created in code and docked into the backstage client controls
            // that the designer laid out.
            xcDocList = new xcDocumentationList();
            xcDocList.BackColor = Color.Transparent;
            xcDocList.Dock = DockStyle.Fill;
            xcDocList.Parent = bsvccDocumentation;

            xcYouTube = new Alvevia.YouTube.xcYouTubeChannel();
            xcYouTube.BackColor = Color.Transparent;
            xcYouTube.Dock = DockStyle.Fill;
            xcYouTube.Parent = bsvccYouTube;

            xcGettingStarted = new xcGettingStarted();
            xcGettingStarted.BackColor = Color.Transparent;
            xcGettingStarted.Dock = DockStyle.Fill;
            xcGettingStarted.Parent = bsvccGettingStarted;

            xcGettingStarted.GettingStartEvent += xcGettingStarted_GettingStartEvent;

            // This overrides the designer's choice of Getting Started, so the backstage view opens
            // on the Documentation tab.
            backstageViewTabItem1.Selected = true; 
        }

        /// <summary>
        /// Each command first hides the backstage view and then opens its dialog or printer action.
        /// Unknown commands do nothing.
        /// </summary>
        void xcGettingStarted_GettingStartEvent( object sender, GettingStartEventArgs args )
        {
            switch( args.Command )
            {
                case GettingStartEvent.ConfigurePACS:
                    ribbonControl1.HideApplicationButtonContentControl();
                    ShowSettings();
                    break;
                case GettingStartEvent.RegisterNewPrinter:
                    ribbonControl1.HideApplicationButtonContentControl();
                    PrinterUtility.RegisterNewPrinter();
                    break;
                case GettingStartEvent.PrinterProperties:
                    ribbonControl1.HideApplicationButtonContentControl();
                    PrinterUtility.ShowPrinterProperties();
                    break;
            }
        }
       
        void DocumentManager_ClearThumbnails(object sender, EventArgs e)
        {
            ClearThumbnails();
        }

        /// <summary>
        /// InitializeEvents runs here, after construction. Only the first listed file is opened;
        /// the others stay in the list until the user opens them. Adding the default request dated
        /// today raises xpcCStore_ListChanged, which fills the patient and date toolbar items.
        /// </summary>
        void MainForm_Load( object sender, EventArgs e )
        {
            DocumentManager.InitializeEvents();

            if( xpcPdfFiles.Count > 0 )
            {
                PdfFile pdf = xpcPdfFiles[ 0 ] as PdfFile;
                if( pdf != null )
                    DocumentManager.OpenPdfFile( pdf.FullPath );
            }
            xpcCStore.Add( new CStoreRequest { StudyDate = DateTime.Today } );


            ribbonControl1.Minimized = true;
        }

        /// <summary>
        /// Each rendered page becomes a new thumbnail row. PageIndex is stored as the manager
        /// reports it, and FocusedRowChanged reads it back as 1-based.
        /// </summary>
        void DocumentManager_ThumbnailPageRendered( object sender, ThumbnailPageRenderedEventArgs args )
        {
            var page = new pdfDocumentPages { Thumbnail = args.Thumbnail, PageIndex = args.PageIndex };
            xpcPdfPages.Add( page );
        }
        #endregion

        #region properties
        /// <summary>
        /// Plain accessor. The constructor sets it once, and all PDF work is delegated through it.
        /// </summary>
        public DicomDocumentManager DocumentManager
        {
            get
            {
                return documentManager;
            }

            set
            {
                documentManager = value;
            }
        }
        /// <summary>
        /// Set from the command line. StoreDicoms reads it to choose between exiting and resetting
        /// after a successful store.
        /// </summary>
        public bool PrinterMode
        {
            get
            {
                return printerMode;
            }

            set
            {
                printerMode = value;
            }
        }
        #endregion

        #region bar  item click
        /// <summary>
        /// Sets a Cancel result before closing, so a caller that shows this form as a dialog sees
        /// Cancel.
        /// </summary>
        void bbiCancel_ItemClick( object sender, ItemClickEventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This converts the 1-based PageIndex to the viewer's 0-based PageNumber. For example, a
        /// thumbnail with PageIndex 3 shows PageNumber 2. Any exception from setting the page is
        /// swallowed.
        /// </summary>
        void wevPdfPages_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
            pdfDocumentPages page = wevPdfPages.GetFocusedRow() as pdfDocumentPages;
            if( page != null )
            {
                try
                {
                    pdfPageView.PageNumber = page.PageIndex - 1;
                }
                catch( Exception )
                {
                    //nasty.
                }
            }
        }
        void bbiInstallPrinter_ItemClick( object sender, ItemClickEventArgs e )
        {
            Canvas_Dicom_Printer.Forms.xfNewPrinter x = new Canvas_Dicom_Printer.Forms.xfNewPrinter();
            x.ShowDialog();
        }

        /// <summary>
        /// Thumbnails are cleared before the dialog, so cancelling still leaves the thumbnail panel
        /// empty. The chosen file is opened directly and is not added to the file list.
        /// </summary>
        void bbiOpenPDFFile_ItemClick( object sender, ItemClickEventArgs e )
        {
            ClearThumbnails();

            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "PDF|*.pdf"
            };
            if( ofd.ShowDialog() == DialogResult.OK )
            {
                DocumentManager.OpenPdfFile( ofd.FileName );
            }
        }

        /// <summary>
        /// Removes the item at index 0 until the collection is empty. The same loop shape is used
        /// for the other collections.
        /// </summary>
        private void ClearThumbnails()
        {
            while( xpcPdfPages.Count != 0 )
                xpcPdfPages.Remove( xpcPdfPages[ 0 ] );
        }

        /// <summary>
        /// Returns the form to its post-Load state: no thumbnails, the document closed, no files,
        /// and one fresh request dated today.
        /// </summary>
        private void ClearAll()
        {
            ClearThumbnails();
            pdfDocument.Close();

            while( xpcPdfFiles.Count != 0 )
                xpcPdfFiles.Remove( xpcPdfFiles[ 0 ] );

            while( xpcCStore.Count != 0 )
                xpcCStore.Remove( xpcCStore[ 0 ] );

            xpcCStore.Add( new CStoreRequest { StudyDate = DateTime.Today } );
        }


        /// <summary>
        /// Dispatches on the button Tag strings "Remove" and "Open" that the designer gives this
        /// editor's buttons. Thumbnails are cleared for either button. Remove compares only the
        /// file name with the open document's name, so the same name in another folder also closes
        /// the viewer.
        /// </summary>
        void ribeRemovePdfFile_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            PdfFile pdf = gcvPdfFiles.GetFocusedRow() as PdfFile;
            if( pdf != null )
            {
                ClearThumbnails();
                switch( e.Button.Tag.ToString() )
                {
                    case "Remove":
                        string filePath = System.IO.Path.GetFileName( pdfDocument.FilePath );
                        if( pdf.FileName.Equals( filePath.Trim() ) )
                            pdfDocument.Close();

                        xpcPdfFiles.Remove( pdf );
                        break;
                    case "Open":
                        DocumentManager.OpenPdfFile( pdf.FullPath );
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only appends to the list; the new file is not opened or rendered.
        /// </summary>
        void bbiAddPdfDocument_ItemClick( object sender, ItemClickEventArgs e )
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                InitialDirectory = Application.StartupPath,
                Filter = "PDF|*.pdf"
            };
            if( ofd.ShowDialog() == DialogResult.OK )
                xpcPdfFiles.Add( new PdfFile( ofd.FileName ) );
        }

        /// <summary>
        /// Removal happens only when the focused file's name matches the document open in the
        /// viewer. A focused file that isn't open stays in the list.
        /// </summary>
        void bbiRemovePdfDocument_ItemClick( object sender, ItemClickEventArgs e )
        {
            PdfFile pdf = gcvPdfFiles.GetFocusedRow() as PdfFile;
            if( pdf != null )
            {
                string filePath = System.IO.Path.GetFileName( pdfDocument.FilePath );

                if( pdf.FileName.Equals( filePath.Trim() ) )
                {
                    ClearThumbnails();
                    pdfDocument.Close();
                    xpcPdfFiles.Remove( pdf );
                }
            }
        }

        /// <summary>
        /// Reopens the focused file with fresh thumbnails.
        /// </summary>
        void gcvPdfFiles_DoubleClick( object sender, EventArgs e )
        {
            PdfFile pdf = gcvPdfFiles.GetFocusedRow() as PdfFile;
            if( pdf != null )
            {
                ClearThumbnails();
                DocumentManager.OpenPdfFile( pdf.FullPath );
            }
        }

        /// <summary>
        /// Validate pushes any pending editor value into the bound request before it is read. Each
        /// PDF is written to the chosen folder with the same request. The output path returned in
        /// file is not used, and no index or shared UID is passed, unlike GetStorageRequests.
        /// </summary>
        void bbiSaveDicomFile_ItemClick( object sender, ItemClickEventArgs e )
        {
            dataLayoutControl1.Validate();

            if( xpcCStore.Count == 0 )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( "Please supply a patient" ); return;
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if( fbd.ShowDialog() == DialogResult.OK )
            {
                CStoreRequest request = xpcCStore[ 0 ] as CStoreRequest;
                foreach( PdfFile pdf in xpcPdfFiles )
                {
                    string file = string.Empty;
                    Alvevia.Canvas.Desktop.Dicom.EncapsulatedPDF.Create( request, fbd.SelectedPath, pdf.FullPath, ref file );
                }

                DevExpress.XtraEditors.XtraMessageBox.Show( "Conversion Complete" );

            }
        }

        /// <summary>
        /// The .dcm file is written beside the source with the same base name. For example,
        /// C:\scans\a.png becomes C:\scans\a.dcm.
        /// </summary>
        void bbiConvertImage_ItemClick( object sender, ItemClickEventArgs e )
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "Image Types|*.jpg;*.png;*.bmp"
            };
            if( ofd.ShowDialog() == DialogResult.OK )
            {
                string dest = System.IO.Path.Combine( System.IO.Path.GetDirectoryName( ofd.FileName ), System.IO.Path.GetFileNameWithoutExtension( ofd.FileName ) ) + ".dcm";
                Alvevia.Canvas.Desktop.Dicom.BitmapToDicom.ImportImage( ofd.FileName, dest );
            }
        }
        #endregion

        #region bar check item click
        /// <summary>
        /// One handler serves all five check items and dispatches on the item's Name, so renaming
        /// an item silently drops it to the default case. All five Checked states are then
        /// recomputed from _interactiveMode, which leaves at most one checked, like a radio group.
        /// </summary>
        private void bciSelect_ItemClick( object sender, ItemClickEventArgs e )
        {
            var bci = e.Item as BarCheckItem;
            if( bci == null )
                return;
            switch( bci.Name )
            {
                case "bciSelect":
                    _interactiveMode = PdfInteractiveMode.Select;
                    pdfPageView.WorkMode = UserInteractiveWorkMode.SelectText;
                    break;
                case "bciPan":
                    _interactiveMode = PdfInteractiveMode.Pan;
                    pdfPageView.WorkMode = UserInteractiveWorkMode.Pan;
                    break;
                case "bciAnnotationHighlight":
                    _interactiveMode = PdfInteractiveMode.AnnotationHighlight;
                    pdfPageView.WorkMode = UserInteractiveWorkMode.AnnotationHighlight;
                    break;
                case "bciAnnotationInk":
                    _interactiveMode = PdfInteractiveMode.AnnotationInk;
                    pdfPageView.WorkMode = UserInteractiveWorkMode.AnnotationInk;
                    break;
                case "bciAnnotationText":
                    _interactiveMode = PdfInteractiveMode.AnnotationText;
                    pdfPageView.WorkMode = UserInteractiveWorkMode.AnnotationText;
                    break;
                default:
                    break;
            }

            bciSelect.Checked = _interactiveMode == PdfInteractiveMode.Select;
            bciPan.Checked = _interactiveMode == PdfInteractiveMode.Pan;
            bciAnnotationHighlight.Checked = _interactiveMode == PdfInteractiveMode.AnnotationHighlight;
            bciAnnotationInk.Checked = _interactiveMode == PdfInteractiveMode.AnnotationInk;
            bciAnnotationText.Checked = _interactiveMode == PdfInteractiveMode.AnnotationText;
        }


        #endregion

        #region xtrabars

        void bbiExport_ItemClick( object sender, ItemClickEventArgs e )
        {
            DocumentManager.Export();
        }

        void      bbiSaveChanges_ItemClick( object sender, ItemClickEventArgs e )
        {
            DocumentManager.Save();
        }

        /// <summary>
        /// Shared by both layout items. Choosing one layout unchecks the other.
        /// </summary>
        private void bciViewSinglePage_ItemClick( object sender, ItemClickEventArgs e )
        {
            var bci = e.Item as BarCheckItem;
            if( bci == null )
                return;

            switch( bci.Name )
            {
                case "bciViewMultiPage":
                    pdfPageView.PageDisplayLayout = O2S.Components.PDFView4NET.PDFPageDisplayLayout.MultiplePages;
                    bciViewSinglePage.Checked = false;
                    break;
                case "bciViewSinglePage":
                    pdfPageView.PageDisplayLayout = O2S.Components.PDFView4NET.PDFPageDisplayLayout.SinglePage;
                    bciViewMultiPage.Checked = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A numeric entry switches to a fixed percentage, so "125" sets Zoom to 125. "Default" or
        /// any other non-integer text falls back to FitPage.
        /// </summary>
        private void beiZoom_EditValueChanged( object sender, EventArgs e )
        {
            string v = beiZoom.EditValue.ToString();

            int zoom = 100;
            if( int.TryParse( v, out zoom ) )
            {
                pdfPageView.ZoomMode = O2S.Components.PDFView4NET.PDFZoomMode.PredefinedZoom;
                pdfPageView.Zoom = zoom;
            }
            else
                pdfPageView.ZoomMode = O2S.Components.PDFView4NET.PDFZoomMode.FitPage;
        }

        void bbiWorklistQuery_ItemClick( object sender, ItemClickEventArgs e )
        {
            SelectPatientFromWorklist();
        }

        /// <summary>
        /// Any exception in this block, whether from the settings, the dialog or the mapping, is
        /// reported as missing worklist configuration. On OK the current request is cleared even
        /// when no response was selected. The worklist PatientName is copied into PatientLastName.
        /// </summary>
        void SelectPatientFromWorklist()
        {
            try
            {
                var s = ModalityWorklistSettings.Instance;

                var f = new xfModalityWorklist
                {
                    Port = s.Port,
                    HostAddress = s.HostIPAddress,
                    CalledApplicationEntity = s.ServerApplicationEntityTitle,
                    CallingApplicationEntity = s.ModalityApplicationEntityTitle 
                };

                if( f.ShowDialog() == DialogResult.OK )
                {
                    ClearCurrentCStore();
                    var r = f.SelectedResponse;
                    if( r != null )
                    {
                        var p = new CStoreRequest 
                        {  
                            PatientDob = r.Birthdate,
                            AccessionNumber = r.AccessionNumber, 
                            PatientID = r.PatientID,  
                            PatientLastName = r.PatientName,  
                            StudyDate = r.StudyDate,   
                            StudyInstanceUid = r.StudyInstanceUid,
                            Modality = r.Modality
                        };

                        xpcCStore.Add( p );
                    }
                } 
            }
            catch( Exception )
            { 
                DevExpress.XtraEditors.XtraMessageBox.Show( "Please Configure the Modality Work List Section before using this feature", "DICOM Configuration Required", MessageBoxButtons.OK, MessageBoxIcon.Hand ); 
            }
        }

        private void bbiSettings_ItemClick( object sender, ItemClickEventArgs e )
        {
            ShowSettings();
        }

        /// <summary>
        /// Modal; the settings are read again from their singletons the next time they are used.
        /// </summary>
        private void ShowSettings()
        {
            Canvas_Dicom_Printer.Forms.xfSettings x = new Forms.xfSettings();
            x.ShowDialog();
        }


        void bbiSubmitDicomFile_ItemClick( object sender, ItemClickEventArgs e )
        {
            StoreDicoms();
        }

        void sbStoreDicoms_Click( object sender, EventArgs e )
        {
            StoreDicoms();
        }
        void bbiStoreDicoms2_ItemClick( object sender, ItemClickEventArgs e )
        {
            StoreDicoms();
        }

        /// <summary>
        /// Builds temporary DICOM files, then shows the store dialog with the storage settings.
        /// Temporary files are cleared only when the dialog returns OK. In printer mode the source
        /// PDFs are cleared and the application exits; otherwise the form resets through ClearAll.
        /// </summary>
        void StoreDicoms()
        {
            var s = StorageSettings.Instance;

            if( xpcCStore.Count == 0 )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show( "Please supply a patient" ); return;
            }

            CStoreRequest store = GetStorageRequests();

            var f = new xfStore( store ) 
            {
                Port = s.Port,
                HostAddress = s.HostIPAddress,
                CalledApplicationEntity = s.ServerApplicationEntityTitle,
                CallingApplicationEntity = s.ModalityApplicationEntityTitle,
            };

            if( f.ShowDialog() == DialogResult.OK )
            {
                SystemHelper.ClearFiles( store );
                if( PrinterMode )
                {
                    SystemHelper.ClearSource( xpcPdfFiles );
                    Application.Exit();
                }
                else
                    ClearAll();
            }

        }

        /// <summary>
        /// The caller has already checked that xpcCStore is not empty. Files is rebuilt on every
        /// call. One UID is generated per call and shared by every PDF, while i numbers them from
        /// 1; three PDFs get indices 1, 2 and 3 with the same UID.
        /// </summary>
        private CStoreRequest GetStorageRequests()
        {
            CStoreRequest store = xpcCStore[ 0 ] as CStoreRequest;

            store.Files.Clear();
            var uid = Alvevia.Canvas.Desktop.Dicom.DicomUtility.GenerateUid();
            int i = 1;
            foreach( PdfFile pdf in xpcPdfFiles )
            {
                string file = string.Empty;
                Alvevia.Canvas.Desktop.Dicom.EncapsulatedPDF.Create( store, SystemHelper.TemporaryPath, pdf.FullPath, ref file, i, uid );
                store.Files.Add( file );
                i++;
            }
            return store;
        }


        /// <summary>
        /// Process.Start hands the mailto URI to the system's default mail handler.
        /// </summary>
        void bsvbiEmailSupport_ItemClick( object sender, BackstageViewItemEventArgs e )
        {
            string url = "mailto:help@support.example?subject=Canvas Dicom Printer Help";
            Process.Start( url );
        } 

        /// <summary>
        /// Tags "New" and "Worklist" match the two buttons defined on ribeCurrentPatient in the
        /// designer.
        /// </summary>
        void ribeCurrentPatient_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            switch( e.Button.Tag.ToString() )
            {
                case "New":
                    NewPatientOrder();
                    break;
                case "Worklist":
                    SelectPatientFromWorklist();
                    break;
                default:
                    break;
            }
        }


        #endregion

        /// <summary>
        /// The dialog edits a new request. The current request is replaced only on OK, so
        /// cancelling keeps the existing patient.
        /// </summary>
        void NewPatientOrder()
        {
            var p = new CStoreRequest();

            var f = new xfManualStoreRequest( p );
            if( f.ShowDialog() == DialogResult.OK )
            {
                ClearCurrentCStore();  
                xpcCStore.Add( p );
            }
        }

        /// <summary>
        /// Each removal raises ListChanged, which does nothing while the list is empty.
        /// </summary>
        void ClearCurrentCStore()
        {
            while( xpcCStore.Count != 0 )
            {
                xpcCStore.Remove( xpcCStore[ 0 ] ); 
            }
        }


        void bbiNewPatient_ItemClick( object sender, ItemClickEventArgs e )
        {
            NewPatientOrder();
        }


        /// <summary>
        /// Fires on every list change. The toolbar is reset and then refilled from index 0. An
        /// empty list leaves the toolbar as it was, and an item that isn't a CStoreRequest leaves
        /// the reset values.
        /// </summary>
        void xpcCStore_ListChanged( object sender, ListChangedEventArgs e )
        {
            if( xpcCStore.Count > 0 )
            {
                var p = xpcCStore[ 0 ] as CStoreRequest;
                ClearToolbarControls();  
                if( p != null )
                {
                    beiDicomPatient.EditValue = p.PatientDicomName;
                    beiStudyDate.EditValue = p.StudyDate; 
                }  
            }
        }

        /// <summary>
        /// The reset values are a blank patient name and today's date, matching the default
        /// request.
        /// </summary>
        void ClearToolbarControls()
        {
            beiDicomPatient.EditValue = string.Empty;
            beiStudyDate.EditValue = DateTime.Today; 
        }



    }

}
