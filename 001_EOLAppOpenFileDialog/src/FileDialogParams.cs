namespace EOLAppOpenFileDialog
{
    /// <summary>
    /// The options Program reads from its positional arguments and FileDialogManager hands to the
    /// dialog; both flags stay false unless the argument says "true".
    /// </summary>
    public class FileDialogParams
    {
        public string DefaultExt { get; set; } = "";
        public string Filter { get; set; } = "";
        public string InitialDirectory { get; set; } = "";
        public bool Multiselect { get; set; }
        public bool RestoreDirectory { get; set; }
    }
}
