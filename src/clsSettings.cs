/*
 * Keeps process-wide settings in static fields behind plain get/set properties, with no validation
 * or locking, so every reader sees the last assigned value. Program.Main fills them before the
 * form is created.
 */
#region Using Directives
#endregion

namespace AutoScan
{
    public class clsSettings
    {
        private static string _resimKayitYolu;
        public static string resimKayitYolu
        {
            get { return _resimKayitYolu; }
            set { _resimKayitYolu = value; }
        }

        /// <summary>
        /// This stays null unless a second command-line argument is given, because Main sets no
        /// default for it.
        /// </summary>
        private static string _taranacakDosyaIsmi;
        public static string taranacakDosyaIsmi
        {
            get { return _taranacakDosyaIsmi; }
            set { _taranacakDosyaIsmi = value; }
        }

        private static bool _otomatikBasla;
        public static bool otomatikBasla
        {
            get { return _otomatikBasla; }
            set { _otomatikBasla = value; }
        }
        
        
        private static bool _programiGizliBaslat;
        public static bool programiGizliBaslat
        {
            get { return _programiGizliBaslat; }
            set { _programiGizliBaslat = value; }
        }

    }
}
