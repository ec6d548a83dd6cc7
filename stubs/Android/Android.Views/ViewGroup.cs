// Stand-in for android.view.ViewGroup: a view holding child views.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Holds children in order and searches them depth first; nothing is laid out.
    /// </summary>
    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => children[index];

        public virtual void AddView(View child) => AddView(child, children.Count);

        public virtual void AddView(View child, int index)
        {
            // A child that already has a parent is moved here, where Android throws
            // IllegalStateException unless it is removed first.
            child.Parent?.RemoveView(child);
            child.Parent = this;
            children.Insert(index, child);
        }

        // Nothing is drawn: padding, clipping and layout sizes are not kept.
        public void SetClipToPadding(bool clipToPadding) { }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children.ToArray())
                RemoveView(child);
        }

        public void RemoveAllViewsInLayout() => RemoveAllViews();

        public class LayoutParams : Java.Lang.Object
        {
            public LayoutParams(int width, int height) { }
        }

        internal override View Find(int id)
        {
            var found = base.Find(id);
            for (int i = 0; found == null && i < children.Count; i++)
                found = children[i].Find(id);
            return found;
        }
    }
}
