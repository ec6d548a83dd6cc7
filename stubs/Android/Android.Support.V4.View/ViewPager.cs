// Stand-in for the support library's ViewPager: a view group holding the page shown; the device's swipe turns the page.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        internal event Action<bool> Swiped;

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<PageScrolledEventArgs> PageScrolled;

        internal void Swipe(bool next) => Swiped?.Invoke(next);

        internal void Scrolled(int position) => PageScrolled?.Invoke(this, new PageScrolledEventArgs(position));

        public class PageScrolledEventArgs : EventArgs
        {
            public PageScrolledEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }
}
