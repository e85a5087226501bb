namespace Core.BaseImplMCTP.AP_Side.TraderAdditionalForm
{
    /// <summary>
    /// A contract to connect, disconnect and report whether a connection is currently open.
    /// </summary>
    public interface IConnectForAccs
    {
        void Connect();
        void Disconnect();

        bool IsConnected { get; }
    }
}
