namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// Entry is 1 and Exit 2, so default 0 matches neither.
    /// </summary>
    public enum OrderEntryType
    {
        Entry = 1,
        Exit = 2
    }
}
