using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share one stand-in service and one window system: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelveRio.Tests
{
    /// <summary>
    /// Starts MainForm as Program.Main does, on the stand-in's readers that a test writes, and acts
    /// on it as a person would. Private controls and handlers are reached by reflection.
    /// </summary>
    class FormHarness : IDisposable
    {
        public const string ProxDU = "Dalmevik Gem Prox-DU Contact 0";
        public const string Pinpad = "Dalmevik GemPC Pinpad 0";
        public const string Other = "Acme Smart Card Reader 0";
        public const string ProxDUCard = "3B 8F 80 01 80 4F 0C A0 00 00 03 06 03 00 01 00 00 00 00 6A";
        public const string PinpadCard = "3B 16 96 41 73 74 72 69 64";
        public static readonly string SampleReaders =
            ProxDU + "|" + ProxDUCard + "|\n" + Pinpad + "|" + PinpadCard + "|1234\n" + Other + "||\n";

        public MainForm Form;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "VelveRio.Tests", Guid.NewGuid().ToString("N"));
        public static readonly string SettingsFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalmevik", "VelveRio");
        readonly string ReadersFile;

        /// <summary>
        /// The settings of earlier tests are removed and the cards of the readers are taken out and
        /// put back, so that each test starts with new cards and no saved choices.
        /// </summary>
        public FormHarness(string readers = null, params string[] args)
        {
            Directory.CreateDirectory(Folder);
            ReadersFile = Path.Combine(Folder, "readers.txt");
            Environment.SetEnvironmentVariable("WINSCARD_READERS", ReadersFile);
            if (Directory.Exists(SettingsFolder))
                Directory.Delete(SettingsFolder, true);
            System.IO.File.WriteAllText(ReadersFile, ProxDU + "||\n" + Pinpad + "||\n");
            new Context().Release();

            SetReaders(readers ?? SampleReaders);
            Start(args);
        }

        void Start(string[] args)
        {
            Form = new MainForm(args);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the window and starts the program again, as a person would the next day.
        /// </summary>
        public void Restart(params string[] args)
        {
            Dispose();
            Start(args);
        }

        /// <summary>
        /// Lets the window run for a little over a second, so that the readers timer ticks.
        /// </summary>
        public void WaitForTimer()
        {
            DateTime end = DateTime.Now.AddMilliseconds(1300);
            while (DateTime.Now < end) {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Drops the file on the control, as from a file manager.
        /// </summary>
        public void Drop(string control, string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Call("Command_DragDrop", Get<Control>(control), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        public string File(string name, string text = null)
        {
            string path = Path.Combine(Folder, name);
            if (text != null)
                System.IO.File.WriteAllText(path, text);
            return path;
        }

        public void SetReaders(string readers)
        {
            System.IO.File.WriteAllText(ReadersFile, readers);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        public string Log
        {
            get { return Get<TextBox>("textBoxLog").Text; }
        }

        public string Text(string textBox)
        {
            return Get<Control>(textBox).Text;
        }

        public void Type(string textBox, string text)
        {
            Get<Control>(textBox).Text = text;
            Application.DoEvents();
        }

        public Reader SelectedReader
        {
            get { return Get<Reader[]>("CardReaders")[Get<int>("IndexOfSelectedReader")]; }
        }

        /// <summary>
        /// Shows the tab and clicks the button there.
        /// </summary>
        public void Click(string tab, string button)
        {
            ShowTab(tab);
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        public void ShowTab(string tab)
        {
            Get<TabControl>("tabControlPages").SelectedTab = Get<TabPage>(tab);
            Application.DoEvents();
        }

        public void SelectReader(string name)
        {
            foreach (ListViewItem item in Get<ListView>("listViewReader").Items)
                item.Selected = item.Text == name;
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the menu item of the readers list's right-click menu.
        /// </summary>
        public void Menu(string item)
        {
            // The right click that opens the menu enables its items.
            Call("listViewReader_Click", Get<ListView>("listViewReader"), EventArgs.Empty);
            foreach (ToolStripItem menu in Get<ContextMenuStrip>("contextMenuStripReadersList").Items)
                foreach (ToolStripItem sub in ((ToolStripMenuItem)menu).DropDownItems)
                    if (sub.Text == item)
                        sub.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act, and answers each message box it opens with answer, and each file dialog with
        /// fileName. Returns the texts of the message boxes.
        /// </summary>
        public List<string> Answer(Action act, DialogResult answer = DialogResult.OK, string fileName = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                foreach (Form open in Application.OpenForms) {
                    if (open == Form || !open.Visible || !open.Modal)
                        continue;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) {
                        texts.Add((string)text.GetValue(open));
                        open.DialogResult = answer;
                    } else {
                        FileDialogAnswer(open, fileName);
                    }
                    return;
                }
            };
            timer.Start();
            try {
                act();
                Application.DoEvents();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        static void FileDialogAnswer(Control control, string fileName)
        {
            foreach (Control child in control.Controls) {
                if (child.GetType() == typeof(ComboBox) && child.Enabled)
                    child.Text = fileName;
            }
            foreach (Control child in control.Controls) {
                if (child is Button && (child.Text.Contains("Save") || child.Text.Contains("Open"))) {
                    ((Button)child).PerformClick();
                    return;
                }
                FileDialogAnswer(child, fileName);
            }
        }

        /// <summary>
        /// Disconnects what the test left connected and releases the context, so that the stand-in
        /// keeps no connection for the next test.
        /// </summary>
        public void Dispose()
        {
            Reader[] readers = Get<Reader[]>("CardReaders");
            if (readers != null)
                foreach (Reader reader in readers)
                    if (reader.Connected)
                        reader.Disconnect("Unpower");
            Get<Timer>("timerUpdate")?.Stop();
            Context context = Get<Context>("context");
            if (context != null && context.Handle != 0)
                context.Release();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
