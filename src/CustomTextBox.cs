using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VelveRio
{
    /// <summary>
    /// Text box that accepts hex digits only, upper-cases them and keeps digit pairs separated by
    /// single spaces.
    /// </summary>
    class CustomTextBox : TextBox
    {
        // Constants
        #region Member Constants
        private const int WM_PASTE = 0x0302;
        #endregion
        
        #region Member Attributes
        // Private attribute to restore the caret position
        private int CaretPosition;
        #endregion

        public CustomTextBox()
        {
            // Automatically change the character casing to upper
            CharacterCasing = CharacterCasing.Upper;
        }

        #region OnClick
        /// <summary>
        /// Call only if the textbox is clicked with the mouse
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // Save the position of the caret
            base.OnClick(e);
            // A paste takes the caret again when it comes (see WndProc).
            CaretPosition = this.SelectionStart;
        }
        #endregion

        #region WndProc
        /// <summary>
        /// Callback function called by the windows proc,
        /// to inform the system of various actions on the controls
        /// that are managed by the application
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // A paste begins where the caret is now, however it got there.
            if (m.Msg == WM_PASTE)
                CaretPosition = this.SelectionStart;

            // Base message
            base.WndProc(ref m);

            // base.WndProc runs first, so the pasted text is already in Text; the range from the
            // saved caret to the new caret is the pasted part.
            switch (m.Msg)
            {
                // Paste message
                case WM_PASTE:
                    // Backup the caret position
                    int start = CaretPosition;
                    int end = this.SelectionStart;

                    // Retreive the data in the clipboard
                    string clipboardText = this.Text.Substring(start, end - start);
                    string formatedText = CorrectSyntax(clipboardText);

                    // Replace the pasted data with its formatted version
                    this.Text = this.Text.Remove(start, clipboardText.Length);
                    this.Text = this.Text.Insert(start, formatedText);
                    // Selects the reformatted paste so it is highlighted.
                    this.SelectionStart = start;
                    this.SelectionLength = formatedText.Length;
                    break;
            }
        }
        #endregion

        #region OnKeyPress
        /// <summary>
        /// Manage the other key pressed event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Store the position of the caret;
            base.OnKeyPress(e);
            // Taken before the key is applied, so it points at where this character goes.
            CaretPosition = this.SelectionStart;

            // Variable that stores if the typed key is an Hex or is
            // a delete key
            bool HexKeyPressed = true;
            // Accept only hexa key typed
            if ((Char.IsDigit(e.KeyChar) == false)      // All the digit
                && (!(e.KeyChar >= 'A' & e.KeyChar <= 'F')) // among A-F
                && (!(e.KeyChar >= 'a' & e.KeyChar <= 'f')))// among a-f
            {
                // If space or backspace key pressed, accept but do not automatically skip one space
                if ((e.KeyChar == 0x20) || (e.KeyChar == 0x08))
                    HexKeyPressed = false;
                // Do not throw the exception for special chars
                // like DEL, INS, ;, :, ,, =, /*, *-, *+, CTRL+, ALT+ ...
                // otherwise the key doesn't work
                else if ((ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                {
                    e.Handled = true;
                    // A refused character brings no space either.
                    HexKeyPressed = false;
                }
            }

            // Ensure to let exactly one space between two hexa digit
            if (this.SelectionStart >= 2)
            {
                // At least two characters precede the caret here, guarded by the check above.
                bool spacePreceding = (this.Text[this.SelectionStart - 1] == ' ');
                bool spacePrecedinTwice = (this.Text[this.SelectionStart - 2] == ' ');

                // If there is no space before the character typed, add one
                if ((spacePrecedinTwice == false)
                    && (spacePreceding == false)
                    && (HexKeyPressed == true)
                    && ((ModifierKeys & (Keys.Control | Keys.Alt)) == 0))
                    SendKeys.SendWait(" ");
                // If there is already a space before, refuse
                // another space key typed
                else if ((spacePrecedinTwice ||
                    (spacePreceding)) && !HexKeyPressed && !(e.KeyChar == 0x08))
                    e.Handled = true;
            }
            // Refreshed in case SendWait moved the caret.
            CaretPosition = this.SelectionStart;
        }
        #endregion

        #region OnReadOnlyChanged
        /// <summary>
        /// Update the textbox color if is its accessible state
        /// </summary>
        /// <param name="e"></param>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            // Change the backcolor
            if (ReadOnly)
                BackColor = System.Drawing.Color.NavajoWhite;
            else
                BackColor = System.Drawing.SystemColors.Info;
        }
        #endregion

        #region CorrectSyntax
        /// <summary>
        /// Check the input string and insert automatically space bewteen each hexadecimal digit
        /// </summary>
        /// <param name="inputString">String textbox</param>
        /// <returns>String in hex format with standard space separator</returns>
        private string CorrectSyntax(string inputString)
        {
            StringBuilder sb;

            // Go through the input string chars
            foreach (char ch in inputString)
            {
                // If the char is not an hexadecimal digit, remove it
                if (!(('0' <= ch && ch <= '9') || ('A' <= ch && ch <= 'F') || ('a' <= ch && ch <= 'f')))
                {
                    // New string to remove invalid char
                    sb = new StringBuilder(inputString);
                    // Removes the first occurrence of that character, which is the same character,
                    // so every invalid one is eventually removed.
                    sb.Remove(inputString.IndexOf(ch), 1);
                    inputString = sb.ToString();
                }
            }

            // Ensure to let exactly one space between 2 hexa digit
            sb = new StringBuilder();
            // Spaces go before every even index; e.g. "00A404" becomes "00 A4 04". An odd count
            // leaves a lone final digit.
            for (int i = 0; i < inputString.Length; i++)
            {
                // Add space separator between 2 hex digit chars
                if (i > 0 && i % 2 == 0)
                    sb.Append(' ');
                sb.Append(inputString[i]);
            }

            // Return the formated input string
            return sb.ToString();
        }
        #endregion
    }
}
