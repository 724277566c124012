internal interface ISequence2<T> : ISequence
{
    /// <summary>
    /// Typed cursor over the same items; Open from ISequence still yields the untyped cursor.
    /// </summary>
    IGenericCursor<T> GetEnumerator();
}
