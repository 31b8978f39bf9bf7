/*
 * A dialog that lists the virtual printers reported by one clsPDFCreator instance and edits the
 * profile of the chosen printer. Picking a printer builds a PdfCreatorOption for that name and
 * makes it the single item of xpcOptions, which the designer-bound editors display and change.
 * Save reads that item back and writes it under the selected printer name. Default fills the
 * editors with preset values. The directory editor's two buttons are told apart by their Tag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using PDFCreator;
using VBA;
using Canvas_Dicom_Printer.Utility;
using System.IO;
using System.Resources;


namespace Canvas_Dicom_Printer.Forms
{
    public partial class xfPrinterProperties : DevExpress.XtraEditors.XtraForm
    {
        public xfPrinterProperties()
        {
            InitializeComponent();
            // One creator serves the whole dialog: the printer list, each profile load and each
            // save go through this instance.
            pdfCreator =  new clsPDFCreator();
        }

        private clsPDFCreator creator;
        private clsPDFCreator pdfCreator
        {
            get { return creator; }
            set { creator = value; }
        }

        private void xfPrinterProperties_Load(object sender, EventArgs e)
        {
            Collection printers = pdfCreator.cGetPDFCreatorPrinters();

            foreach (Object printer in printers)
            {
                cbeVirtualPrinters.Properties.Items.Add(printer);
            }
        }

        private void cbeVirtualPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's text is the profile name; a new selection discards the previous
            // option object, so unsaved edits to the old profile are lost.
            GetProfileValues(cbeVirtualPrinters.SelectedItem.ToString());
        }

        private void GetProfileValues(String ProfileName)
        {
            // Each profile is a new option object, and the collection is emptied first so it holds
            // exactly one item. The editors are bound to that first item, and Save reads
            // xpcOptions[0].
            PdfCreatorOption pdfCreatorOption = new PdfCreatorOption(pdfCreator,ProfileName);
            while (xpcOptions.Count != 0) xpcOptions.Remove(xpcOptions[0]);
            xpcOptions.Add(pdfCreatorOption);
        }

        private void RunProgramAfterSavingProgramParametersTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //wellknown parameters
            RunProgramAfterSavingProgramParametersTextEdit.Text = @"""<OutputFilename>"" /printer";
        }
        private void AutosaveDirectoryTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tags "Open" and "Browse" come from the designer's button definitions; any other tag
            // falls through to default and does nothing.
            String tag = e.Button.Tag.ToString();
            switch (tag)
            {
                case "Open":
                    //directory browse
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    dlg.SelectedPath = AutosaveDirectoryTextEdit.Text;

                    DialogResult rs = dlg.ShowDialog();
                    if (rs == DialogResult.OK)
                    {
                        AutosaveDirectoryTextEdit.Text = dlg.SelectedPath;
                    }
                    break;
                case "Browse":
                    //open with explorer
                    if (Directory.Exists(AutosaveDirectoryTextEdit.Text))
                        Process.Start(AutosaveDirectoryTextEdit.Text);
                    break;
                default:
                    break;
            }
        }
        private void sbDefault_Click(object sender, EventArgs e)
        {
            SetDefaultProgramParameters();
        }
        private void SetDefaultProgramParameters()
        {     
            //update you UI:
            AutosaveDirectoryTextEdit.Text = System.IO.Path.GetTempPath();
            // 10 matches the "PDF/X" item of the format radio group; 0 would be "PDF" and 9
            // "PDF/A-1b".
            AutosaveFormatTextEdit.EditValue = 10;
            AutosaveFilenameTextEdit.EditValue = @"<DocumentPath><Title>";

            StandardSubjectTextEdit.Text = "Document";
            StandardTitleTextEdit.Text = "Canvas Dicom Printer";

            // 1 selects the "Yes" item in each of these radio groups.
            UseAutosaveSpinEdit.EditValue = 1;
            RunProgramAfterSavingTextEdit.EditValue = 1;
            UseAutosaveDirectorySpinEdit.EditValue = 1;

            RunProgramAfterSavingProgramParametersTextEdit.Text = @"""<OutputFilename>"" /printer";
            // Combined with the parameters above, the program run after saving is this
            // application's own executable, given the output filename and /printer.
            RunProgramAfterSavingProgramnameTextEdit.Text = Path.GetFullPath(Application.ExecutablePath);
            RunProgramAfterSavingWaitUntilReadySpinEdit.EditValue = 1;
            
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            // Validating first commits values still held in the editors through their bindings
            // before the option object is read.
            Validate();
            ValidateChildren();
            //get the current state - list should only contain ONE object

            if (xpcOptions.Count == 0) return;
            PdfCreatorOption opt = xpcOptions[0] as PdfCreatorOption;

            if (opt != null)
            {
                // The name saved under matches the one the option was loaded with, since changing
                // the selection reloads the option.
                opt.Save(pdfCreator, cbeVirtualPrinters.SelectedItem.ToString());
            }
        }


        private void RunProgramAfterSavingProgramnameTextEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RunProgramAfterSavingProgramnameTextEdit.Text = Path.GetFullPath(Application.ExecutablePath);
        }
    }
}
