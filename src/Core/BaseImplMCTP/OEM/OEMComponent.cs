/*
 * Enums for OEM update policy, component flags and component identity; each OEMComponent member
 * carries Description attribute text.
 */
using System.ComponentModel;

namespace Core.BaseImplMCTP.OEM
{
    public enum OEMUpdatePolicy
    {
        NoNeed,
        Upgrade,
        Downgrade, 
        Suggest
    }

    public enum OEMComponentFlag
    {
        /// <summary>
        /// Undefined is -1, so Suggest starts the regular values at 0.
        /// </summary>
        Undefined = -1,
        Suggest,
        NeedNew, 
        NeedOld
    }

    public enum OEMComponent
    { 
        [Description("未知組件")]
        Unknown = -1, 
        [Description("主程式")]
        MC, 
        [Description("下單元件")]
        BK,
        [Description("行情元件")]
        DF  
    }
}
