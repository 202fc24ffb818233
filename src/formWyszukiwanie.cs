/*
 * A fixed tool window, centred on its owner, holding one text box and one button; the button is
 * also the accept button, so Enter runs the search. The grid to search and the owning MainForm are
 * handed in by the caller, and the owner is used only to look up the translated captions. Szukaj
 * is public, so a caller can run the search on the grid without clicking the button.
 */
using System;
using System.Windows.Forms;

namespace VelneNor
{
    /// <summary>
    /// Search dialog of the signature grid: selects the rows whose radio number contains the text
    /// typed and makes the first of them the current row. An empty text finds nothing.
    /// </summary>
    public class formWyszukiwanie : Form
    {
        MainForm m_parent;
        DataGridView m_grid;
        private TextBox tbSzukaj;
        private Button btSzukaj;

        public formWyszukiwanie(MainForm frm1, DataGridView grid)
        {
            m_parent = frm1;
            m_grid = grid;
            // Runs after both fields are set because InitializeComponent reads its captions
            // through m_parent.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tbSzukaj = new System.Windows.Forms.TextBox();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbSzukaj
            // 
            this.tbSzukaj.Location = new System.Drawing.Point(12, 14);
            this.tbSzukaj.Name = "tbSzukaj";
            this.tbSzukaj.Size = new System.Drawing.Size(180, 20);
            this.tbSzukaj.TabIndex = 0;
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(200, 12);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(100, 24);
            this.btSzukaj.TabIndex = 1;
            this.btSzukaj.Text = m_parent.TranslateCurrent("langSzukajSzukaj");
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // formWyszukiwanie
            // 
            this.AcceptButton = this.btSzukaj;
            this.ClientSize = new System.Drawing.Size(312, 48);
            this.Controls.Add(this.btSzukaj);
            this.Controls.Add(this.tbSzukaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formWyszukiwanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = m_parent.TranslateCurrent("langSzukajSzukaj");
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj(tbSzukaj.Text);
        }

        /// <summary>
        /// Returns the number of rows found.
        /// </summary>
        public int Szukaj(string tekst)
        {
            int znaleziono = 0;
            // Clearing comes before the empty-text check, so an empty or unmatched search still
            // leaves no row selected.
            m_grid.ClearSelection();
            if (tekst.Length == 0)
                return 0;
            int kolumna = m_grid.Columns["colRadioNR"].Index;
            foreach (DataGridViewRow wiersz in m_grid.Rows)
            {
                object wartosc = wiersz.Cells[kolumna].Value;
                // IndexOf is case-sensitive and matches anywhere in the cell text; for example,
                // "345" matches both "12345678" and "99345600".
                if (wartosc != null && wartosc.ToString().IndexOf(tekst) > -1)
                {
                    // Only the first match becomes the current cell; every match, the first
                    // included, is selected and counted.
                    if (znaleziono == 0)
                        m_grid.CurrentCell = wiersz.Cells[kolumna];
                    wiersz.Selected = true;
                    znaleziono++;
                }
            }
            return znaleziono;
        }
    }
}
