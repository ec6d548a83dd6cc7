// Stand-in for android.provider.MediaStore: the names of the camera's intent and the device's store of pictures.
using System.Collections.Generic;

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse("content://media/external/images/media");

                // The pictures picked in the gallery; a picture's _id is its place in this list, from 1.
                internal static readonly List<string> Pictures = new List<string>();

                public static class InterfaceConsts
                {
                    public const string Data = "_data";
                }
            }
        }
    }
}
