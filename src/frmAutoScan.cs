/*
 * Scans one page to a JPEG file in the configured folder and shows the file's full path in a
 * label; the settings decide when the scan runs and whether the window appears. With hidden start
 * and automatic start both on, SetVisibleCore scans before any window exists and then ends the
 * message loop. With only automatic start on, OnShown scans once when the window appears. The
 * button scans on each click.
 */
#region Using Directives
using System;
using System.IO;
using System.Windows.Forms;
#endregion

namespace AutoScan
{
    public class frmAutoScan : Form
    {
        private const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
        private Button btnTara = new Button();
        private Label lblDosyaYolu = new Label();

        public frmAutoScan()
        {
            Text = "AutoScan";
            Width = 640;
            btnTara.Text = "Tara";
            btnTara.SetBounds(12, 12, 100, 30);
            btnTara.Click += (sender, e) => Tara();
            lblDosyaYolu.SetBounds(12, 50, 600, 20);
            Controls.Add(btnTara);
            Controls.Add(lblDosyaYolu);
        }

        protected override void SetVisibleCore(bool value)
        {
            // Forcing value to false keeps the window from ever appearing while hidden start is
            // on.
            if (clsSettings.programiGizliBaslat && value)
            {
                value = false;
                if (clsSettings.otomatikBasla)
                {
                    // BeginInvoke needs a window handle, and a never-shown form would otherwise
                    // have none.
                    CreateHandle();
                    Tara();
                    // ExitThread is only queued here, so it runs once the message loop starts and
                    // ends the program right after the scan.
                    BeginInvoke(new Action(Application.ExitThread));
                }
            }
            base.SetVisibleCore(value);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (clsSettings.otomatikBasla)
            {
                Tara();
            }
        }

        private void Tara()
        {
            Directory.CreateDirectory(clsSettings.resimKayitYolu);
            // A null name becomes a 14-digit timestamp, down to the second.
            string dosyaIsmi = clsSettings.taranacakDosyaIsmi ?? DateTime.Now.ToString("yyyyMMddHHmmss");
            // GetFullPath makes the label show an absolute path even when the folder setting is
            // relative.
            string dosyaYolu = Path.GetFullPath(Path.Combine(clsSettings.resimKayitYolu, dosyaIsmi + ".jpg"));
            new WIA.CommonDialog().ShowAcquireImage(FormatID: wiaFormatJPEG).SaveFile(dosyaYolu);
            lblDosyaYolu.Text = dosyaYolu;
        }
    }
}
