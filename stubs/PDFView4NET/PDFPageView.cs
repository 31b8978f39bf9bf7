// Stand-in for PDFView4NET (O2S.Components.PDFView4NET): the page viewer; shows pages plainly (white pages of their shape with their numbers, no content).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace O2S.Components.PDFView4NET
{
    public enum UserInteractiveWorkMode { SelectText, Pan, AnnotationHighlight, AnnotationInk, AnnotationText }
    public enum PDFPageDisplayLayout { SinglePage, Continuous, MultiplePages }
    public enum PDFZoomMode { PredefinedZoom, FitPage }

    public class PDFPageView : Panel
    {
        const int Gap = 10;
        PDFDocument document;
        int pageNumber;
        UserInteractiveWorkMode workMode;
        PDFPageDisplayLayout layout;
        PDFZoomMode zoomMode;
        double zoom = 100;
        readonly Dictionary<int, Rectangle> pages = new Dictionary<int, Rectangle>();
        Point panFrom, panScroll;

        public PDFPageView() { DoubleBuffered = true; BackColor = SystemColors.ControlDark; }

        public double DefaultEllipseAnnotationBorderWidth { get; set; }
        public double DefaultInkAnnotationWidth { get; set; }
        public double DefaultRectangleAnnotationBorderWidth { get; set; }
        public bool EnableRepeatedKeys { get; set; }
        public bool HighlightFormFields { get; set; }
        public Dictionary<string, string> SubstituteFonts { get; set; }
        public Point ScrollPosition
        {
            get { return new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
            set { AutoScrollPosition = value; }
        }

        public PDFDocument Document
        {
            get { return document; }
            set
            {
                if (document != null) document.Changed -= DocumentChanged;
                document = value;
                if (document != null) document.Changed += DocumentChanged;
                DocumentChanged(this, EventArgs.Empty);
            }
        }

        // 0-based; a number outside the open document's pages throws.
        public int PageNumber
        {
            get { return pageNumber; }
            set
            {
                if (value < 0 || value >= Math.Max(1, PageCount)) throw new ArgumentOutOfRangeException("PageNumber");
                pageNumber = value;
                Relayout();
                Rectangle r;
                if (pages.TryGetValue(value, out r)) AutoScrollPosition = new Point(r.X - Gap, r.Y - Gap);
            }
        }

        public UserInteractiveWorkMode WorkMode
        {
            get { return workMode; }
            // In this stub a work mode only picks the cursor, and the mouse handlers below act
            // only in Pan mode. So text selection and the highlight, ink and text annotation modes
            // do nothing here, unlike PDFView4NET, where these modes select text and create
            // annotations.
            set { workMode = value; Cursor = value == UserInteractiveWorkMode.Pan ? Cursors.Hand : value == UserInteractiveWorkMode.SelectText ? Cursors.IBeam : Cursors.Cross; }
        }
        public PDFPageDisplayLayout PageDisplayLayout { get { return layout; } set { layout = value; Relayout(); } }
        public PDFZoomMode ZoomMode { get { return zoomMode; } set { zoomMode = value; Relayout(); } }
        public double Zoom { get { return zoom; } set { zoom = value; Relayout(); } }

        int PageCount { get { return document == null ? 0 : document.PageCount; } }

        void DocumentChanged(object sender, EventArgs e)
        {
            pageNumber = 0;
            AutoScrollPosition = Point.Empty;
            Relayout();
        }

        // Places the pages shown (one, a column, or two columns) at the zoom, in unscrolled coordinates.
        void Relayout()
        {
            pages.Clear();
            if (PageCount > 0)
            {
                SizeF cur = document.GetPageSize(pageNumber);
                int columns = layout == PDFPageDisplayLayout.MultiplePages ? 2 : 1;
                float scale = zoomMode == PDFZoomMode.FitPage
                    ? Math.Max(0.01f, Math.Min((ClientSize.Width - (columns + 1) * Gap) / (columns * cur.Width), (ClientSize.Height - 2 * Gap) / cur.Height))
                    : (float)zoom / 100f * 96f / 72f;
                int first = layout == PDFPageDisplayLayout.SinglePage ? pageNumber : 0;
                int last = layout == PDFPageDisplayLayout.SinglePage ? pageNumber : PageCount - 1;
                int cellW = 0, cellH = 0;
                for (int i = first; i <= last; i++)
                {
                    SizeF s = document.GetPageSize(i);
                    cellW = Math.Max(cellW, (int)(s.Width * scale));
                    cellH = Math.Max(cellH, (int)(s.Height * scale));
                }
                int width = columns * (cellW + Gap) + Gap;
                int left = Math.Max(0, (ClientSize.Width - width) / 2);
                for (int i = first; i <= last; i++)
                {
                    SizeF s = document.GetPageSize(i);
                    int n = i - first;
                    pages[i] = new Rectangle(left + Gap + (n % columns) * (cellW + Gap), Gap + (n / columns) * (cellH + Gap),
                        (int)(s.Width * scale), (int)(s.Height * scale));
                }
                AutoScrollMinSize = new Size(width, ((last - first) / columns + 1) * (cellH + Gap) + Gap);
            }
            else
                AutoScrollMinSize = Size.Empty;
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var p in pages)
                PDFDocument.DrawPage(e.Graphics, p.Value, p.Key);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            panFrom = e.Location;
            panScroll = ScrollPosition;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (workMode == UserInteractiveWorkMode.Pan && e.Button == MouseButtons.Left)
                ScrollPosition = new Point(panScroll.X - (e.X - panFrom.X), panScroll.Y - (e.Y - panFrom.Y));
        }
    }
}
