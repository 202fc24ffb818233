/*
 * Feeds signature lists from temporary files through the load button, with Ui.FileAnswer,
 * Ui.FileTypeAnswer and Ui.Answers answering the file, file-type and confirmation dialogs in
 * advance. The tests cover the own CSV format and two .15t formats, saving and reloading a list,
 * the grid's editing menu commands and the search dialog. Each result is read back as string rows
 * through app.Rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelneNor.Tests
{
    public class ListTests
    {
        /// <summary>
        /// All files share one temp folder, so a repeated name overwrites the earlier file; the
        /// full path is returned.
        /// </summary>
        static string TempFile(string name, params string[] lines)
        {
            string dir = Path.Combine(Path.GetTempPath(), "velnenor-lists");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// fileType picks the format: 1 is the own CSV, 2 yields allocators and water meters, and 3
        /// yields heat meters.
        /// </summary>
        static void Load(App app, string path, int fileType)
        {
            Ui.FileAnswer = path;
            Ui.FileTypeAnswer = fileType;
            app.Click("btWczytajSygnaturyZPlikuHydro_Click");
        }

        [Fact]
        public void EachFileFormatLoadsItsRowsAndReportsDuplicates()
        {
            using (var app = new App())
            {
                // The header, the "#" comment and the blank line are skipped; type code 1 becomes
                // Water meter and 4 becomes Allocator RKR1, and the repeated 12345678 with code 1
                // is reported as a duplicate.
                Load(app, TempFile("own.csv", "header", "True;12345678;1;;Street 1;;;1", "# comment", "", "False;10000001;4;99;;;", "True;12345678;1;;;;;2"), 1);
                var rows = app.Rows();
                Assert.Equal(new[] { "12345678", "10000001", "12345678" }, rows.Select(r => r[2]));
                Assert.Equal(new[] { "Water meter", "Allocator RKR1", "Water meter" }, rows.Select(r => r[3]));
                Assert.Equal(new[] { "True", "False", "True" }, rows.Select(r => r[1]));
                Assert.Contains(app.Messages, m => m.Contains("Duplicated numbers on the list") && m.Contains("12345678 1"));

                // Yes lets the new file replace the current list, so only its two rows remain.
                Ui.Answers.Enqueue(DialogResult.Yes);
                // The radio number sits in the second field of one line and the third of the
                // other, and both are read; the address pairs become "A/1, B 2".
                Load(app, TempFile("b.15t", "h1", "h2", "x;20000002;y;A;1;B;2;z", "x;y;30000003;z;A;2;B;3;w"), 2);
                rows = app.Rows();
                Assert.Equal(new[] { "20000002", "30000003" }, rows.Select(r => r[2]));
                Assert.Equal(new[] { "Allocator RKP", "Water meter" }, rows.Select(r => r[3]));
                Assert.Equal("A/1, B 2", rows[0][5]);
                Assert.All(rows, r => Assert.Equal("|1", r[7] + "|" + r[8]));

                // No keeps the two rows and appends, giving 2 + 2 = 4.
                Ui.Answers.Enqueue(DialogResult.No);
                Load(app, TempFile("h.15t", "h1", "h2", "x;y;40000004;A;1;B;2", "x;y;40000004;A;1;B;3"), 3);
                rows = app.Rows();
                Assert.Equal(4, rows.Length);
                Assert.Equal(new[] { "Heat meter", "Heat meter" }, rows.Skip(2).Select(r => r[3]));
                Assert.All(rows.Skip(2), r => Assert.Equal("|1", r[7] + "|" + r[8]));
                Assert.Contains(app.Messages, m => m.Contains("40000004"));
                // Polled because column 0 reaches 1,2,3,4 only after the grid renumbers itself.
                Assert.True(Ui.WaitFor(() => string.Join(",", app.Rows().Select(r => r[0])) == "1,2,3,4"));
            }
        }

        [Fact]
        public void ASavedListLoadsBackWithTheSameRows()
        {
            string path = TempFile("saved.csv");
            // The file is deleted first, so the File.Exists check proves that saving created it.
            File.Delete(path);
            using (var app = new App())
            {
                Ui.Run(() =>
                {
                    var g = app.Get<DataGridView>("gvSygnatury");
                    g.Rows.Add("", true, "12345678", "Heat meter", "11", "Street 1", "2026-01-01", "00/10", "1");
                    g.Rows.Add("", false, "10000001", "Allocator RKR3", "", "", "", "", "2");
                    g.Rows.Add("", true, "20000002", "", "", "Street 2", "", "", "3");
                });
                // Column 0 is left out of the comparison because it only holds row numbers.
                var before = app.Rows().Select(r => string.Join("|", r.Skip(1))).ToArray();
                Ui.FileAnswer = path;
                app.Click("btZapiszDane_Click");
                Assert.True(File.Exists(path));
                Ui.Answers.Enqueue(DialogResult.Yes);
                Load(app, path, 1);
                Assert.Equal(before, app.Rows().Select(r => string.Join("|", r.Skip(1))).ToArray());
            }
        }

        [Fact]
        public void EditingTheList()
        {
            using (var app = new App())
            {
                var g = app.Get<DataGridView>("gvSygnatury");
                Ui.Run(() =>
                {
                    g.Rows.Add("", true, "10000001", "Allocator RKP", "", "Flat 1", "", "", "3");
                    g.Rows.Add("", false, "12345678", "Water meter", "", "Flat 2", "", "", "1");
                });
                app.Click("btAddRecord_Click");
                // The added row's last column is expected to be "3".
                Assert.Equal("3", app.Rows()[2][8]);
                // Blanking the new row's type keeps it out of the RKP expansion; the row is then
                // removed.
                Ui.Run(() => g[3, 2].Value = null);

                // Every Allocator RKP row gains RKR1, RKR2 and RKR3 rows that copy its radio
                // number and address.
                app.Click("utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem_Click");
                Ui.Run(() => g.Rows.RemoveAt(2));
                Assert.Equal(new[] { "Allocator RKP", "Water meter", "Allocator RKR1", "Allocator RKR2", "Allocator RKR3" }, app.Rows().Select(r => r[3]));
                Assert.All(app.Rows().Skip(2), r => Assert.Equal("10000001|Flat 1", r[2] + "|" + r[5]));
                // Polled until the renumbered column 0 reads "5" on the fifth row.
                Assert.True(Ui.WaitFor(() => g[0, 4].Value as string == "5"));

                Ui.Run(() => { g.ClearSelection(); g.Rows[1].Selected = true; });
                // Only the selected row 1 (12345678) gets an RKR2 record, which is appended as row
                // 5.
                app.Click("utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem_Click");
                Assert.Equal("Allocator RKR2|12345678", app.Rows()[5][3] + "|" + app.Rows()[5][2]);

                app.Click("nieWybierajŻadnegoToolStripMenuItem_Click");
                Assert.All(app.Rows(), r => Assert.Equal("False", r[1]));
                Ui.Run(() => { g.ClearSelection(); g.Rows[1].Selected = true; g.Rows[3].Selected = true; });
                app.Click("wybierzZaznaczoneToolStripMenuItem_Click");
                // Only the selected rows 1 and 3 become checked.
                Assert.Equal(new[] { "False", "True", "False", "True", "False", "False" }, app.Rows().Select(r => r[1]));
                app.Click("wybierzWszystkieToolStripMenuItem_Click");
                Assert.All(app.Rows(), r => Assert.Equal("True", r[1]));

                // The same selection of rows 1 and 3 becomes heat meters; the other rows keep
                // their types.
                app.Click("ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem_Click");
                Assert.Equal(new[] { "Allocator RKP", "Heat meter", "Allocator RKR1", "Heat meter", "Allocator RKR3", "Allocator RKR2" }, app.Rows().Select(r => r[3]));

                // The address column starts hidden; the button shows it and switches its caption
                // to "Hide addresses".
                Assert.False(Ui.Run(() => app.Get<DataGridViewColumn>("colAdres").Visible));
                app.Click("btUkryjDaneAdresowe_Click");
                Assert.True(Ui.Run(() => app.Get<DataGridViewColumn>("colAdres").Visible));
                Assert.Equal("Hide addresses", app.Text("btUkryjDaneAdresowe"));
            }
        }

        [Fact]
        public void SearchSelectsTheMatchingRowsAndAnEmptyTextFindsNothing()
        {
            using (var app = new App())
            {
                var g = app.Get<DataGridView>("gvSygnatury");
                Ui.Run(() =>
                {
                    foreach (var nr in new[] { "12345678", "10000001", "99345600" })
                        g.Rows.Add("", true, nr, "Water meter", "", "", "", "", "1");
                });
                int found = 0, empty = 0;
                int[] selected = null;
                // The hook runs while the dialog is open, so both searches and the selection
                // snapshot happen inside it; "345" matches rows 0 and 2.
                Ui.OnDialog = f =>
                {
                    if (f is formWyszukiwanie w)
                    {
                        found = w.Szukaj("345");
                        selected = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
                        empty = w.Szukaj("");
                        w.Close();
                    }
                };
                try { app.Click("btSzukaj_Click"); }
                finally { Ui.OnDialog = null; }
                Assert.Equal(2, found);
                Assert.Equal(new[] { 0, 2 }, selected);
                Assert.Equal(0, empty);
                // The empty search cleared the selection it left behind.
                Assert.Equal(0, Ui.Run(() => g.SelectedRows.Count));
            }
        }
    }
}
