// Stand-in for android.view.LayoutInflater: builds the views of the app's layout XML, each of its element's type with (Context, IAttributeSet).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    /// <summary>
    /// Reads only id, text, hint, enabled, visibility and entries, plus the layout of an include;
    /// Android also applies the include tag's own attributes, handles merge and takes layout
    /// parameters from root when not attaching.
    /// </summary>
    public class LayoutInflater : Java.Lang.Object
    {
        static Dictionary<string, Type> viewTypes;
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Create(context.Resources.Xml(resource, "layout"));
            if (attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Create(XElement e)
        {
            if (e.Name.LocalName == "include")
                return Create(context.Resources.Xml(context.Resources.IdOf("layout", Attr(e, "layout").Split('/')[1]), "layout"));
            var view = (View)Activator.CreateInstance(TypeOf(e.Name.LocalName), context, new AttributeSet());
            var res = context.Resources;
            if (Attr(e, "id") is string id)
                view.Id = res.IdOf("id", id.Split('/')[1]);
            if (view is TextView text)
            {
                text.Text = (string)res.Value(Attr(e, "text")) ?? "";
                text.Hint = (string)res.Value(Attr(e, "hint"));
            }
            view.Enabled = Attr(e, "enabled") != "false";
            if (Attr(e, "visibility") is string visibility)
                view.Visibility = Enum.Parse<ViewStates>(visibility, true);
            if (view is AdapterView list && Attr(e, "entries") is string entries)
                list.Adapter = new ArrayAdapter<string>(context, 0, (string[])res.Value(entries));
            foreach (var child in e.Elements())
                ((ViewGroup)view).AddView(Create(child));
            return view;
        }

        static string Attr(XElement e, string name) => (string)e.Attributes().FirstOrDefault(a => a.Name.LocalName == name);

        // "LinearLayout", "android.support.v7.widget.RecyclerView" or the app's own "Lanmetix.Droid.CalendarView".
        static Type TypeOf(string name)
        {
            if (viewTypes == null)
                viewTypes = new[] { typeof(View).Assembly, Android.App.ActivityThread.App }.SelectMany(a => a.GetTypes())
                    .Where(t => typeof(View).IsAssignableFrom(t)).GroupBy(t => t.FullName.ToLowerInvariant()).ToDictionary(g => g.Key, g => g.First());
            // Case is ignored in this lookup, where Android's class loading matches names exactly.
            foreach (var prefix in name.Contains('.') ? new[] { "" } : new[] { "android.widget.", "android.views." })
                if (viewTypes.TryGetValue((prefix + name).ToLowerInvariant(), out var t))
                    return t;
            throw new InflateException("Binary XML: Error inflating class " + name);
        }

        sealed class AttributeSet : Java.Lang.Object, IAttributeSet
        {
        }
    }
}
