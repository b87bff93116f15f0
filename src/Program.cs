/*
 * Starts the Windows Forms application and shows Form1 modally; Main returns, ending the process,
 * once that dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Subiekt_excel_import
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
            new Form1().ShowDialog();
        }
    }
}
