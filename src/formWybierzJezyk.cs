using System;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace VelneNor
{
    /// <summary>
    /// Form wyboru języka
    /// </summary>
    public partial class formWybierzJezyk : Form
    {
        /// <summary>
        /// Each handler writes a fixed code into the main form's wybranoJezyk and then closes the
        /// dialog: 0 Polish, 1 English, 2 Italian, 3 French, 4 Spanish, 5 Czech.
        /// </summary>
        MainForm m_parent;

        public formWybierzJezyk(MainForm frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void btPolski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 0;
            this.Close();
        }

        private void btAngielski_Click(object sender, EventArgs e)
        {
            // The flag picture and the button share this handler, so both give the same code.
            m_parent.wybranoJezyk = 1;
            this.Close();
        }

        private void btWloski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 2;
            this.Close();
        }

        /// <summary>
        /// Its controls are disabled in the designer, so this handler runs only once they are
        /// enabled. The same holds for Polish, Spanish and Czech.
        /// </summary>
        private void btFrancuski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 3;
            this.Close();
        }

        private void btHiszpanski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 4;
            this.Close();
        }

        private void btCzeski_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = 5;
            this.Close();
        }
    }
}
