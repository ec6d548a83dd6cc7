// Stand-in for android.view.View.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Context context) : this(context, null) { }

        public View(Context context, IAttributeSet attrs)
        {
            Context = context;
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; protected set; }

        public virtual int Id { get; set; }
    }
}
