namespace Canvas_Dicom_Printer.Controls.Help
{
    /// <summary>
    /// The commands the Getting Started page hands to the main form.
    /// </summary>
    public enum GettingStartEvent
    {
        None,
        ConfigurePACS,
        RegisterNewPrinter,
        PrinterProperties
    }
}
