/// <summary>
/// Stand-in for the program's hidden string table: it decodes nothing and returns the marker "#" + id,
/// so the same id gives the same text wherever it is looked up.
/// </summary>
internal static class StringLookup
{
    public static string GetString(int id)
    {
        return "#" + id;
    }
}
