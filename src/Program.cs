/*
 * Starts the program: fills AppID with 29 random bytes, then either runs the uninstaller for a
 * product code given as "/u=GUID" or opens MainForm with the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace VelveRio
{
    static class Program
    {
        public static byte[] AppID = new byte[29];

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider()) {
                rng.GetBytes(AppID);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0) {
                // Only the text before the first '=' is compared, case-insensitively, so "/U="
                // also matches; the GUID is everything after that '='.
                if (args[0].Split('=')[0].ToLower() == "/u") {
                    string GUID = args[0].Substring(args[0].IndexOf('=') + 1);
                    string path = Environment.SystemDirectory;
                    Guid productCode;
                    // An unparsable GUID starts nothing, yet the return below still ends the
                    // program without a window.
                    if (Guid.TryParse(GUID, out productCode)) {
                        System.Diagnostics.ProcessStartInfo pi =
                            new System.Diagnostics.ProcessStartInfo(path + "\\msiexec.exe", "/x " + productCode.ToString("B"));
                        System.Diagnostics.Process.Start(pi);
                    }
                    return;
                }
            }

            MainForm mainForm = new MainForm(args);
            Application.Run(mainForm);
        }
    }
}
