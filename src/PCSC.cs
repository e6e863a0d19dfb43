using System;
using System.Text;
using System.Runtime.InteropServices;

namespace VelveRio
{
    #region Structures


    #region SCARD_READERSTATE

    /// <summary>
    /// The layout must match the native SCARD_READERSTATE used by SCardGetStatusChange;
    /// CharSet.Auto marshals szReader as a Unicode string on Windows, which agrees with the
    /// import's own CharSet.Auto.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct SCARD_READERSTATE
    {
        /// <summary>
        /// Null-terminated reader name; it must match a name returned by SCardListReaders exactly,
        /// or the reader is reported as unknown.
        /// </summary>
        public string szReader;
        /// <summary>
        /// Opaque to the resource manager; the code here always passes zero.
        /// </summary>
        public IntPtr pvUserData;
        /// <summary>
        /// State the caller believes the reader is in; a call returns once the actual state differs
        /// from it.
        /// </summary>
        public uint dwCurrentState;
        /// <summary>
        /// Filled in by SCardGetStatusChange with the reader's actual state bits plus the Changed
        /// flag.
        /// </summary>
        public uint dwEventState;
        /// <summary>
        /// Number of valid bytes in rgbAtr after the call.
        /// </summary>
        public uint cbAtr;
        /// <summary>
        /// The array is marshalled inline at a fixed 144 bytes (36 * 4), so the struct size stays
        /// constant whatever the card's ATR length is.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36 * 4)]
        public byte[] rgbAtr;
    }
    #endregion
    #region SCARD_IO_REQUEST

