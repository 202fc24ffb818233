/*
 * Starts the main window in several ways and checks how start-up handles language. A stored
 * language translates the window, while a missing one brings up the language dialog and the choice
 * is saved. A faulty dictionary entry is reported while the rest loads, and a missing dictionary
 * closes the window with a message. Switching language at run time retranslates control texts and
 * grid rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VelneNor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartAppliesTheStoredLanguageToTheWindow()
        {
            using (var app = new App("it"))
            {
                Assert.Equal("Configuratore del ripetitore 1.3.9.0", app.Text("this"));
                Assert.Equal("Apri porta IR", app.Text("btPortIROnOff"));
                Assert.Equal("Configurazione", app.Text("tabPage1"));
                Assert.Equal(new[] { "Configurazione", "Firme" }, Ui.Run(() => app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                // No message box may appear during a normal start.
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void FirstStartAsksForTheLanguageAndStoresIt()
        {
            // The language dialog comes up during start, so the handler is set before App is
            // created and cleared in finally so later tests' modal forms are left alone.
            Ui.OnDialog = f => { if (f is formWybierzJezyk) ((Button)f.Controls["btWloski"]).PerformClick(); };
            try
            {
                using (var app = new App(null))
                {
                    Assert.Equal("Apri porta IR", app.Text("btPortIROnOff"));
                    Assert.Equal("it", Registry.CurrentUser.OpenSubKey(App.TestKey).GetValue("language"));
                }
            }
            finally { Ui.OnDialog = null; }
        }

        [Fact]
        public void DictionaryEntryWithAMissingValueIsReportedAndTheRestLoads()
        {
            // The program finds dictionary.dict in the current directory. The test copies that
            // file into a temp folder with the langWarning line replaced, then runs from there.
            string dir = Ui.Run(() => Environment.CurrentDirectory);
            string temp = Path.Combine(Path.GetTempPath(), "velnenor-dict");
            Directory.CreateDirectory(temp);
            File.WriteAllLines(Path.Combine(temp, "dictionary.dict"), File.ReadAllLines(Path.Combine(dir, "dictionary.dict"))
                .Select(l => l.StartsWith("langWarning ") ? "langWarning = \"Uwaga\" \"Warning\" \"Attenzione\" \"Warning\" \"Warning\";" : l));
            Ui.Run(() => Environment.CurrentDirectory = temp);
            try
            {
                using (var app = new App())
                {
                    // The bad entry is reported with its line number while the dictionary still
                    // loads 135 entries and the English texts apply.
                    Assert.Contains(app.Messages, m => m.Contains("langWarning at line"));
                    Assert.Equal(135, app.Get<System.Collections.Generic.Dictionary<string, string[]>>("Translations").Count);
                    Assert.Equal("Open IR port", app.Text("btPortIROnOff"));
                }
                File.Delete(Path.Combine(temp, "dictionary.dict"));
                // Cleared under the same lock the dialog watcher uses, so only this start's
                // messages are checked.
                lock (Ui.Messages) Ui.Messages.Clear();
                var closed = Ui.Run(() =>
                {
                    var f = new MainForm();
                    // The window closes itself in Load; Mono then disposes the grid, whose
                    // RowsRemoved handler asks the empty dictionary for a text.
                    try { f.Show(); } catch (System.Collections.Generic.KeyNotFoundException) { }
                    // This private field must be true after a start with no dictionary file.
                    return (bool)typeof(MainForm).GetField("brakPlikuTlumaczenia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                });
                Assert.True(closed);
                Assert.Contains("dictionary.dict is missing, program terminated", Ui.Messages);
            }
            finally { Ui.Run(() => Environment.CurrentDirectory = dir); }
        }

        [Fact]
        public void ChangingLanguageTranslatesTextsAndKeepsEachRowsKind()
        {
            using (var app = new App("en"))
            {
                Ui.Run(() =>
                {
                    var g = app.Get<DataGridView>("gvSygnatury");
                    g.Rows.Add("", true, "12345678", "Water meter", "", "", "", "", "1");
                    g.Rows.Add("", true, "10000001", "Allocator RKR2", "", "", "", "", "1");
                });
                // Clicking the flag opens the language dialog, which the handler answers with the
                // Italian button. The row type names and the signature count label must then be
                // retranslated.
                Ui.OnDialog = f => { if (f is formWybierzJezyk) ((Button)f.Controls["btWloski"]).PerformClick(); };
                try { app.Click("picFlaga_Click"); }
                finally { Ui.OnDialog = null; }
                Assert.Equal("Apri porta IR", app.Text("btPortIROnOff"));
                Assert.Equal(new[] { "Contatore d'acqua", "Ripartitore RKR2" }, app.Rows().Select(r => r[3]).ToArray());
                Assert.Equal("Numero di firme: 2", app.Text("labIloscSygnatur"));
            }
        }
    }
}
