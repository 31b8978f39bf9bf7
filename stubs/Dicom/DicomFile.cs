// Stand-in for fo-dicom (Dicom namespace): DICOM Part 10 files, written explicit VR little endian, read explicit or implicit VR little endian.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Dicom
{
    public class DicomFile
    {
        const uint Undefined = 0xFFFFFFFF;
        const string ImplementationUid = "2.25.190284733519302371646470232411706374591";

        public DicomFile(DicomDataset dataset) { Dataset = dataset; }
        public DicomDataset Dataset { get; private set; }

        public void Save(string fileName)
        {
            var meta = new DicomDataset()
                .Add<byte>(DicomTag.FileMetaInformationVersion, 0, 1)
                .Add(DicomTag.MediaStorageSOPClassUID, Dataset.Get(DicomTag.SOPClassUID, ""))
                .Add(DicomTag.MediaStorageSOPInstanceUID, Dataset.Get(DicomTag.SOPInstanceUID, ""))
                .Add(DicomTag.TransferSyntaxUID, DicomUID.ExplicitVRLittleEndian)
                .Add(DicomTag.ImplementationClassUID, ImplementationUid);
            var m = new MemoryStream();
            Write(new BinaryWriter(m), meta, true);
            using (var w = new BinaryWriter(File.Create(fileName)))
            {
                w.Write(new byte[128]);
                w.Write(Encoding.ASCII.GetBytes("DICM"));
                w.Write(0x00000002u); w.Write(Encoding.ASCII.GetBytes("UL")); w.Write((ushort)4); w.Write((uint)m.Length);
                w.Write(m.ToArray());
                Write(w, Dataset);
            }
        }

        static bool LongVR(string vr) { return "OB OD OF OL OW SQ UC UN UR UT".Contains(vr); }

        static void Write(BinaryWriter w, DicomDataset ds, bool meta = false)
        {
            foreach (var item in ds.Where(i => i.Tag.Element != 0 && (i.Tag.Group == 2) == meta))
            {
                w.Write(item.Tag.Group); w.Write(item.Tag.Element); w.Write(Encoding.ASCII.GetBytes(item.VR));
                var sq = item as DicomSequence;
                if (sq != null)
                {
                    w.Write((ushort)0); w.Write(Undefined);
                    foreach (var i in sq.Items)
                    {
                        w.Write(0xE000FFFEu); w.Write(Undefined); Write(w, i); w.Write(0xE00DFFFEu); w.Write(0u);
                    }
                    w.Write(0xE0DDFFFEu); w.Write(0u);
                    continue;
                }
                var data = ((DicomElement)item).Data;
                int len = data.Length + data.Length % 2;
                if (LongVR(item.VR)) { w.Write((ushort)0); w.Write((uint)len); } else w.Write((ushort)len);
                w.Write(data);
                if (len > data.Length) w.Write((byte)("UI OB UN".Contains(item.VR) ? 0 : ' '));
            }
        }

        public static DicomFile Open(string fileName)
        {
            var r = new Reader { B = File.ReadAllBytes(fileName) };
            bool part10 = r.B.Length > 132 && Encoding.ASCII.GetString(r.B, 128, 4) == "DICM";
            bool expl = r.B.Length > 6 && char.IsUpper((char)r.B[4]) && char.IsUpper((char)r.B[5]);
            if (part10)
            {
                r.P = 140;
                // Reading here relies on the meta group opening with its group length element
                // right after the preamble and "DICM": the 4-byte value at offset 140 ends the
                // group at 144 plus that value. A file without that element is misread, while
                // fo-dicom finds the end of the meta group by its tags.
                int end = 144 + (int)r.U32();
                string ts = r.Dataset(end, true).Get(DicomTag.TransferSyntaxUID, "");
                if (ts != DicomUID.ImplicitVRLittleEndian.UID && ts != DicomUID.ExplicitVRLittleEndian.UID)
                    throw new DicomDataException("Transfer syntax not supported: " + ts);
                expl = ts != DicomUID.ImplicitVRLittleEndian.UID;
            }
            var ds = r.Dataset(r.B.Length, expl);
            ds.InternalTransferSyntax = expl ? DicomTransferSyntax.ExplicitVRLittleEndian : DicomTransferSyntax.ImplicitVRLittleEndian;
            return new DicomFile(ds);
        }

        class Reader
        {
            public byte[] B;
            public int P;
            public ushort U16() { P += 2; return BitConverter.ToUInt16(B, P - 2); }
            public uint U32() { P += 4; return BitConverter.ToUInt32(B, P - 4); }

            public DicomDataset Dataset(int end, bool expl)
            {
                var ds = new DicomDataset();
                while (P < end)
                {
                    ushort g = U16(), e = U16();
                    if (g == 0xFFFE) { U32(); break; }
                    var tag = DicomTag.Find(g, e);
                    string vr = tag.VR;
                    uint len;
                    if (expl)
                    {
                        vr = Encoding.ASCII.GetString(B, P, 2); P += 2;
                        if (LongVR(vr)) { P += 2; len = U32(); } else len = U16();
                    }
                    else len = U32();
                    if (vr == "SQ" || (vr == "UN" && len == Undefined))
                        ds.Add(new DicomSequence(tag, Items(len, expl && vr == "SQ")));
                    else if (len == Undefined)
                        ds.Add(new DicomElement(tag, vr, Fragments()));
                    else
                    {
                        var data = new byte[len];
                        Array.Copy(B, P, data, 0, len); P += (int)len;
                        if (e != 0) ds.Add(new DicomElement(tag, vr, data));
                    }
                }
                return ds;
            }

            DicomDataset[] Items(uint len, bool expl)
            {
                var list = new System.Collections.Generic.List<DicomDataset>();
                int end = len == Undefined ? B.Length : P + (int)len;
                while (P < end)
                {
                    U16(); ushort e = U16(); uint l = U32();
                    if (e == 0xE0DD) break;
                    list.Add(Dataset(l == Undefined ? B.Length : P + (int)l, expl));
                }
                return list.ToArray();
            }

            byte[] Fragments()
            {
                var m = new MemoryStream();
                while (true)
                {
                    U16(); ushort e = U16(); uint l = U32();
                    if (e == 0xE0DD) return m.ToArray();
                    m.Write(B, P, (int)l); P += (int)l;
                }
            }
        }
    }
}
