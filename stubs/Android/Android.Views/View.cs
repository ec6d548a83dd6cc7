// Stand-in for android.view.View: keeps its state and raises its events when the device acts on it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Keeps properties as plain values; nothing is measured or drawn, so Alpha, Background and
    /// LayoutParameters have no effect.
    /// </summary>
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

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public float Alpha { get; set; } = 1f;

        public Android.Graphics.Drawables.Drawable Background { get; set; }

        public ViewGroup Parent { get; internal set; }

        public TextAlignment TextAlignment { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public Resources Resources => Context.Resources;

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public bool PerformLongClick()
        {
            var e = new LongClickEventArgs(true);
            LongClick?.Invoke(this, e);
            return LongClick != null && e.Handled;
        }

        // Nothing is drawn: backgrounds are not kept.
        public void SetBackgroundResource(int resid) { }

        public void SetBackgroundColor(Android.Graphics.Color color) { }

        public void SetPadding(int left, int top, int right, int bottom) { }

        public bool Post(Action action)
        {
            Android.App.ActivityThread.Post(action);
            return true;
        }

        public View FindViewById(int id) => Find(id);

        public T FindViewById<T>(int id) where T : View => (T)Find(id);

        /// <summary>
        /// A view without an id has 0 here, and 0 never matches, where Android gives such a view
        /// NO_ID, -1.
        /// </summary>
        internal virtual View Find(int id) => Id == id && id != 0 ? this : null;

        // What the device shows of this view beside its id and type.
        internal virtual string Describe() => "";

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }
    }
}
