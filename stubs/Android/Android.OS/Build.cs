// Stand-in for android.os.Build: the device runs a fixed recent Android level.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.O;
        }
    }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        O = 26,
    }
}
