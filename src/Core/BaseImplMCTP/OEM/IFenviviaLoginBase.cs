/*
 * An empty marker interface that the login dispatch interface must implement.
 */
namespace Core.BaseImplMCTP.OEM
{
    public interface IFenviviaLoginBase
    {
    }
}
