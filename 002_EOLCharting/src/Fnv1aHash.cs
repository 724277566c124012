/// <summary>
/// 32-bit FNV-1a hash of a string's UTF-16 characters, the hash that the string switches on vane types
/// (AngleEditorForm) use for their case values. A null string hashes to 0.
/// </summary>
internal static class Fnv1aHash
{
    private const uint OffsetBasis = 2166136261;
    private const uint Prime = 16777619;

    public static uint ComputeHash(string text)
    {
        uint hash = 0;
        if (text != null)
        {
            hash = OffsetBasis;
            foreach (char c in text)
            {
                hash = unchecked((c ^ hash) * Prime);
            }
        }
        return hash;
    }
}
