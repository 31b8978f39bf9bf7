namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    partial class xfManualStoreRequest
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
            this.components = new System.ComponentModel.Container();
            this.bsStoreRequest = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lcLastName = new DevExpress.XtraEditors.LabelControl();
            this.teLastName = new DevExpress.XtraEditors.TextEdit();
            this.lcFirstName = new DevExpress.XtraEditors.LabelControl();
            this.teFirstName = new DevExpress.XtraEditors.TextEdit();
            this.lcMiddleName = new DevExpress.XtraEditors.LabelControl();
            this.teMiddleName = new DevExpress.XtraEditors.TextEdit();
            this.lcPatientID = new DevExpress.XtraEditors.LabelControl();
            this.tePatientID = new DevExpress.XtraEditors.TextEdit();
            this.lcPatientDob = new DevExpress.XtraEditors.LabelControl();
            this.dePatientDob = new DevExpress.XtraEditors.DateEdit();
            this.lcStudyDate = new DevExpress.XtraEditors.LabelControl();
            this.deStudyDate = new DevExpress.XtraEditors.DateEdit();
            this.lcAccessionNumber = new DevExpress.XtraEditors.LabelControl();
            this.teAccessionNumber = new DevExpress.XtraEditors.TextEdit();
            this.lcStudyDescription = new DevExpress.XtraEditors.LabelControl();
            this.teStudyDescription = new DevExpress.XtraEditors.TextEdit();
            this.lcRequestedProcedureDescription = new DevExpress.XtraEditors.LabelControl();
            this.teRequestedProcedureDescription = new DevExpress.XtraEditors.TextEdit();
            this.lcModality = new DevExpress.XtraEditors.LabelControl();
            this.teModality = new DevExpress.XtraEditors.TextEdit();
            this.lcManufacturer = new DevExpress.XtraEditors.LabelControl();
            this.teManufacturer = new DevExpress.XtraEditors.TextEdit();
            this.lcManufacturerModelName = new DevExpress.XtraEditors.LabelControl();
            this.teManufacturerModelName = new DevExpress.XtraEditors.TextEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsStoreRequest)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsStoreRequest
            // 
            this.bsStoreRequest.DataSource = typeof(Alvevia.Canvas.Desktop.Dicom.Data.CStoreRequest);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lcLastName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.teLastName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcFirstName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.teFirstName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lcMiddleName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.teMiddleName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lcPatientID, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tePatientID, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcPatientDob, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dePatientDob, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lcStudyDate, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.deStudyDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lcAccessionNumber, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.teAccessionNumber, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lcStudyDescription, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.teStudyDescription, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lcRequestedProcedureDescription, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.teRequestedProcedureDescription, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lcModality, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.teModality, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lcManufacturer, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.teManufacturer, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lcManufacturerModelName, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.teManufacturerModelName, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.sbCancel, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.sbOk, 1, 12);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 372);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lcLastName
            // 
            this.lcLastName.Name = "lcLastName";
            this.lcLastName.Text = "Last Name";
            // 
            // teLastName
            // 
            this.teLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "PatientLastName"));
            this.teLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teLastName.Name = "teLastName";
            // 
            // lcFirstName
            // 
            this.lcFirstName.Name = "lcFirstName";
            this.lcFirstName.Text = "First Name";
            // 
            // teFirstName
            // 
            this.teFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "PatientFirstName"));
            this.teFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teFirstName.Name = "teFirstName";
            // 
            // lcMiddleName
            // 
            this.lcMiddleName.Name = "lcMiddleName";
            this.lcMiddleName.Text = "Middle Name";
            // 
            // teMiddleName
            // 
            this.teMiddleName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "PatientMiddleName"));
            this.teMiddleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teMiddleName.Name = "teMiddleName";
            // 
            // lcPatientID
            // 
            this.lcPatientID.Name = "lcPatientID";
            this.lcPatientID.Text = "Patient ID";
            // 
            // tePatientID
            // 
            this.tePatientID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "PatientID"));
            this.tePatientID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tePatientID.Name = "tePatientID";
            // 
            // lcPatientDob
            // 
            this.lcPatientDob.Name = "lcPatientDob";
            this.lcPatientDob.Text = "Birth Date";
            // 
            // dePatientDob
            // 
            this.dePatientDob.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "PatientDob"));
            this.dePatientDob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dePatientDob.Name = "dePatientDob";
            // 
            // lcStudyDate
            // 
            this.lcStudyDate.Name = "lcStudyDate";
            this.lcStudyDate.Text = "Study Date";
            // 
            // deStudyDate
            // 
            this.deStudyDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "StudyDate"));
            this.deStudyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deStudyDate.Name = "deStudyDate";
            // 
            // lcAccessionNumber
            // 
            this.lcAccessionNumber.Name = "lcAccessionNumber";
            this.lcAccessionNumber.Text = "Accession Number";
            // 
            // teAccessionNumber
            // 
            this.teAccessionNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "AccessionNumber"));
            this.teAccessionNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teAccessionNumber.Name = "teAccessionNumber";
            // 
            // lcStudyDescription
            // 
            this.lcStudyDescription.Name = "lcStudyDescription";
            this.lcStudyDescription.Text = "Study Description";
            // 
            // teStudyDescription
            // 
            this.teStudyDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "StudyDescription"));
            this.teStudyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teStudyDescription.Name = "teStudyDescription";
            // 
            // lcRequestedProcedureDescription
            // 
            this.lcRequestedProcedureDescription.Name = "lcRequestedProcedureDescription";
            this.lcRequestedProcedureDescription.Text = "Requested Procedure";
            // 
            // teRequestedProcedureDescription
            // 
            this.teRequestedProcedureDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "RequestedProcedureDescription"));
            this.teRequestedProcedureDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teRequestedProcedureDescription.Name = "teRequestedProcedureDescription";
            // 
            // lcModality
            // 
            this.lcModality.Name = "lcModality";
            this.lcModality.Text = "Modality";
            // 
            // teModality
            // 
            this.teModality.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "Modality"));
            this.teModality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teModality.Name = "teModality";
            // 
            // lcManufacturer
            // 
            this.lcManufacturer.Name = "lcManufacturer";
            this.lcManufacturer.Text = "Manufacturer";
            // 
            // teManufacturer
            // 
            this.teManufacturer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "Manufacturer"));
            this.teManufacturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teManufacturer.Name = "teManufacturer";
            // 
            // lcManufacturerModelName
            // 
            this.lcManufacturerModelName.Name = "lcManufacturerModelName";
            this.lcManufacturerModelName.Text = "Model Name";
            // 
            // teManufacturerModelName
            // 
            this.teManufacturerModelName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsStoreRequest, "ManufacturerModelName"));
            this.teManufacturerModelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teManufacturerModelName.Name = "teManufacturerModelName";
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(3, 315);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(114, 30);
            this.sbCancel.TabIndex = 24;
            this.sbCancel.Text = "Cancel";
            // 
            // sbOk
            // 
            this.sbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOk.Location = new System.Drawing.Point(153, 315);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(114, 30);
            this.sbOk.TabIndex = 25;
            this.sbOk.Text = "OK";
            // 
            // xfManualStoreRequest
            // 
            this.AcceptButton = this.sbOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(420, 372);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "xfManualStoreRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Patient";
            ((System.ComponentModel.ISupportInitialize)(this.bsStoreRequest)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.BindingSource bsStoreRequest;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcLastName;
        private DevExpress.XtraEditors.TextEdit teLastName;
        private DevExpress.XtraEditors.LabelControl lcFirstName;
        private DevExpress.XtraEditors.TextEdit teFirstName;
        private DevExpress.XtraEditors.LabelControl lcMiddleName;
        private DevExpress.XtraEditors.TextEdit teMiddleName;
        private DevExpress.XtraEditors.LabelControl lcPatientID;
        private DevExpress.XtraEditors.TextEdit tePatientID;
        private DevExpress.XtraEditors.LabelControl lcPatientDob;
        private DevExpress.XtraEditors.DateEdit dePatientDob;
        private DevExpress.XtraEditors.LabelControl lcStudyDate;
        private DevExpress.XtraEditors.DateEdit deStudyDate;
        private DevExpress.XtraEditors.LabelControl lcAccessionNumber;
        private DevExpress.XtraEditors.TextEdit teAccessionNumber;
        private DevExpress.XtraEditors.LabelControl lcStudyDescription;
        private DevExpress.XtraEditors.TextEdit teStudyDescription;
        private DevExpress.XtraEditors.LabelControl lcRequestedProcedureDescription;
        private DevExpress.XtraEditors.TextEdit teRequestedProcedureDescription;
        private DevExpress.XtraEditors.LabelControl lcModality;
        private DevExpress.XtraEditors.TextEdit teModality;
        private DevExpress.XtraEditors.LabelControl lcManufacturer;
        private DevExpress.XtraEditors.TextEdit teManufacturer;
        private DevExpress.XtraEditors.LabelControl lcManufacturerModelName;
        private DevExpress.XtraEditors.TextEdit teManufacturerModelName;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
