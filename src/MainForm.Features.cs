/*
 * Turns hex text typed into the form into reader feature requests and shows the replies. A click
 * on the execute button takes the selected item of listBoxFeatures and reads that feature's 32-bit
 * control code from the selected reader's Features buffer, or builds one for the named escape
 * command. It then branches on the item's text to build the request bytes, call the matching
 * method on CardReaders[IndexOfSelectedReader], pass that method's return value to
 * UpdateLogTextBox, and write a decoded reply into textBoxPinPadAnswer. The two PIN structure
 * builders are shared by the start, direct and app-ID branches of verify and modify. Parse errors
 * and other exceptions raised inside the dispatch all end in the same message box, and any change
 * to the features list hides the feature panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelveRio
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes in input the diffrent values from the textbox and builds an array with those values in
        /// the format this function is expected to recieve (depending on the function called):
        /// part of the array of input for ModifyPINstart, ModifyPINfinish, ModifyPINdirect and
        /// ModifyPINdirectAppID
        /// </summary>
        /// <returns>
        /// The array built with all the input values
        /// </returns>
        private byte[] GetModifyPINarray()
        {
            // Output layout, counted from 0: bytes 0-6 come from single-byte boxes, 7-8 hold
            // wPINMaxExtraDigit, 9-11 hold confirm, entry validation and message count, 12-13 hold
            // wLangId, 14-16 hold the three message indexes and 17-19 are zero. Bytes 20-23 hold
            // the abData count and abData starts at byte 24. Three data bytes therefore give a
            // 27-byte array.
            List<byte> ParametersList = new List<byte>();

            // Each box must hold one hex token. Convert.ToInt16 parses it as a 16-bit value and
            // the cast keeps the low 8 bits, so "1F" gives 0x1F and "1FF" parses to 0x01FF but is
            // stored as 0xFF. Non-hex text throws, and because this method is only called inside
            // the click handler's try, that exception reaches its catch.
            ParametersList.Add((byte)Convert.ToInt16(textBoxbTimeOutModify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbTimeOut2Modify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmFormatStringModify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmPINBlockStringModify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmPINLengthFormatModify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbInsertionOffsetOld.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbInsertionOffsetNew.Text, 16));
            // The box takes two space-separated tokens, and they are added in reverse of the typed
            // order: typing "04 08" appends 08 and then 04. Fewer than two tokens throws
            // IndexOutOfRangeException, and any extra tokens are ignored.
            string[] PINMaxArray = textBoxwPINMaxExtraDigitModify.Text.Split(' ');
            ParametersList.Add((byte)Convert.ToInt16(PINMaxArray[1], 16));
            ParametersList.Add((byte)Convert.ToInt16(PINMaxArray[0], 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbConfirmPIN.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbEntryValidationConditionModify.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbNumberMessageModify.Text, 16));
            // Unlike wPINMaxExtraDigit, wLangId keeps the typed order, so "04 09" appends 04 and
            // then 09.
            string[] LangIdArray = textBoxwLangIdModify.Text.Split(' ');
            ParametersList.Add((byte)Convert.ToInt16(LangIdArray[0], 16));
            ParametersList.Add((byte)Convert.ToInt16(LangIdArray[1], 16));
            // These three message indexes sit at bytes 14-16. The verify builder has one unnamed
            // zero byte at its equivalent position instead of boxes.
            ParametersList.Add((byte)Convert.ToInt16(textBoxbMsgIndex1.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbMsgIndex2.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbMsgIndex3.Text, 16));
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU

            // Split(' ') keeps empty entries, so an empty box yields one empty token and a double
            // space yields an empty token between two values. Empty tokens fail to parse, which
            // means abData needs at least one byte and single spaces between tokens.
            string[] DataArray = textBoxabDataModify.Text.Split(' ');
            int ulDataLength = DataArray.Length;
            // The count is stored little-endian whatever the host order, because BitConverter
            // output is reversed on big-endian machines. Three tokens give 03 00 00 00.
            byte[] ulDataLengthBytes = BitConverter.GetBytes(ulDataLength);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(ulDataLengthBytes);
            }
            ParametersList.Add(ulDataLengthBytes[0]);
            ParametersList.Add(ulDataLengthBytes[1]);
            ParametersList.Add(ulDataLengthBytes[2]);
            ParametersList.Add(ulDataLengthBytes[3]);

            int i;

            // add abData
            for (i = 0; i < DataArray.Length; i++)
            {
                // Each data token becomes one byte with the same low-8-bit rule as the fixed
                // fields.
                ParametersList.Add((byte)Convert.ToInt16(DataArray[i], 16));
            }

            return ParametersList.ToArray();
        }

        /// <summary>
        /// Takes in input the diffrent values from the textbox and builds an array with those values in
        /// the format this function is expected to recieve (depending on the function called):
        /// part of the array of input for VerifyPINstart, VerifyPINfinish, VerifyPINdirect and
        /// VerifyPINdirectAppID
        /// </summary>
        /// <returns>
        /// The array built with all the input values
        /// </returns>
        private byte[] GetVerifyPINarray()
        {
            // Output layout, counted from 0: bytes 0-4 come from single-byte boxes, 5-6 hold
            // wPINMaxExtraDigit, 7-8 hold entry validation and message count, 9-10 hold wLangId
            // and 11-14 are zero. Bytes 15-18 hold the abData count and abData starts at byte 19,
            // so two data bytes give 21 bytes.
            List<byte> ParametersList = new List<byte>();

            ParametersList.Add((byte)Convert.ToInt16(textBoxbTimeOut.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbTimeOut2.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmFormatString.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmPINBlockString.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbmPINLengthFormat.Text, 16));
            // The same swap as in the modify builder applies: typing "04 08" appends 08 and then
            // 04.
            string[] PINMaxArray = textBoxwPINMaxExtraDigit.Text.Split(' ');
            ParametersList.Add((byte)Convert.ToInt16(PINMaxArray[1], 16));
            ParametersList.Add((byte)Convert.ToInt16(PINMaxArray[0], 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbEntryValidationCondition.Text, 16));
            ParametersList.Add((byte)Convert.ToInt16(textBoxbNumberMessage.Text, 16));
            string[] LangIdArray = textBoxwLangId.Text.Split(' ');
            ParametersList.Add((byte)Convert.ToInt16(LangIdArray[0], 16));
            ParametersList.Add((byte)Convert.ToInt16(LangIdArray[1], 16));
            // This zero has no text box behind it. It occupies the position that, in the modify
            // builder, holds the three message-index bytes.
            ParametersList.Add((byte)0x00);
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU
            ParametersList.Add((byte)0x00);		//bTeoPrologueFieldLength, RFU

            string[] DataArray = textBoxabData.Text.Split(' ');
            // The token count becomes four little-endian bytes, reversed on big-endian hosts, so
            // five tokens give 05 00 00 00.
            byte[] ulDataLengthBytes = BitConverter.GetBytes(DataArray.Length);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(ulDataLengthBytes);
            }
            int i;
            for (i = 0; i < 4; i++)
            {
                ParametersList.Add(ulDataLengthBytes[i]);
            }
            // An empty abData box fails here as in the modify builder, because Split(' ') returns
            // one empty token.
            for (i = 0; i < DataArray.Length; i++)
            {
                ParametersList.Add((byte)Convert.ToInt16(DataArray[i], 16));
            }

            return ParametersList.ToArray();
        }

        /// <summary>
        /// Hides all the boxes under the Features box in the main panel
        /// </summary>
        private void HideFeaturesBoxes()
        {
            // Among the controls hidden here are the application ID label and box and the abData
            // escape box, which are shared by several features rather than belonging to one group
            // box.
            groupBoxVerifyPIN.Hide();
            groupBoxModifyPIN.Hide();
            labelNoStructure.Hide();
            labelStartRequired.Hide();
            groupBoxMCTuniversal.Hide();
            groupBoxGetKey.Hide();
            groupBoxSetSPEmessage.Hide();
            labelApplicationID.Hide();
            textBoxAppID.Hide();
            groupBoxMCTreaderDirect.Hide();
            groupBoxWriteDisplay.Hide();
            labelabDataESC.Hide();
            textBoxabDataESC.Hide();
            buttonLoadPINstructure.Hide();
            buttonSavePINstructure.Hide();
        }

        /// <summary>
        /// Executes the selected feature on the selected reader
        /// </summary>
        private void buttonExecute_Click(object sender, System.EventArgs e)
        {
            // Focus moves to the answer box before anything is parsed or sent.
            textBoxPinPadAnswer.Focus();

            // With no item selected the click does nothing and the answer box keeps its contents.
            if (listBoxFeatures.SelectedIndex >= 0)
            {
                string s = listBoxFeatures.SelectedItem.ToString();

                uint controlCode = 0;
                // The warning only informs the user; after it is closed, execution continues
                // normally.
                if (s == "MCT_READER_DIRECT" || s == "MCT_UNIVERSAL" || s == "ABORT"
                    || s == "VERIFY_PIN_DIRECT_APP_ID" || s == "MODIFY_PIN_DIRECT_APP_ID"
                    || s == "WRITE_DISPLAY" || s == "GET_KEY")
                {
                    MessageBox.Show("This feature wasn't tested.\nIt may not work properly.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Each feature entry in the Features buffer is taken to be 6 bytes long, with the
                // control code at bytes 2-5 of the entry. Selected index 3, for example, gives
                // baseIndex 20 and reads bytes 20-23. This assumes the list order matches the
                // entry order in that buffer.
                int baseIndex = 2 + listBoxFeatures.SelectedIndex * 6;

                if (s == "CCID_ESC_COMMAND(Dalmevik)")
                {
                    // The escape command has no entry in the Features buffer, so its control code
                    // is built from the vendor IFD exchange function.
                    controlCode = PCSC.SCARD_CTL_CODE((int)PCSC.ControlCodes.IOCTL_SMARTCARD_VENDOR_IFD_EXCHANGE);
                }
                else
                {
                    byte[] dwControlCode = new byte[4];
                    // This copy runs before the try block below, so it relies on Features holding
                    // at least baseIndex + 4 bytes.
                    Array.Copy(CardReaders[IndexOfSelectedReader].Features, baseIndex, dwControlCode, 0, 4);
                    // The four bytes are read as big-endian, so on a little-endian host they are
                    // reversed before conversion. Bytes 00 00 01 02 give control code 0x00000102.
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(dwControlCode);
                    }
                    controlCode = BitConverter.ToUInt32(dwControlCode, 0);
                }

                // The answer box is cleared before the try, so a request that throws leaves it
                // empty instead of showing the previous result.
                textBoxPinPadAnswer.Text = "";

                try
                {
                    // Only the start, SET_SPE_MESSAGE and WRITE_DISPLAY branches pass AppName by
                    // ref; whatever the reader method leaves in it is shown verbatim as the
                    // answer.
                    string AppName = "";

                    if (s == "VERIFY_PIN_START")
                    {
                        Byte[] PinStart = GetVerifyPINarray();

                        // The reader method's return value goes straight to UpdateLogTextBox,
                        // while the user-visible answer comes from the ref output.
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].VerifyPINstart(controlCode, PinStart, ref AppName));
                        textBoxPinPadAnswer.Text = AppName;
                    }
                    else if (s == "VERIFY_PIN_FINISH")
                    {
                        Byte[] PinData = null;
                        // A null PinData after the call is treated as failure and shown as
                        // "ERROR".
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].VerifyPINfinish(controlCode, ref PinData));

                        if (PinData != null)
                        {
                            string RecvData = "";
                            for (int i = 0; i < PinData.Length; i++)
                            {
                                // Every byte is written as two hex digits plus a space, so a reply
                                // of 0x90, 0x00 becomes "90 00 ".
                                RecvData = RecvData + String.Format("{0:X2} ", PinData[i]);
                            }
                            // SW1SW2Meaning receives the whole hex string built so far, not only
                            // the last two bytes, and its text is appended after the hex.
                            RecvData = RecvData + SW1SW2Meaning(RecvData);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }

                    }
                    else if (s == "MODIFY_PIN_START")
                    {
                        // MODIFY_PIN_START sends the modify structure, while VERIFY_PIN_START
                        // sends the verify structure; both show the returned AppName.
                        Byte[] PinStart = GetModifyPINarray();

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ModifyPINstart(controlCode, PinStart, ref AppName));
                        textBoxPinPadAnswer.Text = AppName;
                    }
                    else if (s == "MODIFY_PIN_FINISH")
                    {
                        Byte[] PinData = null;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ModifyPINfinish(controlCode, ref PinData));

                        if (PinData != null)
                        {
                            string RecvData = "";
                            for (int i = 0; i < PinData.Length; i++)
                            {
                                RecvData = RecvData + String.Format("{0:X2} ", PinData[i]);
                            }
                            RecvData = RecvData + SW1SW2Meaning(RecvData);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "GET_KEY_PRESSED")
                    {
                        // 255 serves as the "no answer" sentinel, so a key value of 0xFF returned
                        // by the reader is also displayed as ERROR.
                        Byte KeyPressed = 255;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].GetKeyPressed(controlCode, ref KeyPressed));

                        if (KeyPressed != 255)
                        {
                            string RecvData = "";
                            RecvData = RecvData + String.Format("{0:X2} ", KeyPressed);
                            RecvData = RecvData + KeyPressedMeaning(KeyPressed);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "VERIFY_PIN_DIRECT")
                    {
                        // The direct variant sends the verify structure and reads the reply in one
                        // call, combining the separate start and finish steps.
                        Byte[] PinStart = GetVerifyPINarray();
                        Byte[] PinData = null;

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].VerifyPINdirect(controlCode, PinStart, ref PinData));

                        if (PinData != null)
                        {
                            string RecvData = "";
                            for (int i = 0; i < PinData.Length; i++)
                            {
                                RecvData = RecvData + String.Format("{0:X2} ", PinData[i]);
                            }
                            RecvData = RecvData + SW1SW2Meaning(RecvData);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "MODIFY_PIN_DIRECT")
                    {
                        Byte[] PinStart = GetModifyPINarray();
                        Byte[] PinData = null;

                        // The reply is formatted exactly like the verify replies: hex bytes
                        // followed by SW1SW2Meaning of the whole string.
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ModifyPINdirect(controlCode, PinStart, ref PinData));

                        if (PinData != null)
                        {
                            string RecvData = "";
                            for (int i = 0; i < PinData.Length; i++)
                            {
                                RecvData = RecvData + String.Format("{0:X2} ", PinData[i]);
                            }
                            RecvData = RecvData + SW1SW2Meaning(RecvData);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "MCT_READER_DIRECT")
                    {
                        // The tokens are sent as raw bytes with no length prefix or header, one
                        // byte per space-separated token.
                        string[] MCTreaderDirect = textBoxMCTreaderDirect.Text.Split(' ');

                        Byte[] RecvBuffer = null;

                        Byte[] DataIn = new Byte[MCTreaderDirect.Length];
                        for (int i = 0; i < MCTreaderDirect.Length; i++)
                        {
                            DataIn[i] = (byte)Convert.ToInt16(MCTreaderDirect[i], 16);
                        }

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].MCTreaderDirect(controlCode, DataIn, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            string RecvData = "";
                            // The last two bytes count as the status, so response data is only
                            // shown when at least one byte precedes them. A 5-byte reply A1 B2 C3
                            // 90 00 shows "Response Data: A1 B2 C3", while a 2-byte reply shows
                            // only the status.
                            if (RecvBuffer.Length >= 3)
                            {
                                RecvData += "Response Data: ";
                                for (int i = 0; i < RecvBuffer.Length - 2; i++)
                                {
                                    RecvData = RecvData + String.Format("{0:X2} ", RecvBuffer[i]);
                                }
                            }

                            RecvData += "\n";

                            if (RecvBuffer.Length > 1)
                            {
                                RecvData += "Status: ";
                                string Status = String.Format("{0:X2} {1:X2} ", RecvBuffer[RecvBuffer.Length - 2], RecvBuffer[RecvBuffer.Length - 1]);
                                Status = Status + SW1SW2Meaning(Status);
                                RecvData += Status;
                            }
                            else if (RecvBuffer.Length == 1)
                            {
                                // A one-byte reply is printed on its own line without a label,
                                // because it cannot hold both status bytes.
                                RecvData = RecvData + String.Format("{0:X2} ", RecvBuffer[0]);
                            }
                            else
                            {
                                // An empty but non-null buffer reaches this message instead of
                                // ERROR.
                                RecvData += "Return buffer has no data.";
                            }
                            // A multiline TextBox only breaks lines on "\r\n", so the plain "\n"
                            // separators used while building the text are converted here.
                            RecvData = RecvData.Replace("\n", "\r\n");

                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "MCT_UNIVERSAL")
                    {
                        // Request layout: SAD byte, DAD byte, a 2-byte little-endian length, then
                        // the buffer bytes. For the buffer "00 A4 04" the bytes sent are SAD DAD
                        // 03 00 00 A4 04.
                        List<byte> ParametersList = new List<byte>();
                        ParametersList.Add((byte)Convert.ToInt16(textBoxSAD.Text, 16));
                        ParametersList.Add((byte)Convert.ToInt16(textBoxDAD.Text, 16));
                        string[] BufferArray = textBoxBuffer.Text.Split(' ');
                        // The length is cast to UInt16 so that BitConverter returns exactly two
                        // bytes, which are reversed on big-endian hosts to stay little-endian.
                        byte[] ulDataLengthBytes = BitConverter.GetBytes((UInt16)BufferArray.Length);
                        if (!BitConverter.IsLittleEndian)
                        {
                            Array.Reverse(ulDataLengthBytes);
                        }
                        ParametersList.Add(ulDataLengthBytes[0]);
                        ParametersList.Add(ulDataLengthBytes[1]);
                        for (int i = 0; i < BufferArray.Length; i++)
                        {
                            ParametersList.Add((byte)Convert.ToInt16(BufferArray[i], 16));
                        }
                        Byte[] DataIn = ParametersList.ToArray();

                        Byte[] RecvBuffer = null;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].MCTuniversal(controlCode, DataIn, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            // The reply is read as SAD, DAD, a 2-byte length, the data and then
                            // two status bytes. A reply shorter than 6 plus the stated length
                            // throws IndexOutOfRangeException, which ends in the catch below.
                            string RecvData = "SAD: " + String.Format("{0:X2}", RecvBuffer[0]);

                            if (RecvBuffer[0] == 0x00)
                            {
                                RecvData += "(sender is ICC1).";
                            }
                            else if (RecvBuffer[0] == 0x01)
                            {
                                RecvData += "(sender is CT).";
                            }
                            else
                            {
                                // For other SAD values the number is printed in decimal, so 0x02
                                // gives "ICC2".
                                RecvData += "(sender is ICC" + RecvBuffer[0] + ").";
                            }

                            // The DAD hex is followed by a space, unlike the SAD line above, so
                            // the two lines differ slightly in spacing.
                            RecvData += "\nDAD: " + String.Format("{0:X2} ", RecvBuffer[1]);
                            if (RecvBuffer[1] == 0x02)
                            {
                                RecvData += "(receiver is HOST).";
                            }
                            else if (RecvBuffer[1] == 0x05)
                            {
                                RecvData += "(receiver is REMOTE HOST).";
                            }
                            else
                            {
                                RecvData += "(value is reserved).";
                            }

                            RecvData += "\nResponse Data: ";
                            // The response length in the reply is little-endian, as the length sent
                            // in the request, so it is reversed on big-endian hosts. Bytes 05 00
                            // give 5.
                            byte[] ResponseLen = new byte[2] { RecvBuffer[2], RecvBuffer[3] };
                            if (!BitConverter.IsLittleEndian)
                            {
                                Array.Reverse(ResponseLen);
                            }
                            // ToInt16 is signed, so a length of 0x8000 or more becomes negative
                            // and the data loop below prints nothing.
                            int ResponseLength = BitConverter.ToInt16(ResponseLen, 0);
                            for (int i = 0; i < ResponseLength; i++)
                            {
                                RecvData = RecvData + String.Format("{0:X2} ", RecvBuffer[4 + i]);
                            }

                            RecvData += "\nStatus: ";
                            // The status bytes are located right after the data: with length 3
                            // they are bytes 7 and 8.
                            string Status = String.Format("{0:X2} {1:X2} ", RecvBuffer[4 + ResponseLength], RecvBuffer[5 + ResponseLength]);
                            Status = Status + SW1SW2Meaning(Status);
                            RecvData += Status;

                            RecvData = RecvData.Replace("\n", "\r\n");

                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "IFD_PIN_PROPERTIES")
                    {
                        Byte[] RecvBuffer = null;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].IFDpinProperties(controlCode, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            Byte[] r = new byte[2];
                            // Byte 0 is shown as characters per line and byte 1 as the number of
                            // lines.
                            Array.Copy(RecvBuffer, 0, r, 0, 2);
                            string PropStruct;
                            PropStruct = "The size of a possible display is " + r[1] + " lines with ";
                            PropStruct += r[0] + " characters per line.\n\n";

                            if (RecvBuffer[2] != 0)
                            {
                                PropStruct += "The entry validation conditions supported are:\n";
                                // The odd test reads bit 0 of the entry validation byte.
                                if (RecvBuffer[2] % 2 != 0)
                                    PropStruct += "-Max size reached.\n";

                                // For values 1-7 this arithmetic selects exactly 2, 3, 6 and 7,
                                // the values with bit 1 set.
                                if (RecvBuffer[2] == 2 || RecvBuffer[2] % 3 == 0 || RecvBuffer[2] == 7)
                                    PropStruct += "-Validation key pressed.\n";

                                // For values 1-7 this selects exactly 4-7, the values with bit 2
                                // set.
                                if (RecvBuffer[2] >= 4)
                                    PropStruct += "-Timeout occurred.\n";
                            }
                            else
                            {
                                PropStruct += "No entry validation conditions are supported.\n";
                            }

                            // Byte 3 is read as a flag: zero prints "doesn't distinguish", and any
                            // non-zero value prints "distinguishes".
                            PropStruct += "\nThe reader " +
                                (RecvBuffer[3] == 0 ? "doesn't distinguish" : "distinguishes")
                                + " bTimeOut from bTimeOut2.";

                            PropStruct = PropStruct.Replace("\n", "\r\n");

                            textBoxPinPadAnswer.Text = PropStruct;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "ABORT")
                    {
                        Byte[] RecvBuffer = null;
                        // The abort reply is shown as hex followed by SW1SW2Meaning of the whole
                        // string, like the PIN replies.
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].Abort(controlCode, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            string AbortStatus = "";
                            for (int i = 0; i < RecvBuffer.Length; i++)
                            {
                                AbortStatus += String.Format("{0:X2} ", RecvBuffer[i]);
                            }

                            AbortStatus += SW1SW2Meaning(AbortStatus);
                            textBoxPinPadAnswer.Text = AbortStatus;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "SET_SPE_MESSAGE")
                    {
                        // Request layout: Program.AppID, three application ID bytes, the message
                        // index, two wLangId bytes in typed order, a length byte, and then one
                        // byte per message character.
                        List<byte> ParametersList = new List<byte>();

                        ParametersList.AddRange(Program.AppID);
                        string[] AppID = textBoxbApplicationId.Text.Split(' ');
                        // Exactly three tokens are read; fewer than three throws and ends in the
                        // catch, and extra tokens are ignored.
                        for (int i = 0; i < 3; ++i)
                        {
                            ParametersList.Add((byte)Convert.ToInt16(AppID[i], 16));
                        }
                        ParametersList.Add((byte)Convert.ToInt16(textBoxbMessageIndex.Text, 16));
                        string[] LangIdArray = textBoxwLangIdSPE.Text.Split(' ');
                        ParametersList.Add((byte)Convert.ToInt16(LangIdArray[0], 16));
                        ParametersList.Add((byte)Convert.ToInt16(LangIdArray[1], 16));
                        // Non-ASCII characters are removed and the result is written back to the
                        // box, so the user sees the text that was actually sent.
                        textBoxbMessage.Text = System.Text.RegularExpressions.Regex.Replace(
                                textBoxbMessage.Text, @"[^\u0000-\u007F]", string.Empty);
                        // The length byte counts the characters left after stripping. Since every
                        // remaining character is below 0x80, each one fits a single byte in the
                        // loop below.
                        ParametersList.Add((byte)textBoxbMessage.TextLength);
                        string sMessage = textBoxbMessage.Text;

                        foreach (char c in sMessage)
                        {
                            ParametersList.Add((byte)c);
                        }

                        Byte[] DataIn = ParametersList.ToArray();

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].SetSPEmessage(controlCode, DataIn, ref AppName));
                        textBoxPinPadAnswer.Text = AppName;
                    }
                    else if (s == "VERIFY_PIN_DIRECT_APP_ID")
                    {
                        // The request is Program.AppID, then three ID bytes from textBoxAppID,
                        // then the full verify structure built by GetVerifyPINarray.
                        List<byte> ParametersList = new List<byte>();

                        ParametersList.AddRange(Program.AppID);
                        string[] AppID = textBoxAppID.Text.Split(' ');
                        for (int i = 0; i < 3; ++i)
                        {
                            ParametersList.Add((byte)Convert.ToInt16(AppID[i], 16));
                        }
                        ParametersList.AddRange(GetVerifyPINarray());

                        Byte[] Buffer = ParametersList.ToArray();
                        Byte[] RecvBuffer = null;

                        // The reply comes back through RecvBuffer and is shown as hex followed by
                        // SW1SW2Meaning.
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].VerifyPINdirectAppID(controlCode, Buffer, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            string PinStatus = "";
                            for (int i = 0; i < RecvBuffer.Length; i++)
                            {
                                PinStatus = PinStatus + String.Format("{0:X2} ", RecvBuffer[i]);
                            }
                            PinStatus = PinStatus + SW1SW2Meaning(PinStatus);
                            textBoxPinPadAnswer.Text = PinStatus;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "MODIFY_PIN_DIRECT_APP_ID")
                    {
                        // The textBoxAppID box is shared with the verify app-ID branch, and the
                        // same three-token rule applies.
                        List<byte> ParametersList = new List<byte>();

                        ParametersList.AddRange(Program.AppID);
                        string[] AppID = textBoxAppID.Text.Split(' ');
                        for (int i = 0; i < 3; ++i)
                        {
                            ParametersList.Add((byte)Convert.ToInt16(AppID[i], 16));
                        }
                        // In the modify request, the full PIN modify structure follows the
                        // application ID.
                        ParametersList.AddRange(GetModifyPINarray());

                        Byte[] Buffer = ParametersList.ToArray();
                        Byte[] RecvBuffer = null;

                        // A null RecvBuffer after the call is treated as failure and shown as
                        // "ERROR".
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ModifyPINdirectAppID(controlCode, Buffer, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            string PinStatus = "";
                            for (int i = 0; i < RecvBuffer.Length; i++)
                            {
                                PinStatus = PinStatus + String.Format("{0:X2} ", RecvBuffer[i]);
                            }
                            PinStatus = PinStatus + SW1SW2Meaning(PinStatus);
                            textBoxPinPadAnswer.Text = PinStatus;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "WRITE_DISPLAY")
                    {
                        List<byte> ParametersList = new List<byte>();

                        // wDisplayTime is typed as two hex tokens; fewer than two throws.
                        string[] DisplayTimeArray = textBoxwDisplayTime.Text.Split(' ');
                        ParametersList.Add((byte)Convert.ToInt16(DisplayTimeArray[0], 16));
                        ParametersList.Add((byte)Convert.ToInt16(DisplayTimeArray[1], 16));
                        // On a little-endian host the two bytes are swapped, so typing "01 F4"
                        // sends F4 01; on a big-endian host the typed order is kept.
                        if (BitConverter.IsLittleEndian)
                            ParametersList.Reverse(0, 2);

                        ParametersList.Add((byte)Convert.ToInt16(textBoxbPosXwrite.Text, 16));
                        ParametersList.Add((byte)Convert.ToInt16(textBoxbPosYwrite.Text, 16));

                        string[] LangIdArray = textBoxwLangIdWrite.Text.Split(' ');
                        ParametersList.Add((byte)Convert.ToInt16(LangIdArray[0], 16));
                        ParametersList.Add((byte)Convert.ToInt16(LangIdArray[1], 16));
                        // The string goes through the same ASCII stripping, write-back and length
                        // byte as SET_SPE_MESSAGE.
                        textBoxbString.Text = System.Text.RegularExpressions.Regex.Replace(
                                textBoxbString.Text, @"[^\u0000-\u007F]", string.Empty);
                        ParametersList.Add((byte)textBoxbString.TextLength);
                        string sMessage = textBoxbString.Text;

                        foreach (char c in sMessage)
                        {
                            ParametersList.Add((byte)c);
                        }

                        Byte[] DataIn = ParametersList.ToArray();

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].WriteDisplay(controlCode, DataIn, ref AppName));
                        textBoxPinPadAnswer.Text = AppName;
                    }
                    else if (s == "GET_KEY")
                    {
                        // The fixed 5-byte request holds wWaitTime in bytes 0-1, then bMode, bPosX
                        // and bPosY.
                        Byte[] Buffer = new byte[5];
                        Byte KeyPressed = 255;
                        string[] WaitTimeArray = textBoxwWaitTime.Text.Split(' ');

                        Byte[] WaitTime = new Byte[2] { (byte)Convert.ToInt16(WaitTimeArray[0], 16), (byte)Convert.ToInt16(WaitTimeArray[1], 16) };
                        // As with wDisplayTime, a little-endian host swaps the typed bytes, so "00
                        // 0A" is sent as 0A 00.
                        if (BitConverter.IsLittleEndian)
                        {
                            Array.Reverse(WaitTime);
                        }

                        Buffer[0] = WaitTime[0];
                        Buffer[1] = WaitTime[1];
                        Buffer[2] = (byte)Convert.ToInt16(textBoxbMode.Text, 16);
                        Buffer[3] = (byte)Convert.ToInt16(textBoxbPosX.Text, 16);
                        Buffer[4] = (byte)Convert.ToInt16(textBoxbPosY.Text, 16);

                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].GetKey(controlCode, Buffer, ref KeyPressed));

                        // The same 255 sentinel as GET_KEY_PRESSED applies, so a returned 0xFF
                        // displays as ERROR.
                        if (KeyPressed != 255)
                        {
                            string RecvData = "";
                            RecvData = RecvData + String.Format("{0:X2} ", KeyPressed);
                            RecvData = RecvData + KeyPressedMeaning(KeyPressed);
                            textBoxPinPadAnswer.Text = RecvData;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "IFD_DISPLAY_PROPERTIES")
                    {
                        Byte[] RecvBuffer = null;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].IFDdisplayProperties(controlCode, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            Byte[] r = new byte[2];
                            // As in IFD_PIN_PROPERTIES, byte 0 is shown as characters per line and
                            // byte 1 as the number of lines.
                            Array.Copy(RecvBuffer, 0, r, 0, 2);
                            string PropStruct;
                            PropStruct = r[0] + " characters can be displayed on a single line.\n";
                            PropStruct = PropStruct + r[1] + " lines can be used to display custom string messages.";

                            PropStruct = PropStruct.Replace("\n", "\r\n");

                            textBoxPinPadAnswer.Text = PropStruct;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s == "GET_TLV_PROPERTIES")
                    {
                        Byte[] RecvBuffer = null;
                        UpdateLogTextBox(CardReaders[IndexOfSelectedReader].GetTLVproperties(controlCode, ref RecvBuffer));

                        if (RecvBuffer != null)
                        {
                            // The reply is parsed as a run of tag, length and value entries, and
                            // each entry becomes one "name = value" line.
                            string TLVArray = "";
                            int tag, length;
                            // In a for loop, continue still runs the iterator, so every path
                            // advances i past the value and appends a newline.
                            for (int i = 0; i < RecvBuffer.Length; i += length, TLVArray += "\n")
                            {
                                tag = RecvBuffer[i];
                                // i moves past the tag and length bytes here, and the iterator
                                // then adds the value length to reach the next tag.
                                length = RecvBuffer[i + 1]; i = i + 2;
                                switch (tag)
                                {
                                    case 0x01:
                                        TLVArray += "wLcdLayout = ";
                                        // From here on, tag holds a format selector instead of the
                                        // tag: 1 means hex bytes, 2 a 16-bit little-endian value,
                                        // 3 a 32-bit little-endian value and 4 ASCII text.
                                        tag = 2;
                                        break;

                                    case 0x02:
                                        TLVArray += "bEntryValidationCondition = ";
                                        tag = 1;
                                        break;

                                    case 0x03:
                                        TLVArray += "bTimeOut2 = ";
                                        tag = 1;
                                        break;

                                    case 0x04:
                                        TLVArray += "wLcdMaxCharacters = ";
                                        tag = 2;
                                        break;

                                    case 0x05:
                                        TLVArray += "wLcdMaxLines = ";
                                        tag = 2;
                                        break;

                                    case 0x06:
                                        TLVArray += "bMinPINSize = ";
                                        tag = 1;
                                        break;

                                    case 0x07:
                                        TLVArray += "bMaxPINSize = ";
                                        tag = 1;
                                        break;

                                    case 0x08:
                                        TLVArray += "sFirmwareID = ";
                                        tag = 4;
                                        break;

                                    case 0x09:
                                        TLVArray += "bPPDUSupport = ";
                                        tag = 1;
                                        break;

                                    case 0x0a:
                                        TLVArray += "dwMaxAPDUDataSize = ";
                                        tag = 3;
                                        break;

                                    case 0x0b:
                                        TLVArray += "wIdVendor = ";
                                        tag = 2;
                                        break;

                                    case 0x0c:
                                        TLVArray += "wIdProduct = ";
                                        tag = 2;
                                        break;

                                    default:
                                        // Unknown tags keep their own value, which is 0 or at
                                        // least 0x0D and never 2, 3 or 4, so they reach the
                                        // hex-byte branch below.
                                        TLVArray += "Tag " + String.Format("{0:X2} ", tag) + "(RFU) = ";
                                        break;
                                }

                                switch (tag)
                                {
                                    case 2:
                                        // Two bytes are printed high byte first with no space
                                        // between them, so 34 12 shows as "1234".
                                        TLVArray = TLVArray + String.Format("{0:X2}", RecvBuffer[i + 1]) + String.Format("{0:X2} ", RecvBuffer[i]);
                                        continue;

                                    case 3:
                                        // Four bytes are printed high byte first, so 00 01 00 00
                                        // shows as "00000100".
                                        TLVArray = TLVArray + String.Format("{0:X2}", RecvBuffer[i + 3])
                                            + String.Format("{0:X2}", RecvBuffer[i + 2])
                                            + String.Format("{0:X2}", RecvBuffer[i + 1])
                                            + String.Format("{0:X2}", RecvBuffer[i]);
                                        continue;

                                    case 4:
                                        Byte[] sFirmwareID = new Byte[length];
                                        // The length byte decides how many bytes are decoded as
                                        // ASCII for sFirmwareID.
                                        Array.Copy(RecvBuffer, i, sFirmwareID, 0, length);
                                        TLVArray += (System.Text.Encoding.ASCII.GetString(sFirmwareID));
                                        continue;

                                    case 1:
                                    default:
                                        // The raw form prints length bytes, each as two hex digits
                                        // and a space.
                                        for (int j = 0; j < length; j++)
                                        {
                                            TLVArray = TLVArray + String.Format("{0:X2} ", RecvBuffer[i + j]);
                                        }
                                        break;
                                }
                            }
                            TLVArray = TLVArray.Replace("\n", "\r\n");
                            textBoxPinPadAnswer.Text = TLVArray;
                        }
                        else
                        {
                            textBoxPinPadAnswer.Text = "ERROR";
                        }
                    }
                    else if (s.Contains("CCID_ESC_COMMAND") || s == "EXECUTE_PACE" || s.Contains("FEATURE_"))
                    {
                        bool execute = false;

                        // Unlike the other branches, empty entries are removed here, so a blank
                        // box gives zero tokens and repeated spaces are tolerated.
                        string[] abData = textBoxabDataESC.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (abData.Length == 0)
                        {
                            if (s.Contains("CCID_ESC_COMMAND"))
                            {
                                MessageBox.Show("Please fill in abData.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (s == "EXECUTE_PACE")
                            {
                                MessageBox.Show("Please fill in PACE_IN field.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // Other FEATURE_ items may be sent without data; only
                                // CCID_ESC_COMMAND items and EXECUTE_PACE require it.
                                execute = true;
                            }
                        }
                        else
                        {
                            execute = true;
                        }

                        if (execute)
                        {
                            Byte[] DataIn = new Byte[abData.Length];
                            int i;
                            for (i = 0; i < DataIn.Length; i++)
                            {
                                DataIn[i] = (byte)Convert.ToInt16(abData[i], 16);
                            }

                            Byte[] RecvBuffer = null;

                            if (DataIn.Length != 0)
                            {
                                UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ControlCode(controlCode, DataIn, ref RecvBuffer));
                            }
                            else
                            {
                                // When there is no data, null is passed to ControlCode instead of
                                // an empty array.
                                UpdateLogTextBox(CardReaders[IndexOfSelectedReader].ControlCode(controlCode, null, ref RecvBuffer));
                            }

                            if (RecvBuffer != null)
                            {
                                string RecvData = "";
                                // The reply is shown as raw hex with no SW1SW2Meaning applied.
                                foreach (Byte b in RecvBuffer)
                                {
                                    RecvData = RecvData + String.Format("{0:X2} ", b);
                                }

                                RecvData = RecvData.Replace("\n", "\r\n");

                                textBoxPinPadAnswer.Text = RecvData;
                            }
                            else
                            {
                                textBoxPinPadAnswer.Text = "ERROR";
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Every exception thrown in the try ends here with this text, including
                    // exceptions thrown by the reader calls and index errors from short replies.
                    MessageBox.Show(" Please make sure all the TextBoxes are correctly filled with the corresponding bytes in hex format.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides all the boxes under the Features box in the main panel
        /// </summary>
        private void FeaturesList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Any ListChanged event on the list resets the panel so that all feature boxes are
            // hidden.
            HideFeaturesBoxes();
        }
    }
}