    /// <summary>
    /// Protocol control header passed by pointer to SCardTransmit; its size is taken with sizeof
    /// and stored in cbPciLength.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct SCARD_IO_REQUEST
    {
        /// <summary>
        /// Carries the active protocol returned by Connect or Reconnect, e.g. T0 = 1 or T1 = 2.
        /// </summary>
        public uint dwProtocol;

        /// <summary>
        /// Byte size of this header, 8 for two uints; the driver relies on it to locate any data
        /// that follows.
        /// </summary>
        public uint cbPciLength;
    }
    #endregion
    #endregion
    #region PC/SC Core
    /// <summary>
    /// Represent the standard 7816 class
    /// </summary>
    public class PCSC
    {
        #region Enum
        #region Scope
        /// <summary>
        /// Establish the scope of smart card context.
        /// </summary>
        public enum Scope
        {
            /// <summary>
            /// SCARD_SCOPE_USER
            /// </summary>
            User = 0,
            /// <summary>
            /// SCARD_SCOPE_TERMINAL
            /// </summary>
            Terminal = 1,
            /// <summary>
            /// SCARD_SCOPE_SYSTEM
            /// </summary>
            System = 2
        };
        #endregion
        #region Share
        /// <summary>
        /// Connect to function of PCCSC library establish of share mode.
        /// </summary>
        public enum Share : int
        {
            /// <summary>
            /// SCARD_SHARE_EXCLUSIVE
            /// </summary>
            Exclusive = 1,
            /// <summary>
            /// SCARD_SHARE_SHARED
            /// </summary>
            Shared = 2,
            /// <summary>
            /// SCARD_SHARE_DIRECT
            /// </summary>
            Direct = 3
        };
        #endregion
        #region Protocol
        /// <summary>
        /// Connect to function of PCCSC library establish of preferred protocols.
        /// </summary>
        public enum Protocol : int
        {
            /// <summary>
            /// SCARD_PROTOCOL_T0
            /// </summary>
            T0 = 1,
            /// <summary>
            /// SCARD_PROTOCOL_T1
            /// </summary>
            T1 = 2,
            /// <summary>
            /// SCARD_PROTOCOL_RAW
            /// </summary>
            Raw = 1 << 16,
            /// <summary>
            /// SCARD_PROTOCOL_UNDEFINED
            /// </summary>
            Undefined = 0x00000000,
            /// <summary>
            /// SCARD_PROTOCOL_OPTIMAL
            /// </summary>
            Optimal = 0x00000000,
            /// <summary>
            /// SCARD_PROTOCOL_DEFAULT
            /// </summary>
            Default = unchecked((int)0x80000000)
        };
        #endregion
        #region SmartCardStatus
        /// <summary>
        /// Represents the return value of Smart card status.
        /// </summary>
        public enum SmartCardStatus
        {
            /// <summary>
            /// SCARD_UNKNOWN
            /// </summary>
            Unknwown = 0,
            /// <summary>
            /// SCARD_ABSCENT
            /// </summary>
            Absent = 1,
            /// <summary>
            /// SCARD_PRESENT
            /// </summary>
            Present = 2,
            /// <summary>
            /// SCARD_SWALLOWED
            /// </summary>
            Swallowed = 3,
            /// <summary>
            /// SCARD_POWERED
            /// </summary>
            Powered = 4,
            /// <summary>
            /// SCARD_NEGOTIABLE
            /// </summary>
            Negotiable = 5,
            /// <summary>
            /// SCARD_SPECIFIC
            /// </summary>
            Specific = 6
        }
        #endregion
        #region CardDisposition
        /// <summary>
        /// Used by both SCardDisconnect and SCardReconnect, it represents the reset state of a smart card when the 
        /// connection between a smart card and the terminal is closed.
        /// </summary>
        public enum CardDisposition
        {
            /// <summary>
            /// SCARD_LEAVE_CARD
            /// </summary>
            SCARD_LEAVE_CARD = 0,
            /// <summary>
            /// SCARD_RESET_CARD
            /// </summary>
            SCARD_RESET_CARD = 1,
            /// <summary>
            /// SCARD_UNPOWER_CARD
            /// </summary>
            SCARD_UNPOWER_CARD = 2,
            /// <summary>
            /// SCARD_EJECT_CARD
            /// </summary>
            SCARD_EJECT_CARD = 3,
            /// <summary>
            /// SCARD_CONFISCATE
            /// </summary>
            Confiscate = 4
        }
        #endregion
        #region ReturnValues
        /// <summary>
        /// Officiel PC/SC ReturnValues class enumerator.
        /// </summary>
        public enum ReturnValues
        {
            /// <summary>
            /// SCARD_E_UNKNOWN_READER
            /// </summary>
            SCARD_E_UNKNOWN_READER = unchecked((int)0x80100009),
            /// <summary>
            /// SCARD_E_PROTO_MISMATCH
            /// </summary>
            SCARD_E_PROTO_MISMATCH = unchecked((int)0x8010000F),
            /// <summary>
            /// SCARD_E_SHARING_VIOLATION
            /// </summary>
            SCARD_E_SHARING_VIOLATION = unchecked((int)0x8010000B),
            /// <summary>
            /// SCARD_E_INVALID_VALUE
            /// </summary>
            SCARD_E_INVALID_VALUE = unchecked((int)0x80100011),
            /// <summary>
            /// SCARD_E_TIMEOUT
            /// </summary>
            SCARD_E_TIMEOUT = unchecked((int)0x8010000A),
            /// <summary>
            /// SCARD_E_NOT_READY
            /// </summary>
            SCARD_E_NOT_READY = unchecked((int)0x80100010),
            /// <summary>
            /// SCARD_W_UNRESPONSIVE_CARD
            /// </summary>
            SCARD_W_UNRESPONSIVE_CARD = unchecked((int)0x80100066),
            /// <summary>
            /// SCARD_W_REMOVED_CARD
            /// </summary>
            SCARD_W_REMOVED_CARD = unchecked((int)0x80100069),
            /// <summary>
            /// SCARD_E_NO_READERS_AVAILABLE
            /// </summary>
            SCARD_E_NO_READERS_AVAILABLE = unchecked((int)0x8010002E),
            /// <summary>
            /// SCARD_E_COMM_DATA_LOST
            /// </summary>
            SCARD_E_COMM_DATA_LOST = unchecked((int)0x8010002F),
            /// <summary>
            /// SCARD_E_NO_SMARTCARD
            /// </summary>
            SCARD_E_NO_SMARTCARD = unchecked((int)0x8010000C),
            /// <summary>
            /// ERROR_INVALID_PARAMETER
            /// </summary>
            ERROR_INVALID_PARAMETER = unchecked((int)0x00000057),
            /// <summary>
            /// SCARD_S_SUCCESS
            /// </summary>
            SCARD_S_SUCCESS = unchecked((int)0x00000000)
        }
        #endregion
        #region Status
        /// <summary>
        /// Represents the success status of a PC/SC function.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// SCARD_S_SUCCESS
            /// </summary>
            ScardSuccess = 0
        }
        #endregion
        #region Event
        /// <summary>
        /// Represents the State of a smartcard reader.
        /// </summary>
        public enum Event
        {
            /// <summary>
            /// SCARD_STATE_UNAWARE
            /// </summary>
            Unaware = 0x0000,
            /// <summary>
            /// SCARD_STATE_IGNORE
            /// </summary>
            Ignore = 0x0001,
            /// <summary>
            /// SCARD_STATE_CHANGED
            /// </summary>
            Changed = 0x0002,
            /// <summary>
            /// SCARD_STATE_UNKNOWN
            /// </summary>
            Unknown = 0x0004,
            /// <summary>
            /// SCARD_STATE_UNAVAILABLE
            /// </summary>
            Unavailable = 0x0008,
            /// <summary>
            /// SCARD_STATE_EMPTY
            /// </summary>
            Empty = 0x0010,
            /// <summary>
            /// Card inserted in Reader
            /// </summary>
            Present = 0x0020,
            /// <summary>
            /// ATR match
            /// </summary>
            ATRMattch = 0x0040,
            /// <summary>
            /// Card occupied
            /// </summary>
            Exclusive = 0x0080,
            /// <summary>
            /// Card occupied, shared mode
            /// </summary>
            Inuse = 0x0100,
            /// <summary>
            /// Card mute
            /// </summary>
            Mute = 0x0200,
            /// <summary>
            /// Unpowered card
            /// </summary>
            Unpowered = 0x0400
        }
        #endregion
        #region State
        /// <summary>
        /// Represents the State of a smartcard reader.
        /// </summary>
        public enum State
        {
            /// <summary>
            /// SCARD_STATE_UNAWARE
            /// </summary>
            Unaware = 0x0000,
            /// <summary>
            /// SCARD_STATE_IGNORE
            /// </summary>
            Ignore = 0x0001,
            /// <summary>
            /// SCARD_STATE_CHANGED
            /// </summary>
            Changed = 0x0002,
            /// <summary>
            /// SCARD_STATE_UNKNOWN
            /// </summary>
            Unknown = 0x0004,
            /// <summary>
            /// SCARD_STATE_UNAVAILABLE
            /// </summary>
            Unavailable = 0x0008,
            /// <summary>
            /// SCARD_STATE_EMPTY
            /// </summary>
            Empty = 0x0010,
            /// <summary>
            /// Card inserted in Reader
            /// </summary>
            Present = 0x0020,
            /// <summary>
            /// ATR match
            /// </summary>
            ATRMattch = 0x0040,
            /// <summary>
            /// Card occupied
            /// </summary>
            Exclusive = 0x0080,
            /// <summary>
            /// Card occupied, shared mode
            /// </summary>
            Inuse = 0x0100,
            /// <summary>
            /// Card mute
            /// </summary>
            Mute = 0x0200,
            /// <summary>
            /// Unpowered card
            /// </summary>
            Unpowered = 0x0400
        }
        #endregion
        /// <summary>
        /// Represent the different Dalmevik code to get and use a particule driver attribute.
        /// </summary>
        public enum ControlCodes
        {
            /// <summary>
            /// PC Verify PIN code
            /// </summary>
            IOCTL_SMARTCARD_PC_SC_VERIFY_PIN = 0x0000080C,
            /// <summary>
            /// PC Modify PIN code
            /// </summary>
            IOCTL_SMARTCARD_PC_SC_MODIFY_PIN = 0x0000080D,
            /// <summary>
            /// Vendor IFD exchange code
            /// </summary>
            IOCTL_SMARTCARD_VENDOR_IFD_EXCHANGE = 0x00000800,
            /// <summary>
            /// Vendor get attribute code
            /// </summary>
            IOCTL_SMARTCARD_VENDOR_GET_ATTRIBUTE = 0x00000801,
            /// <summary>
            /// Decimal 3400, unlike the hex codes above; pass it through SCARD_CTL_CODE before
            /// calling Control.
            /// </summary>
            IOCTL_GET_FEATURE_REQUEST = 3400
        };
        /// <summary>
        /// Represent the Attributes code of PC/SC function
        /// </summary>
        public enum Attribute
        {
            /// <summary>
            /// SCARD_ATTR_ATR_STRING
            /// </summary>
            SCARD_ATTR_ATR_STRING = (SCARD_CLASS_ICC_STATE << 16) + 0x0303,
            /// <summary>
            /// SCARD_ATTR_CHANNEL_ID 
            /// </summary>
            SCARD_ATTR_CHANNEL_ID = (SCARD_CLASS_COMMUNICATIONS << 16) + 0x0110,
            /// <summary>
            /// SCARD_ATTR_CHARACTERISTICS
            /// </summary>
            SCARD_ATTR_CHARACTERISTICS = (SCARD_CLASS_MECHANICAL << 16) + 0x0150,
            /// <summary>
            /// SCARD_ATTR_CURRENT_BWT
            /// </summary>
            SCARD_ATTR_CURRENT_BWT = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0209,
            /// <summary>
            /// SCARD_ATTR_CURRENT_CLK
            /// </summary>
            SCARD_ATTR_CURRENT_CLK = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0202,
            /// <summary>
            /// SCARD_ATTR_CURRENT_CWT
            /// </summary>
            SCARD_ATTR_CURRENT_CWT = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x020A,
            /// <summary>
            /// SCARD_ATTR_CURRENT_D
            /// </summary>
            SCARD_ATTR_CURRENT_D = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0204,
            /// <summary>
            /// SCARD_ATTR_CURRENT_EBC_ENCODING
            /// </summary>
            SCARD_ATTR_CURRENT_EBC_ENCODING = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x020B,
            /// <summary>
            /// SCARD_ATTR_CURRENT_F
            /// </summary>
            SCARD_ATTR_CURRENT_F = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0203,
            /// <summary>
            /// SCARD_ATTR_CURRENT_IFSC
            /// </summary>
            SCARD_ATTR_CURRENT_IFSC = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0207,
            /// <summary>
            /// SCARD_ATTR_CURRENT_IFSD
            /// </summary>
            SCARD_ATTR_CURRENT_IFSD = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0208,
            /// <summary>
            /// SCARD_ATTR_CURRENT_N
            /// </summary>
            SCARD_ATTR_CURRENT_N = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0205,
            /// <summary>
            /// SCARD_ATTR_CURRENT_PROTOCOL_TYPE
            /// </summary>
            SCARD_ATTR_CURRENT_PROTOCOL_TYPE = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0201,
            /// <summary>
            /// SCARD_ATTR_CURRENT_W
            /// </summary>
            SCARD_ATTR_CURRENT_W = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x0206,
            /// <summary>
            /// SCARD_ATTR_DEFAULT_CLK
            /// </summary>
            SCARD_ATTR_DEFAULT_CLK = (SCARD_CLASS_PROTOCOL << 16) + 0x0121,
            /// <summary>
            /// SCARD_ATTR_DEFAULT_DATA_RATE
            /// </summary>
            SCARD_ATTR_DEFAULT_DATA_RATE = (SCARD_CLASS_PROTOCOL << 16) + 0x0123,
            /// <summary>
            /// SCARD_ATTR_DEVICE_FRIENDLY_NAME
            /// </summary>
            SCARD_ATTR_DEVICE_FRIENDLY_NAME = unchecked((int)((SCARD_CLASS_SYSTEM << 16) + 0x0003)),
            /// <summary>
            /// SCARD_ATTR_DEVICE_IN_USE
            /// </summary>
            SCARD_ATTR_DEVICE_IN_USE = unchecked((int)((SCARD_CLASS_SYSTEM << 16) + 0x0002)),
            /// <summary>
            /// SCARD_ATTR_DEVICE_SYSTEM_NAME
            /// </summary>
            SCARD_ATTR_DEVICE_SYSTEM_NAME = unchecked((int)((SCARD_CLASS_SYSTEM << 16) + 0x0004)),
            /// <summary>
            /// SCARD_ATTR_DEVICE_UNIT
            /// </summary>
            SCARD_ATTR_DEVICE_UNIT = unchecked((int)((SCARD_CLASS_SYSTEM << 16) + 0x0001)),
            /// <summary>
            /// SCARD_ATTR_ICC_INTERFACE_STATUS
            /// </summary>
            SCARD_ATTR_ICC_INTERFACE_STATUS = (SCARD_CLASS_ICC_STATE << 16) + 0x0301,
            /// <summary>
            /// SCARD_ATTR_ICC_PRESENCE
            /// </summary>
            SCARD_ATTR_ICC_PRESENCE = (SCARD_CLASS_ICC_STATE << 16) + 0x0300,
            /// <summary>
            /// SCARD_ATTR_ICC_TYPE_PER_ATR
            /// </summary>
            SCARD_ATTR_ICC_TYPE_PER_ATR = (SCARD_CLASS_ICC_STATE << 16) + 0x0304,
            /// <summary>
            /// SCARD_ATTR_MAX_CLK
            /// </summary>
            SCARD_ATTR_MAX_CLK = (SCARD_CLASS_PROTOCOL << 16) + 0x0122,
            /// <summary>
            /// SCARD_ATTR_MAX_DATA_RATE
            /// </summary>
            SCARD_ATTR_MAX_DATA_RATE = (SCARD_CLASS_PROTOCOL << 16) + 0x0124,
            /// <summary>
            /// SCARD_ATTR_MAX_IFSD
            /// </summary>
            SCARD_ATTR_MAX_IFSD = (SCARD_CLASS_PROTOCOL << 16) + 0x0125,
            /// <summary>
            /// SCARD_ATTR_POWER_MGMT_SUPPORT
            /// </summary>
            SCARD_ATTR_POWER_MGMT_SUPPORT = (SCARD_CLASS_POWER_MGMT << 16) + 0x0131,
            /// <summary>
            /// SCARD_ATTR_PROTOCOL_TYPES
            /// </summary>
            SCARD_ATTR_PROTOCOL_TYPES = (SCARD_CLASS_PROTOCOL << 16) + 0x0120,
            /// <summary>
            /// SCARD_ATTR_VENDOR_IFD_SERIAL_NO
            /// </summary>
            SCARD_ATTR_VENDOR_IFD_SERIAL_NO = (SCARD_CLASS_VENDOR_INFO << 16) + 0x0103,
            /// <summary>
            /// SCARD_ATTR_VENDOR_IFD_TYPE
            /// </summary>
            SCARD_ATTR_VENDOR_IFD_TYPE = (SCARD_CLASS_VENDOR_INFO << 16) + 0x0101,
            /// <summary>
            /// SCARD_ATTR_VENDOR_IFD_VERSION
            /// </summary>
            SCARD_ATTR_VENDOR_IFD_VERSION = (SCARD_CLASS_VENDOR_INFO << 16) + 0x0102,
            /// <summary>
            /// SCARD_ATTR_VENDOR_NAME
            /// </summary>
            SCARD_ATTR_VENDOR_NAME = (SCARD_CLASS_VENDOR_INFO << 16) + 0x0100,

