using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelveRio
{
    /// <summary>
    /// The small window shown while Play Commands loops. It shows which loop runs, lets the user
    /// stop the loop, and stays above the main window, its owner.
    /// </summary>
    class FocussedForm : Form
    {
        private Label labelProgress = new Label();
        private ProgressBar progressBarLoops = new ProgressBar();
        private Button buttonStop = new Button();
        private bool stopPressed = false;

        public FocussedForm(Form owner)
        {
            Owner = owner;
            Text = "Play Commands";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 90);

            labelProgress.SetBounds(10, 10, 240, 18);
            progressBarLoops.SetBounds(10, 30, 240, 18);
            buttonStop.SetBounds(95, 56, 70, 24);
            buttonStop.Text = "Stop";
            buttonStop.Click += new EventHandler(buttonStop_Click);
            Controls.AddRange(new Control[] { labelProgress, progressBarLoops, buttonStop });
        }

        /// <summary>
        /// Shows that loop n+1 of loops runs, lets the window handle its events, and sets
        /// interrupted once Stop was pressed.
        /// </summary>
        public void updateProgress(int n, int loops, ref bool interrupted)
        {
            labelProgress.Text = "Loop " + (n + 1) + " of " + loops + " is running.";
            progressBarLoops.Maximum = loops;
            progressBarLoops.Value = n + 1;
            Application.DoEvents();
            interrupted = stopPressed;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            stopPressed = true;
        }
    }
}
