/*
 * Starts the Windows Forms application on an STA thread and runs MainForm's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace VelneNor
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Has to run before any window is created, which is why it comes ahead of constructing
            // MainForm.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