            // This tag reports the current data I/O parameters for the ICC interface of the reader. 
            //This value is returned from the reader and cannot be modified. 
            SCARD_ATTR_CURRENT_IO_STATE = (SCARD_CLASS_ICC_STATE << 16) + 0x0302,
            /// <summary>
            /// Vendor-defined tags are built from class 7 and only work with readers whose drivers
            /// recognise them.
            /// </summary>
            SCARD_ATTR_ESC_AUTHREQUEST = (SCARD_CLASS_VENDOR_DEFINED << 16) + 0xA005,
            /// <summary>
            /// Vendor-defined tag; other drivers are expected to return an error.
            /// </summary>
            SCARD_ATTR_ESC_CANCEL = (SCARD_CLASS_VENDOR_DEFINED << 16) + 0xA003,
            /// <summary>
            /// Vendor-defined tag in class 7.
            /// </summary>
            SCARD_ATTR_ESC_RESET = (SCARD_CLASS_VENDOR_DEFINED << 16) + 0xA000,
            /// <summary>
            /// IFD protocol class 8, tag 0x020C.
            /// </summary>
            SCARD_ATTR_EXTENDED_BWT = (SCARD_CLASS_IFD_PROTOCOL << 16) + 0x020C,
            /// <summary>
            /// Vendor-defined tag in class 7.
            /// </summary>
            SCARD_ATTR_MAXINPUT = (SCARD_CLASS_VENDOR_DEFINED << 16) + 0xA007,
            /// <summary>
            /// Classes 0x7ffe and 0x7fff shifted left by 16 go past int.MaxValue, so unchecked is
            /// needed for the value to compile as a negative int.
            /// </summary>
            Attr_PerfBytesTransmitted = unchecked((int)((SCARD_CLASS_PERF << 16) + 0x0002)),
            /// <summary>
            /// Performance class, tag 0x0001; unchecked for the same overflow reason.
            /// </summary>
            Attr_PerfNumTransmissions = unchecked((int)((SCARD_CLASS_PERF << 16) + 0x0001)),
            /// <summary>
            /// Performance class, tag 0x0003.
            /// </summary>
            Attr_PerfTransmissionTime = unchecked((int)((SCARD_CLASS_PERF << 16) + 0x0003)),
            /// <summary>
            /// System class 0x7fff; unchecked because the shifted value sets the sign bit.
            /// </summary>
            Attr_SuppressT1IFSRequest = unchecked((int)((SCARD_CLASS_SYSTEM << 16) + 0x0007)),
            /// <summary>
            /// Security class 5, tag 0x0142.
            /// </summary>
            SCARD_ATTR_USER_AUTH_INPUT_DEVICE = (SCARD_CLASS_SECURITY << 16) + 0x0142,
            /// <summary>
            /// Security class 5, tag 0x0140.
            /// </summary>
            SCARD_ATTR_USER_TO_CARD_AUTH_DEVICE = (SCARD_CLASS_SECURITY << 16) + 0x0140
        };

        #endregion

        #region Public Attributes
        /// <summary>
        /// The success status that every PC/SC function returns, the value of
        /// ReturnValues.SCARD_S_SUCCESS.
        /// </summary>
        public const int SCARD_S_SUCCESS = (int)ReturnValues.SCARD_S_SUCCESS;

        /// <summary>
        /// Dictionary of the reader feature names by feature tag.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, string> Features = new System.Collections.Generic.Dictionary<int, string>()
        {
            {1, "VERIFY_PIN_START"},
            {2, "VERIFY_PIN_FINISH"},
            {3, "MODIFY_PIN_START"},
            {4, "MODIFY_PIN_FINISH"},
            {5, "GET_KEY_PRESSED"},
            {6, "VERIFY_PIN_DIRECT"},
            {7, "MODIFY_PIN_DIRECT"},
            {8, "MCT_READER_DIRECT"},
            {9, "MCT_UNIVERSAL"},
            {10, "IFD_PIN_PROPERTIES"},
            {11, "ABORT"},
            {12, "SET_SPE_MESSAGE"},
            {13, "VERIFY_PIN_DIRECT_APP_ID"},
            {14, "MODIFY_PIN_DIRECT_APP_ID"},
            {15, "WRITE_DISPLAY"},
            {16, "GET_KEY"},
            {17, "IFD_DISPLAY_PROPERTIES"},
            {18, "GET_TLV_PROPERTIES"},
            {19, "CCID_ESC_COMMAND"},
            {0x20, "EXECUTE_PACE"},
            {0xFE, "CCID_ESC_COMMAND(Dalmevik)"}
        };

