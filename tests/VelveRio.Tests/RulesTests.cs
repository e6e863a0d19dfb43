/*
 * Checks the window's rules, branches and error paths by building a FormHarness in a using block
 * for each test, then calling the form's members by name, typing into fields, clicking buttons and
 * comparing the text, bytes, messages or log that come back. The two card tests click Connect
 * first, so the PCSC calls and the transmit that follow run on whatever context and card handle
 * that connect left behind. The last test changes the reader list before transmitting, so the send
 * fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelveRio.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on, reached through the window.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void CorrectSyntaxKeepsHexUpperCasedAndPadsTheLastNibble()
        {
            using (FormHarness h = new FormHarness()) {
                // Non-hex characters such as the colon are dropped, and the remaining digits are
                // grouped into space-separated pairs.
                Assert.Equal("00 A4 04 00", h.Call("CorrectSyntax", "00A4:0400"));
                // Lower-case digits come back upper-cased.
                Assert.Equal("3B 9F", h.Call("CorrectSyntax", "3b9F"));
                // An odd count of digits gets a 0 before the last one, so "F" becomes "0F".
                Assert.Equal("0F", h.Call("CorrectSyntax", "F"));
                // Input with no hex digits at all gives an empty string.
                Assert.Equal("", h.Call("CorrectSyntax", "xyz"));
            }
        }

        [Fact]
        public void SyncLineNumbersGivesOneEntryForEachStarted48CharactersAndForAnEmptyLine()
        {
            using (FormHarness h = new FormHarness()) {
                ScrollHandledTextBox script = h.Get<ScrollHandledTextBox>("textBoxAPDUscriptCommand");
                LineNumbers numbers = h.Get<LineNumbers>("lineNumbersAPDUcommand");
                // The first line is exactly 48 characters and gets one entry. The empty line still
                // gets one entry. The 49-character line spills into a second entry, 3.2.
                script.Text = new string('0', 48) + "\r\n\r\n" + new string('0', 49);

                h.Call("SyncLineNumbers", script, numbers);

                Assert.Equal(new[] { "1.1", "2.1", "3.1", "3.2" }, numbers.Items.Cast<string>());
                // The count is the number of lines, which is 3, not the number of entries, which
                // is 4.
                Assert.Equal(3, numbers.NumberOfCommands);
                numbers.Items.Clear();
                // Clearing the items brings the count to zero, so the count follows the list.
                Assert.Equal(0, numbers.NumberOfCommands);
            }
        }

        [Fact]
        public void StatusWordsAndKeysAreExplained()
        {
            using (FormHarness h = new FormHarness()) {
                Assert.Equal("(Process completed normally).", h.Call("SW1SW2Meaning", "90 00"));
                // A trailing space after the status word does not stop the match.
                Assert.Equal("(Wrong length).", h.Call("SW1SW2Meaning", "67 00 "));
                // A status word with no meaning returns an empty string instead of failing.
                Assert.Equal("", h.Call("SW1SW2Meaning", "6a 82"));
                Assert.Equal("('5' button).", h.Call("KeyPressedMeaning", (byte)'5'));
                Assert.Equal("(Enter/OK button).", h.Call("KeyPressedMeaning", (byte)0x0D));
                Assert.Equal("", h.Call("KeyPressedMeaning", (byte)0xFF));
            }
        }

        [Fact]
        public void PINStructuresAreLaidOutByteByByte()
        {
            using (FormHarness h = new FormHarness()) {
                // The structures are shown first so that their fields hold values before the
                // arrays are read from them.
                h.Call("ShowVerifyPINstructure");
                h.Call("ShowModifyPINstructure");
                h.Type("textBoxwPINMaxExtraDigit", "04 08");

                byte[] verify = (byte[])h.Call("GetVerifyPINarray");
                byte[] modify = (byte[])h.Call("GetModifyPINarray");

                // The 0D count matches the 13 bytes after "0D 00 00 00": A0 20 00 01 08 and eight
                // FF bytes, for a total of 15 + 4 + 13 = 32.
                Assert.Equal("00 00 82 04 00 08 04 02 00 04 09 00 00 00 00 0D 00 00 00 A0 20 00 01 08 FF FF FF FF FF FF FF FF",
                    BitConverter.ToString(verify).Replace('-', ' '));
                // Twenty header bytes plus "15 00 00 00" make 24, and 0x15 is 21, which is why the
                // length below is 24 + 21.
                Assert.Equal("00 00 84 04 00 00 08 08 04 03 02 03 04 09 00 00 00 00 00 00 15 00 00 00 A0 24 00 01 10",
                    BitConverter.ToString(modify, 0, 29).Replace('-', ' '));
                Assert.Equal(24 + 21, modify.Length);
            }
        }

        [Fact]
        public void ACommandFileSplitsAtTheFirstEqualsAndAnOlderFileIsWarnedOf()
        {
            using (FormHarness h = new FormHarness()) {
                // "A = B = 01" splits at the first equals sign, so the name is "A". The command "B
                // = 01" keeps only B01, and the odd last digit is padded to "B0 01".
                string file = h.File("old.apdu", "[Command]\r\nGet Data = 00 CA 00 00\r\nA = B = 01");
                h.ShowTab("tabPageAPDUscript");

                // Exactly one message is raised while loading, and it is the older-version
                // warning.
                Assert.StartsWith("This file was saved with an older version", h.Answer(() => h.Call("LoadCommandList", file)).Single());

                Assert.Equal(new[] { "Get Data", "A" }, h.Get<ListBox>("listBoxCommandNames").Items.Cast<string>());
                Assert.Equal(new[] { "00 CA 00 00", "B0 01" }, h.Get<TextBox>("textBoxAPDUscriptCommand").Lines);
            }
        }

        [Fact]
        public void APINStructureFileStopsAtALineWithoutEqualsAndSkipsUnknownKeys()
        {
            using (FormHarness h = new FormHarness()) {
                h.Call("ShowVerifyPINstructure");
                // bColour is not a known key and is skipped. The line without an equals sign ends
                // the reading, so bNumberMessage is never applied.
                string file = h.File("broken.vpin", "bTimeOut = 11\r\nbColour = 05\r\nbroken line\r\nbNumberMessage = 07");

                // Starting at true lets the assertion below prove that the load itself returned
                // false.
                bool loaded = true;
                Assert.StartsWith("The file could not be interpreted.", h.Answer(() => loaded = (bool)h.Call("LoadVerifyPINstructure", file)).Single());

                Assert.False(loaded);
                Assert.Equal("11", h.Text("textBoxbTimeOut"));
                // The field keeps the 00 it was shown with, because reading stopped before that
                // line.
                Assert.Equal("00", h.Text("textBoxbNumberMessage"));
            }
        }

        [Fact]
        public void TheSharedContextAndCardHandleAreTheLastEstablishedAndConnected()
        {
            using (FormHarness h = new FormHarness()) {
                h.Click("tabPageConnection", "buttonConnect");
                PCSC.SmartCardStatus state = PCSC.SmartCardStatus.Unknwown;
                PCSC.Protocol protocol = 0;
                string atr = "", answer = "";

                // No handle is passed in, so these calls only succeed if Connect stored the
                // context and card handle they use.
                Assert.Equal(0, PCSC.CardStatus(FormHarness.ProxDU, ref state, ref protocol, ref atr));
                Assert.Equal(FormHarness.ProxDUCard + " ", atr);
                Assert.Equal(0, PCSC.Transmit(new byte[] { 0x00, 0xB0, 0x00, 0x00, 0x02 }, 5, ref answer));
                Assert.Equal("00 00 90 00 ", answer);
                Assert.Equal(0, PCSC.WaitReaderStatusChange(FormHarness.ProxDU, PCSC.State.Unaware, PCSC.Event.Unaware, 0));
            }
        }

        [Fact]
        public void ACardTakenOutBeforeTheTimerNoticesGivesAnErrorAnswer()
        {
            using (FormHarness h = new FormHarness()) {
                h.Click("tabPageConnection", "buttonConnect");
                h.ShowTab("tabPageAPDUscript");
                h.Type("textBoxAPDUscriptCommand", "00 A4 04 00");
                // The reader list is changed before the transmit, so the card loss is met during
                // the send itself.
                h.SetReaders(FormHarness.ProxDU + "||\n");

                h.Click("tabPageAPDUscript", "buttonTransmitNext");

                // The answer box shows "error", and the log carries the removed-card text.
                Assert.Equal("error", h.Text("textBoxAPDUscriptAnswer"));
                Assert.Contains("Error during Transmit:\r\n  The smart card has been removed, so further communication is not possible.", h.Log);
            }
        }
    }
}
