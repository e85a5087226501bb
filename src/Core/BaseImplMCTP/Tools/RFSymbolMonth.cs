namespace Core.BaseImplMCTP.Tools
{
    /// <summary>
    /// Twelve letter codes numbered 1 through 12 in declaration order; 0 names none.
    /// </summary>
    public enum RFSymbolMonth
    {
        F = 1,
        G,
        H,
        J,
        K,
        M,
        N,
        Q,
        U,
        V,
        X,
        Z
    }
}
