/*
 * Declares an empty public class that holds no state or behavior.
 */
namespace Core.BaseImplMCTP.OEM
{
    public class OEMLoginInfo
    {
    }
}
