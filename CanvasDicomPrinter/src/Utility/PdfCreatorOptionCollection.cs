/*
 * A list of named, typed PDFCreator option entries. The Add helper builds an entry from a name, a
 * type, an optional value and a group, and returns it so the caller can keep changing it. Instance
 * does not cache anything: each access builds a new list holding eight option entries, all with
 * null values.
 */
using System;
using System.Collections.Generic;
using PDFCreator;

namespace Canvas_Dicom_Printer.Utility
{
    public class PdfCreatorOptionCollection : List<PdfDynamicCreatorOption>
    {
        public PdfDynamicCreatorOption Add(string PropertyName, Type DataType, object value = null, string Group = "")
        {
            PdfDynamicCreatorOption item = new PdfDynamicCreatorOption() { PropertyName = PropertyName, Group = Group, DataType = DataType, PropertyValue = value };

            // The argument is a PdfDynamicCreatorOption, so this calls List.Add rather than
            // recursing into the string overload.
            this.Add(item);
            return item;
        }

        public static PdfCreatorOptionCollection Instance
        {
            get
            {
                PdfCreatorOptionCollection collection = new PdfCreatorOptionCollection();

                collection.Add("AddWindowsFontpath", typeof(long));
                collection.Add("AdditionalGhostscriptParameters", typeof(string));
                collection.Add("AdditionalGhostscriptSearchpath", typeof(string));
                collection.Add("AllowSpecialGSCharsInFilenames", typeof(long));
                collection.Add("AutosaveDirectory", typeof(string));
                collection.Add("AutosaveFilename", typeof(string));
                collection.Add("AutosaveFormat", typeof(long));
                collection.Add("AutosaveStartStandardProgram", typeof(long));
                
                return collection;
            }
        }

        
    }

}
