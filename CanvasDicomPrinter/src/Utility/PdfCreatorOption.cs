/*
 * Holds a set of PDFCreator profile settings as typed properties that are never stored in the
 * database. The reading constructor walks the names of the PdfCreatorOptions enum, fetches each
 * one from the PDFCreator object by profile and name, and assigns it to the matching property.
 * Save goes the other way, using reflection on the same names, so each enum name must match both a
 * public property here and a PDFCreator option key. An enum name with no matching property makes
 * GetProperty return null in Save.
 */
using System;
using DevExpress.Xpo;

namespace Canvas_Dicom_Printer.Utility
{
    [NonPersistent]
    public class PdfCreatorOption : XPObject
    {
        private string ProfileName;
        private PDFCreator.clsPDFCreator pdfCreator;

        public PdfCreatorOption()
        {
        }

        public PdfCreatorOption(Session session)
            : base(session)
        {
         }

        /// <summary>
        /// Builds the option set from a live PDFCreator profile; any setting that is missing or
        /// fails to read keeps its default of null or 0.
        /// </summary>
        public PdfCreatorOption(PDFCreator.clsPDFCreator pdfCreator, string ProfileName)
            {
            
            foreach (string propName in Enum.GetNames(typeof(PdfCreatorOptions)))
            {
                
                // A failed read or cast for one option is written to the console and skipped, so
                // the remaining options are still loaded.
                try
                {
                    dynamic value = pdfCreator[ProfileName, propName];
                    // A null value skips the switch; an enum name with no case here is read but
                    // ignored.
                    if (value != null)
                        switch ((PdfCreatorOptions)Enum.Parse(typeof(PdfCreatorOptions), propName))
                        {
                            case PdfCreatorOptions.AutosaveDirectory:
                                AutosaveDirectory = (string)value;
                                break;
                            case PdfCreatorOptions.AutosaveFilename:
                                AutosaveFilename = (string)value;
                                break;
                            case PdfCreatorOptions.AutosaveFormat:
                                // Numeric settings arrive as dynamic values and are cast to long
                                // to fit the long properties.
                                AutosaveFormat = (long)value;
                                break;
                            case PdfCreatorOptions.AutosaveStartStandardProgram:
                                AutosaveStartStandardProgram = (long)value;
                                break;
                            case PdfCreatorOptions.StandardSubject:
                                StandardSubject = (string)value;
                                break;
                            case PdfCreatorOptions.StandardTitle:
                                StandardTitle = (string)value;
                                break;
                            case PdfCreatorOptions.UseAutosave:
                                UseAutosave = (long)value;
                                break;
                            case PdfCreatorOptions.UseAutosaveDirectory:
                                UseAutosaveDirectory = (long)value;
                                break;
                            case PdfCreatorOptions.RunProgramAfterSaving:
                                RunProgramAfterSaving = (long)value;
                                break;
                            case PdfCreatorOptions.RunProgramAfterSavingProgramParameters:
                                RunProgramAfterSavingProgramParameters = (string)value;
                                break;
                            case PdfCreatorOptions.RunProgramAfterSavingProgramname:
                                RunProgramAfterSavingProgramname = (string)value;
                                break;
                            case PdfCreatorOptions.RunProgramAfterSavingWaitUntilReady:
                                RunProgramAfterSavingWaitUntilReady = (long)value;
                                break;
                            case PdfCreatorOptions.RunProgramAfterSavingWindowstyle:
                                RunProgramAfterSavingWindowstyle = (long)value;
                                break;
                        }
                }catch(Exception ex){
                    Console.Write(ex.Message);
                }
            }


        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Writes every enum-named property back to the profile, including unset ones. For example,
        /// AutosaveFormat is found by name through reflection, and its boxed long is assigned to
        /// pdfCreator[ProfileName, "AutosaveFormat"].
        /// </summary>
        public void Save(PDFCreator.clsPDFCreator pdfCreator, string ProfileName)
        {
            foreach (string propName in Enum.GetNames(typeof(PdfCreatorOptions)))
                pdfCreator[ProfileName, propName] = GetType().GetProperty(propName).GetValue(this);
        }

        /// <summary>
        /// Property names match the PdfCreatorOptions enum names exactly, because both the
        /// constructor switch and Save depend on that match.
        /// </summary>
        public string AutosaveDirectory { get; set; }

        public string AutosaveFilename { get; set; }

        public long AutosaveFormat { get; set; }

        public long AutosaveStartStandardProgram { get; set; }

        public string StandardSubject { get; set; }

        public string StandardTitle { get; set; }

        public long UseAutosave { get; set; }

        public long UseAutosaveDirectory { get; set; }

        public long RunProgramAfterSaving { get; set; }

        public string RunProgramAfterSavingProgramParameters { get; set; }

        public string RunProgramAfterSavingProgramname { get; set; }

        public long RunProgramAfterSavingWaitUntilReady { get; set; }

        public long RunProgramAfterSavingWindowstyle { get; set; }
    }
}
