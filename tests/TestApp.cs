/*
 * Provides a single background STA thread that runs a message loop hosting all forms, with test
 * calls marshalled onto it through a hidden host form. A timer on that thread answers message
 * boxes, file dialogs and other modal forms, recording message texts, so a test call blocked on
 * one can continue. App builds the main window against a separate registry key and reaches its
 * private fields and methods by reflection. Device links serial port names to pseudo-terminal
 * pairs and starts a scripted device on two of them. Tests run one at a time because they share
 * this thread, the message list and the registry key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using VelneNor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VelneNor.Tests
{
    /// <summary>
    /// Runs the program's forms on one message-loop thread for all tests, answers the message boxes
    /// the program shows (recording their texts) and reaches the form's private members.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Never shown; it exists so Invoke has a window handle on the UI thread.
        /// </summary>
        static Form host;
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers for the next message boxes in order; once empty, each box gets Yes.
        /// </summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static Action<Form> OnDialog;
        /// <summary>The file and the file type (1-based) chosen in the next file dialog.</summary>
        public static string FileAnswer;
        public static int FileTypeAnswer = 1;

        static readonly object gate = new object();

        static void Start()
        {
            lock (gate)
            {
                // Created lazily and once per process: the first Run starts the thread, and later
                // calls find host already set.
                if (host != null) return;
                StartThread();
            }
        }

        static void StartThread()
        {
            // Relative paths such as dictionary.dict then resolve beside the test assembly.
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath);
            var ready = new ManualResetEvent(false);
            Form created = null;
            var t = new Thread(() =>
            {
                created = new Form();
                // Reading Handle creates the window, so Invoke works although the form is never
                // shown.
                var h = created.Handle;
                // The timer also ticks inside the nested loops that modal boxes run, so it can
                // close a dialog a test call is blocked on.
                var watcher = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
                watcher.Tick += (s, e) => CloseDialogs();
                ready.Set();
                Application.Run(new ApplicationContext());
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // host is published only after the thread has created the form and its handle.
            ready.WaitOne();
            host = created;
        }

        static void CloseDialogs()
        {
            // A copy of OpenForms is taken because closing forms changes the collection during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().FullName.Contains("MessageBox") && f.Visible)
                {
                    // The text is the first non-empty private string field that differs from the
                    // caption, with the caption as the fallback.
                    var text = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string)
                        .Where(x => !string.IsNullOrEmpty(x) && x != f.Text).FirstOrDefault() ?? f.Text;
                    lock (Messages) Messages.Add(text);
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                    f.Close();
                }
                else if (FileAnswer != null && f.GetType().FullName.EndsWith("DialogForm") && f.Visible)
                {
                    // The dialog form keeps its FileDialog in a private owner field. Its private
                    // combo boxes and button are then driven as a user would, with the 1-based
                    // type turned into a 0-based index.
                    var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    T Part<T>(string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    Part<ComboBox>("fileTypeComboBox").SelectedIndex = FileTypeAnswer - 1;
                    Part<ComboBox>("fileNameComboBox").Text = FileAnswer;
                    // Cleared before the click so only one dialog takes the answer.
                    FileAnswer = null;
                    Part<Button>("openSaveButton").PerformClick();
                }
                else if (OnDialog != null && f.Modal && f.Visible)
                    OnDialog(f);
            }
        }

        public static void Run(Action a) { Start(); host.Invoke(a); }
        /// <summary>
        /// Both overloads block until the delegate has run on the UI thread, and exceptions it
        /// throws surface in the caller.
        /// </summary>
        public static T Run<T>(Func<T> f) { Start(); return (T)host.Invoke(f); }

        /// <summary>Waits, with the message loop running, until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                // The condition runs on the UI thread while the sleep happens on the test thread,
                // so the form keeps processing in between; false means the time ran out.
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }
    }

    /// <summary>The main window as the program starts it, with its registry values under a test key.</summary>
    public sealed class App : IDisposable
    {
        public const string TestKey = "Software\\VelneNor tests";
        public readonly MainForm Form;

        public App(string language = "en", Action<MainForm> beforeShow = null)
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Answers.Clear();
            // With false, deleting a missing key does nothing, so each App starts from an empty
            // test key.
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
            // A null language leaves the key absent, which is the first-start case.
            if (language != null)
            {
                var k = Registry.CurrentUser.CreateSubKey(TestKey);
                k.SetValue("language", language);
                k.SetValue("LastOpenedPort", "");
                k.Close();
            }
            Form = Ui.Run(() =>
            {
                var f = new MainForm();
                // Set before Show so the form's start-up uses the test key; beforeShow runs at the
                // same point for tests that need other changes.
                f.kluczRejestru = TestKey;
                beforeShow?.Invoke(f);
                f.Show();
                return f;
            });
        }

        public T Get<T>(string name) { return Ui.Run(() => (T)Field(name).GetValue(Form)); }
        public void Set(string name, object value) { Ui.Run(() => Field(name).SetValue(Form, value)); }
        public object Call(string name, params object[] args)
        {
            return Ui.Run(() =>
            {
                // The method is picked only by name and argument count, so among overloads with
                // the same count the first one found is used.
                var m = typeof(MainForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .First(x => x.Name == name && x.GetParameters().Length == args.Length);
                // The reflection wrapper is removed so assertions see the program's own exception
                // type.
                try { return m.Invoke(Form, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
        }
        /// <summary>Runs an event handler of the form the way its control does.</summary>
        public void Click(string handler) { Call(handler, Form, EventArgs.Empty); }
        public string Text(string control) { return Ui.Run(() => control == "this" ? Form.Text : ((Control)Field(control).GetValue(Form)).Text); }
        public T Ctl<T>(string name) where T : class { return Get<T>(name); }
        public string[] Messages { get { lock (Ui.Messages) return Ui.Messages.ToArray(); } }

        static FieldInfo Field(string name)
        {
            // Returns null for an unknown name, and Get or Text then fail with a
            // NullReferenceException.
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>Rows of the signature grid, each as its cell texts in column order.</summary>
        public string[][] Rows()
        {
            return Ui.Run(() =>
            {
                var g = (DataGridView)Field("gvSygnatury").GetValue(Form);
                return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>()
                    .Select(c => c.Value == null ? "" : c.Value.ToString()).ToArray()).ToArray();
            });
        }

        public void Dispose()
        {
            // The window is closed on the UI thread, and the test key is then removed so its
            // values do not reach the next test.
            Ui.Run(() =>
            {
                // A window closed at start (no dictionary) is left as the program leaves it.
                if (Form.Visible) { Form.Close(); Form.Dispose(); }
            });
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
        }
    }
}

namespace VelneNor.Tests
{
    /// <summary>
    /// Pty pairs made by socat: the program's ends are linked as /dev/ttyUSB7 (raw, written by the
    /// test), /dev/ttyUSB8 (IR head) and /dev/ttyUSB9 (radio link); the repeater stand-in plays the
    /// device on the other ends of the last two. The launcher's DataReceived poller runs as it does
    /// when the program is started.
    /// </summary>
    public sealed class Device : IDisposable
    {
        /// <summary>
        /// The port names the program opens; each is a link to one end of a pty pair whose other
        /// end is a file in Dir.
        /// </summary>
        public const string Raw = "/dev/ttyUSB7", Ir = "/dev/ttyUSB8", Rf = "/dev/ttyUSB9";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "velnenor-tests");
        readonly List<System.Diagnostics.Process> processes = new List<System.Diagnostics.Process>();
        /// <summary>
        /// Static so the DataReceived poller starts once per process, however many Device instances
        /// are made.
        /// </summary>
        static bool pollerStarted;
        public FileStream RawEnd;

        public Device()
        {
            Directory.CreateDirectory(Dir);
            foreach (var pair in new[] { new[] { Raw, "raw" }, new[] { Ir, "ir" }, new[] { Rf, "rf" } })
            {
                // Old end files are removed so the wait below sees only the new pairs.
                File.Delete(Path.Combine(Dir, pair[1]));
                Start("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", pair[0], Path.Combine(Dir, pair[1])));
            }
            // Waits up to 100 times 50 ms, about five seconds, for all three ends to exist.
            for (int i = 0; i < 100 && !new[] { "raw", "ir", "rf" }.All(x => File.Exists(Path.Combine(Dir, x))); i++)
                Thread.Sleep(50);
            string bin = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);
            string stubs = Path.GetFullPath(Path.Combine(bin, "..", "..", "..", "..", "stubs"));
            // The scripted device talks on the IR and radio ends, which leaves the raw end for the
            // test to write.
            Start("python3", string.Format("{0}/repeater.py --ir {1}/ir --rf {1}/rf --auth-period 1", stubs, Dir));
            RawEnd = new FileStream(Path.Combine(Dir, "raw"), FileMode.Open, FileAccess.ReadWrite);
            if (!pollerStarted)
            {
                pollerStarted = true;
                new SerialEvents().Start();
            }
            Thread.Sleep(300);
        }

        void Start(string file, string args)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(file, args) { UseShellExecute = false });
            processes.Add(p);
        }

        public void Dispose()
        {
            RawEnd.Dispose();
            foreach (var p in processes)
            {
                // Kill throws InvalidOperationException when the process has already exited, and
                // that is ignored.
                try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { }
            }
            // Only the links under /dev are removed here; the end files in Dir are replaced when
            // the next Device starts.
            foreach (var link in new[] { Raw, Ir, Rf })
                File.Delete(link);
        }
    }
}
