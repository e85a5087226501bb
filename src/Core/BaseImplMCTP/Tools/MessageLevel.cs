namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// Levels fall into groups: Information 0 and Warning 1, connect states 16–19, application
    /// levels 32–34; Error equals ApError (34).
    /// </summary>
    public enum MessageLevel
    {
        Information,
        Warning,
        Error = ApError,
        ConnectMessage = 16,
        ConnectReady = ConnectMessage,
        ConnectBroken = 17,
        ConnectFail = 18,
        ConnectRetrying = 19,
        ApMessage = 32,
        ApInformation = ApMessage,
        ApWarning = 33,
        ApError = 34,
    }
}
