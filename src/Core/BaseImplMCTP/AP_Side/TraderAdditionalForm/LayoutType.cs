namespace Core.BaseImplMCTP.AP_Side.TraderAdditionalForm
{
    /// <summary>
    /// Layout variants numbered from zero in declaration order, with None last.
    /// </summary>
    public enum LayoutType
    {
        CapitalOEM,
        ObberaOEM,
        RenraRexOEM,
        LansaBexOEM,
        ConcordOEM,
        TallaLioOEM,
        PSOEM,
        Cubic,
        CTA,
        None
    }
}
