/*
 * Declares the COM contract between a host and a trading plugin as .NET types that the runtime can
 * treat as equivalent to other declarations with the same identity. The plugin side is split into
 * small interfaces. A core one covers initialization, connection, traders and orders. Further ones
 * cover plugin info, a properties window, symbol mapping, order modification, trader properties
 * and byte serialization of parameters. Calls through these interfaces cross into COM, so strings
 * travel as BSTR and loosely typed parameters as VARIANT. The structs and enums carry symbol and
 * order data across that boundary, so their field order and numeric values are part of the
 * contract.
 */
namespace ATPluginInterface {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This is the core plugin contract, and its methods have no bodies because calls go through
    /// the runtime's COM path. Each DispId also lets late-bound IDispatch callers reach a member by
    /// number, so changing a DispId or a GUID breaks existing callers.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("6EB3322D-CAF2-44F5-B10A-A566B7EDF398")]
    public interface MTPA_ITradingPlugin {
        
        /// <summary>
        /// Initialize receives the host's event interface as a COM interface pointer, and
        /// Uninitialize at DispId 2 takes no arguments.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] MTPA_HOST_ITradingPluginEvents Host);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Uninitialize();
        
        /// <summary>
        /// ConnectionParams is marshalled as a VARIANT, so any automation-compatible value can be
        /// passed, and this declaration does not fix its shape.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([In()] [MarshalAs(UnmanagedType.Struct)] object ConnectionParams);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        
        /// <summary>
        /// The property is read-only because only a getter is declared, and the getter repeats
        /// DispId 5 so the property and its accessor share one dispatch ID.
        /// </summary>
        [DispId(5)]
        bool IsConnected {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Traders are keyed by a caller-chosen int, and DeleteTrader, PlaceOrder and CancelOrder
        /// also take an int trader id as their first argument.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateTrader([In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName, [In()] int _TraderID);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteTrader([In()] int _TraderID);
        
        /// <summary>
        /// AdditionalParams travels as a VARIANT and Order as an MTPA_SOrder value. PlaceOrder
        /// returns an int, and CancelOrder names its order by an int OrderID together with the
        /// trader id.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PlaceOrder([In()] int TraderId, [In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName, [In()] [MarshalAs(UnmanagedType.Struct)] object AdditionalParams, [In()] MTPA_SOrder Order);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelOrder([In()] int TraderId, [In()] int OrderID);
    }
    
    /// <summary>
    /// Both members are get-only properties, and PropertyWindowCLSID comes back as a BSTR string
    /// rather than as a Guid.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("93FA91E6-DDDF-4C18-8320-B558752154D1")]
    public interface MTPA_ITradingPluginInfo {
        
