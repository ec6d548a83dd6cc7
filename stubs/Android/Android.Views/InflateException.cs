// Stand-in for android.view.InflateException.
using System;

namespace Android.Views
{
    /// <summary>
    /// Derives from System.Exception here, unlike Xamarin's, which is a Java.Lang.RuntimeException.
    /// </summary>
    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }
}
