using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using Canvas_Dicom_Printer.Properties;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Xpo;
using DevExpress.XtraBars; 
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraLayout; 
using Canvas_Dicom_Printer.Data;
using Canvas_Dicom_Printer.Controls.Help;
using O2S.Components.PDFView4NET;
using Canvas_Dicom_Printer.Utility;
 
namespace Canvas_Dicom_Printer
{
    partial class MainForm
    {
        private xcDocumentationList xcDocList;
        private xcGettingStarted xcGettingStarted;
        private Alvevia.YouTube.xcYouTubeChannel xcYouTube;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPageDicom;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem bbiInstallPrinter;
        private BarButtonItem bbiSettings;
        private BarButtonItem bbiCancel;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem bbiWorklistQuery;
        private BarButtonItem bbiNewPatient;
        private RibbonStatusBar ribbonStatusBar1;
        private SplitContainerControl splitContainerControl1;
        private DataLayoutControl dataLayoutControl1; 
        private TextEdit PatientNameTextEdit;
        private XPCollection xpcCStore;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForPatientName;
        private SplitContainerControl splitContainerControl2;
        private XPCollection xpcPdfPages;
        private RibbonPage ribbonPagePDF;
        private BarButtonItem bbiOpenPDFFile;
        private BarButtonItem bbiExport;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup4;
        private PDFPageView pdfPageView;
        private PDFDocument pdfDocument;
        private GridControl gcPdfPages;
        private WinExplorerView wevPdfPages;
        private DevExpress.XtraGrid.Columns.GridColumn colOid;
        private DevExpress.XtraGrid.Columns.GridColumn colThumbnail;
        private DevExpress.XtraGrid.Columns.GridColumn colPageIndex;
        private BarButtonItem bbiAddPdfDocument;
        private BarButtonItem bbiRemovePdfDocument;
        private SplitContainerControl splitContainerControl3;
        private GridControl gcPdfFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gcvPdfFiles;
        private RepositoryItemButtonEdit ribeRemovePdfFile;
        private XPCollection xpcPdfFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colPages;
        private TextEdit PatientIDTextEdit;
        private DateEdit PatientDobDateEdit;
        private DateEdit StudyDateDateEdit;
        private TextEdit AccessionNumberTextEdit;
        private TextEdit StudyInstanceUidTextEdit;
        private TextEdit StudyDescriptionTextEdit;
        private TextEdit RequestedProcedureDescriptionTextEdit;
        private LayoutControlItem ItemForPatientID;
        private LayoutControlItem ItemForPatientDob;
        private LayoutControlItem ItemForStudyDate;
        private LayoutControlItem ItemForStudyInstanceUid;
        private LayoutControlItem ItemForRequestedProcedureDescription;
        private LayoutControlItem ItemForAccessionNumber;
        private LayoutControlItem ItemForStudyDescription;
        private BarButtonItem bbiSaveDicomFile;
        private BarButtonItem bbiSubmitDicomFile;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPage ribbonPageSettings;
        private BarButtonItem bbiConvertImage;
        private ImageCollection icSmall;
        private ImageCollection icLarge;
        private BarCheckItem bciSelect;
        private BarCheckItem bciPan;
        private BarCheckItem bciAnnotationHighlight;
        private BarCheckItem bciAnnotationText;
        private BarCheckItem bciAnnotationInk;
        private BarButtonGroup barButtonGroup1;
        private BarButtonItem bbiSaveChanges;
        private BarCheckItem bciViewSinglePage;
        private BarCheckItem bciViewMultiPage;
        private RibbonPageGroup ribbonPageGroup7;
        private BarEditItem beiZoom;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RibbonPageGroup ribbonPageGroup8;
        private TextEdit PatientLastNameTextEdit;
        private TextEdit PatientFirstNameTextEdit;
        private TextEdit PatientMiddleNameTextEdit;
        private TextEdit ManufacturerTextEdit;
        private TextEdit ManufacturerModelNameTextEdit;
        private TextEdit ModalityTextEdit;
        private LayoutControlItem ItemForPatientLastName;
        private LayoutControlItem ItemForPatientFirstName;
        private LayoutControlItem ItemForPatientMiddleName;
        private LayoutControlItem ItemForManufacturer;
        private LayoutControlItem ItemForManufacturerModelName;
        private LayoutControlItem ItemForModality;
        private BackstageViewControl backstageViewControl1;
        private BackstageViewClientControl bsvccDocumentation;
        private BackstageViewClientControl bsvccYouTube;
        private BackstageViewButtonItem bsvbiEmailSupport;
        private BackstageViewTabItem backstageViewTabItem1;
        private BackstageViewTabItem bsvtiYouTube;
        private SimpleButton sbStoreDicoms;
        private BackstageViewClientControl bsvccGettingStarted;
        private BackstageViewTabItem bsvtGettingStarted;
        private BackstageViewItemSeparator backstageViewItemSeparator1;
        private BarEditItem beiPopupFiles;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private PopupContainerControl popupContainerControl1;
        private BarButtonItem bbiStoreDicoms2;
        private LayoutControlGroup layoutControlGroup4;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator4;
        private SimpleSeparator simpleSeparator5; 
        Canvas_Dicom_Printer.Utility.DicomDocumentManager documentManager;
        bool printerMode;
        private PdfInteractiveMode _interactiveMode = PdfInteractiveMode.None;
        private BarEditItem beiDicomPatient;
        private RepositoryItemButtonEdit ribeCurrentPatient;
        private BarEditItem beiStudyDate;
        private RepositoryItemDateEdit rideStudyDate; 
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashScreen1), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsvccDocumentation = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvccGettingStarted = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvccYouTube = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvbiEmailSupport = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvtGettingStarted = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvtiYouTube = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.icSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiInstallPrinter = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWorklistQuery = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNewPatient = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpenPDFFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddPdfDocument = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemovePdfDocument = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveDicomFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSubmitDicomFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConvertImage = new DevExpress.XtraBars.BarButtonItem();
            this.bciSelect = new DevExpress.XtraBars.BarCheckItem();
            this.bciPan = new DevExpress.XtraBars.BarCheckItem();
            this.bciAnnotationHighlight = new DevExpress.XtraBars.BarCheckItem();
            this.bciAnnotationText = new DevExpress.XtraBars.BarCheckItem();
            this.bciAnnotationInk = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.bbiSaveChanges = new DevExpress.XtraBars.BarButtonItem();
            this.bciViewSinglePage = new DevExpress.XtraBars.BarCheckItem();
            this.bciViewMultiPage = new DevExpress.XtraBars.BarCheckItem();
            this.beiZoom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.beiPopupFiles = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gcPdfFiles = new DevExpress.XtraGrid.GridControl();
            this.xpcPdfFiles = new DevExpress.Xpo.XPCollection(this.components);
            this.gcvPdfFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeRemovePdfFile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbiStoreDicoms2 = new DevExpress.XtraBars.BarButtonItem();
            this.beiDicomPatient = new DevExpress.XtraBars.BarEditItem();
            this.ribeCurrentPatient = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.beiStudyDate = new DevExpress.XtraBars.BarEditItem();
            this.rideStudyDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.icLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageDicom = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPagePDF = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PatientNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xpcCStore = new DevExpress.Xpo.XPCollection(this.components);
            this.PatientIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PatientDobDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.StudyDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AccessionNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StudyInstanceUidTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StudyDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RequestedProcedureDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PatientLastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PatientFirstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PatientMiddleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ManufacturerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ManufacturerModelNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ModalityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPatientName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPatientMiddleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForStudyDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForModality = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForManufacturerModelName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForAccessionNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForStudyDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRequestedProcedureDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStudyInstanceUid = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForPatientLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPatientID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPatientFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPatientDob = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.sbStoreDicoms = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pdfPageView = new O2S.Components.PDFView4NET.PDFPageView();
            this.pdfDocument = new O2S.Components.PDFView4NET.PDFDocument(this.components);
            this.gcPdfPages = new DevExpress.XtraGrid.GridControl();
            this.xpcPdfPages = new DevExpress.Xpo.XPCollection(this.components);
            this.wevPdfPages = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colOid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPdfFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcPdfFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcvPdfFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRemovePdfFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCurrentPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideStudyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideStudyDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientDobDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientDobDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessionNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyInstanceUidTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedProcedureDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientLastNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientFirstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientMiddleNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManufacturerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManufacturerModelNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModalityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientMiddleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForManufacturerModelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccessionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRequestedProcedureDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyInstanceUid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientDob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPdfPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcPdfPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wevPdfPages)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Images = this.icSmall;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.bbiInstallPrinter,
            this.bbiSettings,
            this.bbiCancel,
            this.bbiWorklistQuery,
            this.bbiNewPatient,
            this.bbiOpenPDFFile,
            this.bbiExport,
            this.bbiAddPdfDocument,
            this.bbiRemovePdfDocument,
            this.bbiSaveDicomFile,
            this.bbiSubmitDicomFile,
            this.bbiConvertImage,
            this.bciSelect,
            this.bciPan,
            this.bciAnnotationHighlight,
            this.bciAnnotationText,
            this.bciAnnotationInk,
            this.barButtonGroup1,
            this.bbiSaveChanges,
            this.bciViewSinglePage,
            this.bciViewMultiPage,
            this.beiZoom,
            this.beiPopupFiles,
            this.bbiStoreDicoms2,
            this.beiDicomPatient,
            this.beiStudyDate});
            this.ribbonControl1.LargeImages = this.icLarge;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 28;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageDicom,
            this.ribbonPagePDF,
            this.ribbonPageSettings});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemPopupContainerEdit1,
            this.ribeCurrentPatient,
            this.rideStudyDate});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(812, 145);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.beiDicomPatient);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.beiStudyDate);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.bbiStoreDicoms2);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.backstageViewControl1.Controls.Add(this.bsvccDocumentation);
            this.backstageViewControl1.Controls.Add(this.bsvccGettingStarted);
            this.backstageViewControl1.Controls.Add(this.bsvccYouTube);
            this.backstageViewControl1.Items.Add(this.bsvbiEmailSupport);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem1);
            this.backstageViewControl1.Items.Add(this.bsvtGettingStarted);
            this.backstageViewControl1.Items.Add(this.bsvtiYouTube);
            this.backstageViewControl1.Location = new System.Drawing.Point(99, 62);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.Ribbon = this.ribbonControl1;
            this.backstageViewControl1.SelectedTab = this.bsvtGettingStarted;
            this.backstageViewControl1.SelectedTabIndex = 3;
            this.backstageViewControl1.Size = new System.Drawing.Size(372, 366);
            this.backstageViewControl1.TabIndex = 6;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.Visible = false;
            // 
            // bsvccDocumentation
            // 
            this.bsvccDocumentation.Location = new System.Drawing.Point(175, 63);
            this.bsvccDocumentation.Name = "bsvccDocumentation";
            this.bsvccDocumentation.Size = new System.Drawing.Size(196, 302);
            this.bsvccDocumentation.TabIndex = 0;
            // 
            // bsvccGettingStarted
            // 
            this.bsvccGettingStarted.Location = new System.Drawing.Point(175, 63);
            this.bsvccGettingStarted.Name = "bsvccGettingStarted";
            this.bsvccGettingStarted.Size = new System.Drawing.Size(196, 302);
            this.bsvccGettingStarted.TabIndex = 2;
            // 
            // bsvccYouTube
            // 
            this.bsvccYouTube.Location = new System.Drawing.Point(175, 63);
            this.bsvccYouTube.Name = "bsvccYouTube";
            this.bsvccYouTube.Size = new System.Drawing.Size(196, 302);
            this.bsvccYouTube.TabIndex = 1;
            // 
            // bsvbiEmailSupport
            // 
            this.bsvbiEmailSupport.Caption = "Email Support";
            this.bsvbiEmailSupport.Glyph = ((System.Drawing.Image)(resources.GetObject("bsvbiEmailSupport.Glyph")));
            this.bsvbiEmailSupport.Name = "bsvbiEmailSupport";
            this.bsvbiEmailSupport.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvbiEmailSupport_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "Documentation";
            this.backstageViewTabItem1.ContentControl = this.bsvccDocumentation;
            this.backstageViewTabItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem1.Glyph")));
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = false;
            // 
            // bsvtGettingStarted
            // 
            this.bsvtGettingStarted.Caption = "Getting Started";
            this.bsvtGettingStarted.ContentControl = this.bsvccGettingStarted;
            this.bsvtGettingStarted.Glyph = global::Canvas_Dicom_Printer.Properties.Resources.start_here_kubuntu_32;
            this.bsvtGettingStarted.Name = "bsvtGettingStarted";
            this.bsvtGettingStarted.Selected = true;
            // 
            // bsvtiYouTube
            // 
            this.bsvtiYouTube.Caption = "Video Channel";
            this.bsvtiYouTube.ContentControl = this.bsvccYouTube;
            this.bsvtiYouTube.Glyph = global::Canvas_Dicom_Printer.Properties.Resources.youtube_32;
            this.bsvtiYouTube.Name = "bsvtiYouTube";
            this.bsvtiYouTube.Selected = false;
            // 
            // icSmall
            // 
            this.icSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icSmall.ImageStream")));
            this.icSmall.Images.SetKeyName(0, "select.png");
            this.icSmall.Images.SetKeyName(1, "cursor_drag_hand.png");
            this.icSmall.Images.SetKeyName(2, "application_vnd_oasis_opendocument_text_template.png");
            this.icSmall.Images.SetKeyName(3, "magnify_16.png");
            this.icSmall.Images.SetKeyName(4, "highlighter_text_16.png");
            this.icSmall.Images.SetKeyName(5, "pen_16.png");
            // 
            // bbiInstallPrinter
            // 
            this.bbiInstallPrinter.Caption = "Create Printer";
            this.bbiInstallPrinter.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiInstallPrinter.Glyph")));
            this.bbiInstallPrinter.Id = 1;
            this.bbiInstallPrinter.Name = "bbiInstallPrinter";
            this.bbiInstallPrinter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiInstallPrinter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiInstallPrinter_ItemClick);
            // 
            // bbiSettings
            // 
            this.bbiSettings.Caption = "Settings";
            this.bbiSettings.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSettings.Glyph")));
            this.bbiSettings.Id = 2;
            this.bbiSettings.Name = "bbiSettings";
            this.bbiSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSettings_ItemClick);
            // 
            // bbiCancel
            // 
            this.bbiCancel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiCancel.Caption = "Close";
            this.bbiCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiCancel.Glyph")));
            this.bbiCancel.Id = 3;
            this.bbiCancel.Name = "bbiCancel";
            this.bbiCancel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancel_ItemClick);
            // 
            // bbiWorklistQuery
            // 
            this.bbiWorklistQuery.Caption = "Worklist";
            this.bbiWorklistQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiWorklistQuery.Glyph")));
            this.bbiWorklistQuery.Id = 4;
            this.bbiWorklistQuery.Name = "bbiWorklistQuery";
            this.bbiWorklistQuery.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiWorklistQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWorklistQuery_ItemClick);
            // 
            // bbiNewPatient
            // 
            this.bbiNewPatient.Caption = "New";
            this.bbiNewPatient.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiNewPatient.Glyph")));
            this.bbiNewPatient.Id = 5;
            this.bbiNewPatient.Name = "bbiNewPatient";
            this.bbiNewPatient.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiNewPatient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNewPatient_ItemClick);
            // 
            // bbiOpenPDFFile
            // 
            this.bbiOpenPDFFile.Caption = "Open";
            this.bbiOpenPDFFile.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiOpenPDFFile.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiOpenPDFFile.Glyph")));
            this.bbiOpenPDFFile.Id = 6;
            this.bbiOpenPDFFile.Name = "bbiOpenPDFFile";
            this.bbiOpenPDFFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiOpenPDFFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenPDFFile_ItemClick);
            // 
            // bbiExport
            // 
            this.bbiExport.Caption = "Export";
            this.bbiExport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiExport.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiExport.Glyph")));
            this.bbiExport.Id = 7;
            this.bbiExport.Name = "bbiExport";
            this.bbiExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport_ItemClick);
            // 
            // bbiAddPdfDocument
            // 
            this.bbiAddPdfDocument.Caption = "Add";
            this.bbiAddPdfDocument.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiAddPdfDocument.Glyph")));
            this.bbiAddPdfDocument.Id = 8;
            this.bbiAddPdfDocument.Name = "bbiAddPdfDocument";
            this.bbiAddPdfDocument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiAddPdfDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddPdfDocument_ItemClick);
            // 
            // bbiRemovePdfDocument
            // 
            this.bbiRemovePdfDocument.Caption = "Remove";
            this.bbiRemovePdfDocument.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiRemovePdfDocument.Glyph")));
            this.bbiRemovePdfDocument.Id = 9;
            this.bbiRemovePdfDocument.Name = "bbiRemovePdfDocument";
            this.bbiRemovePdfDocument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiRemovePdfDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemovePdfDocument_ItemClick);
            // 
            // bbiSaveDicomFile
            // 
            this.bbiSaveDicomFile.Caption = "Save As";
            this.bbiSaveDicomFile.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSaveDicomFile.Glyph")));
            this.bbiSaveDicomFile.Id = 10;
            this.bbiSaveDicomFile.Name = "bbiSaveDicomFile";
            this.bbiSaveDicomFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.bbiSaveDicomFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveDicomFile_ItemClick);
            // 
            // bbiSubmitDicomFile
            // 
            this.bbiSubmitDicomFile.Caption = "Store";
            this.bbiSubmitDicomFile.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSubmitDicomFile.Glyph")));
            this.bbiSubmitDicomFile.Id = 11;
            this.bbiSubmitDicomFile.Name = "bbiSubmitDicomFile";
            this.bbiSubmitDicomFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSubmitDicomFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSubmitDicomFile_ItemClick);
            // 
            // bbiConvertImage
            // 
            this.bbiConvertImage.Caption = "Convert";
            this.bbiConvertImage.Id = 12;
            this.bbiConvertImage.Name = "bbiConvertImage";
            this.bbiConvertImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConvertImage_ItemClick);
            // 
            // bciSelect
            // 
            this.bciSelect.Caption = "Select";
            this.bciSelect.Id = 13;
            this.bciSelect.LargeImageIndex = 8;
            this.bciSelect.Name = "bciSelect";
            this.bciSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelect_ItemClick);
            // 
            // bciPan
            // 
            this.bciPan.Caption = "Pan";
            this.bciPan.Id = 15;
            this.bciPan.LargeImageIndex = 7;
            this.bciPan.Name = "bciPan";
            this.bciPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelect_ItemClick);
            // 
            // bciAnnotationHighlight
            // 
            this.bciAnnotationHighlight.Caption = "Highlight";
            this.bciAnnotationHighlight.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bciAnnotationHighlight.Id = 16;
            this.bciAnnotationHighlight.ImageIndex = 4;
            this.bciAnnotationHighlight.Name = "bciAnnotationHighlight";
            this.bciAnnotationHighlight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelect_ItemClick);
            // 
            // bciAnnotationText
            // 
            this.bciAnnotationText.Caption = "Text";
            this.bciAnnotationText.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bciAnnotationText.Id = 17;
            this.bciAnnotationText.ImageIndex = 2;
            this.bciAnnotationText.Name = "bciAnnotationText";
            this.bciAnnotationText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelect_ItemClick);
            // 
            // bciAnnotationInk
            // 
            this.bciAnnotationInk.Caption = "Pencil";
            this.bciAnnotationInk.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bciAnnotationInk.Id = 18;
            this.bciAnnotationInk.ImageIndex = 5;
            this.bciAnnotationInk.Name = "bciAnnotationInk";
            this.bciAnnotationInk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelect_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup1.Id = 19;
            this.barButtonGroup1.ItemLinks.Add(this.bciAnnotationInk);
            this.barButtonGroup1.ItemLinks.Add(this.bciAnnotationHighlight);
            this.barButtonGroup1.ItemLinks.Add(this.bciAnnotationText);
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // bbiSaveChanges
            // 
            this.bbiSaveChanges.Caption = "Save";
            this.bbiSaveChanges.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSaveChanges.Glyph")));
            this.bbiSaveChanges.Id = 20;
            this.bbiSaveChanges.Name = "bbiSaveChanges";
            this.bbiSaveChanges.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiSaveChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveChanges_ItemClick);
            // 
            // bciViewSinglePage
            // 
            this.bciViewSinglePage.Caption = "Single";
            this.bciViewSinglePage.Glyph = ((System.Drawing.Image)(resources.GetObject("bciViewSinglePage.Glyph")));
            this.bciViewSinglePage.Id = 21;
            this.bciViewSinglePage.Name = "bciViewSinglePage";
            this.bciViewSinglePage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bciViewSinglePage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewSinglePage_ItemClick);
            // 
            // bciViewMultiPage
            // 
            this.bciViewMultiPage.Caption = "Multiple";
            this.bciViewMultiPage.Glyph = ((System.Drawing.Image)(resources.GetObject("bciViewMultiPage.Glyph")));
            this.bciViewMultiPage.Id = 22;
            this.bciViewMultiPage.Name = "bciViewMultiPage";
            this.bciViewMultiPage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bciViewMultiPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciViewSinglePage_ItemClick);
            // 
            // beiZoom
            // 
            this.beiZoom.Caption = "Zoom";
            this.beiZoom.Edit = this.repositoryItemComboBox1;
            this.beiZoom.Id = 23;
            this.beiZoom.Name = "beiZoom";
            this.beiZoom.EditValueChanged += new System.EventHandler(this.beiZoom_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Default",
            "50",
            "75",
            "100",
            "125",
            "150"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // beiPopupFiles
            // 
            this.beiPopupFiles.Caption = "Files";
            this.beiPopupFiles.Edit = this.repositoryItemPopupContainerEdit1;
            this.beiPopupFiles.Glyph = ((System.Drawing.Image)(resources.GetObject("beiPopupFiles.Glyph")));
            this.beiPopupFiles.Id = 24;
            this.beiPopupFiles.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("beiPopupFiles.LargeGlyph")));
            this.beiPopupFiles.Name = "beiPopupFiles";
            this.beiPopupFiles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.beiPopupFiles.Width = 150;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gcPdfFiles);
            this.popupContainerControl1.Location = new System.Drawing.Point(12, 15);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(286, 193);
            this.popupContainerControl1.TabIndex = 7;
            // 
            // gcPdfFiles
            // 
            this.gcPdfFiles.DataSource = this.xpcPdfFiles;
            this.gcPdfFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPdfFiles.Location = new System.Drawing.Point(0, 0);
            this.gcPdfFiles.MainView = this.gcvPdfFiles;
            this.gcPdfFiles.MenuManager = this.ribbonControl1;
            this.gcPdfFiles.Name = "gcPdfFiles";
            this.gcPdfFiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeRemovePdfFile});
            this.gcPdfFiles.Size = new System.Drawing.Size(286, 193);
            this.gcPdfFiles.TabIndex = 0;
            this.gcPdfFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gcvPdfFiles});
            // 
            // xpcPdfFiles
            // 
            this.xpcPdfFiles.LoadingEnabled = false;
            this.xpcPdfFiles.ObjectType = typeof(Canvas_Dicom_Printer.Data.PdfFile);
            // 
            // gcvPdfFiles
            // 
            this.gcvPdfFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileName,
            this.colPages});
            this.gcvPdfFiles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gcvPdfFiles.GridControl = this.gcPdfFiles;
            this.gcvPdfFiles.Name = "gcvPdfFiles";
            this.gcvPdfFiles.OptionsBehavior.ReadOnly = true;
            this.gcvPdfFiles.OptionsDetail.EnableMasterViewMode = false;
            this.gcvPdfFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcvPdfFiles.OptionsView.ShowColumnHeaders = false;
            this.gcvPdfFiles.OptionsView.ShowGroupPanel = false;
            this.gcvPdfFiles.OptionsView.ShowIndicator = false;
            this.gcvPdfFiles.DoubleClick += new System.EventHandler(this.gcvPdfFiles_DoubleClick);
            // 
            // colFileName
            // 
            this.colFileName.ColumnEdit = this.ribeRemovePdfFile;
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 0;
            // 
            // ribeRemovePdfFile
            // 
            this.ribeRemovePdfFile.AutoHeight = false;
            this.ribeRemovePdfFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("ribeRemovePdfFile.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Remove", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("ribeRemovePdfFile.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "Open", null, true)});
            this.ribeRemovePdfFile.Name = "ribeRemovePdfFile";
            this.ribeRemovePdfFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeRemovePdfFile_ButtonClick);
            // 
            // colPages
            // 
            this.colPages.FieldName = "Pages";
            this.colPages.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colPages.MaxWidth = 32;
            this.colPages.MinWidth = 32;
            this.colPages.Name = "colPages";
            this.colPages.Visible = true;
            this.colPages.VisibleIndex = 1;
            this.colPages.Width = 32;
            // 
            // bbiStoreDicoms2
            // 
            this.bbiStoreDicoms2.Caption = "Store";
            this.bbiStoreDicoms2.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiStoreDicoms2.Glyph")));
            this.bbiStoreDicoms2.Id = 25;
            this.bbiStoreDicoms2.Name = "bbiStoreDicoms2";
            this.bbiStoreDicoms2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem1.Text = "Store Dicoms";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Stores/Sends the current document(s) to the PACS system.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiStoreDicoms2.SuperTip = superToolTip1;
            this.bbiStoreDicoms2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStoreDicoms2_ItemClick);
            // 
            // beiDicomPatient
            // 
            this.beiDicomPatient.Edit = this.ribeCurrentPatient;
            this.beiDicomPatient.Id = 26;
            this.beiDicomPatient.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.beiDicomPatient.ItemAppearance.Normal.Options.UseFont = true;
            this.beiDicomPatient.Name = "beiDicomPatient";
            toolTipTitleItem2.Text = "Patient Information";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Summarized information about the current patient";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.beiDicomPatient.SuperTip = superToolTip2;
            this.beiDicomPatient.Width = 300;
            // 
            // ribeCurrentPatient
            // 
            this.ribeCurrentPatient.AutoHeight = false;
            toolTipTitleItem3.Text = "Worklist Query";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Retrieve a patient from the worklist for your PACS system.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            toolTipTitleItem4.Text = "Manual Patient Entry";
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Enter the patient information manually without the use of a modality work list. ";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.ribeCurrentPatient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("ribeCurrentPatient.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "Worklist", superToolTip3, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("ribeCurrentPatient.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "New", superToolTip4, true)});
            this.ribeCurrentPatient.Name = "ribeCurrentPatient";
            this.ribeCurrentPatient.NullText = "Current Patient";
            this.ribeCurrentPatient.ReadOnly = true;
            this.ribeCurrentPatient.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeCurrentPatient_ButtonClick);
            // 
            // beiStudyDate
            // 
            this.beiStudyDate.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.beiStudyDate.Edit = this.rideStudyDate;
            this.beiStudyDate.Id = 27;
            this.beiStudyDate.Name = "beiStudyDate";
            toolTipTitleItem5.Text = "Study Date";
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "The Date of Record for this document";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.beiStudyDate.SuperTip = superToolTip5;
            this.beiStudyDate.Width = 100;
            // 
            // rideStudyDate
            // 
            this.rideStudyDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rideStudyDate.AutoHeight = false;
            this.rideStudyDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideStudyDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rideStudyDate.Name = "rideStudyDate";
            this.rideStudyDate.ReadOnly = true;
            // 
            // icLarge
            // 
            this.icLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.icLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icLarge.ImageStream")));
            this.icLarge.Images.SetKeyName(0, "cancel_32.png");
            this.icLarge.Images.SetKeyName(1, "save_all.png");
            this.icLarge.Images.SetKeyName(2, "pdf.png");
            this.icLarge.Images.SetKeyName(3, "document_save_as2.png");
            this.icLarge.Images.SetKeyName(4, "1383792953_ACR_App_file_document.png");
            this.icLarge.Images.SetKeyName(5, "1383793144_stock_copy.png");
            this.icLarge.Images.SetKeyName(6, "1383793161_Cut.png");
            this.icLarge.Images.SetKeyName(7, "cursor_drag_hand.png");
            this.icLarge.Images.SetKeyName(8, "select.png");
            // 
            // ribbonPageDicom
            // 
            this.ribbonPageDicom.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPageDicom.Name = "ribbonPageDicom";
            this.ribbonPageDicom.Text = "Home ( Dicom )";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bbiCancel);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiWorklistQuery);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiNewPatient);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Patient";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiSaveDicomFile);
            this.ribbonPageGroup5.ItemLinks.Add(this.bbiSubmitDicomFile);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Dicom";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiOpenPDFFile);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiSaveChanges);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiExport);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiAddPdfDocument, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiRemovePdfDocument);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "PDF File";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.bciSelect);
            this.ribbonPageGroup4.ItemLinks.Add(this.bciPan);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "PDF Document";
            // 
            // ribbonPagePDF
            // 
            this.ribbonPagePDF.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.ribbonPagePDF.Name = "ribbonPagePDF";
            this.ribbonPagePDF.Text = "PDF Document";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.bciViewSinglePage);
            this.ribbonPageGroup7.ItemLinks.Add(this.bciViewMultiPage);
            this.ribbonPageGroup7.ItemLinks.Add(this.beiZoom);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "View";
            // 
            // ribbonPageSettings
            // 
            this.ribbonPageSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPageSettings.Name = "ribbonPageSettings";
            this.ribbonPageSettings.Text = "Settings";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiInstallPrinter);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiSettings);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Settings";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiCancel);
            this.ribbonStatusBar1.ItemLinks.Add(this.beiPopupFiles);
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiAddPdfDocument);
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiRemovePdfDocument);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonStatusBar1.ItemLinks.Add(this.bbiStoreDicoms2, true);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 629);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(812, 25);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 145);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel1.Controls.Add(this.sbStoreDicoms);
            this.splitContainerControl1.Panel1.Text = "Dicom Information";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Document";
            this.splitContainerControl1.Size = new System.Drawing.Size(812, 484);
            this.splitContainerControl1.SplitterPosition = 132;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl3.Panel1.Controls.Add(this.dataLayoutControl1);
            this.splitContainerControl3.Panel1.ShowCaption = true;
            this.splitContainerControl3.Panel1.Text = "Dicom Information";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl3.Panel2.ShowCaption = true;
            this.splitContainerControl3.Panel2.Text = "Files";
            this.splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl3.Size = new System.Drawing.Size(0, 0);
            this.splitContainerControl3.SplitterPosition = 135;
            this.splitContainerControl3.TabIndex = 1;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.PatientNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PatientIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PatientDobDateEdit);
            this.dataLayoutControl1.Controls.Add(this.StudyDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.AccessionNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StudyInstanceUidTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StudyDescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RequestedProcedureDescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PatientLastNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PatientFirstNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PatientMiddleNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ManufacturerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ManufacturerModelNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ModalityTextEdit);
            this.dataLayoutControl1.DataSource = this.xpcCStore;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPatientName,
            this.ItemForPatientMiddleName});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1165, 243, 388, 505);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(0, 0);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // PatientNameTextEdit
            // 
            this.PatientNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientName", true));
            this.PatientNameTextEdit.Location = new System.Drawing.Point(5, 21);
            this.PatientNameTextEdit.MenuManager = this.ribbonControl1;
            this.PatientNameTextEdit.Name = "PatientNameTextEdit";
            this.PatientNameTextEdit.Size = new System.Drawing.Size(329, 20);
            this.PatientNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PatientNameTextEdit.TabIndex = 4;
            // 
            // xpcCStore
            // 
            this.xpcCStore.LoadingEnabled = false;
            this.xpcCStore.ObjectType = typeof(Alvevia.Canvas.Desktop.Dicom.Data.CStoreRequest);
            this.xpcCStore.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.xpcCStore_ListChanged);
            // 
            // PatientIDTextEdit
            // 
            this.PatientIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientID", true));
            this.PatientIDTextEdit.Location = new System.Drawing.Point(5, 61);
            this.PatientIDTextEdit.MenuManager = this.ribbonControl1;
            this.PatientIDTextEdit.Name = "PatientIDTextEdit";
            this.PatientIDTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PatientIDTextEdit.StyleController = this.dataLayoutControl1;
            this.PatientIDTextEdit.TabIndex = 5;
            // 
            // PatientDobDateEdit
            // 
            this.PatientDobDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientDob", true));
            this.PatientDobDateEdit.EditValue = null;
            this.PatientDobDateEdit.Location = new System.Drawing.Point(169, 61);
            this.PatientDobDateEdit.MenuManager = this.ribbonControl1;
            this.PatientDobDateEdit.Name = "PatientDobDateEdit";
            this.PatientDobDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PatientDobDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PatientDobDateEdit.Size = new System.Drawing.Size(160, 20);
            this.PatientDobDateEdit.StyleController = this.dataLayoutControl1;
            this.PatientDobDateEdit.TabIndex = 6;
            // 
            // StudyDateDateEdit
            // 
            this.StudyDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "StudyDate", true));
            this.StudyDateDateEdit.EditValue = null;
            this.StudyDateDateEdit.Location = new System.Drawing.Point(335, 21);
            this.StudyDateDateEdit.MenuManager = this.ribbonControl1;
            this.StudyDateDateEdit.Name = "StudyDateDateEdit";
            this.StudyDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StudyDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StudyDateDateEdit.Size = new System.Drawing.Size(160, 20);
            this.StudyDateDateEdit.StyleController = this.dataLayoutControl1;
            this.StudyDateDateEdit.TabIndex = 7;
            // 
            // AccessionNumberTextEdit
            // 
            this.AccessionNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "AccessionNumber", true));
            this.AccessionNumberTextEdit.Location = new System.Drawing.Point(335, 61);
            this.AccessionNumberTextEdit.MenuManager = this.ribbonControl1;
            this.AccessionNumberTextEdit.Name = "AccessionNumberTextEdit";
            this.AccessionNumberTextEdit.Size = new System.Drawing.Size(160, 20);
            this.AccessionNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.AccessionNumberTextEdit.TabIndex = 8;
            // 
            // StudyInstanceUidTextEdit
            // 
            this.StudyInstanceUidTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "StudyInstanceUid", true));
            this.StudyInstanceUidTextEdit.Location = new System.Drawing.Point(833, 61);
            this.StudyInstanceUidTextEdit.MenuManager = this.ribbonControl1;
            this.StudyInstanceUidTextEdit.Name = "StudyInstanceUidTextEdit";
            this.StudyInstanceUidTextEdit.Size = new System.Drawing.Size(160, 20);
            this.StudyInstanceUidTextEdit.StyleController = this.dataLayoutControl1;
            this.StudyInstanceUidTextEdit.TabIndex = 9;
            // 
            // StudyDescriptionTextEdit
            // 
            this.StudyDescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "StudyDescription", true));
            this.StudyDescriptionTextEdit.Location = new System.Drawing.Point(501, 61);
            this.StudyDescriptionTextEdit.MenuManager = this.ribbonControl1;
            this.StudyDescriptionTextEdit.Name = "StudyDescriptionTextEdit";
            this.StudyDescriptionTextEdit.Size = new System.Drawing.Size(160, 20);
            this.StudyDescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.StudyDescriptionTextEdit.TabIndex = 10;
            // 
            // RequestedProcedureDescriptionTextEdit
            // 
            this.RequestedProcedureDescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "RequestedProcedureDescription", true));
            this.RequestedProcedureDescriptionTextEdit.Location = new System.Drawing.Point(833, 21);
            this.RequestedProcedureDescriptionTextEdit.MenuManager = this.ribbonControl1;
            this.RequestedProcedureDescriptionTextEdit.Name = "RequestedProcedureDescriptionTextEdit";
            this.RequestedProcedureDescriptionTextEdit.Size = new System.Drawing.Size(160, 20);
            this.RequestedProcedureDescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.RequestedProcedureDescriptionTextEdit.TabIndex = 11;
            // 
            // PatientLastNameTextEdit
            // 
            this.PatientLastNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientLastName", true));
            this.PatientLastNameTextEdit.Location = new System.Drawing.Point(5, 21);
            this.PatientLastNameTextEdit.MenuManager = this.ribbonControl1;
            this.PatientLastNameTextEdit.Name = "PatientLastNameTextEdit";
            this.PatientLastNameTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PatientLastNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PatientLastNameTextEdit.TabIndex = 12;
            // 
            // PatientFirstNameTextEdit
            // 
            this.PatientFirstNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientFirstName", true));
            this.PatientFirstNameTextEdit.Location = new System.Drawing.Point(169, 21);
            this.PatientFirstNameTextEdit.MenuManager = this.ribbonControl1;
            this.PatientFirstNameTextEdit.Name = "PatientFirstNameTextEdit";
            this.PatientFirstNameTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PatientFirstNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PatientFirstNameTextEdit.TabIndex = 13;
            // 
            // PatientMiddleNameTextEdit
            // 
            this.PatientMiddleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "PatientMiddleName", true));
            this.PatientMiddleNameTextEdit.Location = new System.Drawing.Point(333, 41);
            this.PatientMiddleNameTextEdit.MenuManager = this.ribbonControl1;
            this.PatientMiddleNameTextEdit.Name = "PatientMiddleNameTextEdit";
            this.PatientMiddleNameTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PatientMiddleNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PatientMiddleNameTextEdit.TabIndex = 14;
            // 
            // ManufacturerTextEdit
            // 
            this.ManufacturerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "Manufacturer", true));
            this.ManufacturerTextEdit.Location = new System.Drawing.Point(667, 21);
            this.ManufacturerTextEdit.MenuManager = this.ribbonControl1;
            this.ManufacturerTextEdit.Name = "ManufacturerTextEdit";
            this.ManufacturerTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ManufacturerTextEdit.StyleController = this.dataLayoutControl1;
            this.ManufacturerTextEdit.TabIndex = 15;
            // 
            // ManufacturerModelNameTextEdit
            // 
            this.ManufacturerModelNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "ManufacturerModelName", true));
            this.ManufacturerModelNameTextEdit.Location = new System.Drawing.Point(667, 61);
            this.ManufacturerModelNameTextEdit.MenuManager = this.ribbonControl1;
            this.ManufacturerModelNameTextEdit.Name = "ManufacturerModelNameTextEdit";
            this.ManufacturerModelNameTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ManufacturerModelNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ManufacturerModelNameTextEdit.TabIndex = 16;
            // 
            // ModalityTextEdit
            // 
            this.ModalityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcCStore, "Modality", true));
            this.ModalityTextEdit.Location = new System.Drawing.Point(501, 21);
            this.ModalityTextEdit.MenuManager = this.ribbonControl1;
            this.ModalityTextEdit.Name = "ModalityTextEdit";
            this.ModalityTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ModalityTextEdit.StyleController = this.dataLayoutControl1;
            this.ModalityTextEdit.TabIndex = 17;
            // 
            // ItemForPatientName
            // 
            this.ItemForPatientName.Control = this.PatientNameTextEdit;
            this.ItemForPatientName.CustomizationFormText = "Patient Name";
            this.ItemForPatientName.Location = new System.Drawing.Point(0, 0);
            this.ItemForPatientName.Name = "ItemForPatientName";
            this.ItemForPatientName.Size = new System.Drawing.Size(333, 40);
            this.ItemForPatientName.Text = "Patient Name";
            this.ItemForPatientName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientName.TextSize = new System.Drawing.Size(160, 13);
            this.ItemForPatientName.TextToControlDistance = 5;
            // 
            // ItemForPatientMiddleName
            // 
            this.ItemForPatientMiddleName.Control = this.PatientMiddleNameTextEdit;
            this.ItemForPatientMiddleName.CustomizationFormText = "Middle Name";
            this.ItemForPatientMiddleName.Location = new System.Drawing.Point(328, 2);
            this.ItemForPatientMiddleName.Name = "ItemForPatientMiddleName";
            this.ItemForPatientMiddleName.Size = new System.Drawing.Size(164, 40);
            this.ItemForPatientMiddleName.Text = "Middle Name";
            this.ItemForPatientMiddleName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientMiddleName.TextSize = new System.Drawing.Size(160, 13);
            this.ItemForPatientMiddleName.TextToControlDistance = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 86);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(998, 86);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForStudyDate,
            this.ItemForModality,
            this.ItemForManufacturer,
            this.ItemForManufacturerModelName,
            this.simpleSeparator2,
            this.ItemForAccessionNumber,
            this.simpleSeparator3,
            this.ItemForStudyDescription,
            this.ItemForRequestedProcedureDescription,
            this.ItemForStudyInstanceUid,
            this.simpleSeparator4,
            this.ItemForPatientLastName,
            this.ItemForPatientID,
            this.ItemForPatientFirstName,
            this.ItemForPatientDob,
            this.simpleSeparator5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(998, 86);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // ItemForStudyDate
            // 
            this.ItemForStudyDate.Control = this.StudyDateDateEdit;
            this.ItemForStudyDate.CustomizationFormText = "Study Date";
            this.ItemForStudyDate.Location = new System.Drawing.Point(330, 0);
            this.ItemForStudyDate.Name = "ItemForStudyDate";
            this.ItemForStudyDate.Size = new System.Drawing.Size(164, 40);
            this.ItemForStudyDate.Text = "Study Date";
            this.ItemForStudyDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStudyDate.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForModality
            // 
            this.ItemForModality.Control = this.ModalityTextEdit;
            this.ItemForModality.CustomizationFormText = "Modality";
            this.ItemForModality.Location = new System.Drawing.Point(496, 0);
            this.ItemForModality.Name = "ItemForModality";
            this.ItemForModality.Size = new System.Drawing.Size(164, 40);
            this.ItemForModality.Text = "Modality";
            this.ItemForModality.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForModality.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForManufacturer
            // 
            this.ItemForManufacturer.Control = this.ManufacturerTextEdit;
            this.ItemForManufacturer.CustomizationFormText = "Manufacturer";
            this.ItemForManufacturer.Location = new System.Drawing.Point(662, 0);
            this.ItemForManufacturer.Name = "ItemForManufacturer";
            this.ItemForManufacturer.Size = new System.Drawing.Size(164, 40);
            this.ItemForManufacturer.Text = "Manufacturer";
            this.ItemForManufacturer.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForManufacturer.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForManufacturerModelName
            // 
            this.ItemForManufacturerModelName.Control = this.ManufacturerModelNameTextEdit;
            this.ItemForManufacturerModelName.CustomizationFormText = "Model Name";
            this.ItemForManufacturerModelName.Location = new System.Drawing.Point(662, 40);
            this.ItemForManufacturerModelName.Name = "ItemForManufacturerModelName";
            this.ItemForManufacturerModelName.Size = new System.Drawing.Size(164, 40);
            this.ItemForManufacturerModelName.Text = "Model Name";
            this.ItemForManufacturerModelName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForManufacturerModelName.TextSize = new System.Drawing.Size(160, 13);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.CustomizationFormText = "simpleSeparator2";
            this.simpleSeparator2.Location = new System.Drawing.Point(494, 0);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(2, 80);
            this.simpleSeparator2.Text = "simpleSeparator2";
            // 
            // ItemForAccessionNumber
            // 
            this.ItemForAccessionNumber.Control = this.AccessionNumberTextEdit;
            this.ItemForAccessionNumber.CustomizationFormText = "Accession Number";
            this.ItemForAccessionNumber.Location = new System.Drawing.Point(330, 40);
            this.ItemForAccessionNumber.Name = "ItemForAccessionNumber";
            this.ItemForAccessionNumber.Size = new System.Drawing.Size(164, 40);
            this.ItemForAccessionNumber.Text = "Accession Number";
            this.ItemForAccessionNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAccessionNumber.TextSize = new System.Drawing.Size(160, 13);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.CustomizationFormText = "simpleSeparator3";
            this.simpleSeparator3.Location = new System.Drawing.Point(660, 0);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(2, 80);
            this.simpleSeparator3.Text = "simpleSeparator3";
            // 
            // ItemForStudyDescription
            // 
            this.ItemForStudyDescription.Control = this.StudyDescriptionTextEdit;
            this.ItemForStudyDescription.CustomizationFormText = "Study Description";
            this.ItemForStudyDescription.Location = new System.Drawing.Point(496, 40);
            this.ItemForStudyDescription.Name = "ItemForStudyDescription";
            this.ItemForStudyDescription.Size = new System.Drawing.Size(164, 40);
            this.ItemForStudyDescription.Text = "Study Description";
            this.ItemForStudyDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStudyDescription.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForRequestedProcedureDescription
            // 
            this.ItemForRequestedProcedureDescription.Control = this.RequestedProcedureDescriptionTextEdit;
            this.ItemForRequestedProcedureDescription.CustomizationFormText = "Requested Procedure Description";
            this.ItemForRequestedProcedureDescription.Location = new System.Drawing.Point(828, 0);
            this.ItemForRequestedProcedureDescription.Name = "ItemForRequestedProcedureDescription";
            this.ItemForRequestedProcedureDescription.Size = new System.Drawing.Size(164, 40);
            this.ItemForRequestedProcedureDescription.Text = "Requested Procedure Description";
            this.ItemForRequestedProcedureDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRequestedProcedureDescription.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForStudyInstanceUid
            // 
            this.ItemForStudyInstanceUid.Control = this.StudyInstanceUidTextEdit;
            this.ItemForStudyInstanceUid.CustomizationFormText = "Study Instance Uid";
            this.ItemForStudyInstanceUid.Location = new System.Drawing.Point(828, 40);
            this.ItemForStudyInstanceUid.Name = "ItemForStudyInstanceUid";
            this.ItemForStudyInstanceUid.Size = new System.Drawing.Size(164, 40);
            this.ItemForStudyInstanceUid.Text = "Study Instance Uid";
            this.ItemForStudyInstanceUid.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStudyInstanceUid.TextSize = new System.Drawing.Size(160, 13);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.CustomizationFormText = "simpleSeparator4";
            this.simpleSeparator4.Location = new System.Drawing.Point(826, 0);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(2, 80);
            this.simpleSeparator4.Text = "simpleSeparator4";
            // 
            // ItemForPatientLastName
            // 
            this.ItemForPatientLastName.Control = this.PatientLastNameTextEdit;
            this.ItemForPatientLastName.CustomizationFormText = "Last Name";
            this.ItemForPatientLastName.Location = new System.Drawing.Point(0, 0);
            this.ItemForPatientLastName.Name = "ItemForPatientLastName";
            this.ItemForPatientLastName.Size = new System.Drawing.Size(164, 40);
            this.ItemForPatientLastName.Text = "Last Name";
            this.ItemForPatientLastName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientLastName.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForPatientID
            // 
            this.ItemForPatientID.Control = this.PatientIDTextEdit;
            this.ItemForPatientID.CustomizationFormText = "Patient ID";
            this.ItemForPatientID.Location = new System.Drawing.Point(0, 40);
            this.ItemForPatientID.Name = "ItemForPatientID";
            this.ItemForPatientID.Size = new System.Drawing.Size(164, 40);
            this.ItemForPatientID.Text = "Patient ID";
            this.ItemForPatientID.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientID.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForPatientFirstName
            // 
            this.ItemForPatientFirstName.Control = this.PatientFirstNameTextEdit;
            this.ItemForPatientFirstName.CustomizationFormText = "First Name";
            this.ItemForPatientFirstName.Location = new System.Drawing.Point(164, 0);
            this.ItemForPatientFirstName.Name = "ItemForPatientFirstName";
            this.ItemForPatientFirstName.Size = new System.Drawing.Size(164, 40);
            this.ItemForPatientFirstName.Text = "First Name";
            this.ItemForPatientFirstName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientFirstName.TextSize = new System.Drawing.Size(160, 13);
            // 
            // ItemForPatientDob
            // 
            this.ItemForPatientDob.Control = this.PatientDobDateEdit;
            this.ItemForPatientDob.CustomizationFormText = "Patient Dob";
            this.ItemForPatientDob.Location = new System.Drawing.Point(164, 40);
            this.ItemForPatientDob.Name = "ItemForPatientDob";
            this.ItemForPatientDob.Size = new System.Drawing.Size(164, 40);
            this.ItemForPatientDob.Text = "Patient Dob";
            this.ItemForPatientDob.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPatientDob.TextSize = new System.Drawing.Size(160, 13);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.CustomizationFormText = "simpleSeparator5";
            this.simpleSeparator5.Location = new System.Drawing.Point(328, 0);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(2, 80);
            this.simpleSeparator5.Text = "simpleSeparator5";
            // 
            // sbStoreDicoms
            // 
            this.sbStoreDicoms.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.sbStoreDicoms.Appearance.Options.UseFont = true;
            this.sbStoreDicoms.Image = ((System.Drawing.Image)(resources.GetObject("sbStoreDicoms.Image")));
            this.sbStoreDicoms.Location = new System.Drawing.Point(0, 439);
            this.sbStoreDicoms.Name = "sbStoreDicoms";
            this.sbStoreDicoms.Padding = new System.Windows.Forms.Padding(4);
            this.sbStoreDicoms.Size = new System.Drawing.Size(222, 45);
            toolTipTitleItem6.Text = "Store Dicom to PACS Server";
            toolTipItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem6.Image")));
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Sends the current pdf documents to the PACS server as encapsulated PDF files. ";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.sbStoreDicoms.SuperTip = superToolTip6;
            this.sbStoreDicoms.TabIndex = 2;
            this.sbStoreDicoms.Text = "Store Dicom(s)";
            this.sbStoreDicoms.Click += new System.EventHandler(this.sbStoreDicoms_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Collapsed = true;
            this.splitContainerControl2.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.popupContainerControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.backstageViewControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.pdfPageView);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl2.Panel2.Controls.Add(this.gcPdfPages);
            this.splitContainerControl2.Panel2.ShowCaption = true;
            this.splitContainerControl2.Panel2.Text = "Pages";
            this.splitContainerControl2.Size = new System.Drawing.Size(808, 473);
            this.splitContainerControl2.SplitterPosition = 123;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // pdfPageView
            // 
            this.pdfPageView.AutoScroll = true;
            this.pdfPageView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdfPageView.DefaultEllipseAnnotationBorderWidth = 1D;
            this.pdfPageView.DefaultInkAnnotationWidth = 1D;
            this.pdfPageView.DefaultRectangleAnnotationBorderWidth = 1D;
            this.pdfPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfPageView.Document = this.pdfDocument;
            this.pdfPageView.EnableRepeatedKeys = false;
            this.pdfPageView.HighlightFormFields = true;
            this.pdfPageView.Location = new System.Drawing.Point(0, 0);
            this.pdfPageView.Name = "pdfPageView";
            this.pdfPageView.PageDisplayLayout = O2S.Components.PDFView4NET.PDFPageDisplayLayout.Continuous;
            this.pdfPageView.PageNumber = 0;
            this.pdfPageView.ScrollPosition = new System.Drawing.Point(0, 0);
            this.pdfPageView.Size = new System.Drawing.Size(801, 473);
            this.pdfPageView.SubstituteFonts = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.pdfPageView.TabIndex = 3;
            this.pdfPageView.WorkMode = O2S.Components.PDFView4NET.UserInteractiveWorkMode.Pan;
            this.pdfPageView.ZoomMode = O2S.Components.PDFView4NET.PDFZoomMode.FitPage;
            // 
            // pdfDocument
            // 
            this.pdfDocument.Metadata = null;
            this.pdfDocument.PageLayout = O2S.Components.PDFView4NET.PDFPageLayout.None;
            this.pdfDocument.PageMode = O2S.Components.PDFView4NET.PDFPageMode.UseNone;
            this.pdfDocument.SerialNumber = "PDFVIEW4NET-SERIAL-PLACEHOLDER";
            // 
            // gcPdfPages
            // 
            this.gcPdfPages.DataSource = this.xpcPdfPages;
            this.gcPdfPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPdfPages.Location = new System.Drawing.Point(0, 0);
            this.gcPdfPages.MainView = this.wevPdfPages;
            this.gcPdfPages.MenuManager = this.ribbonControl1;
            this.gcPdfPages.Name = "gcPdfPages";
            this.gcPdfPages.Size = new System.Drawing.Size(0, 0);
            this.gcPdfPages.TabIndex = 0;
            this.gcPdfPages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wevPdfPages});
            // 
            // xpcPdfPages
            // 
            this.xpcPdfPages.LoadingEnabled = false;
            this.xpcPdfPages.ObjectType = typeof(Canvas_Dicom_Printer.Data.pdfDocumentPages);
            // 
            // wevPdfPages
            // 
            this.wevPdfPages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOid,
            this.colThumbnail,
            this.colPageIndex});
            this.wevPdfPages.ColumnSet.ExtraLargeImageColumn = this.colThumbnail;
            this.wevPdfPages.ColumnSet.LargeImageColumn = this.colThumbnail;
            this.wevPdfPages.ColumnSet.MediumImageColumn = this.colThumbnail;
            this.wevPdfPages.ColumnSet.SmallImageColumn = this.colThumbnail;
            this.wevPdfPages.ColumnSet.TextColumn = this.colPageIndex;
            this.wevPdfPages.GridControl = this.gcPdfPages;
            this.wevPdfPages.Name = "wevPdfPages";
            this.wevPdfPages.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.ExtraLargeThumbnails;
            this.wevPdfPages.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.wevPdfPages_FocusedRowChanged);
            // 
            // colOid
            // 
            this.colOid.FieldName = "Oid";
            this.colOid.Name = "colOid";
            this.colOid.Visible = true;
            this.colOid.VisibleIndex = 0;
            // 
            // colThumbnail
            // 
            this.colThumbnail.FieldName = "Thumbnail";
            this.colThumbnail.Name = "colThumbnail";
            this.colThumbnail.Visible = true;
            this.colThumbnail.VisibleIndex = 0;
            // 
            // colPageIndex
            // 
            this.colPageIndex.FieldName = "PageIndex";
            this.colPageIndex.Name = "colPageIndex";
            this.colPageIndex.Visible = true;
            this.colPageIndex.VisibleIndex = 0;
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 654);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Canvas Dicom Printer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPdfFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcPdfFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcvPdfFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRemovePdfFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCurrentPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideStudyDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rideStudyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PatientNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientDobDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientDobDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessionNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyInstanceUidTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudyDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedProcedureDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientLastNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientFirstNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientMiddleNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManufacturerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManufacturerModelNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModalityTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientMiddleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForManufacturerModelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccessionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRequestedProcedureDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStudyInstanceUid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPatientDob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPdfPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcPdfPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wevPdfPages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
