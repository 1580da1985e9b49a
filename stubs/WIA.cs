// Stand-in for the scanner (WIA has no COM or device here): it hands back a blank white page.
#region Using Directives
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
#endregion

namespace WIA
{
    public class CommonDialog
    {
        public ImageFile ShowAcquireImage(string FormatID)
        {
            Bitmap sayfa = new Bitmap(850, 1100);
            using (Graphics kalem = Graphics.FromImage(sayfa))
            {
                kalem.Clear(Color.White);
            }
            return new ImageFile { sayfa = sayfa, FormatID = FormatID };
        }
    }

    public class ImageFile
    {
        internal Bitmap sayfa;
        internal string FormatID;

        public void SaveFile(string Filename)
        {
            using (FileStream akis = File.Create(Filename))
            {
                sayfa.Save(akis, new ImageFormat(new Guid(FormatID)));
            }
        }
    }
}
