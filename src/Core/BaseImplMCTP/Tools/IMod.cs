namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// A contract exposing a read-write persistent string for a module.
    /// </summary>
    public interface IMod
    {
        string PersistentString { get; set;}
    }
}
