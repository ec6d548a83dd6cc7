// Stand-in for the appcompat library's Toolbar: its title and the items of its menu, which the device's menu command clicks.
using System;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        /// <summary>
        /// An internal field here; appcompat's Toolbar exposes its menu as a public Menu property.
        /// </summary>
        internal readonly MenuBuilder Menu = new MenuBuilder();

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Title { get; set; }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void InflateMenu(int resId) => new MenuInflater(Context).Inflate(resId, Menu);

        internal void Click(IMenuItem item) => MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(item));

        internal override string Describe() => (Title == null ? "" : $"\"{Title}\" ") + "[menu] " + string.Join(" | ", Menu.Items.Select(i => i.TitleFormatted));

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(IMenuItem item) { Item = item; }

            public IMenuItem Item { get; }
        }
    }
}
