internal interface IReleasable
{
    /// <summary>
    /// Frees whatever the object holds; callers invoke it once they finish with it.
    /// </summary>
    void Release();
}
