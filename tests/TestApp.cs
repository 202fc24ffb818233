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
        static Form host;
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static Action<Form> OnDialog;

        static readonly object gate = new object();

        static void Start()
        {
            lock (gate)
            {
                if (host != null) return;
                StartThread();
            }
        }

        static void StartThread()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(Ui).Assembly.CodeBase).LocalPath);
            var ready = new ManualResetEvent(false);
            Form created = null;
            var t = new Thread(() =>
            {
                created = new Form();
                var h = created.Handle;
                var watcher = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
                watcher.Tick += (s, e) => CloseDialogs();
                ready.Set();
                Application.Run(new ApplicationContext());
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            host = created;
        }

        static void CloseDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().FullName.Contains("MessageBox") && f.Visible)
                {
                    var text = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string)
                        .Where(x => !string.IsNullOrEmpty(x) && x != f.Text).FirstOrDefault() ?? f.Text;
                    lock (Messages) Messages.Add(text);
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                    f.Close();
                }
                else if (OnDialog != null && f.Modal && f.Visible)
                    OnDialog(f);
            }
        }

        public static void Run(Action a) { Start(); host.Invoke(a); }
        public static T Run<T>(Func<T> f) { Start(); return (T)host.Invoke(f); }

        /// <summary>Waits, with the message loop running, until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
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
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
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
                var m = typeof(MainForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .First(x => x.Name == name && x.GetParameters().Length == args.Length);
                try { return m.Invoke(Form, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            });
        }
        /// <summary>Runs an event handler of the form the way its control does.</summary>
        public void Click(string handler) { Call(handler, Form, EventArgs.Empty); }
        public string Text(string control) { return Ui.Run(() => ((Control)Field(control).GetValue(Form)).Text); }
        public T Ctl<T>(string name) where T : class { return Get<T>(name); }
        public string[] Messages { get { lock (Ui.Messages) return Ui.Messages.ToArray(); } }

        static FieldInfo Field(string name)
        {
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
            Ui.Run(() => { Form.Close(); Form.Dispose(); });
            Registry.CurrentUser.DeleteSubKeyTree(TestKey, false);
        }
    }
}
