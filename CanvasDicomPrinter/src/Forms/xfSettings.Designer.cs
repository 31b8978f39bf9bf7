namespace Canvas_Dicom_Printer.Forms
{
    partial class xfSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelStorage;
        private DevExpress.XtraEditors.LabelControl lteStorageHost;
        private DevExpress.XtraEditors.TextEdit teStorageHost;
        private DevExpress.XtraEditors.LabelControl lseStoragePort;
        private DevExpress.XtraEditors.SpinEdit seStoragePort;
        private DevExpress.XtraEditors.LabelControl lteStorageServerAE;
        private DevExpress.XtraEditors.TextEdit teStorageServerAE;
        private DevExpress.XtraEditors.LabelControl lteStorageModalityAE;
        private DevExpress.XtraEditors.TextEdit teStorageModalityAE;
        private DevExpress.XtraEditors.LabelControl labelWorklist;
        private DevExpress.XtraEditors.LabelControl lteWorklistHost;
        private DevExpress.XtraEditors.TextEdit teWorklistHost;
        private DevExpress.XtraEditors.LabelControl lseWorklistPort;
        private DevExpress.XtraEditors.SpinEdit seWorklistPort;
        private DevExpress.XtraEditors.LabelControl lteWorklistServerAE;
        private DevExpress.XtraEditors.TextEdit teWorklistServerAE;
        private DevExpress.XtraEditors.LabelControl lteWorklistModalityAE;
        private DevExpress.XtraEditors.TextEdit teWorklistModalityAE;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelStorage = new DevExpress.XtraEditors.LabelControl();
            this.lteStorageHost = new DevExpress.XtraEditors.LabelControl();
            this.teStorageHost = new DevExpress.XtraEditors.TextEdit();
            this.lseStoragePort = new DevExpress.XtraEditors.LabelControl();
            this.seStoragePort = new DevExpress.XtraEditors.SpinEdit();
            this.lteStorageServerAE = new DevExpress.XtraEditors.LabelControl();
            this.teStorageServerAE = new DevExpress.XtraEditors.TextEdit();
            this.lteStorageModalityAE = new DevExpress.XtraEditors.LabelControl();
            this.teStorageModalityAE = new DevExpress.XtraEditors.TextEdit();
            this.labelWorklist = new DevExpress.XtraEditors.LabelControl();
            this.lteWorklistHost = new DevExpress.XtraEditors.LabelControl();
            this.teWorklistHost = new DevExpress.XtraEditors.TextEdit();
            this.lseWorklistPort = new DevExpress.XtraEditors.LabelControl();
            this.seWorklistPort = new DevExpress.XtraEditors.SpinEdit();
            this.lteWorklistServerAE = new DevExpress.XtraEditors.LabelControl();
            this.teWorklistServerAE = new DevExpress.XtraEditors.TextEdit();
            this.lteWorklistModalityAE = new DevExpress.XtraEditors.LabelControl();
            this.teWorklistModalityAE = new DevExpress.XtraEditors.TextEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.labelStorage.Text = "Storage (PACS)";
            this.tableLayoutPanel1.Controls.Add(this.labelStorage, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.labelStorage, 2);
            this.lteStorageHost.Text = "Host IP Address";
            this.tableLayoutPanel1.Controls.Add(this.lteStorageHost, 0, 1);
            this.teStorageHost.Name = "teStorageHost";
            this.teStorageHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teStorageHost, 1, 1);
            this.lseStoragePort.Text = "Port";
            this.tableLayoutPanel1.Controls.Add(this.lseStoragePort, 0, 2);
            this.seStoragePort.Name = "seStoragePort";
            this.seStoragePort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.seStoragePort, 1, 2);
            this.lteStorageServerAE.Text = "Server AE Title";
            this.tableLayoutPanel1.Controls.Add(this.lteStorageServerAE, 0, 3);
            this.teStorageServerAE.Name = "teStorageServerAE";
            this.teStorageServerAE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teStorageServerAE, 1, 3);
            this.lteStorageModalityAE.Text = "Modality AE Title";
            this.tableLayoutPanel1.Controls.Add(this.lteStorageModalityAE, 0, 4);
            this.teStorageModalityAE.Name = "teStorageModalityAE";
            this.teStorageModalityAE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teStorageModalityAE, 1, 4);
            this.labelWorklist.Text = "Modality Worklist";
            this.tableLayoutPanel1.Controls.Add(this.labelWorklist, 0, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.labelWorklist, 2);
            this.lteWorklistHost.Text = "Host IP Address";
            this.tableLayoutPanel1.Controls.Add(this.lteWorklistHost, 0, 6);
            this.teWorklistHost.Name = "teWorklistHost";
            this.teWorklistHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teWorklistHost, 1, 6);
            this.lseWorklistPort.Text = "Port";
            this.tableLayoutPanel1.Controls.Add(this.lseWorklistPort, 0, 7);
            this.seWorklistPort.Name = "seWorklistPort";
            this.seWorklistPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.seWorklistPort, 1, 7);
            this.lteWorklistServerAE.Text = "Server AE Title";
            this.tableLayoutPanel1.Controls.Add(this.lteWorklistServerAE, 0, 8);
            this.teWorklistServerAE.Name = "teWorklistServerAE";
            this.teWorklistServerAE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teWorklistServerAE, 1, 8);
            this.lteWorklistModalityAE.Text = "Modality AE Title";
            this.tableLayoutPanel1.Controls.Add(this.lteWorklistModalityAE, 0, 9);
            this.teWorklistModalityAE.Name = "teWorklistModalityAE";
            this.teWorklistModalityAE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.teWorklistModalityAE, 1, 9);
            // 
            // sbOk
            // 
            this.sbOk.Name = "sbOk";
            this.sbOk.Text = "Ok";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.tableLayoutPanel1.Controls.Add(this.sbOk, 0, 10);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Text = "Cancel";
            this.tableLayoutPanel1.Controls.Add(this.sbCancel, 1, 10);
            // 
            // xfSettings
            // 
            this.AcceptButton = this.sbOk;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "xfSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dicom Settings";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
