/*
 * A dispatch-only COM login interface extending the base login contract; its dialog method returns
 * user and licence strings through out parameters.
 */
using System;
using System.Runtime.InteropServices; 

namespace MITAREN
{
	[ComVisible(true)]
	[Guid("AA9929CF-F7DE-4126-839D-1FE4CE21549A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IFenviviaLogin : Core.BaseImplMCTP.OEM.IFenviviaLoginBase
	{
		[DispId(1)]
		bool ShowLoginDialog(out string mcUser, out string mcLicence);
		[DispId(2)]
		int getmonth();
	}
}
