/*
 * Shows the input fields for whichever reader feature is picked in listBoxFeatures, and saves or
 * loads the PIN verify and modify fields as text files. A selection change runs
 * listBoxFeatures_SelectedIndexChanged, which clears the answer box and shows one group of
 * controls. The Show…structure methods fill only empty boxes with default values, so text typed or
 * loaded earlier survives switching features. The load and save buttons act on whichever of
 * groupBoxVerifyPIN or groupBoxModifyPIN is visible, checking Verify first. Files hold one "key =
 * value" line per field, written by buttonSavePINstructure_Click and parsed by the two
 * Load…structure methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VelveRio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shown for the three VERIFY_PIN commands. Each box keeps its current text and gets a
        /// default only when empty; multi-byte fields default to space-separated hex pairs such as
        /// "04 09".
        /// </summary>
        private void ShowVerifyPINstructure()
        {
            groupBoxVerifyPIN.Show();

            // Most single-byte fields default to "00"; abData defaults to a longer space-separated
            // hex string.
            textBoxbTimeOut.Text = (textBoxbTimeOut.TextLength == 0) ? "00" : textBoxbTimeOut.Text;
            textBoxbTimeOut2.Text = (textBoxbTimeOut2.TextLength == 0) ? "00" : textBoxbTimeOut2.Text;
            textBoxbmFormatString.Text = (textBoxbmFormatString.TextLength == 0) ? "82" : textBoxbmFormatString.Text;
            textBoxbmPINBlockString.Text = (textBoxbmPINBlockString.TextLength == 0) ? "04" : textBoxbmPINBlockString.Text;
            textBoxbmPINLengthFormat.Text = (textBoxbmPINLengthFormat.TextLength == 0) ? "00" : textBoxbmPINLengthFormat.Text;
            textBoxwPINMaxExtraDigit.Text = (textBoxwPINMaxExtraDigit.TextLength == 0) ? "04 04" : textBoxwPINMaxExtraDigit.Text;
            textBoxbEntryValidationCondition.Text = (textBoxbEntryValidationCondition.TextLength == 0) ? "02" : textBoxbEntryValidationCondition.Text;
            textBoxbNumberMessage.Text = (textBoxbNumberMessage.TextLength == 0) ? "00" : textBoxbNumberMessage.Text;
            textBoxwLangId.Text = (textBoxwLangId.TextLength == 0) ? "04 09" : textBoxwLangId.Text;
            textBoxabData.Text = (textBoxabData.TextLength == 0) ? "A0 20 00 01 08 FF FF FF FF FF FF FF FF" : textBoxabData.Text;

            // The load and save buttons are shown here and in ShowModifyPINstructure, the only two
            // panels their click handlers act on.
            buttonLoadPINstructure.Show();
            buttonSavePINstructure.Show();

            // if the selected method needs an application ID, show it
            if ((string)listBoxFeatures.SelectedItem == "VERIFY_PIN_DIRECT_APP_ID") {
                labelApplicationID.Show();
                textBoxAppID.Show();
            }
        }

        /// <summary>
        /// Same pattern as ShowVerifyPINstructure for the three MODIFY_PIN commands, with extra
        /// fields for the insertion offsets, confirmation and three message indexes; only empty
        /// boxes get defaults.
        /// </summary>
        private void ShowModifyPINstructure()
        {
            groupBoxModifyPIN.Show();

            textBoxbTimeOutModify.Text = (textBoxbTimeOutModify.TextLength == 0) ? "00" : textBoxbTimeOutModify.Text;
            textBoxbTimeOut2Modify.Text = (textBoxbTimeOut2Modify.TextLength == 0) ? "00" : textBoxbTimeOut2Modify.Text;
            textBoxbmFormatStringModify.Text = (textBoxbmFormatStringModify.TextLength == 0) ? "84" : textBoxbmFormatStringModify.Text;
            textBoxbmPINBlockStringModify.Text = (textBoxbmPINBlockStringModify.TextLength == 0) ? "04" : textBoxbmPINBlockStringModify.Text;
            textBoxbmPINLengthFormatModify.Text = (textBoxbmPINLengthFormatModify.TextLength == 0) ? "00" : textBoxbmPINLengthFormatModify.Text;
            textBoxbInsertionOffsetOld.Text = (textBoxbInsertionOffsetOld.TextLength == 0) ? "00" : textBoxbInsertionOffsetOld.Text;
            textBoxbInsertionOffsetNew.Text = (textBoxbInsertionOffsetNew.TextLength == 0) ? "08" : textBoxbInsertionOffsetNew.Text;
            textBoxwPINMaxExtraDigitModify.Text = (textBoxwPINMaxExtraDigitModify.TextLength == 0) ? "04 08" : textBoxwPINMaxExtraDigitModify.Text;
            textBoxbConfirmPIN.Text = (textBoxbConfirmPIN.TextLength == 0) ? "03" : textBoxbConfirmPIN.Text;
            textBoxbEntryValidationConditionModify.Text = (textBoxbEntryValidationConditionModify.TextLength == 0) ? "02" : textBoxbEntryValidationConditionModify.Text;
            textBoxbNumberMessageModify.Text = (textBoxbNumberMessageModify.TextLength == 0) ? "03" : textBoxbNumberMessageModify.Text;
            textBoxwLangIdModify.Text = (textBoxwLangIdModify.TextLength == 0) ? "04 09" : textBoxwLangIdModify.Text;
            textBoxbMsgIndex1.Text = (textBoxbMsgIndex1.TextLength == 0) ? "00" : textBoxbMsgIndex1.Text;
            textBoxbMsgIndex2.Text = (textBoxbMsgIndex2.TextLength == 0) ? "00" : textBoxbMsgIndex2.Text;
            textBoxbMsgIndex3.Text = (textBoxbMsgIndex3.TextLength == 0) ? "00" : textBoxbMsgIndex3.Text;
            textBoxabDataModify.Text = (textBoxabDataModify.TextLength == 0) ? "A0 24 00 01 10 FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF FF" : textBoxabDataModify.Text;

            buttonLoadPINstructure.Show();
            buttonSavePINstructure.Show();

            // This compares listBoxFeatures.SelectedItem, not the command string the caller took
            // from FeaturesList, so the item text must equal the name exactly.
            if((string)listBoxFeatures.SelectedItem == "MODIFY_PIN_DIRECT_APP_ID") {
                labelApplicationID.Show();
                textBoxAppID.Show();
            }
        }
        
        /// <summary>
        /// Fills the GET_KEY fields; like the other Show methods below, it leaves non-empty boxes
        /// untouched and does not show the load and save buttons.
        /// </summary>
        private void ShowGetKeyStructure()
        {
            groupBoxGetKey.Show();

            textBoxwWaitTime.Text = (textBoxwWaitTime.TextLength == 0) ? "00 0A" : textBoxwWaitTime.Text;
            textBoxbMode.Text = (textBoxbMode.TextLength == 0) ? "00" : textBoxbMode.Text;
            textBoxbPosX.Text = (textBoxbPosX.TextLength == 0) ? "00" : textBoxbPosX.Text;
            textBoxbPosY.Text = (textBoxbPosY.TextLength == 0) ? "00" : textBoxbPosY.Text;
        }

        /// <summary>
        /// Fills the MCT_UNIVERSAL fields with their defaults when empty.
        /// </summary>
        private void ShowMCTuniversalStructure()
        {
            groupBoxMCTuniversal.Show();

            textBoxSAD.Text = (textBoxSAD.TextLength == 0) ? "02" : textBoxSAD.Text;
            textBoxDAD.Text = (textBoxDAD.TextLength == 0) ? "00" : textBoxDAD.Text;
        }

        /// <summary>
        /// Fills the SET_SPE_MESSAGE fields; bMessage defaults to plain text rather than hex bytes.
        /// </summary>
        private void ShowSetSPEmessageStructure()
        {
            groupBoxSetSPEmessage.Show();

            textBoxbApplicationId.Text = (textBoxbApplicationId.TextLength == 0) ? "01 02 03" : textBoxbApplicationId.Text;
            textBoxbMessageIndex.Text = (textBoxbMessageIndex.TextLength == 0) ? "00" : textBoxbMessageIndex.Text;
            textBoxwLangIdSPE.Text = (textBoxwLangIdSPE.TextLength == 0) ? "04 09" : textBoxwLangIdSPE.Text;
            textBoxbMessage.Text = (textBoxbMessage.TextLength == 0) ? "test message" : textBoxbMessage.Text;
        }

        /// <summary>
        /// Fills the WRITE_DISPLAY fields; bString likewise defaults to plain text.
        /// </summary>
        private void ShowWriteDisplayStructure()
        {
            groupBoxWriteDisplay.Show();

            textBoxwDisplayTime.Text = (textBoxwDisplayTime.TextLength == 0) ? "00 0A" : textBoxwDisplayTime.Text;
            textBoxwLangIdWrite.Text = (textBoxwLangIdWrite.TextLength == 0) ? "04 09" : textBoxwLangIdWrite.Text;
            textBoxbPosXwrite.Text = (textBoxbPosXwrite.TextLength == 0) ? "00" : textBoxbPosXwrite.Text;
            textBoxbPosYwrite.Text = (textBoxbPosYwrite.TextLength == 0) ? "00" : textBoxbPosYwrite.Text;
            textBoxbString.Text = (textBoxbString.TextLength == 0) ? "display message" : textBoxbString.Text;
        }

        /// <summary>
        /// Runs on every selection change. The command name comes from FeaturesList at the list's
        /// SelectedIndex, so FeaturesList must line up index for index with the list's items.
        /// </summary>
        private void listBoxFeatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HideFeaturesBoxes is called and the previous reader answer cleared before one branch
            // below shows the controls for the new command.
            HideFeaturesBoxes();
            textBoxPinPadAnswer.Text = "";
            string command = FeaturesList[listBoxFeatures.SelectedIndex];

            // Exact names are tested first. A command that matches no branch shows nothing here.
            if (command == "VERIFY_PIN_START" || command == "VERIFY_PIN_DIRECT" || command == "VERIFY_PIN_DIRECT_APP_ID") {
                ShowVerifyPINstructure();
            } else if (command == "MODIFY_PIN_START" || command == "MODIFY_PIN_DIRECT" || command == "MODIFY_PIN_DIRECT_APP_ID") {
                ShowModifyPINstructure();
            } else if (command == "IFD_PIN_PROPERTIES" || command == "IFD_DISPLAY_PROPERTIES" || command == "GET_TLV_PROPERTIES") {
                labelNoStructure.Show();
            } else if (command == "VERIFY_PIN_FINISH" || command == "MODIFY_PIN_FINISH" || command == "ABORT" || command == "GET_KEY_PRESSED") {
                labelStartRequired.Show();
            } else if (command == "MCT_READER_DIRECT") {
                groupBoxMCTreaderDirect.Show();
                textBoxMCTreaderDirect.Show();
            } else if (command == "SET_SPE_MESSAGE") {
                ShowSetSPEmessageStructure();
            } else if (command == "MCT_UNIVERSAL") {
                ShowMCTuniversalStructure();
            } else if (command == "WRITE_DISPLAY") {
                ShowWriteDisplayStructure();
            } else if (command == "GET_KEY") {
                ShowGetKeyStructure();
            } else if(command.Contains("CCID_ESC_COMMAND")) {
                labelabDataESC.Text = "abData";
                labelabDataESC.Show();
                textBoxabDataESC.Show();
            } else if (command == "EXECUTE_PACE") {                                                                     // PACE
                labelabDataESC.Text = "PACE_IN";
                labelabDataESC.Show();
                textBoxabDataESC.Show();
            } else if (command.Contains("FEATURE_")) {
                labelabDataESC.Text = "InBuffer";
                labelabDataESC.Show();
                textBoxabDataESC.Show();
            }
        }

        /// <summary>
        /// Loads a structure file into whichever PIN panel is visible, Verify first; with neither
        /// visible, no dialog opens.
        /// </summary>
        private void buttonLoadPINstructure_Click(object sender, EventArgs e)
        {
            // A new dialog per click, so the filter and title are set fresh each time.
            OpenFileDialog open = new OpenFileDialog();
            // The dialog opens in Dalmevik\VelveRio under the user's documents folder. Saved
            // structures are stored there by default.
            open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + 
                "Dalmevik" + Path.DirectorySeparatorChar + "VelveRio";

            if (groupBoxVerifyPIN.Visible) {
                open.Filter = "Verify PIN files|*.vpin|All Files|*.*";
                open.Title = "Load Verify PIN structure";
                
                // Any result other than Cancel counts as a chosen file.
                if (open.ShowDialog() != DialogResult.Cancel) {
                    LoadVerifyPINstructure(open.FileName);
                }
            } else if (groupBoxModifyPIN.Visible) {
                // The loader is picked by the visible panel, not by the file's extension; All
                // Files lets any file through to it.
                open.Filter = "Modify PIN files|*.mpin|All Files|*.*";
                open.Title = "Load Modify PIN structure";

                if (open.ShowDialog() != DialogResult.Cancel) {
                    LoadModifyPINstructure(open.FileName);
                }
            }
        }

        /// <summary>
        /// Reads "key = value" lines as written by buttonSavePINstructure_Click. It returns false
        /// at the first line without '=', or with it first or last. Fields read before that line
        /// keep their newly loaded values.
        /// </summary>
        bool LoadVerifyPINstructure(string path)
        {
            StreamReader structureFile = File.OpenText(path);
            string line = null;
            // Reads to the end of the file; a later line for the same key overwrites an earlier
            // one.
            while ((line = structureFile.ReadLine()) != null) {
                int delimiter = line.IndexOf('=');
                // A blank line gives delimiter -1 and is rejected. For "abData =" the '=' is last,
                // delimiter + 2 exceeds Length, and the line is rejected; "abData = " with a
                // trailing space passes with an empty value.
                if (delimiter < 1 || delimiter + 2 > line.Length) {
                    // The reader is closed before the message box, so the file is not held open
                    // while the message shows.
                    structureFile.Close();
                    MessageBox.Show("The file could not be interpreted." + "\n" + "Please make sure it is a verify PIN structure file.", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Drops the one character before '=' and skips the one after, so the format is
                // "key = value". Example: "bTimeOut = 00" has '=' at 9, giving key Substring(0, 8)
                // = "bTimeOut" and value Substring(11) = "00". A line "bTimeOut=00" yields key
                // "bTimeOu", matches no case and is skipped, as is any unknown key.
                switch (line.Substring(0, delimiter-1)) {
                    case "bTimeOut":
                        textBoxbTimeOut.Text = line.Substring(delimiter + 2);
                        break;
                    case "bTimeOut2":
                        textBoxbTimeOut2.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmFormatString":
                        textBoxbmFormatString.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmPINBlockString":
                        textBoxbmPINBlockString.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmPINLengthFormat":
                        textBoxbmPINLengthFormat.Text = line.Substring(delimiter + 2);
                        break;
                    case "wPINMaxExtraDigit":
                        textBoxwPINMaxExtraDigit.Text = line.Substring(delimiter + 2);
                        break;
                    case "bEntryValidationCondition":
                        textBoxbEntryValidationCondition.Text = line.Substring(delimiter + 2);
                        break;
                    case "bNumberMessage":
                        textBoxbNumberMessage.Text = line.Substring(delimiter + 2);
                        break;
                    case "wLangId":
                        textBoxwLangId.Text = line.Substring(delimiter + 2);
                        break;
                    case "abData":
                        textBoxabData.Text = line.Substring(delimiter + 2);
                        break;
                }
            }

            // Reached only when every line passed the check; true means the whole file was
            // applied.
            structureFile.Close();
            return true;
        }

        /// <summary>
        /// Parses the same "key = value" format with the same checks as LoadVerifyPINstructure,
        /// filling the Modify boxes. Every key a Verify file holds also exists here, so a .vpin
        /// file loads here without error into the shared fields, and a .mpin file loaded into the
        /// Verify panel has its Modify-only keys ignored.
        /// </summary>
        bool LoadModifyPINstructure(string path)
        {
            StreamReader structureFile = File.OpenText(path);
            string line = null;
            while ((line = structureFile.ReadLine()) != null) {
                int delimiter = line.IndexOf('=');
                if (delimiter < 1 || delimiter + 2 > line.Length) {
                    structureFile.Close();
                    MessageBox.Show("The file could not be interpreted." + "\n" + "Please make sure it is a modify PIN structure file.", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Same key extraction as the Verify loader; bInsertionOffsetOld,
                // bInsertionOffsetNew, bConfirmPIN and bMsgIndex1 to 3 are the keys only this
                // loader knows.
                switch (line.Substring(0, delimiter-1)) {
                    case "bTimeOut":
                        textBoxbTimeOutModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bTimeOut2":
                        textBoxbTimeOut2Modify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmFormatString":
                        textBoxbmFormatStringModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmPINBlockString":
                        textBoxbmPINBlockStringModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bmPINLengthFormat":
                        textBoxbmPINLengthFormatModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bInsertionOffsetOld":
                        textBoxbInsertionOffsetOld.Text = line.Substring(delimiter + 2);
                        break;
                    case "bInsertionOffsetNew":
                        textBoxbInsertionOffsetNew.Text = line.Substring(delimiter + 2);
                        break;
                    case "wPINMaxExtraDigit":
                        textBoxwPINMaxExtraDigitModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bConfirmPIN":
                        textBoxbConfirmPIN.Text = line.Substring(delimiter + 2);
                        break;
                    case "bEntryValidationCondition":
                        textBoxbEntryValidationConditionModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bNumberMessage":
                        textBoxbNumberMessageModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "wLangId":
                        textBoxwLangIdModify.Text = line.Substring(delimiter + 2);
                        break;
                    case "bMsgIndex1":
                        textBoxbMsgIndex1.Text = line.Substring(delimiter + 2);
                        break;
                    case "bMsgIndex2":
                        textBoxbMsgIndex2.Text = line.Substring(delimiter + 2);
                        break;
                    case "bMsgIndex3":
                        textBoxbMsgIndex3.Text = line.Substring(delimiter + 2);
                        break;
                    case "abData":
                        textBoxabDataModify.Text = line.Substring(delimiter + 2);
                        break;
                }
            }

            structureFile.Close();
            return true;
        }

        /// <summary>
        /// Writes the visible PIN panel's fields, one "key = value" line each, in the format both
        /// loaders parse; each key must match their switch cases exactly.
        /// </summary>
        private void buttonSavePINstructure_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            // Starts in the same folder as the load dialog.
            save.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar +
                "Dalmevik" + Path.DirectorySeparatorChar + "VelveRio";

            if (groupBoxVerifyPIN.Visible) {
                save.Title = "Save Verify PIN file";
                save.Filter = "Verify PIN files|*.vpin";
            } else if (groupBoxModifyPIN.Visible) {
                save.Title = "Save Modify PIN file";
                save.Filter = "Modify PIN files|*.mpin";
            }

            // If neither panel is visible, the dialog still opens without title or filter, no
            // lines are added and an empty file is written.
            if (save.ShowDialog() != DialogResult.Cancel) {
                List<string> text = new List<string>();
                // The same Visible test as above, so the title, the filter and the written keys
                // all come from one panel.
                if (groupBoxVerifyPIN.Visible) {
                    text.Add("bTimeOut = " + textBoxbTimeOut.Text);
                    text.Add("bTimeOut2 = " + textBoxbTimeOut2.Text);
                    text.Add("bmFormatString = " + textBoxbmFormatString.Text);
                    text.Add("bmPINBlockString = " + textBoxbmPINBlockString.Text);
                    text.Add("bmPINLengthFormat = " + textBoxbmPINLengthFormat.Text);
                    text.Add("wPINMaxExtraDigit = " + textBoxwPINMaxExtraDigit.Text);
                    text.Add("bEntryValidationCondition = " + textBoxbEntryValidationCondition.Text);
                    text.Add("bNumberMessage = " + textBoxbNumberMessage.Text);
                    text.Add("wLangId = " + textBoxwLangId.Text);
                    text.Add("abData = " + textBoxabData.Text);
                }
                else if (groupBoxModifyPIN.Visible) {
                    text.Add("bTimeOut = " + textBoxbTimeOutModify.Text);
                    text.Add("bTimeOut2 = " + textBoxbTimeOut2Modify.Text);
                    text.Add("bmFormatString = " + textBoxbmFormatStringModify.Text);
                    text.Add("bmPINBlockString = " + textBoxbmPINBlockStringModify.Text);
                    text.Add("bmPINLengthFormat = " + textBoxbmPINLengthFormatModify.Text);
                    text.Add("bInsertionOffsetOld = " + textBoxbInsertionOffsetOld.Text);
                    text.Add("bInsertionOffsetNew = " + textBoxbInsertionOffsetNew.Text);
                    text.Add("wPINMaxExtraDigit = " + textBoxwPINMaxExtraDigitModify.Text);
                    text.Add("bConfirmPIN = " + textBoxbConfirmPIN.Text);
                    text.Add("bEntryValidationCondition = " + textBoxbEntryValidationConditionModify.Text);
                    text.Add("bNumberMessage = " + textBoxbNumberMessageModify.Text);
                    text.Add("wLangId = " + textBoxwLangIdModify.Text);
                    text.Add("bMsgIndex1 = " + textBoxbMsgIndex1.Text);
                    text.Add("bMsgIndex2 = " + textBoxbMsgIndex2.Text);
                    text.Add("bMsgIndex3 = " + textBoxbMsgIndex3.Text);
                    text.Add("abData = " + textBoxabDataModify.Text);
                }

                // WriteAllLines replaces any existing file at the chosen path.
                File.WriteAllLines(save.FileName, text.ToArray());
            }
        }


        private void MainForm_Load(object sender, EventArgs e)
        {

        }
    }
}
