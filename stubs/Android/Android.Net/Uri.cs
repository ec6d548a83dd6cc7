// Stand-in for android.net.Uri: the URI text and its decoded path.
using System.Text.RegularExpressions;

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new System.ArgumentNullException(nameof(uriString)));

        public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(file.AbsolutePath).AbsoluteUri);

        /// <summary>
        /// An opaque URI gives its whole text here, where Android's path is null.
        /// </summary>
        public string Path => System.Uri.UnescapeDataString(Regex.Match(text, "^(?:[a-z]+://[^/]*)?([^?#]*)").Groups[1].Value);

        public override string ToString() => text;
    }
}
