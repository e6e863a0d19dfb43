/*
 * Drives the program's main window through FormHarness, one fact per job: each fact builds a
 * harness, works controls looked up by name, and asserts on their text, the log and the messages
 * that the Answer calls return. A reader list is a string of lines split by \n, each line a reader
 * name, then after a bar its card's ATR (empty when no card is in), then a third field. Check and
 * Connect put together the steps that most facts repeat. Choose and Execute do the same for the
 * feature list on the PC/SC v2 tab. Application.DoEvents runs the handlers that a change posts
 * before the next assertion reads the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRio.Tests
{
    /// <summary>
    /// One test a job of the program, through the window as Program starts it, on the stand-in's
    /// readers, cards and pinpad.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Three commands, one per line, that several facts share. The facts expect the card to
        /// answer the first two with 90 00 alone and the third with two data bytes before 90 00.
        /// </summary>
        const string Script = "00 A4 04 00\r\n00 20 00 00 04 31 32 33 34\r\n00 B0 00 00 02";

        /// <summary>
        /// Checks one connection radio button, as a user's click would. Setting Checked raises the
        /// button's CheckedChanged handler and clears the other buttons in its group.
        /// </summary>
        static void Check(FormHarness h, string radioButton)
        {
            // The connection tab is shown first, as it would be before a user could click the
            // button.
            h.ShowTab("tabPageConnection");
            h.Get<RadioButton>(radioButton).Checked = true;
            // Runs pending messages so that whatever the handler posts is done before the caller
            // goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the reader, picks the connection method and clicks Connect, in that order. The
        /// click acts on the selected reader with the checked method, so the two settings must come
        /// before it. Shared is the method unless one is given.
        /// </summary>
        static void Connect(FormHarness h, string reader, string method = "radioButtonShared")
        {
            h.SelectReader(reader);
            Check(h, method);
            h.Click("tabPageConnection", "buttonConnect");
        }

        [Fact]
        public void StartListsTheReadersAndSelectsTheFirstDalmevikOne()
        {
            // Two readers: Other with no card, then ProxDU holding ProxDUCard. ProxDU is second in
            // the list, yet it becomes the current reader.
            using (FormHarness h = new FormHarness(FormHarness.Other + "||\n" + FormHarness.ProxDU + "|" + FormHarness.ProxDUCard + "|\n")) {
                ListView list = h.Get<ListView>("listViewReader");

                Assert.Contains("Context successfully Established.", h.Log);
                // The items keep the order the readers were given in.
                Assert.Equal(new[] { FormHarness.Other, FormHarness.ProxDU }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(FormHarness.ProxDU, h.Text("textBoxCurrentReader"));
                Assert.Equal(0, list.Items[1].ImageIndex);
                // A reader with a card in it still shows as not connected until Connect is
                // clicked.
                Assert.Equal(FormHarness.ProxDU + " (not connected)", list.Items[1].ToolTipText);
                Assert.Equal("Release Context", h.Text("buttonContext"));
            }
        }

        [Fact]
        public void ReleaseAndEstablishTheContextAndNoReaderIsLogged()
        {
            using (FormHarness h = new FormHarness()) {
                // The right click on a reader enables the menu's Connect; Release disables it.
                h.Call("listViewReader_Click", h.Get<ListView>("listViewReader"), EventArgs.Empty);
                // Releasing the context empties the reader list and disables the menu's Connect.
                h.Get<Button>("buttonContext").PerformClick();
                Assert.Contains("Context successfully Released.", h.Log);
                Assert.Empty(h.Get<ListView>("listViewReader").Items);
                Assert.False(h.Get<ToolStripMenuItem>("toolStripMenuItemConnect").Enabled);

                // With no reader at all, Establish shows no message box. It only logs that no
                // reader is available and leaves the button for another try.
                h.SetReaders("");
                Assert.Empty(h.Answer(() => h.Get<Button>("buttonContext").PerformClick()));
                Assert.Contains("No smart card reader is available.", h.Log);
                Assert.Equal("Establish Context", h.Text("buttonContext"));

                // A new window started on the empty list logs the same line, and its Connect
                // button stays disabled.
                h.Restart();
                Assert.Contains("No smart card reader is available.", h.Log);
                Assert.False(h.Get<Button>("buttonConnect").Enabled);

                // Once readers are back, Establish fills the list again: three items with the
                // sample readers.
                h.SetReaders(FormHarness.SampleReaders);
                h.Get<Button>("buttonContext").PerformClick();
                Assert.Equal(3, h.Get<ListView>("listViewReader").Items.Count);
            }
        }

        [Fact]
        public void TheTimerFollowsReadersAndCardsAndDropsAnInterruptedConnection()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                // The status label is asserted after a timer tick, which is when the window
                // refreshes the reader's state.
                h.WaitForTimer();
                Assert.Equal("Connected to Card.", h.Text("labelReaderStatus"));

                // Four readers now. ProxDU has lost its card, the pinpad carries a third field,
                // Other holds the pinpad's card, and one reader is new.
                h.SetReaders(FormHarness.ProxDU + "||\n" + FormHarness.Pinpad + "||1234\n" + FormHarness.Other + "|" + FormHarness.PinpadCard + "|\nNew Reader 0||\n");
                h.WaitForTimer();

                ListView list = h.Get<ListView>("listViewReader");
                Assert.Equal(4, list.Items.Count);
                // Losing the card drops the open connection, and the drop is logged under the
                // reader's name.
                Assert.Contains(FormHarness.ProxDU + " :\r\n  The connection was interrupted.", h.Log);
                Assert.False(h.SelectedReader.Connected);
                // The text is matched as it stands, with its three spaces.
                Assert.Equal("Not   Connected.", h.Text("labelReaderStatus"));
                // Other now holds a card, yet it shows as not connected because no Connect was
                // made to it.
                Assert.Equal(FormHarness.Other + " (not connected)", list.Items[2].ToolTipText);
            }
        }

        [Fact]
        public void HideAndShowTheReadersList()
        {
            using (FormHarness h = new FormHarness()) {
                SplitContainer split = h.Get<SplitContainer>("splitContainer1");
                // The width is kept so the last assert can show that hiding and showing the list
                // gives the window its old width back.
                int width = h.Form.Width;

                h.Get<Button>("buttonHideReadersList").PerformClick();
                Assert.True(split.Panel1Collapsed);
                Assert.True(h.Get<Button>("buttonShowReadersList").Visible);

                h.Get<Button>("buttonShowReadersList").PerformClick();
                Assert.False(split.Panel1Collapsed);
                Assert.Equal(width, h.Form.Width);
            }
        }

        [Fact]
        public void SelectingAReaderFillsTheCurrentReaderAndTheOpenTab()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                // The attributes tab reads from the connected reader, so the vendor box is filled.
                h.ShowTab("tabPageAttributes");
                Assert.Equal("Dalmevik", h.Text("textBoxVendorName"));

                // Selecting the pinpad, which is not connected, clears the open tab rather than
                // keeping ProxDU's values.
                h.SelectReader(FormHarness.Pinpad);
                Assert.Equal(FormHarness.Pinpad, h.Text("textBoxCurrentReader"));
                Assert.Equal("", h.Text("textBoxVendorName"));

                // Going back to ProxDU fills the tab again, which shows that the open tab is
                // refreshed on each selection.
                h.SelectReader(FormHarness.ProxDU);
                Assert.Equal("Dalmevik", h.Text("textBoxVendorName"));
            }
        }

        [Fact]
        public void ConnectByTheChosenMethodAndProtocolsAndDisconnect()
        {
            using (FormHarness h = new FormHarness()) {
                // With T=0 unchecked, only T=1 is offered, so T=1 is the active protocol that the
                // log and the protocol box show.
                h.Get<CheckBox>("checkBoxT0").Checked = false;
                Connect(h, FormHarness.ProxDU, "radioButtonExclusive");
                h.WaitForTimer();
                Assert.Contains("Connected to Card (Exclusive).\r\n  Active protocol: T=1", h.Log);
                Assert.Equal("T=1", h.Text("textBoxCurrentProtocol"));
                Assert.Equal("Exclusive", h.Text("textBoxConnectionMethod"));
                // While a connection is open, the Connect button reads Disconnect, so the next
                // click closes the connection.
                Assert.Equal("Disconnect", h.Text("buttonConnect"));

                h.Click("tabPageConnection", "buttonConnect");
                h.WaitForTimer();
                Assert.Contains("Disconnected, card left.", h.Log);
                Assert.Equal("Not   Connected.", h.Text("labelReaderStatus"));

                // With both protocols unchecked, the next Connect fails, and the failure is logged
                // with the reader's error text.
                h.Get<CheckBox>("checkBoxT1").Checked = false;
                h.Click("tabPageConnection", "buttonConnect");
                Assert.Contains("Error during Connect:\r\n  One or more of the supplied parameter values could not be properly interpreted.", h.Log);

                // A direct connection needs no card: Other has none, yet the status says the
                // reader is connected and the protocol box shows the direct method.
                Connect(h, FormHarness.Other, "radioButtonDirect");
                h.WaitForTimer();
                Assert.Equal("Connected to Reader.", h.Text("labelReaderStatus"));
                Assert.Equal("Direct method.", h.Text("textBoxCurrentProtocol"));
            }
        }

        [Fact]
        public void TheReaderMenuConnectsResetsAndDisconnects()
        {
            using (FormHarness h = new FormHarness()) {
                // Menu clicks the reader menu item with this text. It acts on the reader the
                // window selected at start, since no reader is selected here.
                h.Menu("to Card (exclusive)");
                Assert.True(h.SelectedReader.Connected);
                Assert.Equal(PCSC.Share.Exclusive, h.SelectedReader.Share);

                // A cold reset keeps the connection open, while Unpower Card ends it.
                h.Menu("Cold Reset");
                Assert.Contains("Cold reset done.", h.Log);
                h.Menu("Unpower Card");
                Assert.Contains("Disconnected, card unpowered.", h.Log);
                Assert.False(h.SelectedReader.Connected);

                // After connecting to the reader, Leave Card ends the connection, and the log says
                // the card was left.
                h.Menu("to Reader");
                Assert.Equal("Direct", h.SelectedReader.Method);
                h.Menu("Leave Card");
                Assert.Contains("Disconnected, card left.", h.Log);
            }
        }

        [Fact]
        public void ChoicesAreSavedAndLoadedAtTheNextStart()
        {
            using (FormHarness h = new FormHarness()) {
                // Each change is written to settings.ini right away, so no save step comes before
                // the file is read.
                Check(h, "radioButtonExclusive");
                Check(h, "radioButtonDefault");
                h.ShowTab("tabPageATR");
                // The reconnect buttons are on the ATR tab, so that tab is shown before one of
                // them is checked.
                h.Get<RadioButton>("radioButtonCold").Checked = true;

                // Exactly five lines, in this order. T0 and T1 keep their default true because no
                // checkbox was touched.
                Assert.Equal(new[] { "Method=Exclusive", "T0=true", "T1=true", "Protocol=Default", "Reconnect=Cold" },
                    File.ReadAllLines(Path.Combine(FormHarness.SettingsFolder, "settings.ini")));

                // Restart opens a new window, which reads the file back and checks the same
                // buttons.
                h.Restart();
                Assert.True(h.Get<RadioButton>("radioButtonExclusive").Checked);
                Assert.True(h.Get<RadioButton>("radioButtonDefault").Checked);
                Assert.True(h.Get<RadioButton>("radioButtonCold").Checked);

                h.ShowTab("tabPageConnection");
                h.Get<CheckBox>("checkBoxT1").Checked = false;
                // Unchecking T1 rewrites the file before any restart, and the next window then
                // starts with T0 on and T1 off.
                Assert.Contains("T1=false", File.ReadAllLines(Path.Combine(FormHarness.SettingsFolder, "settings.ini")));
                h.Restart();
                Assert.True(h.Get<CheckBox>("checkBoxT0").Checked);
                Assert.False(h.Get<CheckBox>("checkBoxT1").Checked);
            }
        }

        [Fact]
        public void AttributesOfTheConnectedReader()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageAttributes");

                // Each box shows one attribute of ProxDU, in the format the window gives it, such
                // as the timeout with its unit.
                Assert.Equal("1.2.3", h.Text("textBoxIFDVersion"));
                Assert.Equal("00200001", h.Text("textBoxChannelID"));
                Assert.Equal("20000", h.Text("textBoxMaxClk"));
                Assert.Equal("GemCore POS Pro V1.10", h.Text("textBoxFirmware"));
                Assert.Equal("3000 ms", h.Text("textBoxReadTimeout"));

                // A direct connection to Other, a reader with no card, gives a vendor name but an
                // empty firmware box.
                Connect(h, FormHarness.Other, "radioButtonDirect");
                h.ShowTab("tabPageAttributes");
                Assert.Equal("Acme", h.Text("textBoxVendorName"));
                Assert.Equal("", h.Text("textBoxFirmware"));

                // A second click disconnects, and the attributes tab then shows nothing.
                h.Click("tabPageConnection", "buttonConnect");
                h.ShowTab("tabPageAttributes");
                Assert.Equal("", h.Text("textBoxVendorName"));
            }
        }

        [Fact]
        public void TheATRIsReadParsedAndExplained()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageATR");
                // While the reader is connected, the ATR box holds the card's ATR, and the parsed
                // bytes fill the boxes for each byte.
                Assert.Equal(FormHarness.ProxDUCard, h.Text("textBoxCardATR"));
                Assert.Equal("80", h.Text("textBoxTD1"));
                Assert.Equal("01", h.Text("textBoxTD2"));
                Assert.Equal("80 4F 0C A0 00 00 03 06 03 00 01 00 00 00 00", h.Text("textBoxHistoricalBytes"));
                Assert.Equal("ATR is OK.", h.Text("labelATRstatus"));
                // Checking the TCK button shows the result of the checksum in the byte info box.
                h.Get<RadioButton>("radioButtonTCK").Checked = true;
                Assert.Equal("TCK is correct.", h.Text("textBoxByteInfo"));

                // The reader is disconnected first, then the ATR is edited by hand and parsed
                // again.
                h.Click("tabPageConnection", "buttonConnect");
                // Changing this byte makes the TCK check fail, so the status reports a problem and
                // TCK is listed as the byte in error.
                h.Type("textBoxCardATR", FormHarness.ProxDUCard.Replace("6A", "6B"));
                h.Click("tabPageATR", "buttonParseATR");
                Assert.Equal("There is a problem with the ATR.", h.Text("labelATRstatus"));
                Assert.Equal("Bytes with Errors:\r\nTCK\r\n", h.Text("textBoxByteInfo"));

                // TD3 announces a TD4, which has no box but comes before the historical bytes. Its
                // T=1 alone asks for the TCK.
                h.Type("textBoxCardATR", "3B 82 80 80 80 01 41 42 00");
                // Parsing a correct ATR raises no message box.
                Assert.Empty(h.Answer(() => h.Click("tabPageATR", "buttonParseATR")));
                Assert.Equal("41 42", h.Text("textBoxHistoricalBytes"));
                Assert.Equal("ATR is OK.", h.Text("labelATRstatus"));

                // An ATR too short for what it declares raises Wrong ATR. The typed text stays,
                // and the TS box is left empty.
                h.Type("textBoxCardATR", "3B 16 96");
                Assert.StartsWith("Wrong ATR.", h.Answer(() => h.Click("tabPageATR", "buttonParseATR")).Single());
                Assert.Equal("3B 16 96", h.Text("textBoxCardATR"));
                Assert.Equal("", h.Text("textBoxTS"));

                // A click at the end, the caret moved back by the arrow keys, then a paste there.
                CustomTextBox atr = h.Get<CustomTextBox>("textBoxCardATR");
                atr.SelectionStart = atr.TextLength;
                // OnClick and WndProc are protected, so reflection calls them just as the window's
                // own messages would.
                typeof(CustomTextBox).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(atr, new object[] { EventArgs.Empty });
                atr.SelectionStart = 2;
                // 0x0302 is the Windows paste message (WM_PASTE). The paste lands at caret
                // position 2, and the assert requires the text to stay as it was.
                typeof(CustomTextBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(atr, new object[] { Message.Create(atr.Handle, 0x0302, IntPtr.Zero, IntPtr.Zero) });
                Assert.Equal("3B 16 96", h.Text("textBoxCardATR"));

                // An empty box raises its own message instead of Wrong ATR.
                h.Type("textBoxCardATR", "");
                Assert.Equal("There is no ATR to parse.", h.Answer(() => h.Click("tabPageATR", "buttonParseATR")).Single());
            }
        }

        [Fact]
        public void ReconnectResetsTheCardAndReadsItsATRAgain()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageATR");
                // Cold is chosen before the click, so the reset in the log is a cold one.
                h.Get<RadioButton>("radioButtonCold").Checked = true;

                // The Reconnect button's name is used as it stands.
                h.Click("tabPageATR", "buttonRecconect");

                // Reconnecting logs the reset, the active protocol and the ATR read again, and the
                // new ATR is parsed at once.
                Assert.Contains("Cold reset done.\r\n  Active protocol: T=0\r\n  Card ATR: " + FormHarness.ProxDUCard, h.Log);
                Assert.Equal("ATR is OK.", h.Text("labelATRstatus"));
            }
        }

        [Fact]
        public void ScriptEditingKeepsNumbersAndNamesInStep()
        {
            using (FormHarness h = new FormHarness()) {
                h.ShowTab("tabPageAPDUscript");
                ListBox names = h.Get<ListBox>("listBoxCommandNames");
                ScrollHandledTextBox script = h.Get<ScrollHandledTextBox>("textBoxAPDUscriptCommand");

                // The second command is twenty bytes long and takes two rows of the box. Rows are
                // numbered command.row, so the list reads 1.1, 2.1, 2.2, but there are only two
                // names.
                h.Type("textBoxAPDUscriptCommand", "00A4:0400\r\n" + string.Concat(Enumerable.Repeat("00 ", 20)).Trim());
                Assert.Equal(new[] { "1.1", "2.1", "2.2" }, h.Get<ListBox>("lineNumbersAPDUcommand").Items.Cast<string>());
                Assert.Equal(2, names.Items.Count);

                script.SelectionStart = script.TextLength;
                // Each new command gets a name made of its number and a suffix, here 3 and new
                // Command.
                script.SelectedText = "\r\n00 B0 00 00 02";
                Assert.Equal("3new Command", names.Items[2]);

                // An empty line and one with no hex digit go, each with its own name.
                script.SelectionStart = script.Lines[0].Length;
                // The caret is at the end of the first line, so these two insertions put an empty
                // line and a line with no hex digit after it. Each gets a name, which makes five.
                script.SelectedText = "\r\n";
                script.SelectedText = "\r\nxyz";
                Assert.Equal(5, names.Items.Count);
                h.Click("tabPageAPDUscript", "buttonSyntax");
                // Syntax writes the first command in spaced hex, drops the two added lines with
                // their names, and numbers the names left from 1 again.
                Assert.Equal("00 A4 04 00", script.Lines[0]);
                Assert.Equal(3, script.Lines.Length);
                Assert.Equal(new[] { "1pasted Command", "2pasted Command", "3new Command" }, names.Items.Cast<string>());

                script.SelectionStart = script.TextLength;
                // Clicking at the end of the script selects the last row's number, 3.1, and the
                // third name, with no message box.
                Assert.Empty(h.Answer(() => h.Call("textBox_Click", script, EventArgs.Empty)));
                Assert.Equal("3.1", h.Get<ListBox>("lineNumbersAPDUcommand").SelectedItem);
                Assert.Equal(2, names.SelectedIndex);

                names.SelectedIndex = 0;
                // Clicking a name selects its command's text in the script.
                h.Call("listBoxCommandNames_Click", names, EventArgs.Empty);
                Assert.Equal("00 A4 04 00", script.SelectedText);

                // A double click opens the item's box, Enter writes its text back.
                names.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(names, new object[] { EventArgs.Empty });
                TextBox edit = (TextBox)names.GetType().GetField("textBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(names);
                edit.Text = "Select";
                names.GetType().GetMethod("textBox_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(names, new object[] { edit, new KeyPressEventArgs('\r') });
                Assert.Equal("Select", names.Items[0]);
                // Escape leaves the name as it was.
                names.GetType().GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(names, new object[] { EventArgs.Empty });
                edit.Text = "Other";
                names.GetType().GetMethod("textBox_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(names, new object[] { edit, new KeyPressEventArgs((char)27) });
                // Runs the messages that Escape posts before the name is checked.
                Application.DoEvents();
                Assert.Equal("Select", names.Items[0]);

                // The help text explains the numbering.
                Assert.Contains("(X.Y)", h.Answer(() => h.Click("tabPageAPDUscript", "buttonAPDUhelp")).Single());

                // A script longer than the box: its numbers follow the box when it scrolls.
                ListBox numbers = h.Get<ListBox>("lineNumbersAPDUcommand");
                script.SelectionStart = script.TextLength;
                // Nine more commands make twelve, more than the box can show, so the box scrolls
                // to the caret.
                script.SelectedText = string.Concat(Enumerable.Repeat("\r\n00 B0 00 00 02", 9));
                script.ScrollToCaret();
                h.Call("textBox_Click", script, EventArgs.Empty);
                Assert.True(numbers.TopIndex > 0);
                // The visible rows run from TopIndex to TopIndex plus the number of whole rows
                // minus one. For example, a list 100 pixels high with rows of 13 pixels shows 7
                // rows, so with TopIndex 6 the number 12.1 must sit at an index from 6 to 12.
                Assert.InRange(numbers.Items.IndexOf("12.1"), numbers.TopIndex, numbers.TopIndex + numbers.ClientSize.Height / numbers.ItemHeight - 1);

                h.Type("textBoxLoops", "5");
                // Clear empties the script and the names, and sets the loop count back to 1.
                h.Click("tabPageAPDUscript", "buttonClearAPDU");
                Assert.Equal("", script.Text);
                Assert.Empty(names.Items);
                Assert.Equal("1", h.Text("textBoxLoops"));
            }
        }

        [Fact]
        public void ScriptFilesAreReadAndWrittenAndAWrongFileIsRefused()
        {
            using (FormHarness h = new FormHarness()) {
                // File writes a file with this text and returns its path. The script file is a
                // header line, then name = command lines.
                string file = h.File("start.apdu", "[Gem PC/SC Command File]\r\nSelect = 00 A4 04 00\r\nRead = 00 B0 00 00 02");
                // A window started with a script file opens on the script tab, with the names and
                // commands taken from the file.
                h.Restart(file);
                Assert.Same(h.Get<TabPage>("tabPageAPDUscript"), h.Get<TabControl>("tabControlPages").SelectedTab);
                Assert.Equal(new[] { "Select", "Read" }, h.Get<ListBox>("listBoxCommandNames").Items.Cast<string>());
                Assert.Equal("00 B0 00 00 02", h.Get<TextBox>("textBoxAPDUscriptCommand").Lines[1]);

                string saved = h.File("saved.apdu");
                // Saving writes the same format back, so the saved file matches the opened one
                // exactly.
                h.Answer(() => h.Click("tabPageAPDUscript", "buttonSaveScript"), fileName: saved);
                Assert.Equal("[Gem PC/SC Command File]\r\nSelect = 00 A4 04 00\r\nRead = 00 B0 00 00 02", File.ReadAllText(saved));

                string wrong = h.File("wrong.apdu", "[Gem PC/SC Command File]\r\n00 A4 04 00");
                // A line with no name and no = is refused with a message, and the names already
                // loaded stay.
                Assert.StartsWith("The file could not be interpreted.", h.Answer(() => h.Drop("textBoxAPDUscriptCommand", wrong)).Single());
                Assert.Equal(new[] { "Select", "Read" }, h.Get<ListBox>("listBoxCommandNames").Items.Cast<string>());

                string other = h.File("other.apdu", "[Gem PC/SC Command File]\r\nChallenge = 00 84 00 00 08");
                // Opening a correct file replaces the whole script, so only its single name is
                // left.
                h.Answer(() => h.Click("tabPageAPDUscript", "buttonOpenScript"), fileName: other);
                Assert.Equal("Challenge", h.Get<ListBox>("listBoxCommandNames").Items.Cast<string>().Single());
            }
        }

        [Fact]
        public void TransmitNextSendsTheSelectedCommandAndSelectsTheNext()
        {
            using (FormHarness h = new FormHarness()) {
                h.ShowTab("tabPageAPDUscript");
                h.Type("textBoxAPDUscriptCommand", Script);
                // The message text is matched as it stands.
                Assert.StartsWith("Selected Reader is not conected", h.Answer(() => h.Click("tabPageAPDUscript", "buttonTransmitNext")).Single());

                Connect(h, FormHarness.ProxDU);
                // Each click sends the selected command, or the first one when none is selected,
                // then selects the next. Two clicks therefore leave the third name selected.
                h.Click("tabPageAPDUscript", "buttonTransmitNext");
                h.Click("tabPageAPDUscript", "buttonTransmitNext");

                Assert.Equal(new[] { "90 00(Process completed normally).", "90 00(Process completed normally).", "" },
                    h.Get<TextBox>("textBoxAPDUscriptAnswer").Lines);
                Assert.Equal(2, h.Get<ListBox>("listBoxCommandNames").SelectedIndex);
                Assert.Contains("Command: 00 20 00 00 04 31 32 33 34\r\n  Answer: 90 00", h.Log);

                // Syntax leaves no command selected: the first is sent, and the second selected.
                h.Click("tabPageAPDUscript", "buttonSyntax");
                h.Click("tabPageAPDUscript", "buttonTransmitNext");
                Assert.Equal(1, h.Get<ListBox>("listBoxCommandNames").SelectedIndex);

                // Syntax drops the selected empty last command: the first is sent again.
                h.Type("textBoxAPDUscriptCommand", Script + "\r\n");
                h.Get<ListBox>("listBoxCommandNames").SelectedIndex = 3;
                h.Click("tabPageAPDUscript", "buttonTransmitNext");
                Assert.Equal(1, h.Get<ListBox>("listBoxCommandNames").SelectedIndex);

                // Syntax drops every command: the no-commands message shows.
                h.Type("textBoxAPDUscriptCommand", "xyz");
                Assert.Equal(new[] { "There are no commands in the command list to transmit." },
                    h.Answer(() => h.Click("tabPageAPDUscript", "buttonTransmitNext")));
            }
        }

        [Fact]
        public void TransmitScriptSendsEveryCommandOnceInOrder()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageAPDUscript");
                // Six commands. The first write is refused, and the same write succeeds once the
                // verify command is done, so the last read returns the written bytes.
                h.Type("textBoxAPDUscriptCommand", "00 D6 00 00 02 AB CD\r\n" + Script + "\r\n00 D6 00 00 02 AB CD\r\n00 B0 00 00 02");

                h.Click("tabPageAPDUscript", "buttonTransmitScript");

                // Answers that carry data are shown as raw bytes, and a bare status is shown with
                // its meaning.
                Assert.Equal(new[] { "69 85(Conditions of use not satisfied).", "90 00(Process completed normally).",
                    "90 00(Process completed normally).", "00 00 90 00", "90 00(Process completed normally).", "AB CD 90 00" },
                    h.Get<TextBox>("textBoxAPDUscriptAnswer").Lines);
                // After the whole script is sent, the selection goes back to the first command.
                Assert.Equal(0, h.Get<ListBox>("listBoxCommandNames").SelectedIndex);
            }
        }

        [Fact]
        public void PlaySendsTheScriptNTimesWithItsLoopLog()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageAPDUscript");
                h.Type("textBoxAPDUscriptCommand", Script);
                h.Type("textBoxLoops", "two");
                // A loop count that is not a number stops Play with a message before anything is
                // sent.
                Assert.StartsWith("Data in the number of loops box", h.Answer(() => h.Click("tabPageAPDUscript", "buttonPlay")).Single());

                h.Type("textBoxLoops", "2");
                h.Get<CheckBox>("checkBoxLoopLog").Checked = true;
                string log = h.File("loops.txt");
                Assert.StartsWith("A log with the card answers was saved.",
                    h.Answer(() => h.Click("tabPageAPDUscript", "buttonPlay"), DialogResult.No, log).Single());

                string text = File.ReadAllText(log);
                Assert.Contains("--Loop Number 1--", text);
                Assert.Contains("--Loop Number 2--", text);
                // Two loops, each with two commands that the card answers with 90 00 alone.
                Assert.Equal(4, text.Split(new[] { "Answer: 90 00" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("The loop has successfully ended.", h.Log);
                // After the loops, the answer box holds the last loop's answers as raw bytes, with
                // no meanings.
                Assert.Equal("90 00\r\n90 00\r\n00 00 90 00", h.Text("textBoxAPDUscriptAnswer"));
            }
        }

        [Fact]
        public void TheProgressWindowInterruptsTheLoop()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.ProxDU);
                h.ShowTab("tabPageAPDUscript");
                h.Type("textBoxAPDUscriptCommand", Script);
                h.Type("textBoxLoops", "100000");
                // A WinForms timer ticks on the UI thread, so it can run only while the loop pumps
                // messages. Every 200 ms it looks for the progress window and clicks its one
                // button; Single fails if that window has any other number of buttons.
                Timer stop = new Timer { Interval = 200 };
                stop.Tick += delegate {
                    foreach (Form open in Application.OpenForms)
                        if (open is FocussedForm)
                            open.Controls.OfType<Button>().Single().PerformClick();
                };
                stop.Start();

                h.Click("tabPageAPDUscript", "buttonPlay");
                // Disposed so that it cannot tick in a later fact.
                stop.Dispose();

                Assert.Contains("The loop was interruped by user.", h.Log);
                // Stopping the loop leaves the loop count as typed.
                Assert.Equal("100000", h.Text("textBoxLoops"));
                // The progress window is closed once the loop stops.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FocussedForm);
            }
        }

        /// <summary>
        /// Clicks the feature in the list, which takes the focus, as a click does.
        /// </summary>
        static void Choose(FormHarness h, string feature)
        {
            ListBox features = h.Get<ListBox>("listBoxFeatures");
            features.Focus();
            // The list is focused first, because a click would focus it, and then the feature is
            // selected by its text.
            features.SelectedIndex = features.Items.IndexOf(feature);
            Application.DoEvents();
        }

        static void Execute(FormHarness h, string feature)
        {
            Choose(h, feature);
            // Answer takes whatever message box the click raises, so a fact can go on without one
            // open.
            h.Answer(() => h.Click("tabPagePCSCv2", "buttonExecute"));
        }

        [Fact]
        public void PinpadFeaturesAreListedShownAndRun()
        {
            using (FormHarness h = new FormHarness()) {
                Connect(h, FormHarness.Pinpad);
                h.ShowTab("tabPagePCSCv2");
                // The reader reports twenty features, but the list shows twenty-one items: the
                // last one, at index 20, comes after the reported ones.
                Assert.Equal("The reader has 20 features.", h.Text("textBoxNumberOfFeatures"));
                ListBox features = h.Get<ListBox>("listBoxFeatures");
                Assert.Equal("FEATURE_21h", features.Items[19]);
                Assert.Equal("CCID_ESC_COMMAND(Dalmevik)", features.Items[20]);

                Execute(h, "GET_KEY_PRESSED");
                Assert.Equal("31 ('1' button).", h.Text("textBoxPinPadAnswer"));

                Choose(h, "VERIFY_PIN_DIRECT");
                // Choosing a feature shows the boxes it needs, such as the verify PIN group.
                Assert.True(h.Get<GroupBox>("groupBoxVerifyPIN").Visible);
                Execute(h, "VERIFY_PIN_DIRECT");
                Assert.Equal("90 00 (Process completed normally).", h.Text("textBoxPinPadAnswer"));
                Assert.Contains("VERIFY_PIN_DIRECT done.\r\n  Answer: 90 00", h.Log);

                Execute(h, "MODIFY_PIN_DIRECT_APP_ID");
                Assert.Equal("90 00 (Process completed normally).", h.Text("textBoxPinPadAnswer"));
                Control appID = h.Get<Control>("textBoxAppID");
                // Asking the tab for its visible child one pixel inside textBoxAppID returns that
                // box, so it is shown and no other visible control covers it.
                Assert.Same(appID, h.Get<TabPage>("tabPagePCSCv2").GetChildAtPoint(appID.Location + new Size(1, 1), GetChildAtPointSkip.Invisible));

                Choose(h, "MCT_READER_DIRECT");
                Assert.True(h.Get<Control>("textBoxMCTreaderDirect").Visible);
                // The command typed here is what MCT_READER_DIRECT sends, and the answer ends with
                // its status.
                h.Type("textBoxMCTreaderDirect", "00 B0 00 00 04");
                Execute(h, "MCT_READER_DIRECT");
                Assert.EndsWith("Status: 90 00 (Process completed normally).", h.Text("textBoxPinPadAnswer"));

                Execute(h, "VERIFY_PIN_FINISH");
                Assert.Equal("6B 80 (Invalid parameter in passed structure).", h.Text("textBoxPinPadAnswer"));

                Execute(h, "IFD_DISPLAY_PROPERTIES");
                Assert.StartsWith("16 characters can be displayed on a single line.", h.Text("textBoxPinPadAnswer"));

                Choose(h, "MCT_UNIVERSAL");
                h.Type("textBoxBuffer", "00 B0 00 00 02");
                Execute(h, "MCT_UNIVERSAL");
                // The answer lists sender, receiver, response data and status, each on its own
                // line.
                Assert.Equal("SAD: 00(sender is ICC1).\r\nDAD: 02 (receiver is HOST).\r\nResponse Data: 00 00 \r\nStatus: 90 00 (Process completed normally).",
                    h.Text("textBoxPinPadAnswer"));

                Choose(h, "CCID_ESC_COMMAND(Dalmevik)");
                // Execute with abData empty raises a message instead of sending.
                Assert.Equal("Please fill in abData.", h.Answer(() => h.Click("tabPagePCSCv2", "buttonExecute")).Single());
                h.Type("textBoxabDataESC", "01 02");
                Execute(h, "CCID_ESC_COMMAND(Dalmevik)");
                // The answer shows the same data bytes, each followed by a space.
                Assert.Equal("01 02 ", h.Text("textBoxPinPadAnswer"));
            }
        }

        [Fact]
        public void PINStructuresAreSavedAndReadBack()
        {
            using (FormHarness h = new FormHarness()) {
                string modify = h.File("change.mpin", "bTimeOut = 1E\r\nbInsertionOffsetNew = 04");
                // A .mpin file given at start loads the Modify PIN structure and says so in a
                // message box.
                Assert.Equal("The Modify PIN structure has been successfully loaded.", h.Answer(() => h.Restart(modify)).Single());
                Connect(h, FormHarness.Pinpad);
                h.ShowTab("tabPagePCSCv2");
                Choose(h, "MODIFY_PIN_START");
                // The file's keys fill the modify boxes of the same names.
                Assert.Equal("1E", h.Text("textBoxbTimeOutModify"));
                Assert.Equal("04", h.Text("textBoxbInsertionOffsetNew"));

                Choose(h, "VERIFY_PIN_START");
                h.Type("textBoxbTimeOut", "2D");
                string verify = h.File("verify.vpin");
                // Saving writes each field as name = value, bTimeOut among them.
                h.Answer(() => h.Click("tabPagePCSCv2", "buttonSavePINstructure"), fileName: verify);
                Assert.Contains("bTimeOut = 2D", File.ReadAllLines(verify));

                h.Type("textBoxbTimeOut", "00");
                // Dropping the saved file on the group reads it back, which overwrites the 00
                // typed just before.
                h.Drop("groupBoxVerifyPIN", verify);
                Assert.Equal("2D", h.Text("textBoxbTimeOut"));
                // abData was saved with the structure, so the drop restores it too.
                Assert.Equal("A0 20 00 01 08 FF FF FF FF FF FF FF FF", h.Text("textBoxabData"));
            }
        }

        [Fact]
        public void TheLogIsSavedAndClearedAfterYes()
        {
            using (FormHarness h = new FormHarness()) {
                string file = h.File("log.txt");
                // The Save Log button is hidden in the window: its handler is called.
                h.Answer(() => h.Call("buttonSaveLog_Click", h.Get<Button>("buttonSaveLog"), EventArgs.Empty), fileName: file);
                // The saved file holds the log text exactly.
                Assert.Equal(h.Log, File.ReadAllText(file));

                // Clear asks first: No keeps the log, and Yes empties it.
                h.Answer(() => h.Get<Button>("buttonClearLog").PerformClick(), DialogResult.No);
                Assert.NotEqual("", h.Log);
                h.Answer(() => h.Get<Button>("buttonClearLog").PerformClick(), DialogResult.Yes);
                Assert.Equal("", h.Log);
            }
        }

        [Fact]
        public void UninstallSwitchWithAProductCodeThatIsNoGUIDExitsWithoutAWindow()
        {
            // The count of open forms is taken first, so the assert can show that Main opened
            // none.
            int forms = Application.OpenForms.Count;

            // Main is not public, so reflection calls it with the uninstall switch and a product
            // code that is not a GUID.
            typeof(MainForm).Assembly.GetType("VelveRio.Program").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "/U=not-a-product-code" } });

            Assert.Equal(forms, Application.OpenForms.Count);
        }
    }
}
