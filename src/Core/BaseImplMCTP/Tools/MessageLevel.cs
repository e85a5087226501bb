namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// Values share numbers on purpose: ConnectMessage and ConnectReady are both 16, ApMessage and
    /// ApInformation are 32, and Error equals ApError at 34.
    /// </summary>
    public enum MessageLevel
    {
        Information,
        Warning,
        Error = (16 + 16) + 2,
        ConnectMessage = 16 + 0,
        ConnectReady = 16 + 0,
        ConnectBroken = 16 + 1,
        ConnectFail = 16 + 2,
        ConnectRetrying = 16 + 3,
        ApMessage = (16 + 16) + 0,
        ApInformation = (16 + 16) + 0,
        ApWarning = (16 + 16) + 1,
        ApError = (16 + 16) + 2,
    }
}
