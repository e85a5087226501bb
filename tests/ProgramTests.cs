/*
 * Pins the plugin and login COM contracts and several enum values by reading them through
 * reflection and marshaling: struct sizes and field offsets, interface GUIDs, dispatch IDs, method
 * order, and enum numbers or display names. Each test stands alone with no shared state. A failing
 * assertion means one of those fixed numbers or names has moved.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ATPluginInterface;
using Core.BaseImplMCTP.OEM;
using Core.BaseImplMCTP.Tools;
using MITAREN;
using Xunit;

namespace Program.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void PluginComContractKeepsLayoutsGuidAndDispIds()
        {
            // GetType with throwOnError true makes a missing or renamed type fail the test with an
            // exception instead of returning null.
            Assembly library = typeof(MTPA_SOrder).Assembly;
            Type symbolInfo2 = library.GetType("ATPluginInterface.MTPA_MCSymbolInfo2", true);
            Type plugin = library.GetType("ATPluginInterface.MTPA_ITradingPlugin", true);

            // Sizes and offsets are those of the marshaled layout; for example, tag starting at 32
            // in a 40-byte MTPA_SOrder leaves 8 bytes for it and anything after it.
            Assert.Equal(40, Marshal.SizeOf(typeof(MTPA_SOrder)));
            Assert.Equal(32, (int)Marshal.OffsetOf(typeof(MTPA_SOrder), "tag"));
            Assert.Equal(64, Marshal.SizeOf(typeof(MTPA_SOrder3)));
            Assert.Equal(56, (int)Marshal.OffsetOf(typeof(MTPA_SOrder3), "TIFGTDDate"));
            Assert.Equal(96, Marshal.SizeOf(symbolInfo2));
            Assert.Equal(88, (int)Marshal.OffsetOf(symbolInfo2, "UnsupportedFields"));

            // GetMethods returns no guaranteed order, so sorting by metadata token recovers
            // declaration order, which the name and DispId checks below rely on.
            MethodInfo[] declared = plugin.GetMethods().OrderBy(m => m.MetadataToken).ToArray();
            Assert.Equal(new Guid("6EB3322D-CAF2-44F5-B10A-A566B7EDF398"), plugin.GUID);
            Assert.Equal(
                new[] { "Initialize", "Uninitialize", "Connect", "Disconnect", "get_IsConnected", "CreateTrader", "DeleteTrader", "PlaceOrder", "CancelOrder" },
                declared.Select(m => m.Name));
            // DispIds must run from 1 to 9 in that same declaration order.
            Assert.Equal(Enumerable.Range(1, 9), declared.Select(m => m.GetCustomAttribute<DispIdAttribute>().Value));

            Assert.Equal(5, (int)(MTPA_UpdatableItems.eMTPA_UI_Positions | MTPA_UpdatableItems.eMTPA_UI_Orders));
        }

        [Fact]
        public void OEMComponentsCarryTheirDisplayNames()
        {
            // Reads the Description attribute from the enum field matching the member name; a
            // member without that attribute would throw here.
            string DisplayName(OEMComponent component) =>
                typeof(OEMComponent).GetField(component.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;

            Assert.Equal(-1, (int)OEMComponent.Unknown);
            Assert.Equal("未知組件", DisplayName(OEMComponent.Unknown));
            Assert.Equal(0, (int)OEMComponent.MC);
            Assert.Equal("主程式", DisplayName(OEMComponent.MC));
            Assert.Equal("下單元件", DisplayName(OEMComponent.BK));
            Assert.Equal("行情元件", DisplayName(OEMComponent.DF));
        }

        [Fact]
        public void LoginInterfaceIsComVisibleDispatchWithStableDispIds()
        {
            Type login = typeof(IFenviviaLogin);

            Assert.True(login.GetCustomAttribute<ComVisibleAttribute>().Value);
            Assert.Equal(ComInterfaceType.InterfaceIsIDispatch, login.GetCustomAttribute<InterfaceTypeAttribute>().Value);
            Assert.Equal(new Guid("AA9929CF-F7DE-4126-839D-1FE4CE21549A"), login.GUID);
            Assert.Equal(1, login.GetMethod("ShowLoginDialog").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.Equal(2, login.GetMethod("getmonth").GetCustomAttribute<DispIdAttribute>().Value);
            Assert.True(typeof(IFenviviaLoginBase).IsAssignableFrom(login));
        }

        [Fact]
        public void ToolEnumsShareTheirDocumentedNumbers()
        {
            // Each pair of names shares one value, so converting 16, 32 or 34 back to a name may
            // give either alias.
            Assert.Equal(16, (int)MessageLevel.ConnectMessage);
            Assert.Equal(16, (int)MessageLevel.ConnectReady);
            Assert.Equal(32, (int)MessageLevel.ApMessage);
            Assert.Equal(32, (int)MessageLevel.ApInformation);
            Assert.Equal(34, (int)MessageLevel.Error);
            Assert.Equal(34, (int)MessageLevel.ApError);
            Assert.Equal(1, (int)RFSymbolMonth.F);
            Assert.Equal(12, (int)RFSymbolMonth.Z);
        }
    }
}
