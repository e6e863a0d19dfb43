/*
 * Holds five options, Method, T0, T1, Protocol and Reconnect, read from a five-line name=value
 * file by the constructor and written back by Save to settings.ini under the user's documents
 * folder.
 */
using System;
using System.IO;

namespace VelveRio
{
    class Settings
    {
        private string _method;
        private string _reconnect;
        private bool _t0;
        private bool _t1;
        private string _protocol;

        public string Method {
            get { return _method; }
            set { _method = value; }
        }
        public string Reconnect {
            get { return _reconnect; }
            set { _reconnect = value; }
        }
        public bool T0 {
            get { return _t0; }
            set { _t0 = value; }
        }
        public bool T1 {
            get { return _t1; }
            set { _t1 = value; }
        }
        public string Protocol {
            get { return _protocol; }
            set { _protocol = value; }
        }

        /// <summary>
        /// Expects five "name=value" lines in a fixed order: Method, T0, T1, Protocol, Reconnect.
        /// Values are read by position, not by name. A missing file, or a line or '=' short, gives
        /// the defaults.
        /// </summary>
        public Settings(string filename)
        {
            try {
                string[] lines = File.ReadAllLines(filename);

                // Split('=')[1] takes the text between the first and second '=', so a value that
                // itself contains '=' is cut there.
                Method = lines[0].Split('=')[1];
                // Only the exact lowercase "true" sets the flag; "True" or anything else gives
                // false, matching the lowercase text Save writes.
                T0 = lines[1].Split('=')[1] == "true";
                T1 = lines[2].Split('=')[1] == "true";
                Protocol = lines[3].Split('=')[1];
                Reconnect = lines[4].Split('=')[1];

            } catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException || e is IndexOutOfRangeException) {
                Method = "Shared";
                T0 = true;
                T1 = true;
                Protocol = "Optimal";
                Reconnect = "Warm";
            }

        }
        
        /// <summary>
        /// Writes the lines in the order the constructor reads them by position; it always writes
        /// to settings.ini in the fixed folder, whatever file name the constructor was given.
        /// </summary>
        public void Save()
        {
            string[] lines = {
                             "Method=" + Method,
                             "T0=" + (T0 ? "true" : "false"),
                             "T1=" + (T1 ? "true" : "false"),
                             "Protocol=" + Protocol,
                             "Reconnect=" + Reconnect
                             };
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar +
                "Dalmevik" + Path.DirectorySeparatorChar + "VelveRio";
            // Nothing else creates the folder on a new machine.
            Directory.CreateDirectory(folder);
            File.WriteAllLines(folder + Path.DirectorySeparatorChar + "settings.ini", lines);
        }
    }
}
