namespace Canvas_Dicom_Printer.Utility
{
    /// <summary>
    /// The PDFCreator profile options PdfCreatorOption reads and saves; each name is also the
    /// name of its property.
    /// </summary>
    public enum PdfCreatorOptions
    {
        AutosaveDirectory,
        AutosaveFilename,
        AutosaveFormat,
        AutosaveStartStandardProgram,
        StandardSubject,
        StandardTitle,
        UseAutosave,
        UseAutosaveDirectory,
        RunProgramAfterSaving,
        RunProgramAfterSavingProgramParameters,
        RunProgramAfterSavingProgramname,
        RunProgramAfterSavingWaitUntilReady,
        RunProgramAfterSavingWindowstyle
    }
}
