// Stand-in for android.graphics.Bitmap: a picture's width and height; a device is not a renderer, so it holds no pixels.
using System;

namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            src == null ? throw new ArgumentNullException(nameof(src)) : new Bitmap(dstWidth, dstHeight);

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) => m.Map(width, height);

        public enum Config
        {
            Argb8888,
        }
    }
}
