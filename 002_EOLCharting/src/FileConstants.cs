/// <summary>
/// Plain constants of the charting program: the file patterns of the open-file filters, the quote
/// characters stripped from command-line paths and the plain texts joined with them.
/// </summary>
internal static class StringConstants
{
    public const string AllFilesFilter = "*.*";
    public const string DATFilter = "*.DAT";
    public const string MDIFilter = "*.MDI";
    public const string EOLZFilter = "*.EOLZ";
    public const string Z7Filter = "*.7z";
    public const string ZIPFilter = "*.ZIP";
    public const string CompressedFiles = "Compressed files";
    public const string Measurements = "Measurements";
    public const string Certificate = "Certificate";
    public const string FileDoesNotExist = "File does not exist";
    public const string Quote = "'";
    public const string DoubleQuote = "\"";
}

/// <summary>
/// Extension of the certificate (saved session) files that the program opens when one is named on the
/// command line.
/// </summary>
internal static class FileFormatConstants
{
    public const string CERTIFICATEExtension = ".crt";
}

namespace Common
{
    /// <summary>
    /// Patterns of the files listed by LoggerFileSelectorForm: every file of the folder as a parent
    /// file, and the logger data files as linked files.
    /// </summary>
    internal static class Common
    {
        public const string FILE_OVERALL_FILTERS = StringConstants.AllFilesFilter;
        public const string FILE_SECOND_FILTERS = StringConstants.DATFilter;
    }
}
