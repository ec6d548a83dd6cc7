// Stand-in for android.graphics.Matrix: a scale then a rotation, enough to size a transformed bitmap.
using System;

namespace Android.Graphics
{
    public class Matrix : Java.Lang.Object
    {
        float degrees, sx = 1, sy = 1;

        public bool PostRotate(float degrees)
        {
            this.degrees += degrees;
            return true;
        }

        public bool PreScale(float sx, float sy)
        {
            this.sx *= sx;
            this.sy *= sy;
            return true;
        }

        // A bitmap of the bounds of width x height mapped through this matrix.
        internal Bitmap Map(int width, int height)
        {
            double a = degrees * Math.PI / 180, w = width * sx, h = height * sy, c = Math.Abs(Math.Cos(a)), s = Math.Abs(Math.Sin(a));
            return new Bitmap((int)Math.Round(w * c + h * s), (int)Math.Round(w * s + h * c));
        }
    }
}
