namespace EOLManagerLibrary
{
    // Stand-in for the program's hidden string table (see shared/GUIDE.md, "Hidden strings"): it decodes
    // nothing and returns the marker "#" + id, so the same id gives the same text here and in the programs.
    internal static class StringLookup
    {
        public static string GetString(int id)
        {
            return "#" + id;
        }
    }
}
