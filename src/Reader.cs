using System;
using System.Collections.Generic;
using System.Text;

namespace VelveRio
{
    /// <summary>
    /// One smart-card reader of a context, with its connection. The methods that act on the reader
    /// return the text for the log: the reader's name, " :\n", then what was done or the error.
    /// </summary>
    class Reader
    {
        private Context _context;
        private string _name;
        private Settings _options;
        private bool _connected;
        private string _method;
        private PCSC.Share _share;
        private PCSC.Protocol _protocols;
        private uint _connection;
        private uint _activeprotocol;
        private byte[] _features;
        private int _numberoffeatures;

        /// <summary>
        /// One entry per PCSC.State name, filled by GetState.
        /// </summary>
        public Dictionary<string, bool> DictionaryState = new Dictionary<string, bool>();

        /// <summary>
        /// The attributes GetAttribute reads, by the names the form asks for.
        /// </summary>
        private static Dictionary<string, PCSC.Attribute> Attributes = new Dictionary<string, PCSC.Attribute>()
        {
            {"SerialNumber", PCSC.Attribute.SCARD_ATTR_VENDOR_IFD_SERIAL_NO},
            {"VendorName", PCSC.Attribute.SCARD_ATTR_VENDOR_NAME},
            {"IFDType", PCSC.Attribute.SCARD_ATTR_VENDOR_IFD_TYPE},
            {"IFDVersion", PCSC.Attribute.SCARD_ATTR_VENDOR_IFD_VERSION},
            {"ChannelID", PCSC.Attribute.SCARD_ATTR_CHANNEL_ID},
            {"MaxIFSD", PCSC.Attribute.SCARD_ATTR_MAX_IFSD},
            {"CurrentIFSD", PCSC.Attribute.SCARD_ATTR_CURRENT_IFSD},
            {"MaxClk", PCSC.Attribute.SCARD_ATTR_MAX_CLK},
            {"CurrentClk", PCSC.Attribute.SCARD_ATTR_CURRENT_CLK},
            {"CurrentBWT", PCSC.Attribute.SCARD_ATTR_CURRENT_BWT},
            {"MaxDR", PCSC.Attribute.SCARD_ATTR_MAX_DATA_RATE},
            {"CurrentIFSC", PCSC.Attribute.SCARD_ATTR_CURRENT_IFSC},
            {"DefaultClk", PCSC.Attribute.SCARD_ATTR_DEFAULT_CLK},
            {"DefaultDR", PCSC.Attribute.SCARD_ATTR_DEFAULT_DATA_RATE},
            {"CurrentCWT", PCSC.Attribute.SCARD_ATTR_CURRENT_CWT},
            {"CurrentW", PCSC.Attribute.SCARD_ATTR_CURRENT_W},
            {"CurrentProtocol", PCSC.Attribute.SCARD_ATTR_CURRENT_PROTOCOL_TYPE},
            {"ATR", PCSC.Attribute.SCARD_ATTR_ATR_STRING}
        };

        /// <summary>
        /// The Dalmevik attributes in the order of their numbers, which start at 1.
        /// </summary>
        private static string[] DalmevikAttributes = {
            "FirmwareVersion", "FirmwareManufacturerName", "CardCurrentVoltage", "ColdResetDelay",
            "TransmitTimeout", "DriverVersion", "OriginalFileName", "ReadTimeout"
        };

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public bool Connected
        {
            get
            {
                return _connected;
            }
        }

        /// <summary>
        /// The settings' Method of the current connection: "Exclusive", "Shared" or "Direct".
        /// </summary>
        public string Method
        {
            get
            {
                return _method;
            }
        }

        public PCSC.Share Share
        {
            get
            {
                return _share;
            }
        }

        /// <summary>
        /// The reader's answer to the feature request: 6 bytes a feature, tag, length and the
        /// control code big-endian.
        /// </summary>
        public byte[] Features
        {
            get
            {
                return _features;
            }
        }

        public int NumberOfFeatures
        {
            get
            {
                return _numberoffeatures;
            }
        }

        public Reader(ref Context context, string name, Settings options)
        {
            _context = context;
            _name = name;
            _options = options;
        }

        /// <summary>
        /// The settings the next Connect and Reconnect use.
        /// </summary>
        public void SetOptions(Settings options)
        {
            _options = options;
        }

        /// <summary>
        /// Fills DictionaryState from the reader's state and returns the PC/SC status, 0 on
        /// success. After a failure every entry but Unaware is false.
        /// </summary>
        public int GetState()
        {
            PCSC.State state = PCSC.State.Unaware;
            int lRet = PCSC.GetReadersStatus(_context.Handle, 0, _name, ref state);
            foreach (PCSC.State flag in Enum.GetValues(typeof(PCSC.State)))
            {
                DictionaryState[flag.ToString()] = (flag == PCSC.State.Unaware) ? state == flag : (state & flag) == flag;
            }
            return lRet;
        }

