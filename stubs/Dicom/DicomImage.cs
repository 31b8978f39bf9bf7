// Stand-in for fo-dicom (Dicom.Imaging namespace): renders uncompressed 8-bit MONOCHROME2 or RGB pixel data.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Dicom.Imaging
{
    public class DicomImage
    {
        readonly DicomDataset dataset;
        public DicomImage(DicomDataset dataset) { this.dataset = dataset; }

        public Image RenderImage(int frame = 0)
        {
            int rows = dataset.Get<int>(DicomTag.Rows), cols = dataset.Get<int>(DicomTag.Columns);
            int spp = dataset.Get(DicomTag.SamplesPerPixel, 1), planar = dataset.Get(DicomTag.PlanarConfiguration, 0);
            if (dataset.Get<int>(DicomTag.BitsAllocated) != 8)
                throw new NotSupportedException("Only 8-bit pixel data is rendered");
            var pixels = dataset.Get<byte[]>(DicomTag.PixelData);
            int size = rows * cols, start = frame * size * spp;
            var line = new byte[cols * 3];
            var bmp = new Bitmap(cols, rows, PixelFormat.Format24bppRgb);
            var data = bmp.LockBits(new Rectangle(0, 0, cols, rows), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < rows; y++)
            {
                for (int x = 0; x < cols; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        // Stored samples are copied straight into the bitmap, with no rescale,
                        // window or MONOCHROME1 inversion, all of which fo-dicom applies when
                        // rendering.
                        int s = spp == 1 ? 0 : planar == 0 ? 2 - c : (2 - c) * size;
                        line[x * 3 + c] = pixels[start + (planar == 0 ? (y * cols + x) * spp : y * cols + x) + s];
                    }
                Marshal.Copy(line, 0, data.Scan0 + y * data.Stride, line.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }
    }
}
