namespace Canvas_Dicom_Printer.Forms
{
    partial class xfPrinterProperties
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeVirtualPrinters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.Xpo.XPCollection xpcOptions;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit AutosaveFilenameTextEdit;
        private DevExpress.XtraEditors.SpinEdit AutosaveStartStandardProgramSpinEdit;
        private DevExpress.XtraEditors.TextEdit StandardSubjectTextEdit;
        private DevExpress.XtraEditors.TextEdit StandardTitleTextEdit;
        private DevExpress.XtraEditors.SpinEdit RunProgramAfterSavingWaitUntilReadySpinEdit;
        private DevExpress.XtraEditors.SpinEdit RunProgramAfterSavingWindowstyleSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutosaveDirectory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutosaveFilename;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutosaveFormat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAutosaveStartStandardProgram;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardSubject;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardTitle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUseAutosave;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUseAutosaveDirectory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRunProgramAfterSaving;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRunProgramAfterSavingProgramParameters;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRunProgramAfterSavingProgramname;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRunProgramAfterSavingWaitUntilReady;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRunProgramAfterSavingWindowstyle;
        private DevExpress.XtraEditors.ButtonEdit AutosaveDirectoryTextEdit;
        private DevExpress.XtraEditors.RadioGroup UseAutosaveSpinEdit;
        private DevExpress.XtraEditors.RadioGroup UseAutosaveDirectorySpinEdit;
        private DevExpress.XtraEditors.RadioGroup AutosaveFormatTextEdit;
        private DevExpress.XtraEditors.ButtonEdit RunProgramAfterSavingProgramParametersTextEdit;
        private DevExpress.XtraEditors.SimpleButton sbDefault;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private DevExpress.XtraEditors.RadioGroup RunProgramAfterSavingTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit RunProgramAfterSavingProgramnameTextEdit;
 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xfPrinterProperties));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbeVirtualPrinters = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AutosaveFilenameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xpcOptions = new DevExpress.Xpo.XPCollection();
            this.AutosaveStartStandardProgramSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.StandardSubjectTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardTitleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RunProgramAfterSavingWaitUntilReadySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.RunProgramAfterSavingWindowstyleSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.AutosaveDirectoryTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UseAutosaveSpinEdit = new DevExpress.XtraEditors.RadioGroup();
            this.UseAutosaveDirectorySpinEdit = new DevExpress.XtraEditors.RadioGroup();
            this.AutosaveFormatTextEdit = new DevExpress.XtraEditors.RadioGroup();
            this.RunProgramAfterSavingProgramParametersTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RunProgramAfterSavingTextEdit = new DevExpress.XtraEditors.RadioGroup();
            this.RunProgramAfterSavingProgramnameTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAutosaveDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAutosaveFilename = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAutosaveFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAutosaveStartStandardProgram = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardSubject = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUseAutosave = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRunProgramAfterSavingProgramParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRunProgramAfterSavingProgramname = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRunProgramAfterSavingWaitUntilReady = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRunProgramAfterSavingWindowstyle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUseAutosaveDirectory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRunProgramAfterSaving = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbDefault = new DevExpress.XtraEditors.SimpleButton();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVirtualPrinters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveFilenameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveStartStandardProgramSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardSubjectTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardTitleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingWaitUntilReadySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingWindowstyleSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveDirectoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAutosaveSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAutosaveDirectorySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveFormatTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingProgramParametersTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingProgramnameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveStartStandardProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseAutosave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingProgramParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingProgramname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingWaitUntilReady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingWindowstyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseAutosaveDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSaving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbeVirtualPrinters);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(733, 67);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbeVirtualPrinters
            // 
            this.cbeVirtualPrinters.Location = new System.Drawing.Point(12, 28);
            this.cbeVirtualPrinters.Name = "cbeVirtualPrinters";
            this.cbeVirtualPrinters.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cbeVirtualPrinters.Properties.Appearance.Options.UseFont = true;
            this.cbeVirtualPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVirtualPrinters.Size = new System.Drawing.Size(709, 26);
            this.cbeVirtualPrinters.StyleController = this.layoutControl1;
            this.cbeVirtualPrinters.TabIndex = 1;
            this.cbeVirtualPrinters.SelectedIndexChanged += new System.EventHandler(this.cbeVirtualPrinters_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(733, 67);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbeVirtualPrinters;
            this.layoutControlItem1.CustomizationFormText = "Virtual Printer";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(713, 47);
            this.layoutControlItem1.Text = "Virtual Printer";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // sbOk
            // 
            this.sbOk.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.sbOk.Appearance.Options.UseFont = true;
            this.sbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOk.Image = ((System.Drawing.Image)(resources.GetObject("sbOk.Image")));
            this.sbOk.Location = new System.Drawing.Point(579, 489);
            this.sbOk.Margin = new System.Windows.Forms.Padding(4);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(112, 44);
            this.sbOk.TabIndex = 3;
            this.sbOk.Text = "Ok";
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.Image")));
            this.sbCancel.Location = new System.Drawing.Point(459, 489);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(112, 44);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Cancel";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.AutosaveFilenameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AutosaveStartStandardProgramSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardSubjectTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardTitleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RunProgramAfterSavingWaitUntilReadySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.RunProgramAfterSavingWindowstyleSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.AutosaveDirectoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UseAutosaveSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.UseAutosaveDirectorySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.AutosaveFormatTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RunProgramAfterSavingProgramParametersTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RunProgramAfterSavingTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RunProgramAfterSavingProgramnameTextEdit);
            this.dataLayoutControl1.DataSource = this.xpcOptions;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 118);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup2;
            this.dataLayoutControl1.Size = new System.Drawing.Size(733, 339);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // AutosaveFilenameTextEdit
            // 
            this.AutosaveFilenameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "AutosaveFilename", true));
            this.AutosaveFilenameTextEdit.Location = new System.Drawing.Point(241, 38);
            this.AutosaveFilenameTextEdit.Name = "AutosaveFilenameTextEdit";
            this.AutosaveFilenameTextEdit.Size = new System.Drawing.Size(480, 20);
            this.AutosaveFilenameTextEdit.StyleController = this.dataLayoutControl1;
            this.AutosaveFilenameTextEdit.TabIndex = 5;
            // 
            // xpcOptions
            // 
            this.xpcOptions.LoadingEnabled = false;
            this.xpcOptions.ObjectType = typeof(Canvas_Dicom_Printer.Utility.PdfCreatorOption);
            // 
            // AutosaveStartStandardProgramSpinEdit
            // 
            this.AutosaveStartStandardProgramSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "AutosaveStartStandardProgram", true));
            this.AutosaveStartStandardProgramSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AutosaveStartStandardProgramSpinEdit.Location = new System.Drawing.Point(241, 93);
            this.AutosaveStartStandardProgramSpinEdit.Name = "AutosaveStartStandardProgramSpinEdit";
            this.AutosaveStartStandardProgramSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AutosaveStartStandardProgramSpinEdit.Size = new System.Drawing.Size(480, 20);
            this.AutosaveStartStandardProgramSpinEdit.StyleController = this.dataLayoutControl1;
            this.AutosaveStartStandardProgramSpinEdit.TabIndex = 7;
            // 
            // StandardSubjectTextEdit
            // 
            this.StandardSubjectTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "StandardSubject", true));
            this.StandardSubjectTextEdit.Location = new System.Drawing.Point(12, 133);
            this.StandardSubjectTextEdit.Name = "StandardSubjectTextEdit";
            this.StandardSubjectTextEdit.Size = new System.Drawing.Size(352, 20);
            this.StandardSubjectTextEdit.StyleController = this.dataLayoutControl1;
            this.StandardSubjectTextEdit.TabIndex = 8;
            // 
            // StandardTitleTextEdit
            // 
            this.StandardTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "StandardTitle", true));
            this.StandardTitleTextEdit.Location = new System.Drawing.Point(368, 133);
            this.StandardTitleTextEdit.Name = "StandardTitleTextEdit";
            this.StandardTitleTextEdit.Size = new System.Drawing.Size(353, 20);
            this.StandardTitleTextEdit.StyleController = this.dataLayoutControl1;
            this.StandardTitleTextEdit.TabIndex = 9;
            // 
            // RunProgramAfterSavingWaitUntilReadySpinEdit
            // 
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "RunProgramAfterSavingWaitUntilReady", true));
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.Location = new System.Drawing.Point(241, 283);
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.Name = "RunProgramAfterSavingWaitUntilReadySpinEdit";
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.Size = new System.Drawing.Size(480, 20);
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.StyleController = this.dataLayoutControl1;
            this.RunProgramAfterSavingWaitUntilReadySpinEdit.TabIndex = 15;
            // 
            // RunProgramAfterSavingWindowstyleSpinEdit
            // 
            this.RunProgramAfterSavingWindowstyleSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "RunProgramAfterSavingWindowstyle", true));
            this.RunProgramAfterSavingWindowstyleSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RunProgramAfterSavingWindowstyleSpinEdit.Location = new System.Drawing.Point(241, 307);
            this.RunProgramAfterSavingWindowstyleSpinEdit.Name = "RunProgramAfterSavingWindowstyleSpinEdit";
            this.RunProgramAfterSavingWindowstyleSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RunProgramAfterSavingWindowstyleSpinEdit.Size = new System.Drawing.Size(480, 20);
            this.RunProgramAfterSavingWindowstyleSpinEdit.StyleController = this.dataLayoutControl1;
            this.RunProgramAfterSavingWindowstyleSpinEdit.TabIndex = 16;
            // 
            // AutosaveDirectoryTextEdit
            // 
            this.AutosaveDirectoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "AutosaveDirectory", true));
            this.AutosaveDirectoryTextEdit.Location = new System.Drawing.Point(241, 12);
            this.AutosaveDirectoryTextEdit.Name = "AutosaveDirectoryTextEdit";
            this.AutosaveDirectoryTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("AutosaveDirectoryTextEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "Open", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("AutosaveDirectoryTextEdit.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "Browse", null, true)});
            this.AutosaveDirectoryTextEdit.Size = new System.Drawing.Size(480, 22);
            this.AutosaveDirectoryTextEdit.StyleController = this.dataLayoutControl1;
            this.AutosaveDirectoryTextEdit.TabIndex = 4;
            this.AutosaveDirectoryTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.AutosaveDirectoryTextEdit_ButtonClick);
            // 
            // UseAutosaveSpinEdit
            // 
            this.UseAutosaveSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "UseAutosave", true));
            this.UseAutosaveSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UseAutosaveSpinEdit.Location = new System.Drawing.Point(12, 173);
            this.UseAutosaveSpinEdit.Name = "UseAutosaveSpinEdit";
            this.UseAutosaveSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.UseAutosaveSpinEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Yes")});
            this.UseAutosaveSpinEdit.Size = new System.Drawing.Size(234, 38);
            this.UseAutosaveSpinEdit.StyleController = this.dataLayoutControl1;
            this.UseAutosaveSpinEdit.TabIndex = 10;
            // 
            // UseAutosaveDirectorySpinEdit
            // 
            this.UseAutosaveDirectorySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "UseAutosaveDirectory", true));
            this.UseAutosaveDirectorySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UseAutosaveDirectorySpinEdit.Location = new System.Drawing.Point(250, 173);
            this.UseAutosaveDirectorySpinEdit.Name = "UseAutosaveDirectorySpinEdit";
            this.UseAutosaveDirectorySpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.UseAutosaveDirectorySpinEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Yes")});
            this.UseAutosaveDirectorySpinEdit.Size = new System.Drawing.Size(234, 38);
            this.UseAutosaveDirectorySpinEdit.StyleController = this.dataLayoutControl1;
            this.UseAutosaveDirectorySpinEdit.TabIndex = 11;
            // 
            // AutosaveFormatTextEdit
            // 
            this.AutosaveFormatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "AutosaveFormat", true));
            this.AutosaveFormatTextEdit.Location = new System.Drawing.Point(241, 62);
            this.AutosaveFormatTextEdit.Name = "AutosaveFormatTextEdit";
            this.AutosaveFormatTextEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "PDF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(9, "PDF/A-1b"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "PDF/X")});
            this.AutosaveFormatTextEdit.Size = new System.Drawing.Size(480, 27);
            this.AutosaveFormatTextEdit.StyleController = this.dataLayoutControl1;
            this.AutosaveFormatTextEdit.TabIndex = 6;
            // 
            // RunProgramAfterSavingProgramParametersTextEdit
            // 
            this.RunProgramAfterSavingProgramParametersTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "RunProgramAfterSavingProgramParameters", true));
            this.RunProgramAfterSavingProgramParametersTextEdit.Location = new System.Drawing.Point(241, 215);
            this.RunProgramAfterSavingProgramParametersTextEdit.Name = "RunProgramAfterSavingProgramParametersTextEdit";
            this.RunProgramAfterSavingProgramParametersTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("RunProgramAfterSavingProgramParametersTextEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.RunProgramAfterSavingProgramParametersTextEdit.Size = new System.Drawing.Size(480, 22);
            this.RunProgramAfterSavingProgramParametersTextEdit.StyleController = this.dataLayoutControl1;
            this.RunProgramAfterSavingProgramParametersTextEdit.TabIndex = 13;
            this.RunProgramAfterSavingProgramParametersTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RunProgramAfterSavingProgramParametersTextEdit_ButtonClick);
            // 
            // RunProgramAfterSavingTextEdit
            // 
            this.RunProgramAfterSavingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "RunProgramAfterSaving", true));
            this.RunProgramAfterSavingTextEdit.Location = new System.Drawing.Point(488, 173);
            this.RunProgramAfterSavingTextEdit.Name = "RunProgramAfterSavingTextEdit";
            this.RunProgramAfterSavingTextEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Yes")});
            this.RunProgramAfterSavingTextEdit.Size = new System.Drawing.Size(233, 38);
            this.RunProgramAfterSavingTextEdit.StyleController = this.dataLayoutControl1;
            this.RunProgramAfterSavingTextEdit.TabIndex = 12;
            // 
            // RunProgramAfterSavingProgramnameTextEdit
            // 
            this.RunProgramAfterSavingProgramnameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpcOptions, "RunProgramAfterSavingProgramname", true));
            this.RunProgramAfterSavingProgramnameTextEdit.Location = new System.Drawing.Point(12, 257);
            this.RunProgramAfterSavingProgramnameTextEdit.Name = "RunProgramAfterSavingProgramnameTextEdit";
            this.RunProgramAfterSavingProgramnameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("RunProgramAfterSavingProgramnameTextEdit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.RunProgramAfterSavingProgramnameTextEdit.Size = new System.Drawing.Size(709, 22);
            this.RunProgramAfterSavingProgramnameTextEdit.StyleController = this.dataLayoutControl1;
            this.RunProgramAfterSavingProgramnameTextEdit.TabIndex = 14;
            this.RunProgramAfterSavingProgramnameTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RunProgramAfterSavingProgramnameTextEdit_ButtonClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(733, 339);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAutosaveDirectory,
            this.ItemForAutosaveFilename,
            this.ItemForAutosaveFormat,
            this.ItemForAutosaveStartStandardProgram,
            this.ItemForStandardSubject,
            this.ItemForUseAutosave,
            this.ItemForRunProgramAfterSavingProgramParameters,
            this.ItemForRunProgramAfterSavingProgramname,
            this.ItemForRunProgramAfterSavingWaitUntilReady,
            this.ItemForRunProgramAfterSavingWindowstyle,
            this.ItemForUseAutosaveDirectory,
            this.ItemForRunProgramAfterSaving,
            this.ItemForStandardTitle});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "autoGeneratedGroup0";
            this.layoutControlGroup3.Size = new System.Drawing.Size(713, 319);
            this.layoutControlGroup3.Text = "autoGeneratedGroup0";
            // 
            // ItemForAutosaveDirectory
            // 
            this.ItemForAutosaveDirectory.Control = this.AutosaveDirectoryTextEdit;
            this.ItemForAutosaveDirectory.CustomizationFormText = "Autosave Directory";
            this.ItemForAutosaveDirectory.Location = new System.Drawing.Point(0, 0);
            this.ItemForAutosaveDirectory.Name = "ItemForAutosaveDirectory";
            this.ItemForAutosaveDirectory.Size = new System.Drawing.Size(713, 26);
            this.ItemForAutosaveDirectory.Text = "Autosave Directory";
            this.ItemForAutosaveDirectory.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForAutosaveFilename
            // 
            this.ItemForAutosaveFilename.Control = this.AutosaveFilenameTextEdit;
            this.ItemForAutosaveFilename.CustomizationFormText = "Autosave Filename";
            this.ItemForAutosaveFilename.Location = new System.Drawing.Point(0, 26);
            this.ItemForAutosaveFilename.Name = "ItemForAutosaveFilename";
            this.ItemForAutosaveFilename.Size = new System.Drawing.Size(713, 24);
            this.ItemForAutosaveFilename.Text = "Autosave Filename";
            this.ItemForAutosaveFilename.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForAutosaveFormat
            // 
            this.ItemForAutosaveFormat.Control = this.AutosaveFormatTextEdit;
            this.ItemForAutosaveFormat.CustomizationFormText = "Autosave Format";
            this.ItemForAutosaveFormat.Location = new System.Drawing.Point(0, 50);
            this.ItemForAutosaveFormat.Name = "ItemForAutosaveFormat";
            this.ItemForAutosaveFormat.Size = new System.Drawing.Size(713, 31);
            this.ItemForAutosaveFormat.Text = "Autosave Format";
            this.ItemForAutosaveFormat.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForAutosaveStartStandardProgram
            // 
            this.ItemForAutosaveStartStandardProgram.Control = this.AutosaveStartStandardProgramSpinEdit;
            this.ItemForAutosaveStartStandardProgram.CustomizationFormText = "Autosave Start Standard Program";
            this.ItemForAutosaveStartStandardProgram.Location = new System.Drawing.Point(0, 81);
            this.ItemForAutosaveStartStandardProgram.Name = "ItemForAutosaveStartStandardProgram";
            this.ItemForAutosaveStartStandardProgram.Size = new System.Drawing.Size(713, 24);
            this.ItemForAutosaveStartStandardProgram.Text = "Autosave Start Standard Program";
            this.ItemForAutosaveStartStandardProgram.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForStandardSubject
            // 
            this.ItemForStandardSubject.Control = this.StandardSubjectTextEdit;
            this.ItemForStandardSubject.CustomizationFormText = "Standard Subject";
            this.ItemForStandardSubject.Location = new System.Drawing.Point(0, 105);
            this.ItemForStandardSubject.Name = "ItemForStandardSubject";
            this.ItemForStandardSubject.Size = new System.Drawing.Size(356, 40);
            this.ItemForStandardSubject.Text = "Standard Subject";
            this.ItemForStandardSubject.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardSubject.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForUseAutosave
            // 
            this.ItemForUseAutosave.Control = this.UseAutosaveSpinEdit;
            this.ItemForUseAutosave.CustomizationFormText = "Use Autosave";
            this.ItemForUseAutosave.Location = new System.Drawing.Point(0, 145);
            this.ItemForUseAutosave.Name = "ItemForUseAutosave";
            this.ItemForUseAutosave.Size = new System.Drawing.Size(238, 58);
            this.ItemForUseAutosave.Text = "Use Autosave";
            this.ItemForUseAutosave.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUseAutosave.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForRunProgramAfterSavingProgramParameters
            // 
            this.ItemForRunProgramAfterSavingProgramParameters.Control = this.RunProgramAfterSavingProgramParametersTextEdit;
            this.ItemForRunProgramAfterSavingProgramParameters.CustomizationFormText = "Run Program After Saving Program Parameters";
            this.ItemForRunProgramAfterSavingProgramParameters.Location = new System.Drawing.Point(0, 203);
            this.ItemForRunProgramAfterSavingProgramParameters.Name = "ItemForRunProgramAfterSavingProgramParameters";
            this.ItemForRunProgramAfterSavingProgramParameters.Size = new System.Drawing.Size(713, 26);
            this.ItemForRunProgramAfterSavingProgramParameters.Text = "Run Program After Saving Program Parameters";
            this.ItemForRunProgramAfterSavingProgramParameters.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForRunProgramAfterSavingProgramname
            // 
            this.ItemForRunProgramAfterSavingProgramname.Control = this.RunProgramAfterSavingProgramnameTextEdit;
            this.ItemForRunProgramAfterSavingProgramname.CustomizationFormText = "Run Program After Saving Programname";
            this.ItemForRunProgramAfterSavingProgramname.Location = new System.Drawing.Point(0, 229);
            this.ItemForRunProgramAfterSavingProgramname.Name = "ItemForRunProgramAfterSavingProgramname";
            this.ItemForRunProgramAfterSavingProgramname.Size = new System.Drawing.Size(713, 42);
            this.ItemForRunProgramAfterSavingProgramname.Text = "Run Program After Saving Programname";
            this.ItemForRunProgramAfterSavingProgramname.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRunProgramAfterSavingProgramname.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForRunProgramAfterSavingWaitUntilReady
            // 
            this.ItemForRunProgramAfterSavingWaitUntilReady.Control = this.RunProgramAfterSavingWaitUntilReadySpinEdit;
            this.ItemForRunProgramAfterSavingWaitUntilReady.CustomizationFormText = "Run Program After Saving Wait Until Ready";
            this.ItemForRunProgramAfterSavingWaitUntilReady.Location = new System.Drawing.Point(0, 271);
            this.ItemForRunProgramAfterSavingWaitUntilReady.Name = "ItemForRunProgramAfterSavingWaitUntilReady";
            this.ItemForRunProgramAfterSavingWaitUntilReady.Size = new System.Drawing.Size(713, 24);
            this.ItemForRunProgramAfterSavingWaitUntilReady.Text = "Run Program After Saving Wait Until Ready";
            this.ItemForRunProgramAfterSavingWaitUntilReady.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForRunProgramAfterSavingWindowstyle
            // 
            this.ItemForRunProgramAfterSavingWindowstyle.Control = this.RunProgramAfterSavingWindowstyleSpinEdit;
            this.ItemForRunProgramAfterSavingWindowstyle.CustomizationFormText = "Run Program After Saving Windowstyle";
            this.ItemForRunProgramAfterSavingWindowstyle.Location = new System.Drawing.Point(0, 295);
            this.ItemForRunProgramAfterSavingWindowstyle.Name = "ItemForRunProgramAfterSavingWindowstyle";
            this.ItemForRunProgramAfterSavingWindowstyle.Size = new System.Drawing.Size(713, 24);
            this.ItemForRunProgramAfterSavingWindowstyle.Text = "Run Program After Saving Windowstyle";
            this.ItemForRunProgramAfterSavingWindowstyle.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForUseAutosaveDirectory
            // 
            this.ItemForUseAutosaveDirectory.Control = this.UseAutosaveDirectorySpinEdit;
            this.ItemForUseAutosaveDirectory.CustomizationFormText = "Use Autosave Directory";
            this.ItemForUseAutosaveDirectory.Location = new System.Drawing.Point(238, 145);
            this.ItemForUseAutosaveDirectory.Name = "ItemForUseAutosaveDirectory";
            this.ItemForUseAutosaveDirectory.Size = new System.Drawing.Size(238, 58);
            this.ItemForUseAutosaveDirectory.Text = "Use Autosave Directory";
            this.ItemForUseAutosaveDirectory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUseAutosaveDirectory.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForRunProgramAfterSaving
            // 
            this.ItemForRunProgramAfterSaving.Control = this.RunProgramAfterSavingTextEdit;
            this.ItemForRunProgramAfterSaving.CustomizationFormText = "Run Program After Saving";
            this.ItemForRunProgramAfterSaving.Location = new System.Drawing.Point(476, 145);
            this.ItemForRunProgramAfterSaving.Name = "ItemForRunProgramAfterSaving";
            this.ItemForRunProgramAfterSaving.Size = new System.Drawing.Size(237, 58);
            this.ItemForRunProgramAfterSaving.Text = "Run Program After Saving";
            this.ItemForRunProgramAfterSaving.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRunProgramAfterSaving.TextSize = new System.Drawing.Size(226, 13);
            // 
            // ItemForStandardTitle
            // 
            this.ItemForStandardTitle.Control = this.StandardTitleTextEdit;
            this.ItemForStandardTitle.CustomizationFormText = "Standard Title";
            this.ItemForStandardTitle.Location = new System.Drawing.Point(356, 105);
            this.ItemForStandardTitle.Name = "ItemForStandardTitle";
            this.ItemForStandardTitle.Size = new System.Drawing.Size(357, 40);
            this.ItemForStandardTitle.Text = "Standard Title";
            this.ItemForStandardTitle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStandardTitle.TextSize = new System.Drawing.Size(226, 13);
            // 
            // sbDefault
            // 
            this.sbDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.sbDefault.Appearance.Options.UseFont = true;
            this.sbDefault.Image = ((System.Drawing.Image)(resources.GetObject("sbDefault.Image")));
            this.sbDefault.Location = new System.Drawing.Point(12, 489);
            this.sbDefault.Margin = new System.Windows.Forms.Padding(4);
            this.sbDefault.Name = "sbDefault";
            this.sbDefault.Size = new System.Drawing.Size(112, 47);
            this.sbDefault.TabIndex = 5;
            this.sbDefault.Text = "Default";
            this.sbDefault.Click += new System.EventHandler(this.sbDefault_Click);
            // 
            // sbSave
            // 
            this.sbSave.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.sbSave.Appearance.Options.UseFont = true;
            this.sbSave.Image = ((System.Drawing.Image)(resources.GetObject("sbSave.Image")));
            this.sbSave.Location = new System.Drawing.Point(132, 489);
            this.sbSave.Margin = new System.Windows.Forms.Padding(4);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(112, 47);
            this.sbSave.TabIndex = 6;
            this.sbSave.Text = "Save";
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.labelControl1.Size = new System.Drawing.Size(733, 51);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Please Note: If you are unable to access the virtual printer properties, you will " +
    "to configure the printer settings from within PDF Creator. Please see the docume" +
    "ntation for assistance";
            // 
            // xfPrinterProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 560);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.sbDefault);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "xfPrinterProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Printer Properties";
            this.Load += new System.EventHandler(this.xfPrinterProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeVirtualPrinters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveFilenameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveStartStandardProgramSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardSubjectTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardTitleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingWaitUntilReadySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingWindowstyleSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveDirectoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAutosaveSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAutosaveDirectorySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutosaveFormatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingProgramParametersTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RunProgramAfterSavingProgramnameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAutosaveStartStandardProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseAutosave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingProgramParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingProgramname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingWaitUntilReady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSavingWindowstyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUseAutosaveDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRunProgramAfterSaving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
