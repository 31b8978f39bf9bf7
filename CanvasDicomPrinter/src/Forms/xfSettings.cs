/*
 * Moves settings between two persisted records and the editors of the settings dialog. The
 * constructor copies each record's host, port and both AE titles into the editors; the OK handler
 * copies the editor values back, saves storage and then the worklist, and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Canvas_Dicom_Printer.Data;

namespace Canvas_Dicom_Printer.Forms
{
    public partial class xfSettings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Edits the storage (PACS) and modality worklist settings; each is created when none is
        /// stored yet, and both are saved on OK.
        /// </summary>
        public xfSettings()
        {
            // Must run first, because the editors filled below are created here.
            InitializeComponent();
            storage = StorageSettings.Instance ?? new StorageSettings();
            worklist = ModalityWorklistSettings.Instance ?? new ModalityWorklistSettings();

            teStorageHost.EditValue = storage.HostIPAddress;
            seStoragePort.EditValue = storage.Port;
            teStorageServerAE.EditValue = storage.ServerApplicationEntityTitle;
            teStorageModalityAE.EditValue = storage.ModalityApplicationEntityTitle;

            teWorklistHost.EditValue = worklist.HostIPAddress;
            seWorklistPort.EditValue = worklist.Port;
            teWorklistServerAE.EditValue = worklist.ServerApplicationEntityTitle;
            teWorklistModalityAE.EditValue = worklist.ModalityApplicationEntityTitle;
        }
        /// <summary>
        /// The records being edited, kept from construction until OK writes them back.
        /// </summary>
        StorageSettings storage;
        ModalityWorklistSettings worklist;

        private void sbOk_Click(object sender, EventArgs e)
        {
            storage.HostIPAddress = teStorageHost.Text;
            // EditValue is an object, so Convert.ToInt32 turns it into the int that the Port
            // property stores.
            storage.Port = Convert.ToInt32(seStoragePort.EditValue);
            storage.ServerApplicationEntityTitle = teStorageServerAE.Text;
            storage.ModalityApplicationEntityTitle = teStorageModalityAE.Text;
            // Storage saves first; if this throws, the worklist is not saved and the dialog stays
            // open.
            storage.Save();

            worklist.HostIPAddress = teWorklistHost.Text;
            worklist.Port = Convert.ToInt32(seWorklistPort.EditValue);
            worklist.ServerApplicationEntityTitle = teWorklistServerAE.Text;
            worklist.ModalityApplicationEntityTitle = teWorklistModalityAE.Text;
            worklist.Save();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
