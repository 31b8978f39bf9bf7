namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    partial class xfModalityWorklist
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
            this.gcvCFindResponse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCFindResponse = new DevExpress.XtraGrid.GridControl();
            this.xpcCFindResponse = new DevExpress.Xpo.XPCollection();
            this.lcMessage = new DevExpress.XtraEditors.LabelControl();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcvCFindResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCFindResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCFindResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcvCFindResponse
            // 
            this.gcvCFindResponse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatientName,
            this.colPatientID,
            this.colBirthdate,
            this.colAccessionNumber,
            this.colStudyDate,
            this.colModality});
            this.gcvCFindResponse.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gcvCFindResponse.GridControl = this.gcCFindResponse;
            this.gcvCFindResponse.Name = "gcvCFindResponse";
            this.gcvCFindResponse.OptionsBehavior.Editable = false;
            this.gcvCFindResponse.OptionsDetail.EnableMasterViewMode = false;
            this.gcvCFindResponse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcvCFindResponse.OptionsView.ShowGroupPanel = false;
            this.gcvCFindResponse.OptionsView.ShowIndicator = false;
            // 
            // colPatientName
            // 
            this.colPatientName.FieldName = "PatientName";
            this.colPatientName.Name = "colPatientName";
            this.colPatientName.Visible = true;
            this.colPatientName.VisibleIndex = 0;
            // 
            // colPatientID
            // 
            this.colPatientID.FieldName = "PatientID";
            this.colPatientID.Name = "colPatientID";
            this.colPatientID.Visible = true;
            this.colPatientID.VisibleIndex = 1;
            // 
            // colBirthdate
            // 
            this.colBirthdate.FieldName = "Birthdate";
            this.colBirthdate.Name = "colBirthdate";
            this.colBirthdate.Visible = true;
            this.colBirthdate.VisibleIndex = 2;
            // 
            // colAccessionNumber
            // 
            this.colAccessionNumber.FieldName = "AccessionNumber";
            this.colAccessionNumber.Name = "colAccessionNumber";
            this.colAccessionNumber.Visible = true;
            this.colAccessionNumber.VisibleIndex = 3;
            // 
            // colStudyDate
            // 
            this.colStudyDate.FieldName = "StudyDate";
            this.colStudyDate.Name = "colStudyDate";
            this.colStudyDate.Visible = true;
            this.colStudyDate.VisibleIndex = 4;
            // 
            // colModality
            // 
            this.colModality.FieldName = "Modality";
            this.colModality.Name = "colModality";
            this.colModality.Visible = true;
            this.colModality.VisibleIndex = 5;
            // 
            // gcCFindResponse
            // 
            this.gcCFindResponse.DataSource = this.xpcCFindResponse;
            this.gcCFindResponse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCFindResponse.Location = new System.Drawing.Point(0, 0);
            this.gcCFindResponse.MainView = this.gcvCFindResponse;
            this.gcCFindResponse.Name = "gcCFindResponse";
            this.gcCFindResponse.Size = new System.Drawing.Size(692, 314);
            this.gcCFindResponse.TabIndex = 1;
            this.gcCFindResponse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gcvCFindResponse});
            // 
            // xpcCFindResponse
            // 
            this.xpcCFindResponse.LoadingEnabled = false;
            this.xpcCFindResponse.ObjectType = typeof(Alvevia.Canvas.Desktop.Dicom.Data.CFindResponse);
            // 
            // lcMessage
            // 
            this.lcMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lcMessage.Location = new System.Drawing.Point(0, 314);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(692, 24);
            this.lcMessage.TabIndex = 2;
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbCancel.Location = new System.Drawing.Point(177, 3);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(114, 50);
            this.sbCancel.TabIndex = 0;
            this.sbCancel.Text = "Cancel";
            // 
            // sbOk
            // 
            this.sbOk.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbOk.Appearance.Options.UseFont = true;
            this.sbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbOk.Location = new System.Drawing.Point(397, 3);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(114, 50);
            this.sbOk.TabIndex = 1;
            this.sbOk.Text = "OK";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 338);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(692, 60);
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
            this.tableLayoutPanel1.Controls.Add(this.sbOk, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(688, 56);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xfModalityWorklist
            // 
            this.AcceptButton = this.sbOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(692, 398);
            this.Controls.Add(this.gcCFindResponse);
            this.Controls.Add(this.lcMessage);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "xfModalityWorklist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modality Worklist";
            this.Load += new System.EventHandler(this.xfModalityWorklist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcvCFindResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCFindResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpcCFindResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraGrid.Views.Grid.GridView gcvCFindResponse;
        private DevExpress.XtraGrid.GridControl gcCFindResponse;
        private DevExpress.Xpo.XPCollection xpcCFindResponse;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientID;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthdate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStudyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModality;
        private DevExpress.XtraEditors.LabelControl lcMessage;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
