namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// Buy is 0, so a default OrderSide reads as Buy.
    /// </summary>
    public enum OrderSide
    {
        Buy = 0,
        Sell
    }
}
