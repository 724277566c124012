internal interface ICursor
{
    /// <summary>
    /// Returns false when no item remains; Item is read only after a true result.
    /// </summary>
    bool Advance();

    object Item();

    void Rewind();
}
