/*
 * Parses an Answer To Reset, given as space-separated hex bytes, into a fixed 33-slot layout and
 * describes each byte as text. The constructor hands the parsed bytes to create. create calls the
 * recursive CheckPresence to place the interface bytes, then copies the historical bytes,
 * optionally takes TCK, and builds the presence map from the finished slots. After that, getByte
 * dispatches to per-byte getters that read Bytes, presence and the TD protocol types, returning
 * text and appending failed byte names to BytesWithErrors. Errors runs the checking getters to
 * decide whether the ATR has any recorded fault, and getLength counts the present slots.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelveRio
{
    /// <summary>
    /// Holds one parsed ATR. The constructor fills all state, and the getters only read it, except
    /// that they append to BytesWithErrors.
    /// </summary>
    class ATR
    {
        /// <summary>
        /// Slot layout: 0 TS, 1 T0, 2 to 5 TA1 to TD1, 6 to 9 TA2 to TD2, 10 to 13 TA3 to TD3, 14
        /// to 16 TA4 to TC4, 17 up to 31 the historical bytes, 32 TCK. The value 256 marks an
        /// absent byte, which no received byte can equal; cast to byte it becomes 0.
        /// </summary>
        int[] Bytes = new int[33];

        string ATRstring;
        /// <summary>
        /// The parsed bytes in received order. GetTCK compares against its last element.
        /// </summary>
        int[] Input;
        
        /// <summary>
        /// Position of the next unread byte in Input. It starts at 2, past TS and T0, and after the
        /// historical bytes are copied it points at the TCK position.
        /// </summary>
        public int IndexInput = 2;
        /// <summary>
        /// Cursor into the fixed Bytes layout. It is kept separate from IndexInput because absent
        /// interface bytes advance this cursor but consume no input.
        /// </summary>
        public int IndexBytes = 2;

        /// <summary>
        /// Number K of historical bytes, the low nibble of T0, so 0 to 15.
        /// </summary>
        int Historical;
        /// <summary>
        /// TD4 has no slot in Bytes. It is read past and kept here, 256 when absent, so that the
        /// TCK check and the length still count it.
        /// </summary>
        int TD4 = 256;
        /// <summary>
        /// Keys are TA1 to TC4 plus TCK. There is no TS, T0 or TD4 key, so looking those up throws
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<string, bool> presence;
        /// <summary>
        /// Maps the low nibble of TA1 to the baud rate adjustment integer Di. An entry of 0 marks
        /// an RFU code, which GetTA1 records as an error.
        /// </summary>
        Dictionary<byte, int> Di = new Dictionary<byte, int>()
        {
            {0, 0}, {1, 1}, {2, 2}, {3, 4},
            {4, 8}, {5, 16}, {6, 32}, {7, 64},
            {8, 12}, {9, 20}, {10 ,0}, {11 ,0},
            {12, 0}, {13, 0}, {14, 0}, {15, 0}
        };

        /// <summary>
        /// Maps the high nibble of TA1 to {Fi, fMax x 10 in MHz}, with {0, 0} for RFU codes. For
        /// example, code 1 gives Fi 372 and fMax 50 / 10 = 5 MHz.
        /// </summary>
        Dictionary<byte, int[]> Fi = new Dictionary<byte, int[]>()
        {
            {0, new int[]{372, 40}}, {1, new int[]{372, 50}},
            {2, new int[]{558, 60}}, {3, new int[]{744, 80}},
            {4, new int[]{1116, 120}}, {5, new int[]{1488, 160}},
            {6, new int[]{1860, 200}}, {7, new int[2]},
            {8, new int[2]}, {9, new int[]{512, 50}},
            {10, new int[]{768, 75}}, {11, new int[]{1024, 100}},
            {12, new int[]{1536, 150}}, {13, new int[]{2048, 200}},
            {14, new int[2]}, {15, new int[2]}
        };

        /// <summary>
        /// Indexed by the low nibble of a TD byte, so every value from 0 to 15 has a description.
        /// </summary>
        Dictionary<byte, string> typeT = new Dictionary<byte, string>()
        {
            {0, "Half-duplex transmission of characters."},
            {1, "Half-duplex transmission of blocks."},
            {2, "Reserved for future full-duplex operations."},
            {3, "Reserved for future full-duplex operations."},
            {4, "Reserved for an enhaced half-duplex transmission of characters."},
            {5, "Reserved for further use."},
            {6, "Reserved for further use."},
            {7, "Reserved for further use."},
            {8, "Reserved for further use."},
            {9, "Reserved for further use."},
            {10, "Reserved for further use."},
            {11, "Reserved for further use."},
            {12, "Reserved for further use."},
            {13, "Reserved for further use."},
            {14, "Non ISO protocols."},
            {15, "Not a transmission protocol. Only global interfaces bytes."}
        };


        /// <summary>
        /// Newline-separated names of bytes that failed a check. Every checking getter appends on
        /// each call, so repeated getByte calls add duplicates. Only Errors clears it.
        /// </summary>
        public string BytesWithErrors = "";



        /// <summary>
        /// Expects hex byte values separated by single spaces, such as "3B 80 01 81". An empty
        /// string throws at the first index, and a token that is not hex or exceeds FF makes
        /// Convert.ToByte throw.
        /// </summary>
        public ATR(string str)
        {
            // Only one trailing space is dropped, so that Split does not yield an empty last
            // token.
            if (str[str.Length - 1] == ' ')
            {
                str = str.Substring(0, str.Length - 1);
            }
            string[] hexValuesSplit = str.Split(' ');
            int N = hexValuesSplit.Length;
            int[] bytes = new int[N];
            for (int i = 0; i < N; i++)
            {
                bytes[i] = Convert.ToByte(hexValuesSplit[i], 16);
            }
            create(bytes, str);
        }
        /// <summary>
        /// Order matters. Bytes is reset to 256 first, then CheckPresence fills the interface slots
        /// and moves both cursors. The historical copy starts where those cursors stop, and
        /// InitializePresence reads the finished array. Input must hold at least TS and T0.
        /// </summary>
        private void create(int[] bytes, string str)
        {

            Input = bytes;
            ATRstring = str;
            for (int i = 0; i < 33; i++)
            {
                Bytes[i] = 256;
            }
            Bytes[0] = Input[0];
            Bytes[1] = Input[1];
            Historical = Bytes[1] & 0b00001111;
            // IndexBytes is 2 here, so the first pass reads its indicator T0 from slot 1.
            CheckPresence();
            // Historical bytes go into the unused slots after the interface bytes. Their raw
            // positions are consumed here, which leaves IndexInput at the TCK position.
            for (int i = 0; i < Historical; i++)
            {
                Bytes[IndexBytes++] = Input[IndexInput++];
            }
            // TCK is expected only if some TDi offers a protocol other than T = 0. If it is
            // expected but the input has no byte left, indexing Input throws.
            if ((Bytes[5] & 0b00001111) != 0 || (Bytes[9] & 0b00001111) != 0 || (Bytes[13] & 0b00001111) != 0 || (TD4 & 0b00001111) != 0)
            {
                // TCK always goes to slot 32, whatever the number of historical bytes.
                IndexBytes = 32;
                Bytes[IndexBytes] = Input[IndexInput];
            }
            InitializePresence();
        }

        /// <summary>
        /// Reads one interface group per call, guided by the indicator byte just before the group:
        /// T0, then TD1, TD2 and TD3. The slot cursor steps over TA, TB and TC whether or not they
        /// are present, while the input cursor moves only for present bytes. An absent TD is 256,
        /// which casts to 0, so the later passes read nothing. The recursion still makes four
        /// passes and leaves IndexBytes at 17, where the historical bytes begin. If an indicator
        /// announces more bytes than Input holds, indexing Input throws.
        /// </summary>
        private void CheckPresence()
        {
            // Example: T0 = 0x80 has only bit 8 set, so only TD1 is read, into slot 5.
            byte t0 = (byte)Bytes[IndexBytes - 1];
            if ((t0 & 0b00010000) == 0b00010000)
            {
                Bytes[IndexBytes] = Input[IndexInput++];
            }
            IndexBytes++;
            if ((t0 & 0b00100000) == 0b00100000)
            {
                Bytes[IndexBytes] = Input[IndexInput++];
            }
            IndexBytes++;
            if ((t0 & 0b01000000) == 0b01000000)
            {
                Bytes[IndexBytes] = Input[IndexInput++];
            }
            IndexBytes++;
            // A TD byte is stored only up to slot 13 (TD3). Bit 8 set in TD3 puts the TD4 byte in the
            // TD4 field instead, and any further groups are not read.
            if ((t0 & 0b10000000) == 0b10000000 & IndexBytes <= 14)
            {
                Bytes[IndexBytes] = Input[IndexInput];
                IndexInput++;
            }
            else if ((t0 & 0b10000000) == 0b10000000)
            {
                TD4 = Input[IndexInput++];
            }
            // In passes one to three, IndexBytes is 5, 9 or 13 here and moves on to the first slot
            // of the next group. In the fourth pass it is 17 and stays there.
            if (IndexBytes <= 13)
            {
                IndexBytes++;
            }
            // The fourth pass starts at slot 14 and ends at 17, which stops the recursion.
            if (IndexBytes <= 14)
            {
                CheckPresence();
            }


        }

        /// <summary>
        /// Must run after create has filled Bytes, since presence is derived from the 256 markers.
        /// </summary>
        private void InitializePresence()
        {
            // A key is true when its slot is non-null in ToStringArray, that is, when the slot
            // does not hold 256.
            presence = new Dictionary<string, bool>();
            string[] str = ToStringArray();
            presence.Add("TA1", str[2] != null);
            presence.Add("TB1", str[3] != null);
            presence.Add("TC1", str[4] != null);
            presence.Add("TD1", str[5] != null);
            presence.Add("TA2", str[6] != null);
            presence.Add("TB2", str[7] != null);
            presence.Add("TC2", str[8] != null);
            presence.Add("TD2", str[9] != null);
            presence.Add("TA3", str[10] != null);
            presence.Add("TB3", str[11] != null);
            presence.Add("TC3", str[12] != null);
            presence.Add("TD3", str[13] != null);
            presence.Add("TA4", str[14] != null);
            presence.Add("TB4", str[15] != null);
            presence.Add("TC4", str[16] != null);
            presence.Add("TCK", str[32] != null);
        }


        /// <summary>
        /// TCK is the XOR of every byte from T0 up to, but not including, TCK. Slots 1 to 31 and TD4
        /// cover T0, the interface bytes and the historical bytes, so a correct ATR gives a value
        /// equal to the received TCK.
        /// </summary>
        private byte TCK()
        {
            int checksum = 0;
            string[] hexvaluessplit = ToStringArray();
            // Example: for "3B 80 01 81", slots 1 and 5 hold 80 and 01, and 80 XOR 01 = 81 matches
            // the received TCK. The loop bounds leave out TS in slot 0 and TCK in slot 32.
            for (int i = 1; i < 32; i++)
            {
                if (hexvaluessplit[i] != null)
                {
                    int n = int.Parse(hexvaluessplit[i],
                   System.Globalization.NumberStyles.HexNumber);
                    checksum ^= n;
                }
            }
            if (TD4 != 256)
            {
                checksum ^= TD4;
            }
            return (byte)checksum;
        }

        /// <summary>
        /// Maps a byte name to its describing getter and returns that getter's text. Any name not
        /// listed, including TD4, returns an empty string.
        /// </summary>
        public String getByte(string by)
        {
            string str = "";
            switch (by)
            {
                case "TS":
                    str = GetTS();
                    break;
                case "T0":
                    str = GetT0();
                    break;
                case "TA1":
                    str = GetTA1();
                    break;
                case "TB1":
                    str = GetTB1();
                    break;
                case "TC1":
                    str = GetTC1();
                    break;
                case "TD1":
                    str = GetTD1();
                    break;
                case "TA2":
                    str = GetTA2();
                    break;
                case "TB2":
                    str = GetTB2();
                    break;
                case "TC2":
                    str = GetTC2();
                    break;
                case "TD2":
                    str = GetTDi(2);
                    break;
                case "TA3":
                    str = GetTAi(3);
                    break;
                case "TB3":
                    str = GetTBi(3);
                    break;
                case "TC3":
                    str = GetTCi(3);
                    break;
                case "TD3":
                    str = GetTDi(3);
                    break;
                case "TA4":
                    str = GetTAi(4);
                    break;
                case "TB4":
                    str = GetTBi(4);
                    break;
                case "TC4":
                    str = GetTCi(4);
                    break; 
                case "TCK":
                    str = GetTCK();
                    break;
            }

            return str;
        }

        public string[] ToStringArray()
        {
            // Returns 33 two-digit uppercase hex strings, one per slot, with null where the slot
            // holds 256. The byte cast first renders those slots as "00", and the second loop then
            // overwrites them with null.
            byte[] Barray = new byte[33];
            for (int i = 0; i < 33; i++)
            {
                Barray[i] = (byte)Bytes[i];
            }
            string ATRstringAux =
            BitConverter.ToString(Barray);
            string[] hexValuesSplit = ATRstringAux.Split('-');

            for (int i = 0; i < 33; i++)
            {
                if (Bytes[i] == 256)
                {
                    hexValuesSplit[i] = null;
                }
            }
            return hexValuesSplit;
        }

        /// <summary>
        /// Counts present slots, which includes TS, T0, the historical bytes and TCK, and a TD4.
        /// </summary>
        public int getLength()
        {
            int count = 0;
            string[] slots = ToStringArray();
            for (int i = 0; i < 33; i++)
            {
                if(slots[i] != null)
                {
                    count++;
                }
            }
            if (TD4 != 256)
            {
                count++;
            }
            return count;
        }


        /// <summary>
        /// Only 3B and 3F are accepted. Any other value is recorded as a TS error.
        /// </summary>
        private string GetTS()
        {
            string str = "";
            if (Bytes[0] == 0x3b)
            {
                str += "Direct Convention.";
            }
            else if (Bytes[0] == 0x3f)
            {
                str += "Inverse Convention.";
            }
            else
            {
                str += "Wrong TS.\nValue should be 3B or 3F.";
                BytesWithErrors += "TS\n";
            }
            return str;
        }

        /// <summary>
        /// Reports K and the presence of TA1 to TD1, read from the presence map rather than from
        /// T0's bits.
        /// </summary>
        private string GetT0()
        {
            string str = "";
            str += Historical + " Historical bytes.\n";
            str += presence["TA1"] ? "TA1 is present.\n" : "TA1 is not present.\n";
            str += presence["TB1"] ? "TB1 is present.\n" : "TB1 is not present.\n";
            str += presence["TC1"] ? "TC1 is present.\n" : "TC1 is not present.\n";
            str += presence["TD1"] ? "TD1 is present." : "TD1 is not present.";
            return str;
        }
        
        /// <summary>
        /// The low nibble selects Di and the high nibble selects Fi. Example: TA1 = 0x11 gives Di
        /// 1, Fi 372 and fMax 5 MHz, so 372 clock periods per ETU and about 13.44 kbit/s. The ETU
        /// and rate lines are added only when both codes are valid.
        /// </summary>
        private string GetTA1()
        {
            string str = "";
            if (presence["TA1"])
            {
                byte value = (byte)(Bytes[2] & 0b00001111);
                int ValDi = Di[value];
                if (ValDi != 0)
                {
                    str += "Baud rate adjustment integer Di = " + ValDi + ".\n";
                }
                else
                {
                    str += "Code for Di is RFU.\n";
                    BytesWithErrors += "TA1 (Di)\n";
                }

                value = (byte)(Bytes[2] >> 4);
                int[] ValFi = Fi[value];
                if (ValFi[0] != 0)
                {
                    str += "Clock rate conversion integer Fi = " + ValFi[0] + ".\n";
                    str += "Maximum frequency supported by the card fMax = "
                        + (ValFi[1] / 10.0) + "[MHz]\n";
                }
                else
                {
                    str += "Code for Fi is RFU.\n";
                    BytesWithErrors += "TA1 (Fi)\n";
                }

                if (ValDi != 0 && ValFi[0] != 0)
                { 
                    float etu = (float)ValFi[0] / ValDi;
                    str += etu + " clock periods per ETU.\n";
                    // ValFi[1] x 100 is fMax in kHz, so dividing by clock periods per ETU gives
                    // kbit/s. In the example above, 5000 / 372 is about 13.44.
                    str += (ValFi[1] * 100 / etu) + " [kbits/s].";
                }
            }
            else
            {
                str += "TA1 is not present.";
            }
            return str;
        }

        private string GetTB1()
        {
            string str = "";
            if (presence["TB1"])
            {
                str += "TB1 is deprecated. The card should not transmit it.\n";
                str += "The interface device shall ignore it.";
            }
            else
            {
                str += "TB1 is not present.";
            }
            return str;
        }
        
        /// <summary>
        /// The whole byte is N, and 255 gets an extra note. No value of this byte is recorded as an
        /// error.
        /// </summary>
        private string GetTC1()
        {
            string str = "";
            if (presence["TC1"])
            {
                int valueN = Bytes[4];
                str += "Extra guard time integer N = " + valueN + ".\n";
                if (valueN == 255)
                {
                    str += "The minimum guard time (2 ETU for T=0 and 1 ETU for T=1) should be used.";
                }
            }
            else
            {
                str += "TC1 is not present.\n";
            }
            return str;
        }

        /// <summary>
        /// T = 15 is rejected in TD1 and recorded as an error. Any other low nibble is described
        /// from typeT. The group 2 presence lines follow in both cases.
        /// </summary>
        private string GetTD1()
        {
            string str = "";
            if (presence["TD1"])
            {
                int valueT = Bytes[5] & 0b00001111;
                if (valueT != 0b00001111)
                {
                    str += "Protocol T = " + valueT + ", " + typeT[(byte)valueT] + "\n";
                }
                else
                {
                    BytesWithErrors += "TD1 (type T)\n";
                    str += "Invalid value of protocol T.";
                }
                str += presence["TA2"] ? "TA2 is present.\n" : "TA2 is not present.\n";
                str += presence["TB2"] ? "TB2 is present.\n" : "TB2 is not present.\n";
                str += presence["TC2"] ? "TC2 is present.\n" : "TC2 is not present.\n";
                str += presence["TD2"] ? "TD2 is present." : "TD2 is not present.";
            }
            else
            {
                // With TD1 absent, no later TD can be read, so create also expects no TCK.
                str += "TD1 is not present.\nThe only offer is T = 0";
            }
            return str;
        }

        /// <summary>
        /// Decodes TA2 bit by bit. Bit 8 says whether the mode can change. Bits 7 and 6 must be 0,
        /// or an error is recorded. Bit 5 chooses between TA1 and implicit values for F and D. The
        /// low nibble is the protocol T.
        /// </summary>
        private string GetTA2()
        {
            string str = "";
            if (presence["TA2"])
            {                
                str += "TA2 is present. Specific mode.\n";
                int value = Bytes[6] & 0b10000000;
                if (value == 0)
                {
                    str += "Capable to change the negotiable/specific mode.\n";
                }
                else
                {
                    str += "Unable to change the negotiable/specific mode.\n";
                }

                value = Bytes[6] & 0b01100000;
                if (value != 0)
                {
                    str += "Bits b7 and b6 are RFU, they should be set to 0 when not used.\n";
                    BytesWithErrors += "TA2 (b7 and b6)\n";
                }

                value = Bytes[6] & 0b00010000;
                if (value == 0)
                {
                    str += "The integers Fi and Di defined by TA1 shall ";
                    str += "apply for the definition of the parameters F and D.\n";
                }
                else
                {
                    str += "Implicit values (not defined by the interface bytes) shall ";
                    str += "apply for the definition of the parameters F and D.\n";
                }

                value = Bytes[6] & 0b00001111;
                str += "Type T in specific mode T = " + value;
            }
            else
            {
                str += "TA2 is not present.\n";
                str += "Negotiable mode.";
            }
            return str;
        }

        private string GetTB2()
        {
            string str = "";
            if (presence["TB2"])
            {
                str += "TB2 is deprecated. The card should not transmit it.\n";
                str += "The interface device shall ignore it.\n";
            }
            else
            {
                str += "TB2 is not present.\n";
            }
            return str;
        }

        /// <summary>
        /// TC2 is accepted only when TD1 offers T = 0. An absent TD1 reads as 256, whose low nibble
        /// is 0, so it passes. WI = 0 is an error. Both error cases return early without the WT
        /// formula, which otherwise follows both the present and the absent case.
        /// </summary>
        private string GetTC2()
        {
            string str = "";
            if (presence["TC2"])
            {
                int valueT = Bytes[5] & 0b00001111;
                if (valueT != 0)
                {
                    BytesWithErrors += "TC2 (type T)\n";
                    return "This is a specific character, it is defined for the T = 0 transmission protocol (check TD1).\n";
                }
                int valueWI = Bytes[8];
                if (valueWI == 0)
                {
                    BytesWithErrors += "TC2 (WI)\n";
                    return "Value is RFU.\n";
                }
                str += "Waiting time time integer WI = " + valueWI + ".\n";
            }
            else
            {
                str += "TC2 is not present.\n";
                str += "The default value of WI is 10.\n";
            }
            str += "The waiting time (see 7.2 of ISO/IEC 7813-3) shall be\n";
            str += "WT = WI x 960 x (Fi/f).";
            return str;
        }

        /// <summary>
        /// Used only for i = 2 or 3. TD2 sits in slot 9 and TD3 in slot 13, and each is compared
        /// with the T of the TD before it. An absent previous TD reads as 0, so it raises no order
        /// error. Example: TD1 offering T = 1 and TD2 offering T = 0 records a TD2 error.
        /// </summary>
        private string GetTDi(int i)
        {
            string str = "";
            string TDi = "TD" + i;
            if (presence[TDi])
            {
                int valueT = (i == 2 ? Bytes[9] : Bytes[13]) & 0b00001111;
                if (valueT < ((i == 2 ? Bytes[5] : Bytes[9]) & 0b00001111))
                {
                    BytesWithErrors += TDi + " (type T)\n";
                    str += "Wrong type T. It should be in ascending numerical order (check TD" + (i - 1) + ").";
                }
                else
                {
                    str += "Protocol T = " + valueT + ", " + typeT[(byte)valueT] + "\n";
                }
                str += "TA" + (i + 1) + " is ";
                str += presence["TA" + (i + 1)] ? "present.\n" : "not present.\n";
                str += "TB" + (i + 1) + " is ";
                str += presence["TB" + (i + 1)] ? "present.\n" : "not present.\n";
                str += "TC" + (i + 1) + " is ";
                str += presence["TC" + (i + 1)] ? "present.\n" : "not present.\n";
                // presence has no TD4 key, so for i = 3 this line is skipped rather than throwing
                // KeyNotFoundException.
                if (i != 3)
                {
                    str += "TD" + (i + 1) + " is ";
                    str += presence["TD" + (i + 1)] ? "present.\n" : "not present.\n";
                }
            }
            else
            {
                str += TDi + " is not present.";
            }
            return str;
        }

        /// <summary>
        /// Used only for i = 3 or 4. The byte is slot 10 or 14, and its meaning follows the T of
        /// the preceding TD, in slot 9 or 13. T = 0 or 1 reads it as IFSI, valid from 1 to 254. T =
        /// 15 splits it into clock stop X and class Y. T = 14 or any other T records an error and
        /// returns early.
        /// </summary>
        private string GetTAi(int i)
        {
            string str = "";
            string TAi = "TA" + i;
            if (presence[TAi])
            {
                int valueIFSI = i == 3 ? Bytes[10] : Bytes[14];
                int valueT = (i == 3 ? Bytes[9] : Bytes[13]) & 0b00001111;
                if (valueT == 0 || valueT == 1)
                {
                    str += "Character is specific.\n";
                    if (0 < valueIFSI & valueIFSI < 255)
                    {
                        str += "Information field size integer IFSI = " + valueIFSI + ".\n";
                    }
                    else
                    {
                        str += "Value of IFSI is RFU.\n";
                        BytesWithErrors += TAi + " (IFSI)\n";
                    }
                }
                else if (valueT == 14)
                {
                    BytesWithErrors += TAi + " (type T)\n";
                    return "Type T = 14 (check TD" + (i - 1) + ") is propietary.";
                }
                else if (valueT == 15)
                {
                    str += "Character is global.\n";
                    // Example: 0xC3 gives X = 3, no preferred state, and Y = 3, classes A and B. Y
                    // keeps six bits, so any value with bit 6 set falls to the RFU branch.
                    int valueX = valueIFSI >> 6;
                    str += "Clock stop indicator (X) = ";
                    switch (valueX)
                    {
                        case 0:
                            str += "Clock stop not supported.\n";
                            break;
                        case 1:
                            str += "Low state.\n";
                            break;
                        case 2:
                            str += "High state.\n";
                            break;
                        case 3:
                            str += "No preferred state.\n";
                            break;
                    }
                    int valueY = valueIFSI & 0b00111111;
                    str += "Class indicator (Y) = ";
                    switch (valueY)
                    {
                        case 0b00001:
                            str += "Voltage class A" +
                                "4.5-5.5 V.\n";
                            break;
                        case 0b00010:
                            str += "Voltage class B" +
                                "2.7-3.3 V.\n";
                            break;
                        case 0b00100:
                            str += "Voltage class C" +
                                "1.62-1.98 V.\n";
                            break;
                        case 0b00011:
                            str += "Voltage classes A and B.\n";
                            break;
                        case 0b00110:
                            str += "Voltage classes B and C.\n";
                            break;
                        case 0b00111:
                            str += "Voltage classes A, B and C.\n";
                            break;
                        default:
                            BytesWithErrors += TAi + " (Y)\n";
                            str += "Value is RFU";
                            break;
                    }
                }
                else
                {
                    BytesWithErrors += TAi + " (type T)\n";
                    return "Type T = " + valueT + "is not recognized by the ISO 7816-3.";
                }
            }
            else
            {
                str += TAi + " is not present.";
            }
            return str;
        }

        /// <summary>
        /// Uses the same slot choice as GetTAi, with slot 11 or 15. T = 1 splits the byte into BWI
        /// (high nibble) and CWI (low nibble). T = 15 reads it as global parameters. Any other T
        /// records an error.
        /// </summary>
        private string GetTBi(int i)
        {
            string str = "";
            string TBi = "TB" + i;
            if (presence[TBi])
            {
                int valuePIi = i == 3 ? Bytes[11] : Bytes[15];
                int valueT = (i == 3 ? Bytes[9] : Bytes[13]) & 0b00001111;
                if (valueT == 1)
                {
                    str += "Character is specific.\n";
                    int valueBWI = valuePIi >> 4;
                    str += "Block waiting integer BWI = " + valueBWI + ".\n";
                    str += "The character waiting time is:\n";
                    str += "CWT = 11+2^(CWI) ETU.\n";
                    int valueCWI = valuePIi & 0b00001111;
                    str += "Character waiting integer CWI = " + valueCWI + ".\n";
                    str += "The block waiting time is:\n";
                    str += "BWT = 11 ETU + 2^(BWI)x960x(Fd/f).";
                }
                else if (valueT == 15)
                {
                    str += "Character is global.\n";
                    // The masks are tried in order and the first match wins. For example, 0xD0
                    // satisfies both the first and the second mask but reports only the low
                    // impedance line.
                    if (valuePIi == 0)
                    {
                        str += "No additional global interface parameters supported.";
                    }
                    else if((valuePIi & 0b10010000) == 0b10010000)
                    {
                        str += "Low Impedance drivers and protocol available" +
                            " on the I/O line available (see 7.2.1 of ETSI TS 102 221)";

                    }
                    else if ((valuePIi & 0b11000000) == 0b11000000)
                    {
                        str += "Inter-Chip USB UICC-Terminal interface supported" +
                            " as defined in TS 102 600";
                    }
                    else if ((valuePIi & 0b10100000) == 0b10100000)
                    {
                        str += "UICC-CLF interface supported as defined in TS 102 613";
                    }
                    else if ((valuePIi & 0b10001100) == 0b10001000)
                    {
                        str += "Secure Channel supported as defined in TS 102 484";
                    }
                    else if ((valuePIi & 0b10001100) == 0b10001100)
                    {
                        str += "Secured APDU - Platform to Platform required as defined in TS 102 484";
                    }
                    else
                    {
                        BytesWithErrors += TBi + "\n";
                        str += "Value is RFU.";
                    }
                }
                else
                {
                    str += "No avaliable info for " + TBi + " using T = "
                        + valueT +"" +
                                    " (check TD" + (i - 1) + ").";
                    BytesWithErrors += TBi + " (type T)\n";
                }
            }
            else
            {
                str += TBi + " is not present.";
            }
            return str;
        }

        /// <summary>
        /// Uses slot 12 or 16, with T taken as in GetTAi. Only T = 1 is accepted. A value of 0
        /// means LRC, 1 means CRC, and any other value records an error.
        /// </summary>
        private string GetTCi(int i)
        {
            string str = "";
            string TCi = "TC" + i;
            if (presence[TCi])
            {
                int value = i == 3 ? Bytes[12] : Bytes[16];
                int valueT = (i == 3 ? Bytes[9] : Bytes[13]) & 0b00001111;
                if (valueT == 1)
                {
                    str += "Method used to calculate the detection code: ";
                    if (value == 0)
                    {
                        str += "Longitudinal Redundancy Check (LRC).\n";
                    }
                    else if (value == 1)
                    {
                        str += "Cyclic Redundancy Check (CRC).\n";
                    }
                    else
                    {
                        BytesWithErrors += TCi + "\n";
                        str += "Value is RFU.";
                    }

                }
                else
                {
                    BytesWithErrors += TCi + " (type T)\n";
                    str += "This specific character is defined for the T = 1 protocol (check TD" + (i - 1) + ").";
                }
            }
            else
            {
                str += TCi + " is not present.";
            }
            return str;
        }

        /// <summary>
        /// Compares the XOR from TCK() with the last parsed input byte rather than with slot 32.
        /// The two are the same byte when the input ends exactly at TCK.
        /// </summary>
        private string GetTCK()
        {
            string str = "";
            if (presence["TCK"])
            {
                if (TCK() == Input[Input.Length - 1])
                {
                    str += "TCK is correct.";
                }
                else
                {
                    str += "Wrong TCK";
                    BytesWithErrors += "TCK\n";
                }
            }
            else
            {
                str += "TCK is not present.";
            }
            return str;
        }

        /// <summary>
        /// Clears BytesWithErrors, runs each checking getter only for its side effect of recording
        /// names, and returns true when any name was recorded. GetT0, GetTB1, GetTC1, GetTD1 and
        /// GetTB2 are not run here, so a TD1 with T = 15 does not affect the result.
        /// </summary>
        public bool Errors()
        {
            BytesWithErrors = "";
            GetTS();
            GetTA1();
            GetTA2();
            GetTC2();
            GetTDi(2);
            GetTAi(3);
            GetTBi(3);
            GetTCi(3);
            GetTDi(3);
            GetTAi(4);
            GetTBi(4);
            GetTCi(4);
            GetTCK();
            return BytesWithErrors.Length > 0;
        }
    }
}
