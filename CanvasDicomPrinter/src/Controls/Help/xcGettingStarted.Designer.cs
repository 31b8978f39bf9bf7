namespace Canvas_Dicom_Printer.Controls.Help
{
    partial class xcGettingStarted
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xcGettingStarted));
            this.panel_UsersGuide = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcDicomSettings = new DevExpress.XtraEditors.LabelControl();
            this.sbDicomSettings = new DevExpress.XtraEditors.SimpleButton();
            this.panel_installationGuide = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcRegisterPrinter = new DevExpress.XtraEditors.LabelControl();
            this.sbRegisterPrinter = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lcInstallPrinter = new DevExpress.XtraEditors.LabelControl();
            this.sbInstallPrinterDrivers = new DevExpress.XtraEditors.SimpleButton();
            this.panel_Header = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lcVirtualPrinterSettings = new DevExpress.XtraEditors.LabelControl();
            this.sbPrinterSettings = new DevExpress.XtraEditors.SimpleButton();
            this.panel_UsersGuide.SuspendLayout();
            this.panel_installationGuide.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_UsersGuide
            // 
            this.panel_UsersGuide.BackColor = System.Drawing.Color.Transparent;
            this.panel_UsersGuide.Controls.Add(this.labelControl4);
            this.panel_UsersGuide.Controls.Add(this.lcDicomSettings);
            this.panel_UsersGuide.Controls.Add(this.sbDicomSettings);
            this.panel_UsersGuide.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_UsersGuide.Location = new System.Drawing.Point(0, 403);
            this.panel_UsersGuide.Name = "panel_UsersGuide";
            this.panel_UsersGuide.Padding = new System.Windows.Forms.Padding(12);
            this.panel_UsersGuide.Size = new System.Drawing.Size(522, 105);
            this.panel_UsersGuide.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(90, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.labelControl4.Size = new System.Drawing.Size(420, 47);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Finally, configure your Modality Worklist and Storage settings";
            // 
            // lcDicomSettings
            // 
            this.lcDicomSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcDicomSettings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDicomSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcDicomSettings.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcDicomSettings.LineVisible = true;
            this.lcDicomSettings.Location = new System.Drawing.Point(90, 12);
            this.lcDicomSettings.Name = "lcDicomSettings";
            this.lcDicomSettings.Padding = new System.Windows.Forms.Padding(12);
            this.lcDicomSettings.Size = new System.Drawing.Size(420, 34);
            this.lcDicomSettings.TabIndex = 1;
            this.lcDicomSettings.Text = "Configure Dicom Communication";
            this.lcDicomSettings.Click += new System.EventHandler(this.sbDicomSettings_Click);
            // 
            // sbDicomSettings
            // 
            this.sbDicomSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbDicomSettings.Image = ((System.Drawing.Image)(resources.GetObject("sbDicomSettings.Image")));
            this.sbDicomSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbDicomSettings.Location = new System.Drawing.Point(12, 12);
            this.sbDicomSettings.Name = "sbDicomSettings";
            this.sbDicomSettings.Size = new System.Drawing.Size(78, 81);
            this.sbDicomSettings.TabIndex = 0;
            this.sbDicomSettings.Text = "Dicom\r\nSettings";
            this.sbDicomSettings.Click += new System.EventHandler(this.sbDicomSettings_Click);
            // 
            // panel_installationGuide
            // 
            this.panel_installationGuide.BackColor = System.Drawing.Color.Transparent;
            this.panel_installationGuide.Controls.Add(this.labelControl3);
            this.panel_installationGuide.Controls.Add(this.lcRegisterPrinter);
            this.panel_installationGuide.Controls.Add(this.sbRegisterPrinter);
            this.panel_installationGuide.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_installationGuide.Location = new System.Drawing.Point(0, 193);
            this.panel_installationGuide.Name = "panel_installationGuide";
            this.panel_installationGuide.Padding = new System.Windows.Forms.Padding(12);
            this.panel_installationGuide.Size = new System.Drawing.Size(522, 105);
            this.panel_installationGuide.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(90, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.labelControl3.Size = new System.Drawing.Size(420, 47);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Please regsiter a new printer using this option. You use a name of your choosing." +
                " Typically the name of your PACS.";
            // 
            // lcRegisterPrinter
            // 
            this.lcRegisterPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcRegisterPrinter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcRegisterPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcRegisterPrinter.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcRegisterPrinter.LineVisible = true;
            this.lcRegisterPrinter.Location = new System.Drawing.Point(90, 12);
            this.lcRegisterPrinter.Name = "lcRegisterPrinter";
            this.lcRegisterPrinter.Padding = new System.Windows.Forms.Padding(12);
            this.lcRegisterPrinter.Size = new System.Drawing.Size(420, 34);
            this.lcRegisterPrinter.TabIndex = 1;
            this.lcRegisterPrinter.Text = "Register New Printer";
            this.lcRegisterPrinter.Click += new System.EventHandler(this.sbRegisterPrinter_Click);
            // 
            // sbRegisterPrinter
            // 
            this.sbRegisterPrinter.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbRegisterPrinter.Image = global::Canvas_Dicom_Printer.Properties.Resources.print_40;
            this.sbRegisterPrinter.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbRegisterPrinter.Location = new System.Drawing.Point(12, 12);
            this.sbRegisterPrinter.Name = "sbRegisterPrinter";
            this.sbRegisterPrinter.Size = new System.Drawing.Size(78, 81);
            this.sbRegisterPrinter.TabIndex = 0;
            this.sbRegisterPrinter.Text = "New Printer";
            this.sbRegisterPrinter.Click += new System.EventHandler(this.sbRegisterPrinter_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.lcInstallPrinter);
            this.panel1.Controls.Add(this.sbInstallPrinterDrivers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 88);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(522, 105);
            this.panel1.TabIndex = 14;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(90, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.labelControl6.Size = new System.Drawing.Size(420, 47);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = resources.GetString("labelControl6.Text");
            // 
            // lcInstallPrinter
            // 
            this.lcInstallPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcInstallPrinter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcInstallPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcInstallPrinter.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcInstallPrinter.LineVisible = true;
            this.lcInstallPrinter.Location = new System.Drawing.Point(90, 12);
            this.lcInstallPrinter.Name = "lcInstallPrinter";
            this.lcInstallPrinter.Padding = new System.Windows.Forms.Padding(12);
            this.lcInstallPrinter.Size = new System.Drawing.Size(420, 34);
            this.lcInstallPrinter.TabIndex = 1;
            this.lcInstallPrinter.Text = "Install PDF Creator Virtual Printer";
            this.lcInstallPrinter.Click += new System.EventHandler(this.sbInstallPrinterDrivers_Click);
            // 
            // sbInstallPrinterDrivers
            // 
            this.sbInstallPrinterDrivers.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbInstallPrinterDrivers.Image = global::Canvas_Dicom_Printer.Properties.Resources.website_48;
            this.sbInstallPrinterDrivers.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbInstallPrinterDrivers.Location = new System.Drawing.Point(12, 12);
            this.sbInstallPrinterDrivers.Name = "sbInstallPrinterDrivers";
            this.sbInstallPrinterDrivers.Size = new System.Drawing.Size(78, 81);
            this.sbInstallPrinterDrivers.TabIndex = 0;
            this.sbInstallPrinterDrivers.Text = "PDF Creator";
            this.sbInstallPrinterDrivers.Click += new System.EventHandler(this.sbInstallPrinterDrivers_Click);
            // 
            // panel_Header
            // 
            this.panel_Header.BackColor = System.Drawing.Color.Transparent;
            this.panel_Header.Controls.Add(this.labelControl8);
            this.panel_Header.Controls.Add(this.labelControl1);
            this.panel_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Header.Location = new System.Drawing.Point(0, 0);
            this.panel_Header.Name = "panel_Header";
            this.panel_Header.Padding = new System.Windows.Forms.Padding(12);
            this.panel_Header.Size = new System.Drawing.Size(522, 88);
            this.panel_Header.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(12, 57);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(12, 0, 12, 12);
            this.labelControl8.Size = new System.Drawing.Size(498, 19);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "These steps will guide you to setup your dicom printer.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(12);
            this.labelControl1.Size = new System.Drawing.Size(498, 45);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Getting Started with Canvas Dicom Printer";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelControl9);
            this.panel2.Controls.Add(this.lcVirtualPrinterSettings);
            this.panel2.Controls.Add(this.sbPrinterSettings);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 298);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12);
            this.panel2.Size = new System.Drawing.Size(522, 105);
            this.panel2.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(90, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.labelControl9.Size = new System.Drawing.Size(420, 47);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Configure printing options for each Canvas Dicom Printer";
            // 
            // lcVirtualPrinterSettings
            // 
            this.lcVirtualPrinterSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcVirtualPrinterSettings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcVirtualPrinterSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcVirtualPrinterSettings.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcVirtualPrinterSettings.LineVisible = true;
            this.lcVirtualPrinterSettings.Location = new System.Drawing.Point(90, 12);
            this.lcVirtualPrinterSettings.Name = "lcVirtualPrinterSettings";
            this.lcVirtualPrinterSettings.Padding = new System.Windows.Forms.Padding(12);
            this.lcVirtualPrinterSettings.Size = new System.Drawing.Size(420, 34);
            this.lcVirtualPrinterSettings.TabIndex = 1;
            this.lcVirtualPrinterSettings.Text = "Virtual Printer Settings";
            this.lcVirtualPrinterSettings.Click += new System.EventHandler(this.sbPrinterSettings_Click);
            // 
            // sbPrinterSettings
            // 
            this.sbPrinterSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbPrinterSettings.Image = global::Canvas_Dicom_Printer.Properties.Resources.stock_print_setup_40;
            this.sbPrinterSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbPrinterSettings.Location = new System.Drawing.Point(12, 12);
            this.sbPrinterSettings.Name = "sbPrinterSettings";
            this.sbPrinterSettings.Size = new System.Drawing.Size(78, 81);
            this.sbPrinterSettings.TabIndex = 0;
            this.sbPrinterSettings.Text = "Printer\r\nSettings";
            this.sbPrinterSettings.Click += new System.EventHandler(this.sbPrinterSettings_Click);
            // 
            // xcGettingStarted
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_UsersGuide);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_installationGuide);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Header);
            this.Name = "xcGettingStarted";
            this.Size = new System.Drawing.Size(522, 523);
            this.panel_UsersGuide.ResumeLayout(false);
            this.panel_installationGuide.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_Header.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_UsersGuide;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcDicomSettings;
        private DevExpress.XtraEditors.SimpleButton sbDicomSettings;
        private System.Windows.Forms.Panel panel_installationGuide;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcRegisterPrinter;
        private DevExpress.XtraEditors.SimpleButton sbRegisterPrinter;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lcInstallPrinter;
        private DevExpress.XtraEditors.SimpleButton sbInstallPrinterDrivers;
        private System.Windows.Forms.Panel panel_Header;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lcVirtualPrinterSettings;
        private DevExpress.XtraEditors.SimpleButton sbPrinterSettings;


             
    }
}
