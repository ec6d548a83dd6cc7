// Stand-in for android.media.ExifInterface: the orientation tag of a JPEG's Exif block.
using System;
using System.IO;
using System.Text;

namespace Android.Media
{
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        readonly int orientation = -1;

        public ExifInterface(string filename)
        {
            var b = File.ReadAllBytes(filename);
            int t = Encoding.Latin1.GetString(b, 0, Math.Min(b.Length, 65536)).IndexOf("Exif\0\0") + 6;
            if (t < 6)
                return;
            bool little = b[t] == 'I';
            int U(int at, int n)
            {
                int v = 0;
                for (int k = 0; k < n; k++)
                    v |= b[at + k] << 8 * (little ? k : n - 1 - k);
                return v;
            }
            int ifd = t + U(t + 4, 4);
            for (int e = ifd + 2; e < ifd + 2 + 12 * U(ifd, 2); e += 12)
                if (U(e, 2) == 0x112)
                    orientation = U(e + 8, 2);
        }

        /// <summary>
        /// Every tag but orientation gives the default, where Android reads the other Exif tags
        /// too.
        /// </summary>
        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation && orientation >= 0 ? orientation : defaultValue;
    }
}
