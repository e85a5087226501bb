/*
 * Declares enums and order structs for a trading plugin interface. The structs use sequential
 * layout with 8-byte packing and carry fixed GUIDs, so their field order is part of the interop
 * contract. The two host interfaces declare no members.
 */
namespace ATPluginInterface
{
	public enum MTPA_OrdrsProcessingBasis
	{
		eMTPA_OPB_PerPositionBasis,
		eMTPA_OPB_PerTradeBasis
	}

	public enum MTPA_OrdrsStatus
	{
		eMTPA_OS_PreSubmitted,
		eMTPA_OS_Submitted,
		eMTPA_OS_Cancelled,
		eMTPA_OS_Filled,
		eMTPA_OS_Rejected,
		eMTPA_OS_Sent,
		eMTPA_OS_PreCancelled,
		eMTPA_OS_PartiallyFilled,
		eMTPA_OS_PreModified,
		eMTPA_OS_Ignored
	}

	public enum MTPA_PositionAttribites
	{
		/// <summary>
		/// Numbering starts at 1, so a default value of 0 matches no attribute.
		/// </summary>
		eMTPA_PA_MarketPositionValue = 1,
		eMTPA_PA_AvgEntryPrice,
		eMTPA_PA_OpenPL,
		eMTPA_PA_RealizedPL
	}

	public enum MTPA_RTPriceType
	{
		eMTPA_RTPT_Ask,
		eMTPA_RTPT_Bid,
		eMTPA_RTPT_Trade
	}

	/// <summary>
	/// Sequential layout with Pack = 8 fixes field order and alignment, so reordering or inserting
	/// fields changes the layout any interop consumer reads.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[System.Runtime.InteropServices.Guid("A75CF8CB-94AD-4E99-9588-6FC5F8E0C4BE")]
	public struct MTPA_SOrder
	{
		public MTPA_OrdrActn Action;

		public MTPA_OrdrType Type;

		public MTPA_OrdrCtgry Category;

		public int Quantity;

		public double Price;

		public int FromEntryID;

		public long tag;
	}

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[System.Runtime.InteropServices.Guid("E9A7C588-3F70-44B2-A2E0-487A904D54C0")]
	public struct MTPA_SOrder3
	{
		public MTPA_OrdrActn Action;

		public MTPA_OrdrType Type;

		public MTPA_OrdrCtgry Category;

		public int Quantity;

		/// <summary>
		/// Unlike MTPA_SOrder's single Price, this record holds separate stop and limit prices, a
		/// replaced order id and time-in-force fields.
		/// </summary>
		public double StopPrice;

		public double LimitPrice;

		public int FromEntryID;

		public int ReplacedOrderID;

		public long tag;

		public MTPA_OrdrTimeInForce TIFType;

		public System.DateTime TIFGTDDate;
	}

	public enum MTPA_SymbolFields
	{
		/// <summary>
		/// The other members are distinct powers of two (2 is unused), so they combine with |; -1
		/// has every bit set, so ALL covers each field.
		/// </summary>
		eMTPA_SF_ALL = -1,
		eMTPA_SF_Root = 1,
		eMTPA_SF_Exchange = 4,
		eMTPA_SF_Description = 8,
		eMTPA_SF_Category = 16,
		eMTPA_SF_Expiry = 32,
		eMTPA_SF_PutOrCall = 64,
		eMTPA_SF_StrikePrice = 128,
		eMTPA_SF_Multiplier = 256,
		eMTPA_SF_Currency = 512
	}

	public enum MTPA_TraderProperties
	{
		eMTPA_TP_Account
	}

	public enum MTPA_UpdatableItems
	{
		/// <summary>
		/// Each value is a power of two, so items can be combined into one mask.
		/// </summary>
		eMTPA_UI_Positions = 1,
		eMTPA_UI_Accounts = 2,
		eMTPA_UI_Orders = 4
	}

	public interface MTPA_HOST_ITradingPluginEvents
	{
	}

	public interface MTPA_HOST_ITradingPlugin
	{
	}
}
