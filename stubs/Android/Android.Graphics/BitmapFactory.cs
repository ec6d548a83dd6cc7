// Stand-in for android.graphics.BitmapFactory: a PNG's or JPEG's size read from its header; anything else does not decode (null).
using System;
using System.IO;

namespace Android.Graphics
{
    public static class BitmapFactory
    {
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            try
            {
                using (var s = File.OpenRead(pathName))
                    return DecodeStream(s, null, opts);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static Bitmap DecodeStream(Stream s, Rect outPadding, Options opts)
        {
            int[] size;
            try { size = Size(new BinaryReader(s)); }
            catch (EndOfStreamException) { return null; }
            if (size == null)
                return null;
            // Any sample size divides as given, where Android rounds it down to a power of two: 3
            // makes a 900×600 image 300×200 here, 450×300 on Android.
            int sample = Math.Max(1, opts?.InSampleSize ?? 1);
            if (opts != null)
            {
                opts.OutWidth = size[0] / sample;
                opts.OutHeight = size[1] / sample;
            }
            return opts?.InJustDecodeBounds == true ? null : new Bitmap(size[0] / sample, size[1] / sample);
        }

        // Width and height from a PNG's IHDR or a JPEG's start-of-frame segment.
        static int[] Size(BinaryReader r)
        {
            var head = r.ReadBytes(2);
            // GIF, WebP and BMP give null here, though Android decodes them.
            if (head.Length == 2 && head[0] == 0x89 && head[1] == 'P')
            {
                r.ReadBytes(14);
                return new[] { Int(r, 4), Int(r, 4) };
            }
            if (head.Length == 2 && head[0] == 0xFF && head[1] == 0xD8)
                while (r.ReadByte() == 0xFF)
                {
                    int marker = r.ReadByte(), length = Int(r, 2);
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        r.ReadByte();
                        int height = Int(r, 2);
                        return new[] { Int(r, 2), height };
                    }
                    r.ReadBytes(length - 2);
                }
            return null;
        }

        static int Int(BinaryReader r, int bytes)
        {
            int v = 0;
            while (bytes-- > 0)
                v = v << 8 | r.ReadByte();
            return v;
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }
        }
    }
}
