/*
 * A user control that lists the setup steps. Clicks on three of them are turned into
 * GettingStartEvent commands for the hosting form, and the fourth opens a web page. The designer
 * wires each step's button and its heading label to the same handler, so either one gives the same
 * result. The host subscribes to GettingStartEvent and decides what to do from args.Command.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Canvas_Dicom_Printer.Controls.Help
{
    public partial class xcGettingStarted : DevExpress.XtraEditors.XtraUserControl
    {
        public xcGettingStarted()
        {
            InitializeComponent();
        }
        
        public delegate void GettingStartEventHandler(object sender,GettingStartEventArgs args);
        public event GettingStartEventHandler GettingStartEvent;
        /// <summary>
        /// Raises the event only when a handler is attached; with no subscriber, a click on any of
        /// the three command steps does nothing.
        /// </summary>
        private void OnGettingStartEventHandler(GettingStartEventArgs  args)
        {
            if(GettingStartEvent != null)
                GettingStartEvent(this,args);
        }

        const string driverUrl = "http://download.pdfforge.org/download/pdfcreator";
        private void sbInstallPrinterDrivers_Click(object sender, EventArgs e)
        {
            // Hands the URL to Process.Start instead of raising an event, so the host is never
            // told about this step.
            Process.Start(driverUrl);
        }

        private void sbDicomSettings_Click(object sender, EventArgs e)
        {
            GettingStartEventArgs args = new GettingStartEventArgs();
            // Reached from both sbDicomSettings and the lcDicomSettings heading label.
            args.Command = Canvas_Dicom_Printer.Controls.Help.GettingStartEvent.ConfigurePACS;
            OnGettingStartEventHandler(args);
        }

        private void sbRegisterPrinter_Click(object sender, EventArgs e)
        {
            GettingStartEventArgs args = new GettingStartEventArgs();
            args.Command = Canvas_Dicom_Printer.Controls.Help.GettingStartEvent.RegisterNewPrinter;
            OnGettingStartEventHandler(args);
        }

        private void sbPrinterSettings_Click(object sender, EventArgs e)
        {
            GettingStartEventArgs args = new GettingStartEventArgs();
            args.Command = Canvas_Dicom_Printer.Controls.Help.GettingStartEvent.PrinterProperties;
            OnGettingStartEventHandler(args);
        }

    }
    public class GettingStartEventArgs
    {
        /// <summary>
        /// Starts as None, so an args object whose Command was never set carries no action.
        /// </summary>
        GettingStartEvent _command = GettingStartEvent.None;
        public GettingStartEvent Command 
        {
            get
            {
                return _command;
            }
            set
            {
                _command = value;
            }
        }

    }

}