        /// <summary>
        /// Public and only read by GetNumberOfReaderPlug; nothing in this class ever writes it, so
        /// it stays 0 unless a caller sets it.
        /// </summary>
        public static ushort m_nNumberofReaderFound = 0;
        /// <summary>
        /// Class numbers sit in the upper 16 bits of an attribute id; SCARD_ATTR_VALUE and the
        /// Attribute enum put them there.
        /// </summary>
        private const int SCARD_CLASS_SYSTEM = 0x7fff;
        private const int SCARD_CLASS_COMMUNICATIONS = 2;
        private const int SCARD_CLASS_MECHANICAL = 6;
        private const int SCARD_CLASS_ICC_STATE = 9;
        private const int SCARD_CLASS_PROTOCOL = 3;
        private const int SCARD_CLASS_IFD_PROTOCOL = 8;
        private const int SCARD_CLASS_POWER_MGMT = 4;
        private const int SCARD_CLASS_VENDOR_INFO = 1;
        private const int SCARD_CLASS_SECURITY = 5;
        private const int SCARD_CLASS_VENDOR_DEFINED = 7;
        private const int SCARD_CLASS_PERF = 0x7ffe;
        /// <summary>
        /// Used only once, to size m_strReaderName when the type is initialised; changing
        /// MaxReaderManagedbyDLL afterwards does not resize that array.
        /// </summary>
        private static ushort m_nMaxNumberofReader = 10;
        /// <summary>
        /// Only WaitReaderStatusChange reads this. EstablishContext stores its handle here as well
        /// as returning it to the caller, and ReleaseContext sets it to 0.
        /// </summary>
        private static uint m_hContext = 0;
        /// <summary>
        /// CardStatus and the two byte-array Transmit overloads return -1 while this is 0; Connect
        /// and Reconnect store the last connection here, and its protocol in m_dwActivePrt.
        /// </summary>
        private static uint m_hCardHandle = 0;
        /// <summary>
        /// Protocol used by the byte-array Transmit overloads for the send PCI header.
        /// </summary>
        private static uint m_dwActivePrt = 0;
        /// <summary>
        /// Holds m_nMaxNumberofReader entries (10 by default).
        /// </summary>
        public static string[] m_strReaderName = new string[m_nMaxNumberofReader];
        /// <summary>
        /// ATR buffer shared by CardStatus calls; 32 bytes is the largest ATR the 7816 format
        /// allows.
        /// </summary>
        public static byte[] m_abATR = new byte[32];
        #endregion

        #region Method

        #region SCardEstablishContext - Establishes the resource manager context (the scope) within which databases will be managed.
        /// <summary>
        /// The SCardEstablishContext function establishes the resource manager context (the scope) within which 
        /// database operations will be performed.
        /// </summary>
        /// <param name="dwScope">Scope of the resource manager context</param>
        /// <param name="pvReserved1">Reserved for future use and must be NULL</param>
        /// <param name="pvReserved2">Reserved for future use and must be NULL</param>
        /// <param name="phContext">Output, pointer to an unitialize resource manager context to be set by this function</param>
        [DllImport("winscard.dll", EntryPoint = "SCardEstablishContext")]
        private static extern unsafe int SCardEstablishContext(UInt32 dwScope, void* pvReserved1, void* pvReserved2, UInt32* phContext);
        #endregion

        #region SCardReleaseContext - Releases the resource manager context
        /// <summary>
        /// The SCardReleaseContext function closes an established resource manager context, 
        /// freeing any resources allocated under that context, including SCARDHANDLE  objects and memory buffers allocated by 
        /// any of the Smart Card functions
        /// </summary>
        /// <param name="hContext">Resource manager context to be released</param>
        [DllImport("winscard.dll", EntryPoint = "SCardReleaseContext")]
        private static extern int SCardReleaseContext(UInt32 hContext);
        #endregion

        #region SCardListReaders  -  Creates a list of smart card readers.
        /// <summary>
        /// The SCardListReaders function provides the list of readers within a set of named reader groups, eliminating duplicates.
        /// </summary>
        /// <param name="hContext">Handle that identifies the resource manager context.</param>
        /// <param name="mszGroups">Names of the reader groups defined to the system, as a multi-string. Use a value of NULL to list all readers in the system</param>
        /// <param name="mszReaders">Multi-string that lists the card readers within the supplied reader groups, </param>
        /// <param name="pcchReaders">Length of the mszReaders buffer in characters</param>
        [DllImport("winscard.dll", EntryPoint = "SCardListReaders")]
        private static extern unsafe int SCardListReaders(UInt32 hContext, byte[] mszGroups, byte[] mszReaders, UInt32* pcchReaders);
        #endregion

        #region SCardConnect - Creates a connection between the calling application and a smart card contained by a specific reader.
        /// <summary>
        /// The SCardConnect function establishes a connection (using a specific resource manager context) between the calling application and a smart card contained by a specific reader. If no card exists in the specified reader, an error is returned.
        /// </summary>
        /// <param name="hContext">Handle that identifies the resource manager context. The resource manager context is set by a previous call to SCardEstablishContext.</param>
        /// <param name="pszReader">Name of the reader that contains the target card.</param>
        /// <param name="dwShareMode">Access Mode</param>
        /// <param name="dwPreferredProtocols">Bitmask of acceptable protocols for the connection. Possible values are combined using the OR operator </param>
        /// <param name="phCard">Pointer to a handle that identifies the connection speciefied by the parameter</param>
        /// <param name="pdwActiveProtocol">Pointer to a DWORD that indicates the established active protocol.</param>
        [DllImport("winscard.dll", EntryPoint = "SCardConnect")]
        private static extern unsafe int SCardConnect(UInt32 hContext, byte[] pszReader, UInt32 dwShareMode, UInt32 dwPreferredProtocols, UInt32* phCard, UInt32* pdwActiveProtocol);
        #endregion

        #region SCardReconnect - Reestablishes an existing connection between the calling application and a smart card
        /// <summary>
        /// The SCardReconnect function reestablishes an existing smart card connection to the card contained by a specific 
        /// reader. If necessary, this function will also reset the card, either as a warm or a cold reset.
        /// </summary>
        /// <param name="hCard">Reference value obtained from a previous call to SCardConnect, identifying the smart card connection to be reestablished.</param>
        /// <param name="dwShareMode">Sharing mode for the specified connection, using one of the following values</param>
        /// <param name="dwPreferredProtocols">Requested protocol for the connection, using one of the following values: SCARD_PROTOCOL_T0 or SCARD_PROTOCOL_T1</param>
        /// <param name="dwInitialization">Type of initialization that should be performed on the card. This parameter also has an effect on the dwShareMode parameter, as noted below.</param>
        /// <param name="pdwActiveProtocol">Pointer to a DWORD that indicates the established active protocol.</param>
        [DllImport("winscard.dll", EntryPoint = "SCardReconnect")]
        private static extern unsafe int SCardReconnect(UInt32 hCard, UInt32 dwShareMode, UInt32 dwPreferredProtocols, UInt32 dwInitialization, UInt32* pdwActiveProtocol);
        #endregion

        #region SCardDisconnect - Terminates a connection
        /// <summary>
        /// The SCardDisconnect function terminates a connection previously opened between the calling application and a smart 
        /// card in the target reader.
        /// </summary>
        /// <param name="hCard">Reference value, returned from SCardConnect</param>
        /// <param name="dwDisposition">Action to be taken on the card. Possible values are:</param>
        [DllImport("winscard.dll", EntryPoint = "SCardDisconnect")]
        private static extern int SCardDisconnect(UInt32 hCard, UInt32 dwDisposition);
        #endregion