        /// <summary>
        /// Connects with the method and protocols of the settings. A Direct connection asks for no
        /// protocol.
        /// </summary>
        public string Connect()
        {
            _method = _options.Method;
            _share = (PCSC.Share)Enum.Parse(typeof(PCSC.Share), _method);
            _protocols = PCSC.Protocol.Undefined;
            if (_share != PCSC.Share.Direct)
            {
                if (_options.T0)
                    _protocols |= PCSC.Protocol.T0;
                if (_options.T1)
                    _protocols |= PCSC.Protocol.T1;
                if (_options.Protocol == "Default")
                    _protocols |= PCSC.Protocol.Default;
            }

            int lRet = PCSC.Connect(_context.Handle, _name, _share, _protocols, ref _connection, ref _activeprotocol);
            if (lRet != PCSC.SCARD_S_SUCCESS)
                return Log("Connect", lRet, "");
            _connected = true;
            if (_share == PCSC.Share.Direct)
                return Log("Connect", lRet, "Connected to Reader.");
            return Log("Connect", lRet, "Connected to Card (" + _method + ").\nActive protocol: " + ProtocolName(_activeprotocol));
        }

        /// <summary>
        /// Disconnects and leaves the card as it is.
        /// </summary>
        public string Disconnect()
        {
            return Disconnect("Leave");
        }

        /// <summary>
        /// Disconnects and leaves ("Leave") or unpowers ("Unpower") the card.
        /// </summary>
        public string Disconnect(string disposition)
        {
            bool unpower = disposition == "Unpower";
            int lRet = PCSC.Disconnect(_connection, unpower ? PCSC.CardDisposition.SCARD_UNPOWER_CARD : PCSC.CardDisposition.SCARD_LEAVE_CARD);
            if (lRet == PCSC.SCARD_S_SUCCESS)
            {
                _connected = false;
                _connection = 0;
            }
            return Log("Disconnect", lRet, unpower ? "Disconnected, card unpowered." : "Disconnected, card left.");
        }

        /// <summary>
        /// Resets the card the way the settings' Reconnect says.
        /// </summary>
        public string Reconnect()
        {
            return Reconnect(_options.Reconnect);
        }

        /// <summary>
        /// Resets ("Warm") or unpowers ("Cold") the card and negotiates the connection again with
        /// the same share mode and protocols.
        /// </summary>
        public string Reconnect(string reset)
        {
            bool cold = reset == "Cold";
            int lRet = PCSC.Reconnect(_connection, _share, _protocols,
                cold ? PCSC.CardDisposition.SCARD_UNPOWER_CARD : PCSC.CardDisposition.SCARD_RESET_CARD, ref _activeprotocol);
            return Log("Reconnect", lRet, (cold ? "Cold" : "Warm") + " reset done.\nActive protocol: " + ProtocolName(_activeprotocol));
        }

