/*
 * Tests drive the form through the static clsSettings fields or through the program's entry point,
 * then check that a JPEG appeared in a temporary folder. Because xUnit builds a new class instance
 * for each test, each test gets its own folder. The Main tests pass the folder, the file name and
 * two flags as arguments. The other tests set the settings directly, then construct and show the
 * form themselves.
 */
#region Using Directives
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
#endregion

namespace AutoScan
{
    public class frmAutoScanTests
    {
        private readonly string klasor = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        private static void Main(params string[] args)
        {
            // Invoke wraps any exception the entry point throws, which is why the bool test checks
            // InnerException.
            typeof(frmAutoScan).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        private void Ayarla(string dosyaIsmi, bool otomatikBasla)
        {
            clsSettings.resimKayitYolu = klasor;
            clsSettings.taranacakDosyaIsmi = dosyaIsmi;
            clsSettings.otomatikBasla = otomatikBasla;
            // Turning hidden start off lets Show display the window, so scanning goes through
            // OnShown or the button.
            clsSettings.programiGizliBaslat = false;
        }

        private static void JpegMi(string dosyaYolu)
        {
            // A JPEG file begins with the bytes FF D8, so the second byte must be D8.
            Assert.Equal(0xD8, File.ReadAllBytes(dosyaYolu)[1]);
        }

        [Fact]
        public void GizliVeOtomatik_TarayipKendiBiter()
        {
            Main(klasor, "belge1", "true", "true");
            JpegMi(Path.Combine(klasor, "belge1.jpg"));
        }

        [Fact]
        public void GecersizBool_FormAcilmadanDurur()
        {
            var hata = Assert.ThrowsAny<Exception>(() => Main(klasor, "x", "evet"));
            Assert.IsType<FormatException>(hata.InnerException);
            // The missing folder shows that argument parsing failed before any scan ran.
            Assert.False(Directory.Exists(klasor));
        }

        [Fact]
        public void TaraTusu_ZamanIsmiyleKaydederVeYoluGosterir()
        {
            Ayarla(null, false);
            using (var form = new frmAutoScan())
            {
                form.Show();
                form.Controls.OfType<Button>().Single().PerformClick();
                string dosyaYolu = Directory.GetFiles(klasor).Single();
                Assert.Matches(@"\d{14}\.jpg$", dosyaYolu);
                JpegMi(dosyaYolu);
                Assert.Equal(dosyaYolu, form.Controls.OfType<Label>().Single().Text);
            }
        }

        [Fact]
        public void Otomatik_GorunurFormTiklamadanTarar()
        {
            Ayarla("belge2", true);
            using (var form = new frmAutoScan())
            {
                form.Show();
                // Shown is raised only after Show has returned, so messages must be pumped for
                // OnShown to scan.
                Application.DoEvents();
                JpegMi(Path.Combine(klasor, "belge2.jpg"));
            }
        }
    }
}
