using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelveRio
{
    /// <summary>
    /// Text box of the script tab that tells when it scrolls, so the line numbers beside it can
    /// follow, and where the caret stood before a paste.
    /// </summary>
    public class ScrollHandledTextBox : TextBox
    {
        private const int WM_VSCROLL = 0x0115;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const int WM_PASTE = 0x0302;

        private int _caretpositionbeforepaste;

        /// <summary>
        /// Raised after the box scrolls, by its scroll bar or by the mouse wheel.
        /// </summary>
        public event ScrollEventHandler Scroll;

        /// <summary>
        /// The caret position just before the last paste.
        /// </summary>
        public int CaretPositionBeforePaste
        {
            get
            {
                return _caretpositionbeforepaste;
            }

            set
            {
                _caretpositionbeforepaste = value;
            }
        }

        /// <summary>
        /// The lines of the text, joined with CRLF as the Windows text box joins them, whatever the
        /// platform: the form counts two characters for each line break. A null line is empty.
        /// </summary>
        public new string[] Lines
        {
            get
            {
                return base.Lines;
            }

            set
            {
                Text = string.Join("\r\n", value);
            }
        }

        /// <summary>
        /// The 0-based display line holding the character at index, as Windows counts it: Mono's
        /// text box counts its lines from 1.
        /// </summary>
        public new int GetLineFromCharIndex(int index)
        {
            return base.GetLineFromCharIndex(index) - base.GetLineFromCharIndex(0);
        }

        /// <summary>
        /// The character at a point of the box as it shows after scrolling. Mono's text box finds
        /// it as if the box had not scrolled, but puts the first character lower by the scrolled
        /// pixels, where Windows puts it above the box (a Y of 1 or less, so nothing is added).
        /// </summary>
        public new int GetCharIndexFromPosition(Point pt)
        {
            pt.Y += Math.Max(0, base.GetPositionFromCharIndex(0).Y - 1);
            return base.GetCharIndexFromPosition(pt);
        }

        /// <summary>
        /// The display line the caret is on, as the line-number list shows it: each command takes
        /// one line for every started 48 characters (16 bytes), and an empty one takes one line.
        /// </summary>
        public int IndexOfCurrentLine
        {
            get
            {
                string[] commands = Text.Split('\n');
                int command = CurrentCommand - 1;
                int column = SelectionStart - (Text.Substring(0, SelectionStart).LastIndexOf('\n') + 1);
                int index = 0;
                for (int i = 0; i < command; i++)
                    index += DisplayLines(commands[i]);
                return index + Math.Min(column / 48, DisplayLines(commands[command]) - 1);
            }
        }

        private static int DisplayLines(string command)
        {
            return Math.Max(1, (command.TrimEnd('\r').Length + 47) / 48);
        }

        /// <summary>
        /// The 1-based number of the command, that is of the text line, the caret is on.
        /// </summary>
        public int CurrentCommand
        {
            get
            {
                return GetCommandNumberOf(SelectionStart);
            }
        }

        /// <summary>
        /// The 1-based number of the command, that is of the text line, holding the character at
        /// charIndex.
        /// </summary>
        public int GetCommandNumberOf(int charIndex)
        {
            return Text.Substring(0, charIndex).Split('\n').Length;
        }

        // A paste from the keyboard, which does not always come as a WM_PASTE message.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
                CaretPositionBeforePaste = SelectionStart;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE)
                CaretPositionBeforePaste = SelectionStart;

            base.WndProc(ref m);

            if ((m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL) && Scroll != null)
                Scroll(this, new ScrollEventArgs(ScrollEventType.EndScroll, 0));
        }
    }
}