        [DispId(1)]
        MTPA_OrdrsProcessingBasis OrdresProcessingBasis {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(2)]
        string PropertyWindowCLSID {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Accounts and AccountNames are two independent string arrays, and the declaration does not
    /// tie their lengths or order to each other.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("24826E46-75CA-4A7D-8057-22809D0EFB49")]
    public interface MTPA_ITradingPluginInfo2 {
        
        [DispId(1)]
        string[] Accounts {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(2)]
        string[] AccountNames {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("853D252B-8B9F-48C7-9076-D290A6519C00")]
    public interface MTPA_ITradingPluginPropertiesWindow {
        
        /// <summary>
        /// ParentHWND is a window handle passed as a 64-bit unsigned integer, so an IntPtr handle
        /// must be converted, for example with (ulong)handle.ToInt64(), before the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowProperties([In()] ulong ParentHWND, [In()] [MarshalAs(UnmanagedType.Interface)] MTPA_HOST_ITradingPlugin Host, [In()] MTPA_MCSymbolInfo MCSymbolInfo);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetDefaultProperties([In()] [MarshalAs(UnmanagedType.Interface)] MTPA_HOST_ITradingPlugin Host, [In()] MTPA_MCSymbolInfo MCSymbolInfo);
    }
    
    /// <summary>
    /// This interface has the same two methods and DispIds as MTPA_ITradingPluginPropertiesWindow.
    /// It differs only in taking MTPA_MCSymbolInfo2, which adds price and option fields.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("95A0E158-A2CC-49FB-A9CC-AEC1D1726465")]
    public interface MTPA_ITradingPluginPropertiesWindow2 {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowProperties([In()] ulong ParentHWND, [In()] [MarshalAs(UnmanagedType.Interface)] MTPA_HOST_ITradingPlugin Host, [In()] MTPA_MCSymbolInfo2 _SymbolInfo);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetDefaultProperties([In()] [MarshalAs(UnmanagedType.Interface)] MTPA_HOST_ITradingPlugin Host, [In()] MTPA_MCSymbolInfo2 _SymbolInfo);
    }
    
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("1F761E2D-7C61-4AD6-B905-F8D68F2F6DBB")]
    public interface MTPA_ITradingPluginSymbology {
        
        /// <summary>
        /// IndexerName makes this C# indexer appear to COM as a parameterized property named
        /// BrokerSymbolName. Given symbol info, it returns the broker-side name as a BSTR.
        /// </summary>
        [DispId(1)]
        [IndexerName("BrokerSymbolName")]
        string this[[In()] MTPA_MCSymbolInfo MCSymbolInfo] {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestMarketPosition([In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SubscribeToRT([In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnsubscribeFromRT([In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName);
    }
    
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("22A9A415-BD7D-4AA9-9EEA-82491CE54B4E")]
    public interface MTPA_ITradingPluginSymbology2 {
        
        /// <summary>
        /// This lookup runs the other way: a broker symbol name goes in and its category comes out,
        /// exposed under the name SymbolCategory.
        /// </summary>
        [DispId(1)]
        [IndexerName("SymbolCategory")]
        MTPA_MCSymbolCategories this[[In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName] {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("B2321C90-9086-4B4F-A1DE-60A8EF5AACB1")]
    public interface MTPA_ITradingPluginSymbology3 {
        
        /// <summary>
        /// This maps a broker symbol name to a full MTPA_MCSymbolInfo2, exposed as MCSymbolInfo.
        /// Together with the BrokerSymbolName indexer, it gives a lookup in each direction.
        /// </summary>
        [DispId(1)]
        [IndexerName("MCSymbolInfo")]
        MTPA_MCSymbolInfo2 this[[In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName] {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>
    /// ModifiableFields reports an MTPA_ModifiableOrderFields value, and ModifyOrder takes the same
    /// type as fFields. As a result, fFields can carry several flags at once, for example price and
    /// quantity as 1 | 2 = 3.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("B899020B-0FC4-4FA8-BC2C-B22018EE0A63")]
    public interface MTPA_ITradingPluginOrdersModify {
        
        [DispId(1)]
        MTPA_ModifiableOrderFields ModifiableFields {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ModifyOrder([In()] int TraderId, [In()] int OrderID, [In()] [MarshalAs(UnmanagedType.BStr)] string BrokerSymbolName, [In()] [MarshalAs(UnmanagedType.BStr)] string Account, [In()] [MarshalAs(UnmanagedType.Struct)] object AdditionalParams, [In()] MTPA_SOrder Order, [In()] MTPA_ModifiableOrderFields fFields);
    }
    
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("50AD8FCE-9CE9-405E-B506-31BF05E16B9F")]
    public interface MTPA_ITraderPropertiesInfo {
        
        /// <summary>
        /// This is a three-argument parameterized property named Property, which C# reads as
        /// obj[traderId, extra, prop]. Both the extra argument and the result travel as VARIANTs.
        /// </summary>
        [DispId(1)]
        [IndexerName("Property")]
        object this[[In()] int TraderId, [In()] [MarshalAs(UnmanagedType.Struct)] object _additional_params, [In()] MTPA_TraderProperties _property] {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// These methods turn connection and trader parameter VARIANTs into byte arrays and back.
    /// Nothing in these declarations fixes the byte format; they only pair methods by name.
    /// </summary>
    [ComImport()]
    [CompilerGenerated()]
    [TypeIdentifier()]
    [Guid("FCF61CE9-CAF6-45D4-95AB-AB5EEAD4DCAC")]
    public interface MTPA_ITPSerializable {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        byte[] SerializeConnectionParams([In()] [MarshalAs(UnmanagedType.Struct)] object Val);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DeSerializeConnectionParams([In()] byte[] Stream);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        byte[] SerializeTraderAdditionalParams([In()] [MarshalAs(UnmanagedType.Struct)] object Val);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DeSerializeTraderAdditionalParams([In()] byte[] Stream);
    }
    
    /// <summary>
    /// The values are fixed integers shared across the COM boundary. The numbers 13 and 15 to 17
    /// have no name, so such a value cast to this enum stays unnamed and ToString prints the
    /// number.
    /// </summary>
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_MCSymbolCategories")]
    public enum MTPA_MCSymbolCategories {
        
        eMTPA_MCSC_FUTURE = 0,
        
        eMTPA_MCSC_FUTUREOPTION = 1,
        
        eMTPA_MCSC_STOCK = 2,
        
        eMTPA_MCSC_STOCKOPTION = 3,
        
        eMTPA_MCSC_INDEX = 4,
        
        eMTPA_MCSC_CURROPTION = 5,
        
        eMTPA_MCSC_MUTUALFUND = 6,
        
        eMTPA_MCSC_MONEYMKTFUND = 7,
        
        eMTPA_MCSC_INDEXOPTION = 8,
        
        eMTPA_MCSC_CASH = 9,
        
        eMTPA_MCSC_BOND = 10,
        
        eMTPA_MCSC_SPREAD = 11,
        
        eMTPA_MCSC_FOREX = 12,
        
        eMTPA_MCSC_COMPOSITE = 14,
        
        eMTPA_MCSC_CUSTOM_FUTURES = 18,
        
        eMTPA_MCSC_CMDTY = 19,
        
        eMTPA_MCSC_CRYPTO = 20,
    }
    
    /// <summary>
    /// NONE is 0, so a zero-initialized MTPA_MCSymbolInfo reports no currency.
    /// </summary>
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_MCSymbolCurrency")]
    public enum MTPA_MCSymbolCurrency {
        
        eMTPA_MCSC_NONE = 0,
        
        eMTPA_MCSC_USD = 1,
        
        eMTPA_MCSC_EUR = 2,
        
        eMTPA_MCSC_AUD = 3,
        
        eMTPA_MCSC_GBP = 4,
        
        eMTPA_MCSC_NZD = 5,
        
        eMTPA_MCSC_CAD = 6,
        
        eMTPA_MCSC_CHF = 7,
        
        eMTPA_MCSC_HKD = 8,
        
        eMTPA_MCSC_JPY = 9,
        
        eMTPA_MCSC_NOK = 10,
        
        eMTPA_MCSC_SEK = 11,
        
        eMTPA_MCSC_SGD = 12,
        
        eMTPA_MCSC_TRY = 13,
        
        eMTPA_MCSC_ZAR = 14,
    }
    
    /// <summary>
    /// Sequential layout with Pack 8 makes the field order the marshalled layout. Reordering,
    /// inserting or retyping a field changes what the receiving side reads at each offset.
    /// </summary>
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_MCSymbolInfo")]
    [Guid("6C1CDC43-0EF4-4DBD-9B83-870FF6C7694C")]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MTPA_MCSymbolInfo {
        
        /// <summary>
        /// Each string field is marshalled as a BSTR pointer, not inline characters, so it takes
        /// one pointer-sized slot in the layout.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolName;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolRoot;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolDescription;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolExchange;
        
        public MTPA_MCSymbolCategories SymbolCategory;
        
        public MTPA_MCSymbolCurrency SymbolCurrency;
        
        public System.DateTime SymbolExpiry;
    }
    
    /// <summary>
    /// This struct starts with the same seven fields, in the same order, as MTPA_MCSymbolInfo. It
    /// then adds pricing, option and unsupported-field data after them.
    /// </summary>
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_MCSymbolInfo2")]
    [Guid("2A47FAC6-EF59-41B1-A454-AC6E4182580D")]
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MTPA_MCSymbolInfo2 {
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolName;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolRoot;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolDescription;
        
        [MarshalAs(UnmanagedType.BStr)]
        public string SymbolExchange;
        
        public MTPA_MCSymbolCategories SymbolCategory;
        
        public MTPA_MCSymbolCurrency SymbolCurrency;
        
        public System.DateTime SymbolExpiry;
        
        public int MinMove;
        
        public double PriceScale;
        
        public double BigPointValue;
        
        public short PutOrCall;
        
        public double StrikePrice;
        
        public MTPA_SymbolFields UnsupportedFields;
    }
    
    /// <summary>
    /// The values are powers of two, so they are OR-ed into one mask and tested with AND. For
    /// example, (fields &amp; eMTPA_MOF_TimeInForce) != 0 checks bit 8.
    /// </summary>
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_ModifiableOrderFields")]
    public enum MTPA_ModifiableOrderFields {
        
        eMTPA_MOF_Price = 1,
        
        eMTPA_MOF_Quantity = 2,
        
        eMTPA_MOF_Category = 4,
        
        eMTPA_MOF_TimeInForce = 8,
    }
    
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_OrdrActn")]
    public enum MTPA_OrdrActn {
        
        eMTPA_OA_Buy = 1,
        
        eMTPA_OA_Sell = 2,
        
        /// <summary>
        /// Mask equals Buy | Sell, so AND-ing with it strips the other bits. For example, Sell |
        /// IgnoreEmulator = 6, and 6 &amp; 3 = 2, which is Sell.
        /// </summary>
        eMTPA_OA_Mask = 3,
        
        eMTPA_OA_IgnoreEmulator = 4,
    }
    
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_OrdrCtgry")]
    public enum MTPA_OrdrCtgry {
        
        /// <summary>
        /// Unsupported is 0, which is the default of an uninitialized field of this type.
        /// </summary>
        eMTPA_OC_Unsupported = 0,
        
        eMTPA_OC_Market = 1,
        
        eMTPA_OC_Stop = 2,
        
        eMTPA_OC_Limit = 3,
        
        eMTPA_OC_StopLimit = 4,
        
        eMTPA_OC_MarketRange = 5,
    }
    
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_OrdrTimeInForce")]
    public enum MTPA_OrdrTimeInForce {
        
        /// <summary>
        /// Unsupported is -1, which keeps it distinct from UNSPECIFIED, the zero default.
        /// </summary>
        eMTPA_TIF_Unsupported = -1,
        
        eMTPA_TIF_UNSPECIFIED = 0,
        
        eMTPA_TIF_DAY = 1,
        
        eMTPA_TIF_GTC = 2,
        
        eMTPA_TIF_GTD = 3,
        
        eMTPA_TIF_IOC = 4,
        
        eMTPA_TIF_FOK = 5,
        
        eMTPA_TIF_AON = 6,
    }
    
    [TypeIdentifier("5e300bb2-dbbb-4a26-aff7-23e09788796e", "ATPluginInterface.MTPA_OrdrType")]
    public enum MTPA_OrdrType {
        
        /// <summary>
        /// Entry and Exit start at 1, so a zero value matches no name.
        /// </summary>
        eMTPA_OT_Entry = 1,
        
        eMTPA_OT_Exit = 2,
    }
}
