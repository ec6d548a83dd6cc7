// Stand-in for Android.Graphics.Color: an ARGB colour (nothing is drawn).
namespace Android.Graphics
{
    /// <summary>
    /// Keeps only the packed ARGB value; Xamarin's Color also exposes A, R, G and B.
    /// </summary>
    public struct Color
    {
        readonly uint argb;

        Color(uint argb) { this.argb = argb; }

        public Color(int argb) : this((uint)argb) { }

        public int ToArgb() => (int)argb;

        public static Color Black => new Color(0xFF000000);
        public static Color White => new Color(0xFFFFFFFF);
        public static Color WhiteSmoke => new Color(0xFFF5F5F5);
        public static Color Transparent => new Color(0);
    }
}
