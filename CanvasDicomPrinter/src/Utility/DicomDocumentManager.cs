using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using O2S.Components.PDFView4NET;

namespace Canvas_Dicom_Printer.Utility
{
    public class ThumbnailPageRenderedEventArgs : EventArgs
    {
        public ThumbnailPageRenderedEventArgs( Image thumbnail, int pageIndex )
        {
            Thumbnail = thumbnail;
            PageIndex = pageIndex;
        }

        public Image Thumbnail { get; private set; }

        /// <summary>
        /// 1-based: the first page is 1.
        /// </summary>
        public int PageIndex { get; private set; }
    }

    /// <summary>
    /// Joins the PDF document and its viewer, and hands out one thumbnail per page of the opened file.
    /// </summary>
    public class DicomDocumentManager
    {
        const float ThumbnailSize = 128;

        public PDFDocument PdfDocument { get; set; }

        public PDFPageView PdfPageView { get; set; }

        public event EventHandler<ThumbnailPageRenderedEventArgs> ThumbnailPageRendered;

        public event EventHandler ClearThumbnails;

        public void InitializeEvents()
        {
            PdfPageView.Document = PdfDocument;
        }

        public void OpenPdfFile( string path )
        {
            PdfDocument.Load( path );
            PdfPageView.PageNumber = 0;

            if( ClearThumbnails != null )
                ClearThumbnails( this, EventArgs.Empty );

            for( int i = 0; i < PdfDocument.PageCount; i++ )
            {
                SizeF size = PdfDocument.GetPageSize( i );
                Image thumbnail = PdfDocument.RenderPage( i, ThumbnailSize / Math.Max( size.Width, size.Height ) );
                if( ThumbnailPageRendered != null )
                    ThumbnailPageRendered( this, new ThumbnailPageRenderedEventArgs( thumbnail, i + 1 ) );
            }
        }

        /// <summary>
        /// Writes the open PDF back to its own file; nothing happens when no file is open.
        /// </summary>
        public void Save()
        {
            if( PdfDocument.FilePath.Length != 0 )
                PdfDocument.Save( PdfDocument.FilePath );
        }

        /// <summary>
        /// Writes a copy of the open PDF to a file the user picks.
        /// </summary>
        public void Export()
        {
            if( PdfDocument.FilePath.Length == 0 )
                return;

            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = "PDF|*.pdf",
                FileName = Path.GetFileName( PdfDocument.FilePath )
            };
            if( sfd.ShowDialog() == DialogResult.OK )
                PdfDocument.Save( sfd.FileName );
        }

        public static int GetNumberofPages( string path )
        {
            using( PDFDocument document = new PDFDocument() )
            {
                document.Load( path );
                return document.PageCount;
            }
        }
    }
}
