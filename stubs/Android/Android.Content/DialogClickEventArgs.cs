// Stand-in for Mono.Android's DialogClickEventArgs: the item index or button (-1 positive, -2 negative) chosen.
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}