        #region SCardTransmit - Sends a service request to the smart card and expects to receive data back from the card
        /// <summary>
        /// The SCardTransmit function sends a service request to the smart card and expects to receive data back from the card.
        /// </summary>
        /// <param name="hCard">Reference value obtained from a previous call to SCardConnect</param>
        /// <param name="pioSendPci">Pointer to a structure that contains protocol control information (PCI) for the data being sent. For more information, see the following Remarks section.</param>
        /// <param name="pbSendBuffer">Pointer to the actual data to be written to the card.</param>
        /// <param name="cbSendLength">Length, in bytes, of the pbSendBuffer parameter.</param>
        /// <param name="pioRecvPci">Pointer to a structure that contains protocol control information (PCI) for the data being sent. This parameter may be NULL.</param>
        /// <param name="pbRecvBuffer">Pointer to any data returned from the card. </param>
        /// <param name="pcbRecvLength">On input, supplies the length, in bytes, of the response buffer (pbRecvBuffer). On output, 
        /// receives the number of bytes that are received from the smart card.</param>
        [DllImport("winscard.dll", EntryPoint = "SCardTransmit")]
        private static extern unsafe int SCardTransmit(UInt32 hCard, SCARD_IO_REQUEST* pioSendPci, byte[] pbSendBuffer, UInt32 cbSendLength, SCARD_IO_REQUEST[] pioRecvPci, byte[] pbRecvBuffer, UInt32* pcbRecvLength);
        #endregion

        #region SCardControl - uses to communicate directly with an IOCTL interface (ioctl)
        /// <summary>
        /// The SCardControl function gives you direct control over the driver for a specific reader.
        /// </summary>
        /// <param name="hCard">Reference value obtained from a previous call to SCardConnect.</param>
        /// <param name="dwControlCode">Control code for the operation.</param>
        /// <param name="lpInBuffer">Pointer to the buffer containing the data to be transmitted to the reader.</param>
        /// <param name="nInBufferSize">Length, in bytes, of the buffer pointed to by lpInBuffer.</param>
        /// <param name="lpOutBuffer">Pointer to the buffer to receive the returned data from the reader.</param>
        /// <param name="nOutBufferSize">Length, in bytes, of the buffer pointed to by lpOutBuffer.</param>
        /// <param name="lpBytesReturned">Point to a DWORD value that receives the size, in bytes, of the data 
        /// stored into the buffer pointed to by lOutBuffer.</param>
        /// <returns>If the operation succeeds, the function returns SCARD_S_SUCCESS.</returns>
        [DllImport("winscard.dll", EntryPoint = "SCardControl")]
        private static extern unsafe int SCardControl(UInt32 hCard, UInt32 dwControlCode, byte[] lpInBuffer, UInt32
            nInBufferSize, byte[] lpOutBuffer, UInt32 nOutBufferSize, UInt32* lpBytesReturned);
        #endregion

        #region SCardGetAttrib - For retreving the reader attribute
        /// <summary>
        /// The SCardGetAttrib function retrieves the current reader attributes for the given handle. It does not wait for a card state change. 
        /// </summary>
        /// <param name="hCard">Reference value obtained from a previous call to SCardDisconnect.</param>
        /// <param name="dwAttrId">Identifier for the attribute to get:</param>
        /// <param name="pbAttr">Pointer to a buffer that receives the attribute. See following Remarks section.</param>
        /// <param name="pcbAttrLen">Pointer to the length, in bytes, of the buffer pointer to by pbAttr. If that buffer 
        /// length is set to SCARD_AUTOALLOCATE then the function will allocate the buffer for the caller, and return a pointer 
        /// to the pointed-to buffer address.</param>
        /// <returns>If the operation succeeds, SCARD_S_SUCCESS is returned.</returns>
        [DllImport("winscard.dll", EntryPoint = "SCardGetAttrib")]
        private static extern unsafe int SCardGetAttrib(UInt32 hCard, UInt32 dwAttrId, byte[] pbAttr, UInt32* pcbAttrLen);
        #endregion

        #region SCardSetAttrib - For setting the reader attribute
        /// <summary>
        /// The SCardSetAttrib function sets the given reader attribute.
        /// </summary>
        /// <param name="hCard">Reference value obtained from a previous call to SCardConnect.</param>
        /// <param name="dwAttrId">Identifier for the attribute to set:</param>
        /// <param name="pbAttr">Pointer to a buffer that holds the attribute value.</param>
        /// <param name="cbAttrLen">Length, in bytes, of the buffer pointed to by pbAttr.</param>
        /// <returns>If the operation succeeds, SCARD_S_SUCCESS is returned.</returns>
        [DllImport("winscard.dll", EntryPoint = "SCardSetAttrib")]
        private static extern int SCardSetAttrib(UInt32 hCard, UInt32 dwAttrId, byte[] pbAttr, UInt32 cbAttrLen);
        #endregion

        #region SCardGetStatusChange - For detecting when the reader became available
        /// <summary>
        /// The SCardGetStatusChange function blocks execution until the current availability of the cards in a specific set 
        /// of readers changes.
        /// </summary>
        /// <param name="hContext">Handle that identifies the resource manager context. The resource manager context is set by a previous call to SCardEstablishContext.</param>
        /// <param name="dwTimeout">Maximum waiting time, in milliseconds</param>
        /// <param name="rgReaderStates">Array of SCARD_READERSTATE structures that specify the readers to watch, and that receives the result</param>
        /// <param name="cReaders">Number of elements in the rgReaderStates array</param>
        [DllImport("winscard.dll", EntryPoint = "SCardGetStatusChange", CharSet = CharSet.Auto)]
        private static extern int SCardGetStatusChange(UInt32 hContext, uint dwTimeout, [In, Out] SCARD_READERSTATE[] rgReaderStates, uint cReaders);
        #endregion

        #region SCardStatus - Retreive information on the current state of a card and reader
        /// <summary>
        /// The SCardStatus function provides the current status of a smart card in a reader.
        /// </summary>
        /// <param name="hCard">Handle that indetifies this connection, obtained from a previous call to SCardConnect</param>
        /// <param name="szReaderName">Friendly name of a reader returned by SCardListReaders</param>
        /// <param name="pcchReaderLen">Pointer to a DWORD that indicates the length, in TCHARs, of the szReaderName buffer.</param>
        /// <param name="pdwState">Current state of the reader using one of the following indicators</param>
        /// <param name="pdwProtocol">Current protocol, if any. The value returned is only meaningful if the current reader state is SCARD_SPECIFIC</param>
        /// <param name="pbAtr">Pointer to a 32-byte buffer that receives the ATR  for the current card, if any.</param>
        /// <param name="pcbAtrLen">Pointer to a variable that receivs the number of byte  in the pbAtr buffer.</param>
        [DllImport("winscard.dll", EntryPoint = "SCardStatus")]
        private static extern unsafe int SCardStatus(UInt32 hCard, byte[] szReaderName, UInt32* pcchReaderLen, UInt32* pdwState, UInt32* pdwProtocol, byte[] pbAtr, UInt32* pcbAtrLen);
        #endregion

