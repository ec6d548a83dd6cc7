// Stand-in for android.view.ViewGroup.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
