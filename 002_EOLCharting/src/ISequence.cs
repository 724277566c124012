internal interface ISequence
{
    /// <summary>
    /// Each call returns a cursor for stepping through the sequence's items.
    /// </summary>
    ICursor Open();
}
