using System;
using System.Windows.Forms;

namespace Canvas_Dicom_Printer.Controls.Help
{
    partial class xcDocumentationList
    {
        private const string User_Manual = "Canvas Dicom Printer - Users Guide.pdf";
        private const string InstallationGuide = "Canvas Dicom Printer - Installation Guide.pdf";
        private const string VirtualPrinterGuide = "Canvas Dicom Printer - Virtual Printer Guide.pdf";

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void sbInstallationGuide_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}\\Docs\\{1}",
                Application.StartupPath, InstallationGuide);
            if (System.IO.File.Exists(fileName))
                System.Diagnostics.Process.Start(fileName);
        }
        private void sbVirtualPrinterGuide_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}\\Docs\\{1}",
                Application.StartupPath, VirtualPrinterGuide);
            if (System.IO.File.Exists(fileName))
                System.Diagnostics.Process.Start(fileName);
        }
        private void sbUsersGuide_Click(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}\\Docs\\{1}",
                Application.StartupPath, User_Manual);
            if (System.IO.File.Exists(fileName))
                System.Diagnostics.Process.Start(fileName);
        }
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
            this.panel_UsersGuide = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.sbUsersGuide = new DevExpress.XtraEditors.SimpleButton();
            this.panel_installationGuide = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbInstallationGuide = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lcVPG = new DevExpress.XtraEditors.LabelControl();
            this.sbVirtualPrinterGuide = new DevExpress.XtraEditors.SimpleButton();
            this.panel_UsersGuide.SuspendLayout();
            this.panel_installationGuide.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_UsersGuide
            // 
            this.panel_UsersGuide.BackColor = System.Drawing.Color.Transparent;
            this.panel_UsersGuide.Controls.Add(this.labelControl4);
            this.panel_UsersGuide.Controls.Add(this.labelControl5);
            this.panel_UsersGuide.Controls.Add(this.sbUsersGuide);
            this.panel_UsersGuide.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_UsersGuide.Location = new System.Drawing.Point(0, 45);
            this.panel_UsersGuide.Name = "panel_UsersGuide";
            this.panel_UsersGuide.Padding = new System.Windows.Forms.Padding(12);
            this.panel_UsersGuide.Size = new System.Drawing.Size(658, 124);
            this.panel_UsersGuide.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(134, 57);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(12, 0, 12, 12);
            this.labelControl4.Size = new System.Drawing.Size(512, 55);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Users guide for operations and features. \r\n\r\nPlease see the getting started oper" +
    "ation for first time users.";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(134, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(12);
            this.labelControl5.Size = new System.Drawing.Size(512, 45);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Users Guide";
            this.labelControl5.Click += new EventHandler(this.sbUsersGuide_Click);
            // 
            // sbUsersGuide
            // 
            this.sbUsersGuide.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbUsersGuide.Image = Properties.Resources.files_pdf;
            this.sbUsersGuide.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbUsersGuide.Location = new System.Drawing.Point(12, 12);
            this.sbUsersGuide.Name = "sbUsersGuide";
            this.sbUsersGuide.Size = new System.Drawing.Size(122, 100);
            this.sbUsersGuide.TabIndex = 0;
            this.sbUsersGuide.Text = "Users Guide";
            this.sbUsersGuide.Click += new EventHandler(this.sbUsersGuide_Click);
            // 
            // panel_installationGuide
            // 
            this.panel_installationGuide.BackColor = System.Drawing.Color.Transparent;
            this.panel_installationGuide.Controls.Add(this.labelControl3);
            this.panel_installationGuide.Controls.Add(this.labelControl2);
            this.panel_installationGuide.Controls.Add(this.sbInstallationGuide);
            this.panel_installationGuide.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_installationGuide.Location = new System.Drawing.Point(0, 169);
            this.panel_installationGuide.Name = "panel_installationGuide";
            this.panel_installationGuide.Padding = new System.Windows.Forms.Padding(12);
            this.panel_installationGuide.Size = new System.Drawing.Size(658, 124);
            this.panel_installationGuide.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(134, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 12);
            this.labelControl3.Size = new System.Drawing.Size(512, 55);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Installation Guide to assist you to setup of the Canvas Dicom Printer..";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(134, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(12);
            this.labelControl2.Size = new System.Drawing.Size(512, 45);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Installation Guide";
            this.labelControl2.Click += new EventHandler(this.sbInstallationGuide_Click);
            // 
            // sbInstallationGuide
            // 
            this.sbInstallationGuide.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbInstallationGuide.Image = Properties.Resources.files_pdf;
            this.sbInstallationGuide.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbInstallationGuide.Location = new System.Drawing.Point(12, 12);
            this.sbInstallationGuide.Name = "sbInstallationGuide";
            this.sbInstallationGuide.Size = new System.Drawing.Size(122, 100);
            this.sbInstallationGuide.TabIndex = 0;
            this.sbInstallationGuide.Text = "Installation Guide";
            this.sbInstallationGuide.Click += new EventHandler(this.sbInstallationGuide_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(12);
            this.labelControl1.Size = new System.Drawing.Size(658, 45);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Canvas Dicom Printer Help Documents";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.lcVPG);
            this.panel1.Controls.Add(this.sbVirtualPrinterGuide);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 293);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12);
            this.panel1.Size = new System.Drawing.Size(658, 124);
            this.panel1.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(134, 57);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(12, 0, 12, 12);
            this.labelControl6.Size = new System.Drawing.Size(512, 55);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Installation guide and checklist to setup and troubleshoot the virtual printer dr" +
    "ivers";
            // 
            // lcVPG
            // 
            this.lcVPG.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.lcVPG.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcVPG.Dock = System.Windows.Forms.DockStyle.Top;
            this.lcVPG.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lcVPG.LineVisible = true;
            this.lcVPG.Location = new System.Drawing.Point(134, 12);
            this.lcVPG.Name = "lcVPG";
            this.lcVPG.Padding = new System.Windows.Forms.Padding(12);
            this.lcVPG.Size = new System.Drawing.Size(512, 45);
            this.lcVPG.TabIndex = 1;
            this.lcVPG.Text = "Virtual Printer Guide";
            this.lcVPG.Click += new EventHandler(this.sbVirtualPrinterGuide_Click);
            // 
            // sbVirtualPrinterGuide
            // 
            this.sbVirtualPrinterGuide.Dock = System.Windows.Forms.DockStyle.Left;
            this.sbVirtualPrinterGuide.Image = Properties.Resources.document_print_preview;
            this.sbVirtualPrinterGuide.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbVirtualPrinterGuide.Location = new System.Drawing.Point(12, 12);
            this.sbVirtualPrinterGuide.Name = "sbVirtualPrinterGuide";
            this.sbVirtualPrinterGuide.Size = new System.Drawing.Size(122, 100);
            this.sbVirtualPrinterGuide.TabIndex = 0;
            this.sbVirtualPrinterGuide.Text = "Virtual Printer Guide";
            this.sbVirtualPrinterGuide.Click += new EventHandler(this.sbVirtualPrinterGuide_Click);
            // 
            // xcDocumentationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_installationGuide);
            this.Controls.Add(this.panel_UsersGuide);
            this.Controls.Add(this.labelControl1);
            this.Name = "xcDocumentationList";
            this.Size = new System.Drawing.Size(658, 487);
            this.panel_UsersGuide.ResumeLayout(false);
            this.panel_installationGuide.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Panel panel_UsersGuide;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton sbUsersGuide;
        private System.Windows.Forms.Panel panel_installationGuide;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbInstallationGuide;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lcVPG;
        private DevExpress.XtraEditors.SimpleButton sbVirtualPrinterGuide;

        #endregion
    }
}
