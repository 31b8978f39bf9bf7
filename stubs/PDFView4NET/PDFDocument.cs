// Stand-in for PDFView4NET (O2S.Components.PDFView4NET): a PDF document read with PdfPig (page count and page sizes).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace O2S.Components.PDFView4NET
{
    public enum PDFPageLayout { None }
    public enum PDFPageMode { UseNone }

    public class PDFDocument : Component
    {
        byte[] data;
        readonly List<SizeF> sizes = new List<SizeF>();

        public PDFDocument() { }
        public PDFDocument(IContainer container) { container.Add(this); }

        internal event EventHandler Changed;

        public object Metadata { get; set; }
        public PDFPageLayout PageLayout { get; set; }
        public PDFPageMode PageMode { get; set; }
        public string SerialNumber { get; set; }
        public string FilePath { get; private set; } = "";
        public int PageCount { get { return sizes.Count; } }

        // Page size in points, as shown (rotation applied).
        public SizeF GetPageSize(int index) { return sizes[index]; }

        public void Load(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            var found = new List<SizeF>();
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(bytes))
                for (int i = 1; i <= pdf.NumberOfPages; i++)
                {
                    var page = pdf.GetPage(i);
                    var box = page.CropBox.GetVisibleBounds(page.Rotation);
                    found.Add(new SizeF((float)box.Width, (float)box.Height));
                }
            data = bytes;
            sizes.Clear();
            sizes.AddRange(found);
            FilePath = Path.GetFullPath(fileName);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, data);
        }

        public void Close()
        {
            data = null;
            sizes.Clear();
            FilePath = "";
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // A plain picture of a page: white, its shape, its 1-based number (the page content is not rendered).
        public Bitmap RenderPage(int index, float scale)
        {
            SizeF s = sizes[index];
            var bmp = new Bitmap(Math.Max(1, (int)(s.Width * scale)), Math.Max(1, (int)(s.Height * scale)));
            using (var g = Graphics.FromImage(bmp))
                DrawPage(g, new Rectangle(0, 0, bmp.Width - 1, bmp.Height - 1), index);
            return bmp;
        }

        internal static void DrawPage(Graphics g, Rectangle r, int index)
        {
            g.FillRectangle(Brushes.White, r);
            g.DrawRectangle(Pens.Gray, r);
            using (var f = new Font(FontFamily.GenericSansSerif, Math.Max(6f, r.Height / 12f), GraphicsUnit.Pixel))
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString((index + 1).ToString(), f, Brushes.Gray, r, sf);
        }
    }
}