        #region CTL_CODE - Dalmevik fonction no documented but part of the C# sample code asussociateed the sample driver
        /// <summary>
        /// Combine the Device type,function code,method and desired access into a unique control to execute a command on card or driver.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // Windows IOCTL layout: device type in bits 16-31, access in bits 14-15, function in
            // bits 2-13, method in bits 0-1.
            return (((DeviceType) << 16) | ((Access) << 14) | ((Function) << 2) | (Method));

        }
        #endregion

        #region SCARD_CTL_CODE - Dalmevik fonction no documented but part of the C# sample code asussociateed the sample driver
        /// <summary>
        /// Build the smart card control code of a function code.
        /// </summary>
        public static uint SCARD_CTL_CODE(int Code)
        {
            // Device type 0x31 with method 0 and access 0; e.g. code 3400 gives (0x31 << 16) |
            // (3400 << 2) = 0x313520.
            return CTL_CODE(0x00000031, (uint)Code, 0, 0);
        }
        #endregion

        #region SCARD_ATTR_VALUE - Dalmevik fonction no documented but part of the C# sample code asussociateed the sample driver
        /// <summary>
        /// Class goes in the upper 16 bits, tag in the lower; e.g. class 9, tag 0x0303 gives
        /// 0x00090303.
        /// </summary>
        private static UInt32 SCARD_ATTR_VALUE(UInt32 Class, UInt32 Tag)
        {
            return ((Class << 16) | Tag);
        }
        #endregion

        #region GetError
        /// <summary>
        /// Return a string based on the Error code of PCSC function retuning an error status code.
        /// </summary>
        /// <param name="status">Error code</param>
        /// <returns>String representing error description. If the code is not knwon, a hexevalue si returned.</returns>
        public static string GetError(int status)
        {
            // Fallback text for codes not listed below, e.g. 0x80100009 becomes "Error 80100009h".
            string st = string.Format("Error {0:X}h", status);
            // Each check overwrites st, so the last matching test wins; the codes are all
            // distinct, so the order does not matter.
            if (status == unchecked((int)0x8010002F)) st = "A communications error with the smart card has been detected.";
            if (status == unchecked((int)0x8010002E)) st = "No smart card reader is available.";
            if (status == unchecked((int)0x8010000F)) st = "The requested protocols are incompatible with the protocol currently in use with the card.";
            if (status == unchecked((int)0x8010000B)) st = "The smart card cannot be accessed because of other outstanding connections.";
            if (status == unchecked((int)0x80100011)) st = "One or more of the supplied parameter values could not be properly interpreted.";
            if (status == unchecked((int)0x8010000A)) st = "The specified time-out value has expired.";
            if (status == unchecked((int)0x80100010)) st = "The reader or card is not ready to accept commands.";
            if (status == unchecked((int)0x80100066)) st = "The smart card is not responding to a reset.";
            if (status == unchecked((int)0x80100069)) st = "The smart card has been removed, so further communication is not possible.";
            if (status == unchecked((int)0x8010000C)) st = "The operation requires a smart card, but no smart card is currently in the device.";

            // 87 is Win32 ERROR_INVALID_PARAMETER (0x57), which is not an SCARD_ code.
            if (status == 87) st = "Parameter error of the passed structure.";
            return st;
        }
        #endregion

        #region MaxReaderManagedbyDLL - Set the maximun number of reader that can be managed by the PCSC library interface.
        /// <summary>
        /// Get / Define the vaue of the constant Maximun number of reader managed by the DLL.
        /// </summary>
        public static ushort MaxReaderManagedbyDLL
        {
            // Zero is silently ignored, so the limit always stays at least 1.
            set
            {
                if (value > 0)
                    m_nMaxNumberofReader = value;
            }
            // Reports the setting, which may differ from the length of m_strReaderName once
            // changed.
            get
            {
                return m_nMaxNumberofReader;
            }
        }
        #endregion

        #region GetReaderAttrib - Get a numerical value of a reader attribute based on a reader connection, the parameter attribute selected and a data return value.
        /// <summary>
        /// Get the value of the attribute field.
        /// </summary>
        /// <param name="Connection">Reader connection handle to be used to open communication between the computer and the reader/card.</param>
        /// <param name="attrib">Attribute to be set.</param>
        /// <param name="uiAttr">Value of the attribute.</param>
        /// <returns>if the operation succeeds, the fonction will return 0, and return the attribute value in uiAttr, else other value returned by PCSC function</returns>
        public static unsafe int GetReaderAttrib(ref UInt32 Connection, PCSC.Attribute attrib, ref UInt32 uiAttr)
        {
            int Ret = 0;
            // 512 bytes is the capacity passed in; a larger attribute makes the call fail rather
            // than truncate.
            byte[] abAttr = new byte[512];
            UInt32 dwAttrLenPtr = (uint)abAttr.Length;

            Ret = SCardGetAttrib(
                Connection,
                (uint)attrib,
                abAttr,
                &dwAttrLenPtr);
            // Reset first so a failed call never leaves a stale value in the caller's variable.
            uiAttr = 0;
            // Reads the first four bytes little-endian whatever length was returned; e.g. bytes 01
            // 02 00 00 give 0x0201. Shorter attributes leave the remaining bytes at 0 from the
            // fresh buffer.
            if (Ret == SCARD_S_SUCCESS)
                uiAttr = ((uint)abAttr[3] << 24) + ((uint)abAttr[2] << 16) + ((uint)abAttr[1] << 8) + (uint)abAttr[0];
            return Ret;
        }
        #endregion

        #region GetReaderAttrib - Get a hex string value of a reader attribute based on a reader connection, the parameter attribute selected and a data return value.
        /// <summary>
        /// Get the value of the attribute field.
        /// </summary>
        /// <param name="Connection">Reader connection handle to be used to open communication between the computer and the reader/card.</param>
        /// <param name="attrib">Attribute to be set.</param>
        /// <param name="szAttrib">Value of the attribute.</param>
        /// <returns>if the operation succeeds, the fonction will return 0, and return the attribute value in szAttrib, else other value returned by PCSC function</returns>
        public static unsafe int GetReaderAttrib(uint Connection, PCSC.Attribute attrib, ref string szAttrib)
        {
            int Ret = 0;
            byte[] abAttr = new byte[512];
            UInt32 dwAttrLenPtr = (uint)abAttr.Length;
            // Cleared first so a failed call returns an empty string.
            szAttrib = "";

            Ret = SCardGetAttrib(
                Connection,
                (uint)attrib,
                abAttr,
                &dwAttrLenPtr);
            if (Ret == SCARD_S_SUCCESS)
            {
                // The ATR is binary, so it is shown as space-separated hex (e.g. "3B 8F 80 ") with
                // a trailing space; every other attribute is decoded as ASCII text.
                if (attrib == Attribute.SCARD_ATTR_ATR_STRING)
                {
                    for (uint v = 0; v < dwAttrLenPtr; v++)
                    {
                        szAttrib += string.Format("{0:X2} ", abAttr[v]);
                    }
                }
                else
                {
                    // converted to a string
                    szAttrib = Encoding.ASCII.GetString(abAttr, 0, (int)dwAttrLenPtr);
                }
            }
            return Ret;
        }
        #endregion

        #region Control - Create a control code to interatc directly with the driver.
        /// <summary>
        /// Create a control code to interatc directly with the driver.
        /// </summary>
        /// <param name="Connection">Reader connection handle to be used to open communication between the computer and the reader/card.</param>
        /// <param name="code">Ioctl code to be associated.</param>
        /// <param name="inBuffer">Value to be set in the parameter</param>
        /// <param name="answer">Driver response.</param>
        /// <returns>If the operation succeeds, it return the value 0.(SCARD_C_SUCCESS)</returns>
        public static unsafe int Control(uint Connection, uint code, byte[] inBuffer, ref byte[] answer, ref uint AnswerSize)
        {
            // A null input buffer is sent with length 0, for codes that take no input.
            UInt32 imSize;
            if (inBuffer == null)
                imSize = 0;
            else
                imSize = (uint)inBuffer.Length;

            // answer must already be allocated; its full length is given as the output capacity,
            // and AnswerSize receives the number of bytes actually used.
            uint omSize = (uint)answer.Length;
            int ret;
            // Pins the caller's ref variable so native code can write the returned byte count
            // directly into it.
            fixed (uint* pAnswerSize = &AnswerSize)
            {
                ret = SCardControl(Connection, code, inBuffer, imSize, answer, omSize, pAnswerSize);
            }
            return ret;
        }
        #endregion

        #region GetNumberOfReaderPlug - Get the number of reader attached to the computer.
        /// <summary>
        /// Get the number of reader attached to the computer.
        /// </summary>
        /// <returns>Number of reader recognize by the driver or an error code.</returns>
        public static ushort GetNumberOfReaderPlug()
        {
            return m_nNumberofReaderFound;
        }

        #endregion

        #region EstablishContext - Establish communication between the driver and the computer.
        /// <summary>
        /// Estelbish communication between the computer and the driver.
        /// </summary>
        /// <param name="ContextScope">PCSC state :</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static unsafe int EstablishContext(PCSC.Scope ContextScope, ref UInt32 handle)
        {
            int status = 0;

            fixed (uint* pContext = &handle)
            {
                // Both reserved arguments must be null.
                status = SCardEstablishContext((uint)ContextScope, null, null, pContext);
            }
            if (status == SCARD_S_SUCCESS)
                m_hContext = handle;
            return status;
        }
        #endregion

        #region ReleaseContext - Release communication between the driver and the computer.
        /// <summary>
        /// Release communication between the computer and the driver.
        /// </summary>
        /// <param name="context">Context</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static int ReleaseContext(uint context)
        {
            int status = 0;

            status = SCardReleaseContext(context);
            // Clears the shared context whatever the result, even if a different context was
            // passed in.
            m_hContext = 0;
            return status;
        }
        #endregion

        #region Connect - Connect the computer through a driver to a reader to communicate to a smart card inserted in the reader.
        /// <summary>
        /// Connect the computer to a reader through a driver to be able to communicate to a smart card inserted in the reader.
        /// </summary>
        /// <param name="context">Context of the communication.</param>
        /// <param name="szReaderName">Friendly name of the reader.</param>
        /// <param name="ShareMode">Connection share mode with the reader (mean can the computer share the communication with other element).</param>
        /// <param name="Protocols">Connection share mode with the reader (mean can the computer share the communication with other element).</param>
        /// <param name="Connection">Connection opened between the computer and the reader.</param>
        /// <param name="ActiveProtocol">Active protocol describing how the computer communicate with the reader and the card.</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static unsafe int Connect(uint context, string szReaderName, PCSC.Share ShareMode, PCSC.Protocol Protocols, ref uint Connection, ref uint ActiveProtocol)
        {
            int status = 0;
            // Reader names are sent as ASCII bytes to the ANSI-resolved entry point, null-terminated
            // as it reads them.
            byte[] abyReaderName = Encoding.ASCII.GetBytes(szReaderName + "\0");

            // The native call is never made without a context; -1 is returned instead of a PC/SC
            // code.
            if (context == 0)
                return -1;
            fixed (uint* pConnection = &Connection)
            fixed (uint* pActiveProtocol = &ActiveProtocol)
            {
                status = SCardConnect(context, abyReaderName, (uint)ShareMode, (uint)Protocols, pConnection, pActiveProtocol);
            }
            if (status == SCARD_S_SUCCESS)
            {
                m_hCardHandle = Connection;
                m_dwActivePrt = ActiveProtocol;
            }
            return status;
        }
        #endregion

        #region Reconnect - Change the communication parameters beetween the computer and the reader.
        /// <summary>
        /// Change the communication parameters beetween the computer and the reader.
        /// </summary>
        /// <param name="Connection">Conneciton</param>
        /// <param name="ShareMode">ShareMode</param>
        /// <param name="Protocols">Protocols</param>
        /// <param name="Initialization">Initialization</param>
        /// <param name="ActiveProtocol">ActiveProtocol</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static unsafe int Reconnect(UInt32 Connection, PCSC.Share ShareMode, PCSC.Protocol Protocols, PCSC.CardDisposition Initialization, ref uint ActiveProtocol)
        {
            int status = 0;
            // Initialization is one of the CardDisposition values: leave, reset or unpower the
            // card.
            fixed (uint* pActiveProtocol = &ActiveProtocol)
            {
                status = SCardReconnect(Connection, (uint)ShareMode, (uint)Protocols, (uint)Initialization, pActiveProtocol);
            }
            if (status == SCARD_S_SUCCESS)
            {
                m_hCardHandle = Connection;
                m_dwActivePrt = ActiveProtocol;
            }
            return status;
        }
        #endregion

        #region Disconnect - Terminate communication between the computer and the reader.
        /// <summary>
        /// Terminate communication between the computer and the reader.
        /// </summary>
        /// <param name="Connection">Connection</param>
        /// <param name="Disposition">Disposition</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static int Disconnect(uint Connection, PCSC.CardDisposition Disposition)
        {
            int status = 0;
            status = SCardDisconnect(Connection, (uint)Disposition);
            return status;
        }
        #endregion

        #region ListReaders - Create the list of available reader connected to the computer.
        /// <summary>
        /// Create the list of available reader connected to the computer.
        /// </summary>
        /// <param name="hContext">hContext</param>
        /// <param name="list">list</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS), else return a hexadecimal error from PCSC.</returns>
        public static unsafe int ListReaders(ref UInt32 hContext, string szGroup, ref string[] list)
        {
            int status = 0;
            string szAllReader = "";
            string szReaderList = "";
            // 2048 bytes hold the whole multi-string list; a longer list makes the call fail.
            byte[] abyBuffer = new byte[2048];
            uint buflen;
            byte[] abyGrName;

            if (szGroup != null)
                abyGrName = Encoding.ASCII.GetBytes(szGroup);
            else
                abyGrName = null;
            // This check comes after the group name is encoded, so a null group still reaches
            // here; zero context returns -1.
            if (hContext == 0)
                return -1;

            buflen = (uint)abyBuffer.Length;
            status = SCardListReaders(hContext, abyGrName, abyBuffer, &buflen);
            if (status != SCARD_S_SUCCESS)
                return status;
            // The entire buffer is decoded, including unused zero bytes, so the scan below ends at
            // the first empty entry.
            szAllReader = Encoding.ASCII.GetString(abyBuffer);
            int nIdx;
            do
            {
                // Names are separated by one NUL and the list ends with a double NUL; a 0 index
                // means the empty entry after the last name.
                nIdx = szAllReader.IndexOf("\0");
                if (nIdx == 0)
                    break;
                string szName = szAllReader.Substring(0, nIdx);
                szReaderList += szName + "\n";
                szAllReader = szAllReader.Remove(0, nIdx + 1);
            }
            while (true);
            // Drops the trailing newline; e.g. "A\nB\n" gives ["A", "B"].
            szReaderList = szReaderList.Remove(szReaderList.Length - 1);
            list = szReaderList.Split('\n');
            return (status);
        }
        #endregion

        #region CardStatus - Get the current status and information of a card inserted in the a reader.
        /// <summary>
        /// Get the current status and information of a card inserted in the a reader.
        /// </summary>
        /// <param name="szReaderName">szReaderName</param>
        /// <param name="CardState">CardState</param>
        /// <param name="CardProtocol">CardProtocol</param>
        /// <param name="szATR">szATR</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS) and the state, the protocol supported by the card and its ATR in the approriate parameters, else return a hexadecimal error from PCSC.</returns>
        public static unsafe int CardStatus(string szReaderName, ref SmartCardStatus CardState, ref Protocol CardProtocol, ref string szATR)
        {
            int status = 0;
            byte[] abyBuffer = new byte[64];
            byte[] abyReaderName = new byte[64];
            // Input is the ATR buffer capacity, output the real ATR length.
            uint nATRLen = 32;

            // The name is copied into the 64-byte buffer, which SCardStatus fills with the names.
            Encoding.ASCII.GetBytes(szReaderName, 0, szReaderName.Length, abyReaderName, 0);
            uint buflen = 64;
            UInt32 ulState, ulProtocol, ulCount;

            // Uses the shared card handle, not a handle from the caller; szReaderName only
            // supplies the name buffer.
            if (m_hCardHandle == 0)
                return -1;
            status = SCardStatus(m_hCardHandle, abyReaderName, &buflen, &ulState, &ulProtocol, m_abATR, &nATRLen);

            szATR = "";
            if (status == SCARD_S_SUCCESS)
            {
                for (ulCount = 0; ulCount < nATRLen; ulCount++)
                    szATR += string.Format("{0:X2} ", m_abATR[ulCount]);
            }
            // Set even on failure, from whatever the uninitialised-at-start locals hold after the
            // call.
            CardProtocol = (Protocol)ulProtocol;
            CardState = (SmartCardStatus)ulState;
            return (status);
        }
        #endregion

        #region Transmit - Send a command APDU to the smart card inserted in the reader.
        /// <summary>
        /// Send a command APDU to the smart card inserted in the reader.
        /// </summary>
        /// <param name="Connection">Connection</param>
        /// <param name="activeprotocol">activeprotocol</param>
        /// <param name="strApduCommand">strApduCommand</param>
        /// <param name="strApduResponse">strApduResponse</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS) and the previous command answer from the card, else return a hexadecimal error from PCSC.</returns>
        public static unsafe int Transmit(uint Connection, uint activeprotocol, string strApduCommand, ref string strApduResponse)
        {
            int status = 0;
            SCARD_IO_REQUEST sPCI;

            // The send header must name the protocol that Connect negotiated, or the driver
            // rejects the transmit.
            sPCI.dwProtocol = activeprotocol;
            sPCI.cbPciLength = (uint)sizeof(SCARD_IO_REQUEST);

            // Convert string to BYTE*
            string[] arrA = strApduCommand.Split(' ');
            byte[] bA = new byte[arrA.Length];
            for (int n = 0; n < bA.Length; n++)
                bA[n] = (byte)Convert.ToInt32(arrA[n], 16);

            // 65550 bytes cover an extended-length response of 65536 data bytes plus the status
            // word and some spare.
            byte[] abyBuffer = new byte[65550];
            uint buflen = (uint)abyBuffer.Length;

            status = SCardTransmit(Connection,
                            &sPCI,
                            bA,
                            (uint)bA.Length,
                            null,
                            abyBuffer,
                            &buflen);
            strApduResponse = "";
            // Convert BYTE* to a half byte hex convert to string
            string[] arrB = new string[buflen];
            if (status == SCARD_S_SUCCESS)
            {
                for (int n = 0; n < buflen; n++) arrB[n] = string.Format("{0:X2}", abyBuffer[n]);
                strApduResponse = string.Join(" ", arrB);
            }

            return (status);
        }
        #endregion

        #region Transmit - Send a command APDU to the smart card inserted in the reader
        /// <summary>
        /// Send a command APDU to the smart card inserted in the reader
        /// </summary>
        /// <param name="abyApduCommand">abyApduCommand</param>
        /// <param name="dwApduCommandLen">dwApduCommandLen</param>
        /// <param name="strApduResponse">strApduResponse</param>
        /// <returns>If the operation succeeds, it returns 0 (SCARD_S_SUCCESS) and the previous command answer from the card, else return a hexadecimal error from PCSC.</returns>
        public static unsafe int Transmit(byte[] abyApduCommand, uint dwApduCommandLen, ref string strApduResponse)
        {
            int nStatus = 0;
            SCARD_IO_REQUEST sPCI;
            // 300 bytes covers a short APDU response (256 data bytes plus 2 status bytes); a
            // longer reply fails the call.
            byte[] pbRecv = new byte[300];
            uint pcbRecv = (uint)pbRecv.Length;

            if (m_hCardHandle == 0)
                return -1;

            sPCI.dwProtocol = m_dwActivePrt;
            sPCI.cbPciLength = (uint)sizeof(SCARD_IO_REQUEST);
            nStatus = SCardTransmit(m_hCardHandle,
                            &sPCI,
                            abyApduCommand,
                            dwApduCommandLen,
                            null,
                            pbRecv,
                            &pcbRecv);
            strApduResponse = "";
            if (nStatus == SCARD_S_SUCCESS)
            {
                for (uint i = 0; i < pcbRecv; ++i)
                {
                    // Produces hex with a trailing space, e.g. "90 00 ".
                    strApduResponse += string.Format("{0:X2} ", pbRecv[i]);
                }
            }
            return (nStatus);
        }
        #endregion

        #region Transmit - Send a command APDU to the smart card inserted in the reader
        /// <summary>
        /// Send a command APDU to the smart card inserted in the reader
        /// </summary>
        /// <param name="abyApduCommand">abyApduCommand</param>
        /// <param name="dwApduCommandLen">dwApduCommandLen</param>
        /// <param name="abyApduResponse">abyApduResponse</param>
        /// <param name="dwApduResponseLen">dwApduResponseLen</param>
        public static unsafe int Transmit(byte[] abyApduCommand, uint dwApduCommandLen, ref byte[] abyApduResponse, ref uint dwApduResponseLen)
        {
            int nStatus = 0;
            SCARD_IO_REQUEST sPCI;

            if (m_hCardHandle == 0)
                return -1;

            sPCI.dwProtocol = m_dwActivePrt;
            sPCI.cbPciLength = (uint)sizeof(SCARD_IO_REQUEST);
            // dwApduResponseLen must hold abyApduResponse's capacity on entry; on return it holds
            // the number of bytes received.
            fixed (uint* pResponseLen = &dwApduResponseLen)
            {
                nStatus = SCardTransmit(m_hCardHandle,
                                &sPCI,
                                abyApduCommand,
                                dwApduCommandLen,
                                null,
                                abyApduResponse,
                                pResponseLen);
            }
            return (nStatus);
        }
        #endregion

        #region GetReadersStatus - Get the status of a reader
        /// <summary>
        /// Get the status of a reader
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="dwTimeOut">dwTimeOut</param>
        /// <param name="ReaderName">ReaderName</param>
        /// <param name="ReaderState">ReaderState</param>
        public static int GetReadersStatus(uint context, uint dwTimeOut, string ReaderName, ref State ReaderState)
        {
            int status = 0;

            if (context == 0)
                return -1;
            SCARD_READERSTATE[] rgReaderState;
            rgReaderState = new SCARD_READERSTATE[1];
            rgReaderState[0].szReader = ReaderName;
            // Unaware as the current state makes the call return at once with the actual state
            // instead of waiting for a change.
            rgReaderState[0].dwCurrentState = (uint)PCSC.State.Unaware;
            rgReaderState[0].dwEventState = (uint)PCSC.State.Unaware;
            rgReaderState[0].cbAtr = 0;
            rgReaderState[0].rgbAtr = null;
            rgReaderState[0].pvUserData = IntPtr.Zero;

            status = SCardGetStatusChange(
                context,
                dwTimeOut,
                rgReaderState,
                1);
            if (status == SCARD_S_SUCCESS)
                ReaderState = (State)rgReaderState[0].dwEventState;
            return status;
        }
        #endregion

        #region WaitReaderStatusChange - The calling application wait for the driver to notify there is a state change on the designated reader in the designated timeout limit.
        /// <summary>
        /// The calling application wait for the driver to notify there is a state change on the designated reader in the designated timeout limit.
        /// </summary>
        /// <param name="szReaderName">szReaderName</param>
        /// <param name="CurrentReaderState">CurrentReaderState</param>
        /// <param name="ReaderEvent">ReaderEvent</param>
        /// <param name="dwTimeOut">dwTimeOut</param>
        public static int WaitReaderStatusChange(string szReaderName, State CurrentReaderState, Event ReaderEvent, uint dwTimeOut)
        {
            int status = 0;

            SCARD_READERSTATE[] rgReaderState = new SCARD_READERSTATE[1];

            // Uses the shared m_hContext, the context that EstablishContext last established.
            if (m_hContext == 0)
                return -1;
            rgReaderState[0].szReader = szReaderName;
            // The call blocks until the reader differs from this state or until dwTimeOut ms pass;
            // 0xFFFFFFFF waits without limit.
            rgReaderState[0].dwCurrentState = (uint)CurrentReaderState;
            rgReaderState[0].dwEventState = (uint)ReaderEvent;
            rgReaderState[0].cbAtr = 0;
            rgReaderState[0].rgbAtr = null;
            rgReaderState[0].pvUserData = IntPtr.Zero;

            // The resulting event state is not passed back; only the status code is returned.
            status = SCardGetStatusChange(m_hContext, dwTimeOut, rgReaderState, 1);
            return status;
        }
        #endregion
        #endregion
    }
    #endregion
}
