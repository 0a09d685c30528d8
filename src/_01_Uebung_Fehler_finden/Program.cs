/*
 * Starts the Windows Forms application with visual styles and GDI+-based text rendering off, then
 * runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace _01_Uebung_Fehler_finden
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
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