        /// <summary>
        /// The attribute's value as text, or "" when the reader does not give it.
        /// </summary>
        public string GetAttribute(string name)
        {
            PCSC.Attribute attribute = Attributes[name];
            if (name == "ATR" || name == "VendorName" || name == "IFDType" || name == "SerialNumber")
            {
                string text = "";
                PCSC.GetReaderAttrib(_connection, attribute, ref text);
                // The ATR comes with a space after each byte.
                return text.TrimEnd(' ', '\0');
            }

            uint value = 0;
            if (PCSC.GetReaderAttrib(ref _connection, attribute, ref value) != PCSC.SCARD_S_SUCCESS)
                return "";
            switch (name)
            {
                case "IFDVersion":
                    return (value >> 24) + "." + ((value >> 16) & 0xFF) + "." + (value & 0xFFFF);
                case "ChannelID":
                    return value.ToString("X8");
                case "CurrentProtocol":
                    return ProtocolName(value);
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// A Dalmevik driver attribute as text, or "" when the reader does not answer.
        /// </summary>
        public string GetDalmevikAttribute(string name)
        {
            byte[] reply = null;
            byte[] number = { (byte)(Array.IndexOf(DalmevikAttributes, name) + 1) };
            SendControl(PCSC.SCARD_CTL_CODE((int)PCSC.ControlCodes.IOCTL_SMARTCARD_VENDOR_GET_ATTRIBUTE), number, ref reply);
            return reply == null ? "" : Encoding.ASCII.GetString(reply);
        }

        /// <summary>
        /// Asks the reader for its PC/SC Part 10 features and keeps them in Features.
        /// </summary>
        public string GetFeatures()
        {
            byte[] reply = null;
            SendControl(PCSC.SCARD_CTL_CODE((int)PCSC.ControlCodes.IOCTL_GET_FEATURE_REQUEST), null, ref reply);
            _features = reply ?? new byte[0];
            _numberoffeatures = _features.Length / 6;
            if (_numberoffeatures == 0)
                return "The reader is not PC/SC v2 compliant.";
            return "The reader has " + _numberoffeatures + " features.";
        }

        /// <summary>
        /// Sends the command's hex bytes to the card; answer gets the reply's hex bytes, and stays
        /// "" on failure.
        /// </summary>
        public string TransmitAPDU(string command, ref string answer)
        {
            answer = "";
            int lRet = PCSC.Transmit(_connection, _activeprotocol, command, ref answer);
            return Log("Transmit", lRet, "Command: " + command + "\nAnswer: " + answer);
        }

        #region PC/SC Part 10
        public string VerifyPINstart(uint code, byte[] data, ref string answer)
        {
            return Feature("VERIFY_PIN_START", code, data, ref answer);
        }

        public string ModifyPINstart(uint code, byte[] data, ref string answer)
        {
            return Feature("MODIFY_PIN_START", code, data, ref answer);
        }

        public string SetSPEmessage(uint code, byte[] data, ref string answer)
        {
            return Feature("SET_SPE_MESSAGE", code, data, ref answer);
        }

        public string WriteDisplay(uint code, byte[] data, ref string answer)
        {
            return Feature("WRITE_DISPLAY", code, data, ref answer);
        }

        public string VerifyPINfinish(uint code, ref byte[] reply)
        {
            return Feature("VERIFY_PIN_FINISH", code, null, ref reply);
        }

        public string ModifyPINfinish(uint code, ref byte[] reply)
        {
            return Feature("MODIFY_PIN_FINISH", code, null, ref reply);
        }

        public string IFDpinProperties(uint code, ref byte[] reply)
        {
            return Feature("IFD_PIN_PROPERTIES", code, null, ref reply);
        }

        public string Abort(uint code, ref byte[] reply)
        {
            return Feature("ABORT", code, null, ref reply);
        }

        public string IFDdisplayProperties(uint code, ref byte[] reply)
        {
            return Feature("IFD_DISPLAY_PROPERTIES", code, null, ref reply);
        }

        public string GetTLVproperties(uint code, ref byte[] reply)
        {
            return Feature("GET_TLV_PROPERTIES", code, null, ref reply);
        }

        public string VerifyPINdirect(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("VERIFY_PIN_DIRECT", code, data, ref reply);
        }

        public string ModifyPINdirect(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("MODIFY_PIN_DIRECT", code, data, ref reply);
        }

        public string MCTreaderDirect(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("MCT_READER_DIRECT", code, data, ref reply);
        }

        public string MCTuniversal(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("MCT_UNIVERSAL", code, data, ref reply);
        }

        public string VerifyPINdirectAppID(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("VERIFY_PIN_DIRECT_APP_ID", code, data, ref reply);
        }

        public string ModifyPINdirectAppID(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("MODIFY_PIN_DIRECT_APP_ID", code, data, ref reply);
        }

        /// <summary>
        /// Any other control code; data may be null.
        /// </summary>
        public string ControlCode(uint code, byte[] data, ref byte[] reply)
        {
            return Feature("Control code " + code.ToString("X8"), code, data, ref reply);
        }

        public string GetKeyPressed(uint code, ref byte key)
        {
            return Feature("GET_KEY_PRESSED", code, null, ref key);
        }

        public string GetKey(uint code, byte[] data, ref byte key)
        {
            return Feature("GET_KEY", code, data, ref key);
        }
        #endregion

        /// <summary>
        /// Sends the control code on the connection; reply holds exactly the bytes returned, and
        /// stays null when the call fails.
        /// </summary>
        private int SendControl(uint code, byte[] data, ref byte[] reply)
        {
            byte[] buffer = new byte[4096];
            uint size = 0;
            int lRet = PCSC.Control(_connection, code, data, ref buffer, ref size);
            if (lRet == PCSC.SCARD_S_SUCCESS)
            {
                reply = new byte[size];
                Array.Copy(buffer, reply, size);
            }
            return lRet;
        }

        private string Feature(string feature, uint code, byte[] data, ref byte[] reply)
        {
            int lRet = SendControl(code, data, ref reply);
            return Log(feature, lRet, feature + " done." + (lRet == PCSC.SCARD_S_SUCCESS && reply.Length > 0 ? "\nAnswer: " + Hex(reply) : ""));
        }

        /// <summary>
        /// answer gets the reply's hex bytes, or "ERROR" when the call fails.
        /// </summary>
        private string Feature(string feature, uint code, byte[] data, ref string answer)
        {
            byte[] reply = null;
            string output = Feature(feature, code, data, ref reply);
            answer = (reply == null) ? "ERROR" : Hex(reply);
            return output;
        }

        /// <summary>
        /// key gets the first byte returned, and stays as it was when nothing came back.
        /// </summary>
        private string Feature(string feature, uint code, byte[] data, ref byte key)
        {
            byte[] reply = null;
            string output = Feature(feature, code, data, ref reply);
            if (reply != null && reply.Length > 0)
                key = reply[0];
            return output;
        }

        /// <summary>
        /// The log text: what was done on success, else the PC/SC error of the action.
        /// </summary>
        private string Log(string action, int lRet, string done)
        {
            if (lRet == PCSC.SCARD_S_SUCCESS)
                return _name + " :\n" + done;
            return _name + " :\nError during " + action + ":\n" + PCSC.GetError(lRet);
        }

        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }

        private static string ProtocolName(uint protocol)
        {
            switch (protocol)
            {
                case (uint)PCSC.Protocol.T0:
                    return "T=0";
                case (uint)PCSC.Protocol.T1:
                    return "T=1";
                default:
                    return "";
            }
        }
    }
}
