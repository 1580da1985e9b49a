/*
 * Fills the shared static settings with defaults, lets up to four positional command-line
 * arguments override them, then runs frmAutoScan on the Windows Forms message loop. Defaults are
 * assigned first, so a missing or empty argument keeps its default.
 */
#region Using Directives
using System;
using System.Windows.Forms;
#endregion

namespace AutoScan
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            clsSettings.otomatikBasla = false;
            clsSettings.programiGizliBaslat = false;
            // The default save folder sits on the current user's desktop, and a non-empty args[0]
            // replaces it.
            clsSettings.resimKayitYolu = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + "VelreVexTarama";

            //gelen parametreleri class a doldurulur
            if (args.Length > 0)
            {
                if (string.IsNullOrEmpty(args[0]) == false)
                {
                    clsSettings.resimKayitYolu = args[0];
                }

                if (args.Length > 1 && string.IsNullOrEmpty(args[1]) == false)
                {
                    clsSettings.taranacakDosyaIsmi = args[1];
                }

                if (args.Length > 2 && string.IsNullOrEmpty(args[2]) == false)
                {
                    // bool.Parse accepts only true or false, ignoring case and whitespace; other
                    // text throws FormatException before the form is created.
                    clsSettings.otomatikBasla = bool.Parse(args[2]);
                }

                if (args.Length > 3 && string.IsNullOrEmpty(args[3]) == false)
                {
                    clsSettings.programiGizliBaslat = bool.Parse(args[3]);
                }



            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmAutoScan());
        }
    }
}
