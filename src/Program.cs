/*
 * Enables visual styles, then runs Form1 on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace gkglPresenter
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
