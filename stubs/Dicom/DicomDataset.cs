// Stand-in for fo-dicom (Dicom namespace): dataset, elements and sequences, values converted by VR; a dataset written as text (Dicom.Log).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Dicom
{
    public abstract class DicomItem
    {
        protected DicomItem(DicomTag tag, string vr) { Tag = tag; VR = vr; }
        public DicomTag Tag { get; private set; }
        public string VR { get; private set; }
    }

    public class DicomElement : DicomItem
    {
        /// <summary>
        /// All element text is encoded and decoded with this one fixed encoding, whatever Specific
        /// Character Set the dataset holds, whereas fo-dicom chooses the text encoding from that
        /// attribute.
        /// </summary>
        internal static readonly Encoding Text = Encoding.GetEncoding(28591);
        static readonly string[] DateFormats = { "yyyyMMdd", "HHmmss", "HHmmss.FFFFFF", "HHmm", "yyyyMMddHHmmss", "yyyyMMddHHmmss.FFFFFF" };

        internal DicomElement(DicomTag tag, string vr, byte[] data) : base(tag, vr) { Data = data; }
        protected DicomElement(DicomTag tag, string vr, object value) : this(tag, vr, Text.GetBytes(Format(vr, value))) { }
        public byte[] Data { get; private set; }

        internal static string Format(string vr, object v)
        {
            if (v is DateTime)
                return ((DateTime)v).ToString(vr == "DA" ? "yyyyMMdd" : vr == "TM" ? "HHmmss" : "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        internal object Value(Type t)
        {
            if (t == typeof(byte[])) return Data;
            if (VR == "US") return Convert.ChangeType(BitConverter.ToUInt16(Data, 0), t);
            string s = Text.GetString(Data).TrimEnd(' ', '\0');
            if (t == typeof(DateTime)) return DateTime.ParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture);
        }
    }

    public class DicomPersonName : DicomElement { public DicomPersonName(DicomTag tag, string value) : base(tag, "PN", value) { } }
    public class DicomLongString : DicomElement { public DicomLongString(DicomTag tag, string value) : base(tag, "LO", value) { } }
    public class DicomShortString : DicomElement { public DicomShortString(DicomTag tag, string value) : base(tag, "SH", value) { } }
    public class DicomShortText : DicomElement { public DicomShortText(DicomTag tag, string value) : base(tag, "ST", value) { } }
    public class DicomCodeString : DicomElement { public DicomCodeString(DicomTag tag, string value) : base(tag, "CS", value) { } }
    public class DicomIntegerString : DicomElement { public DicomIntegerString(DicomTag tag, int value) : base(tag, "IS", value) { } }
    public class DicomDate : DicomElement { public DicomDate(DicomTag tag, DateTime value) : base(tag, "DA", value) { } }
    public class DicomTime : DicomElement { public DicomTime(DicomTag tag, DateTime value) : base(tag, "TM", value) { } }
    public class DicomDateTime : DicomElement { public DicomDateTime(DicomTag tag, DateTime value) : base(tag, "DT", value) { } }

    public class DicomSequence : DicomItem
    {
        public DicomSequence(DicomTag tag, params DicomDataset[] items) : base(tag, "SQ") { Items = items.ToList(); }
        public List<DicomDataset> Items { get; private set; }
    }

    public class DicomDataset : IEnumerable<DicomItem>
    {
        readonly SortedDictionary<uint, DicomItem> items = new SortedDictionary<uint, DicomItem>();
        public DicomDataset() { InternalTransferSyntax = DicomTransferSyntax.ExplicitVRLittleEndian; }
        public DicomDataset(params DicomItem[] items) : this() { Add(items); }
        public DicomTransferSyntax InternalTransferSyntax { get; set; }

        public DicomDataset Add(params DicomItem[] items)
        {
            foreach (var i in items) this.items[i.Tag.Key] = i;
            return this;
        }

        public DicomDataset Add<T>(DicomTag tag, params T[] values)
        {
            if (typeof(T) == typeof(byte))
                return Add(new DicomElement(tag, tag.VR, (byte[])(object)values));
            if (tag.VR == "US")
                return Add(new DicomElement(tag, "US", values.SelectMany(v => BitConverter.GetBytes(Convert.ToUInt16(v))).ToArray()));
            var text = string.Join("\\", values.Select(v => DicomElement.Format(tag.VR, v)));
            return Add(new DicomElement(tag, tag.VR, DicomElement.Text.GetBytes(text)));
        }

        public T Get<T>(DicomTag tag)
        {
            DicomItem item;
            if (!items.TryGetValue(tag.Key, out item)) throw new DicomDataException("Tag not found: " + tag);
            if (item is T) return (T)(object)item;
            return (T)((DicomElement)item).Value(typeof(T));
        }

        public T Get<T>(DicomTag tag, T defaultValue)
        {
            try { return Get<T>(tag); } catch (Exception) { return defaultValue; }
        }

        public IEnumerator<DicomItem> GetEnumerator() { return items.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace Dicom.Log
{
    public static class LogExtensions
    {
        // One line an item: tag, VR and the value as text (a sequence by its number of items).
        public static string WriteToString(this DicomDataset dataset)
        {
            return string.Join("\n", dataset.Select(i => string.Format("{0} {1} [{2}]", i.Tag, i.VR,
                i is DicomElement ? ((DicomElement)i).Value(typeof(string)) : ((DicomSequence)i).Items.Count + " item(s)")));
        }
    }
}
