/*
 * Keeps the storage (PACS) connection settings (host address, port, and the server and modality
 * application entity titles) as one XPO persistent record. Instance looks the record up in the
 * default session. The settings form edits that record, falls back to a new one when none is
 * stored, and calls Save to write it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Canvas_Dicom_Printer.Data
{
    public class StorageSettings : XPObject
    {
        public StorageSettings () { }

        public StorageSettings (Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction ();
        }

        public static StorageSettings Instance
        {
            get
            {
                // A null criteria matches any record, so this returns one of them when several
                // exist and null when the table is empty.
                return XpoDefault.Session.FindObject<StorageSettings>(null);
            }
        }
        
        int fPort;
        public int Port {
            get { return fPort; }
            set { SetPropertyValue<int>("Port", ref fPort, value); }
        }

        string fModalityApplicationEntityTitle;
        public string ModalityApplicationEntityTitle {
            get { return fModalityApplicationEntityTitle; }
            set { SetPropertyValue<string>("ModalityApplicationEntityTitle", ref fModalityApplicationEntityTitle, value); }
        }

        string fServerApplicationEntityTitle;
        public string ServerApplicationEntityTitle {
            get { return fServerApplicationEntityTitle; }
            set { SetPropertyValue<string>("ServerApplicationEntityTitle", ref fServerApplicationEntityTitle, value); }
        }

        string fIPAddress;
        /// <summary>
        /// The address of the PACS the DICOM files are stored to.
        /// </summary>
        public string HostIPAddress {
            get { return fIPAddress; }
            set { SetPropertyValue<string>("HostIPAddress", ref fIPAddress, value); }
        }
    }
}
