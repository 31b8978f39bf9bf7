/*
 * A persisted XPO record holding the modality worklist connection settings: port, the modality and
 * server AE titles, and a host IP address. The static Instance property reads it back from the
 * default session. Every setter goes through SetPropertyValue, so XPO tracks each change and it
 * can be saved with the session.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Canvas_Dicom_Printer.Data
{
    public class ModalityWorklistSettings : XPObject
    {
        public ModalityWorklistSettings () { }

        public ModalityWorklistSettings (Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction ();
        }

        /// <summary>
        /// Passing null criteria to FindObject matches any stored record, so this returns one of
        /// them, or null when none is stored; nothing here creates one.
        /// </summary>
        public static ModalityWorklistSettings Instance
        {
            get
            {
                return XpoDefault.Session.FindObject<ModalityWorklistSettings>(null);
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
        [System.ComponentModel.Description("The IP Address for the modality worklist server, this is not necessary for functional operation, it is simply for notation")]
        public string HostIPAddress {
            get { return fIPAddress; }
            set { SetPropertyValue<string>("HostIPAddress", ref fIPAddress, value); }
        }
    }
}
