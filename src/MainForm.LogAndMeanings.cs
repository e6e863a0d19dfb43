using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Security.Permissions;
using System.Threading;

namespace VelveRio
{
    public partial class MainForm : Form
    {

        // This method will explain to the user how to use the APDU script structures
        private void buttonAPDUhelp_Click(object sender, System.EventArgs e)
        {

            StringBuilder strBuf = new StringBuilder();

            // The 16-byte line width described here must match the width the script TextBox uses
            // when it lays out commands, or the X.Y numbering no longer lines up.
            strBuf.Append("The numbers on the left of each TextBox indicate the line numbers of each command in the script.\n");
            strBuf.Append("Each line in the TextBox contains a maximum of 16 bytes, this is for making the analysis easier.\n");
            strBuf.Append("The line numbers on the left are shown in the format (X.Y):\n");
            strBuf.Append("\t-The number X shows the command number in the script.\n");
            strBuf.Append("\t-The number Y shows how many lines the command is\n\t taking in the TextBox.\n");

            strBuf.Append("Exemple:\n");
            strBuf.Append("If there are 6 lines in the TextBox with the line numbers 1.1  1.2  2.1  3.1  3.2  3.3 it means that ");
            strBuf.Append("there are 3 APDU commands in the script:\n");
            strBuf.Append("\t-The first one is taking two lines in the TextBox.\n\tThis means that the command has more than 16 bytes.\n");
            strBuf.Append("\t-The second one is taking one single line.\n\tThis command would have 16 bytes or less.\n");
            // Three lines means more than two full 16-byte lines, so the command has at least 16 *
            // 2 + 1 = 33 bytes.
            strBuf.Append("\t-The third command is taking 3 lines in the TextBox.\n\tThe command has at least 33 bytes.\n\n");
            strBuf.Append("Use the \"Syntax\" button to correct the format of the text (bytes) entered in the \"Command Bytes\" TextBox.");

            MessageBox.Show(strBuf.ToString(), "Help: APDU Script.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        } // end buttonAPDUhelp_Click



        protected override void OnLoad(EventArgs e)
        {

            // The base call comes first so the Load event handlers run before the reader is
            // started and a script file is opened.
            base.OnLoad(e);

            // This will automatically start the reader, then the connection will be detected automatically.
            buttonContext.PerformClick();

            // If there is a file opened with the VelveRio.exe
            if (FilePath != null)
            {

                // If this is a Modify PIN structure
                if (FilePath.Contains(".mpin"))
                {

                    //Load the ModifyPIN structure file.
                    if (LoadModifyPINstructure(FilePath))
                        MessageBox.Show("The Modify PIN structure has been successfully loaded.", "Modify PIN structure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                }
                else if (FilePath.Contains(".vpin")) //If this is a Verify PIN structure
                {

                    //Load the VerifyPIN structure file.
                    if (LoadVerifyPINstructure(FilePath))
                        MessageBox.Show("The Verify PIN structure has been successfully loaded.", "Verify PIN structure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);


                }
                else // Load an APDU script file
                {

                    // Take the user to the APDU Script tab.
                    tabControlPages.SelectedTab = tabPageAPDUscript;

                    // Load the APDU command file.
                    LoadCommandList(FilePath);

                }

            }

        } // end OnLoad

        private void buttonClearLog_Click(object sender, System.EventArgs e)
        {

            // The clear cannot be undone, so the user is asked first. Only Yes empties the log.
            DialogResult dlgResult = MessageBox.Show("All data in the LogBox will be lost.\nDo you want to continue?", this.Text,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (dlgResult == DialogResult.Yes)
                textBoxLog.Text = "";

        } // end buttonClearLog_Click

        private void buttonSaveLog_Click(object sender, System.EventArgs e)
        {

            // An empty log is refused with an error message instead of writing an empty file.
            if (textBoxLog.TextLength > 0)
            {

                SaveFileDialog saveDlg = new SaveFileDialog();

                saveDlg.Title = "Save Log";
                saveDlg.Filter = "Text Documents|*.txt|All Files|*.*";
                // The dialog starts in the process's current directory, which may not be the
                // folder the executable is in.
                saveDlg.InitialDirectory = Directory.GetCurrentDirectory();
                saveDlg.FileName = "VelveRio_Log";

                // Any result other than Cancel, including Abort or No from the dialog, writes the
                // file. WriteAllText replaces an existing file and can throw on a locked or
                // read-only path.
                if (saveDlg.ShowDialog() != DialogResult.Cancel)
                {

                    // Get the selected file path
                    String path = saveDlg.FileName;

                    // Save the log content in the selected file.
                    File.WriteAllText(path, this.textBoxLog.Text);

                } // end if
                saveDlg.Dispose();

            }
            else
                MessageBox.Show("There is no data in the LogBox to save.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);



        } // end buttonSaveLog_Click



        // This allows the user to navigate faster between the APDU commands by pressing on the left list.
        private void listBoxCommandNames_Click(object sender, System.EventArgs e)
        {

            // SelectedIndex is -1 when the click lands on empty space below the items, so the
            // search is skipped.
            if (listBoxCommandNames.SelectedIndex >= 0)
            {

                // Look for the line number which is refering to the selected command
                for (int i = 0; i < this.lineNumbersAPDUcommand.Items.Count; i++)
                {

                    // Put the number on the line you are in, in the str string.
                    String str = lineNumbersAPDUcommand.Items[i].ToString();
                    // Separate the two numbers, every time you see the '.' character, a new number is created.
                    String commandNumber = str.Split('.')[0];

                    // This means that you found the line number of the selected command and you can stop looping.
                    if (commandNumber == (listBoxCommandNames.SelectedIndex + 1).ToString())
                    {
                        // Select this number on the lineNumberAPDUcommand.
                        lineNumbersAPDUcommand.SelectedIndex = i;
                        // Call the lineNumbersAPDU_Click method to show the corresponding part of the APDU command in the textBox.
                        lineNumbersAPDU_Click(lineNumbersAPDUcommand, new System.EventArgs());
                        // Stop looping
                        break;
                    }

                } // end for

            } // end if


        } // end listBoxCommandNames_Click

        private void buttonClearAPDU_Click(object sender, System.EventArgs e)
        {

            // Clearing the command text resets the script. The loop count goes back to 1 rather
            // than empty, so a later run still has a valid count.
            textBoxAPDUscriptCommand.Text = "";
            textBoxAPDUscriptAnswer.Text = "";
            this.textBoxLoops.Text = "1";

        } // end buttonClearAPDU_Click


        // This methos gives a meaning to the number that is given in the SPE response.
        private String SW1SW2Meaning(String str)
        {

            // Normalises the code to end in one space so "90 00" and "90 00 " both match the table
            // below. An empty string throws here because str[-1] is out of range, and a null
            // string throws as well.
            if (str[str.Length - 1] != ' ')
                str = str + " ";

            // Here are the different combinations for the SW1SW2 and it's meaning.
            String tmpString = "";

            // Matching is exact and case-sensitive against two hex bytes separated by one space.
            // "90 00" padded to "90 00 " matches, while "9000", "90  00" or lower-case "6a 82"
            // fall through to an empty result.
            if (str == "64 00 ")
                tmpString = "(SPE operation timed out).";
            else if (str == "64 01 ")
                tmpString = "(SPE operation was cancelled).";
            else if (str == "64 02 ")
                tmpString = "(Modify PIN operation failed because two \"new PIN\" entries do not match).";
            else if (str == "64 03 ")
                tmpString = "(User entered too short or too long PIN regarding MIN/MAX PIN length).";
            else if (str == "6B 80 ")
                tmpString = "(Invalid parameter in passed structure).";
            else if (str == "98 40 ")
                tmpString = "(Card is blocked).";
            else if (str == "98 04 ")
                tmpString = "(Code error).";

            else if (str == "90 00 ")
                tmpString = "(Process completed normally).";
            else if (str == "6D 00 ")
                tmpString = "(Process aborted due to an invalid or not supported instruction).";
            else if (str == "6A 81 ")
                tmpString = "(Function not supported).";
            else if (str == "6A 82 ")
                tmpString = "(File not found).";
            else if (str == "6A 86 ")
                tmpString = "(Incorrect parameters P1-P2).";
            else if (str == "6E 00 ")
                tmpString = "(Class not supported).";
            else if (str == "69 85 ")
                tmpString = "(Conditions of use not satisfied).";
            else if (str == "69 86 ")
                tmpString = "(Command not allowed).";
            else if (str == "67 00 ")
                tmpString = "(Wrong length).";

            // An unknown status code returns an empty string rather than null, so callers can
            // append the result to a log line without checking.
            return tmpString;

        } // end SW1SW2Meaning


        // This methos gives a meaning to the number that is given in the SPE response.
        private String KeyPressedMeaning(byte b)
        {

            // This method will tell the user of the software what key was pressed, knowing that a single byte
            // is the meaning of the key that was pressed.


            String strKey = "";


            // The key byte is compared with the ASCII value of each character, so '0' is 0x30, not
            // 0. The control keys below are raw byte values instead.
            if (b == (byte)'0')
                strKey = "('0' button).";
            else if (b == (byte)'1')
                strKey = "('1' button).";
            else if (b == (byte)'2')
                strKey = "('2' button).";
            else if (b == (byte)'3')
                strKey = "('3' button).";
            else if (b == (byte)'4')
                strKey = "('4' button).";
            else if (b == (byte)'5')
                strKey = "('5' button).";
            else if (b == (byte)'6')
                strKey = "('6' button).";
            else if (b == (byte)'7')
                strKey = "('7' button).";
            else if (b == (byte)'8')
                strKey = "('8' button).";
            else if (b == (byte)'9')
                strKey = "('9' button).";
            else if (b == (byte)'*')
                strKey = "('*' button).";
            else if (b == (byte)'.')
                strKey = "('.' button).";
            else if (b == (byte)'+')
                strKey = "('0' - '9' button, valid keys).";
            else if (b == 0x1B)
                strKey = "(Cancel button).";
            else if (b == 0x08)
                strKey = "(Correction/Backspace button).";
            else if (b == (byte)'M')
                strKey = "(Menu button).";
            else if (b == 0x0D)
                strKey = "(Enter/OK button).";
            else if (b == 0x0E)
                strKey = "(Timeout finished SPE operation).";
            else if (b == 0x00)
                strKey = "(No key since last call).";
            else if (b == (byte)'@')
                strKey = "(PIN_Operation_Aborted).";
            else if (b == 0x0A)
                strKey = "(all keys cleared).";


            // An unlisted byte returns an empty string, so a key with no known meaning adds
            // nothing after the byte value.
            return strKey;

        } // end KeyPressedMeaning



    } // end MainForm
} // end VelveRio
