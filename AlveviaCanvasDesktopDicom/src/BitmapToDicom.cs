/*
 * Converts an image file that GDI+ can read into a DICOM file. Pixels are copied out of the bitmap
 * as packed 24-bit samples and swapped to red-first order. They are then saved with patient, UID
 * and image-description attributes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Dicom;

namespace Alvevia.Canvas.Desktop.Dicom
{
    public class BitmapToDicom
    {
        /// <summary>
        /// Writes the image as an uncompressed RGB secondary capture in a new study; UIDs and the
        /// fixed values come from DicomUtility, as for an encapsulated PDF.
        /// </summary>
        public static void ImportImage(string source, string dest)
        {
            using (var bitmap = new Bitmap(source))
            {
                int width = bitmap.Width, height = bitmap.Height;
                // Asking for Format24bppRgb makes GDI+ deliver 3 bytes per pixel whatever the
                // source format is.
                var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                var pixels = new byte[width * height * 3];
                for (int y = 0; y < height; y++)
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * width * 3, width * 3);
                bitmap.UnlockBits(data);
                // GDI+ keeps blue first; DICOM RGB wants red first.
                for (int i = 0; i < pixels.Length; i += 3)
                {
                    byte b = pixels[i]; pixels[i] = pixels[i + 2]; pixels[i + 2] = b;
                }

                var dataset = new DicomDataset();
                dataset.Add(DicomTag.PatientName, string.Empty);
                dataset.Add(DicomTag.PatientID, string.Empty);
                DicomUtility.FillDataset(dataset);
                DicomUtility.SetDatasetInstanceUids(dataset, DicomUtility.GenerateUid());
                dataset.Add(DicomTag.SOPClassUID, DicomUID.SecondaryCaptureImageStorage);
                dataset.Add(DicomTag.ConversionType, "WSD");
                dataset.Add(DicomTag.InstanceNumber, "1");
                dataset.Add(DicomTag.SamplesPerPixel, (ushort)3);
                dataset.Add(DicomTag.PhotometricInterpretation, "RGB");
                // Planar configuration 0 means the R, G and B samples are interleaved per pixel,
                // which matches the buffer built above.
                dataset.Add(DicomTag.PlanarConfiguration, (ushort)0);
                // Rows and Columns are 16-bit values, so width and height are expected to be at
                // most 65535.
                dataset.Add(DicomTag.Rows, (ushort)height);
                dataset.Add(DicomTag.Columns, (ushort)width);
                dataset.Add(DicomTag.BitsAllocated, (ushort)8);
                dataset.Add(DicomTag.BitsStored, (ushort)8);
                dataset.Add(DicomTag.HighBit, (ushort)7);
                dataset.Add(DicomTag.PixelRepresentation, (ushort)0);
                dataset.Add(DicomTag.PixelData, pixels);
                new DicomFile(dataset).Save(dest);
            }
        }
    }
}
