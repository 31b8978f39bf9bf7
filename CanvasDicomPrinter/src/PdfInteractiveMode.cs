namespace Canvas_Dicom_Printer
{
    /// <summary>
    /// The viewer mode chosen on the ribbon; None until the first choice.
    /// </summary>
    public enum PdfInteractiveMode
    {
        None,
        Select,
        Pan,
        AnnotationHighlight,
        AnnotationInk,
        AnnotationText
    }
}
