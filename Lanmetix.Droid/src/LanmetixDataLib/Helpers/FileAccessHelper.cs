/*
 * Joins a file name to the app's private files folder; the file is not created.
 */
using System.IO;

namespace LanmetixDataLib.Helpers
{
    public class FileAccessHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            return Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, filename);
        }
    }
}
