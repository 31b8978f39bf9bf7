namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    partial class xfStore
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xfStore));
            this.gcvCStoreStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesInstanceUid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCStoreStatus = new DevExpress.XtraGrid.GridControl();
            this.xpcCStoreStatus = new DevExpress.Xpo.XPCollection();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbStore = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcvCStoreStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCStoreStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCStoreStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcvCStoreStatus
            // 
            this.gcvCStoreStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileName,
            this.colModality,
            this.colSeriesInstanceUid,
            this.colStatus,
            this.colComplete});
            this.gcvCStoreStatus.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gcvCStoreStatus.GridControl = this.gcCStoreStatus;
            this.gcvCStoreStatus.Name = "gcvCStoreStatus";
            this.gcvCStoreStatus.OptionsBehavior.Editable = false;
            this.gcvCStoreStatus.OptionsDetail.EnableMasterViewMode = false;
            this.gcvCStoreStatus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcvCStoreStatus.OptionsView.ShowGroupPanel = false;
            this.gcvCStoreStatus.OptionsView.ShowIndicator = false;
            // 
            // colFileName
            // 
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 1;
            // 
            // colModality
            // 
            this.colModality.FieldName = "Modality";
            this.colModality.Name = "colModality";
            this.colModality.Visible = true;
            this.colModality.VisibleIndex = 2;
            // 
            // colSeriesInstanceUid
            // 
            this.colSeriesInstanceUid.FieldName = "SeriesInstanceUid";
            this.colSeriesInstanceUid.Name = "colSeriesInstanceUid";
            this.colSeriesInstanceUid.Visible = true;
            this.colSeriesInstanceUid.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            // 
            // colComplete
            // 
            this.colComplete.FieldName = "Complete";
            this.colComplete.MaxWidth = 32;
            this.colComplete.MinWidth = 32;
            this.colComplete.Name = "colComplete";
            this.colComplete.Visible = true;
            this.colComplete.VisibleIndex = 0;
            this.colComplete.Width = 32;
            // 
            // gcCStoreStatus
            // 
            this.gcCStoreStatus.DataSource = this.xpcCStoreStatus;
            this.gcCStoreStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCStoreStatus.Location = new System.Drawing.Point(0, 0);
            this.gcCStoreStatus.MainView = this.gcvCStoreStatus;
            this.gcCStoreStatus.Name = "gcCStoreStatus";
            this.gcCStoreStatus.Size = new System.Drawing.Size(592, 314);
            this.gcCStoreStatus.TabIndex = 1;
            this.gcCStoreStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gcvCStoreStatus});
            // 
            // xpcCStoreStatus
            // 
            this.xpcCStoreStatus.LoadingEnabled = false;
            this.xpcCStoreStatus.ObjectType = typeof(Alvevia.Canvas.Desktop.Dicom.Data.CStoreStatus);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcCStoreStatus);
            this.splitContainerControl1.Panel2.Controls.Add(this.marqueeProgressBarControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl1.Size = new System.Drawing.Size(592, 338);
            this.splitContainerControl1.SplitterPosition = 75;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 314);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(592, 24);
            this.marqueeProgressBarControl1.TabIndex = 6;
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbCancel.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.Image")));
            this.sbCancel.Location = new System.Drawing.Point(127, 3);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(114, 50);
            this.sbCancel.TabIndex = 0;
            this.sbCancel.Text = "Cancel";
            // 
            // sbStore
            // 
            this.sbStore.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbStore.Appearance.Options.UseFont = true;
            this.sbStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbStore.Image = ((System.Drawing.Image)(resources.GetObject("sbStore.Image")));
            this.sbStore.Location = new System.Drawing.Point(347, 3);
            this.sbStore.Name = "sbStore";
            this.sbStore.Size = new System.Drawing.Size(114, 50);
            this.sbStore.TabIndex = 1;
            this.sbStore.Text = "Submit";
            this.sbStore.Click += new System.EventHandler(this.sbStore_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 338);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(592, 60);
            this.panelControl1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.sbCancel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbStore, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(588, 56);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xfStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 398);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "xfStore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dicom Store";
            this.Load += new System.EventHandler(this.xfStore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcvCStoreStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCStoreStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCStoreStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraGrid.Views.Grid.GridView gcvCStoreStatus;
        private DevExpress.XtraGrid.GridControl gcCStoreStatus;
        private DevExpress.Xpo.XPCollection xpcCStoreStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colModality;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesInstanceUid;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colComplete;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbStore;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    }
}
