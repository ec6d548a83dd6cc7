// Stand-in for the Exif orientation values of android.media.ExifInterface.
namespace Android.Media
{
    public enum Orientation
    {
        Rotate180 = 3,
        Rotate90 = 6,
        Rotate270 = 8,
    }
}
