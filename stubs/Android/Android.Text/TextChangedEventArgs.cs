// Stand-in for Mono.Android's Android.Text.TextChangedEventArgs.
using System;
using System.Collections.Generic;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text) { Text = text; }

        public IEnumerable<char> Text { get; }
    }
}
