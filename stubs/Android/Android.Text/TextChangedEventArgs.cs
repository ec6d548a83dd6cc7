// Stand-in for Mono.Android's Android.Text.TextChangedEventArgs.
using System;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
    }
}
