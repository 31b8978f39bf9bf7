namespace Canvas_Dicom_Printer.Forms
{
    partial class xfNewPrinter
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tePrinterName;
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tePrinterName = new DevExpress.XtraEditors.TextEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.Text = "Printer Name";
            // 
            // tePrinterName
            // 
            this.tePrinterName.Location = new System.Drawing.Point(118, 12);
            this.tePrinterName.Name = "tePrinterName";
            this.tePrinterName.Size = new System.Drawing.Size(250, 20);
            // 
            // sbOk
            // 
            this.sbOk.Location = new System.Drawing.Point(212, 50);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(75, 28);
            this.sbOk.Text = "Ok";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(293, 50);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 28);
            this.sbCancel.Text = "Cancel";
            // 
            // xfNewPrinter
            // 
            this.AcceptButton = this.sbOk;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(384, 90);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.Controls.Add(this.tePrinterName);
            this.Controls.Add(this.labelControl1);
            this.Name = "xfNewPrinter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Printer";
            this.ResumeLayout(false);
        }
    }
}
