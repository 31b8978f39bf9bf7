using System;

namespace Canvas_Dicom_Printer.Utility
{
    /// <summary>
    /// Describes one PDFCreator option: its name, group, value type and value.
    /// </summary>
    public class PdfDynamicCreatorOption
    {
        public string PropertyName { get; set; }

        public string Group { get; set; }

        public Type DataType { get; set; }

        public object PropertyValue { get; set; }
    }
}
