/*
 * A non-persisted XPO object that pairs one page thumbnail image with its page index.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using DevExpress.Xpo.Metadata;


namespace Canvas_Dicom_Printer.Data
{
    [NonPersistent]
    public class pdfDocumentPages : XPObject
    {
        public pdfDocumentPages() { }

        public pdfDocumentPages(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction ();
        }
        Image fThumbnail;
        /// <summary>
        /// The converter and Size(-1) describe how the image would be stored as unlimited-length
        /// data, which only matters if this type is ever saved.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        [Size(-1)]
        public Image Thumbnail {
            get { return fThumbnail; }
            set { SetPropertyValue<Image>("Thumbnail", ref fThumbnail, value); }
        }

        /// <summary>
        /// -1 means no page has been assigned yet.
        /// </summary>
        int fPageIndex = -1;
        public int PageIndex {
            get { return fPageIndex; }
            set { SetPropertyValue<int>("PageIndex", ref fPageIndex, value); }
        }

    }


}
