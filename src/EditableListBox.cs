/*
 * A ListBox whose selected item can be edited in place: a double-click or Enter lays one TextBox
 * over the item's rectangle, and the text goes back into Items when the box gets Enter or loses
 * focus, while Escape restores the old text first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelveRio
{
    class EditableListBox : ListBox
    {
        /// <summary>
        /// The one editor reused for every item; ShowTextBox moves and resizes it over the selected
        /// row each time.
        /// </summary>
        private TextBox textBox = new TextBox();

        public EditableListBox()
        {
            textBox.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
            textBox.LostFocus += new EventHandler(textBox_LostFocus);
            textBox.BackColor = System.Drawing.SystemColors.Info;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            ShowTextBox();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r') {
                ShowTextBox();
            }
        }

        private void ShowTextBox()
        {
            // With no selection nothing opens, since every handler below indexes Items by
            // SelectedIndex.
            if (this.SelectedIndex >= 0) {
                Rectangle rec = GetItemRectangle(this.SelectedIndex);
                textBox.Location = new Point(rec.X, rec.Y);
                textBox.Size = new Size(rec.Width, rec.Height);
                textBox.Font = this.Font;
                textBox.Show();
                // The box becomes a child of the list, so the item rectangle's client coordinates
                // place it over that row.
                this.Controls.Add(textBox);
                textBox.Text = Items[this.SelectedIndex].ToString();
                textBox.Focus();
                textBox.SelectAll();
            }
        }

        private void textBox_LostFocus(object sender, EventArgs e)
        {
            Items[this.SelectedIndex] = textBox.Text;
            textBox.Hide();
        }

        void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch(e.KeyChar) {
                case '\r':
                    // Enter commits here, and the LostFocus that hiding the box brings writes the
                    // same text a second time.
                    Items[this.SelectedIndex] = textBox.Text;
                    textBox.Hide();
                    this.Focus();
                    return;
                // Escape (27) hides the box without writing its text back, so the item keeps its
                // old value. Hiding the box moves the focus, and LostFocus writes the box back, so
                // the box gets the old value first.
                case (char)27:
                    textBox.Text = Items[this.SelectedIndex].ToString();
                    textBox.Hide();
                    this.Focus();
                    return;
            }
        }

    }
}
