/*
 * A ListBox whose window style never includes the vertical scroll bar, and which reads its command
 * count from the text before the first dot of its last item.
 */
using System;
using System.Windows.Forms;

namespace VelveRio
{
    public class LineNumbers : ListBox
    {
        private const Int32 WS_VSCROLL = 0x00200000;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.Style &= ~WS_VSCROLL;
                return parms;
            }
        }

        public int NumberOfCommands
        {
            get
            {
                if (Items.Count == 0) return 0;
                string s = Items[Items.Count - 1].ToString();

                // An item "12. text" splits to "12", giving 12; an empty list returns 0 above.
                return Convert.ToInt32(s.Split('.')[0]);
            }
        }
    }
}
