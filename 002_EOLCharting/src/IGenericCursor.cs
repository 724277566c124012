/// <summary>
/// Combines stepping with Release, so every typed cursor must be released by whoever obtained it.
/// </summary>
internal interface IGenericCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// Hides the non-generic ICursor.Item so callers get a typed T; casting to ICursor still
    /// returns object.
    /// </summary>
    new T Item();
}
