// Stand-in for Android's menu implementation (com.android.internal.view.menu.MenuBuilder): the items of an options or toolbar menu.
using System.Collections.Generic;

namespace Android.Views
{
    /// <summary>
    /// Add ignores group and order and keeps items in insertion order, unlike Android, which sorts
    /// them by order.
    /// </summary>
    sealed class MenuBuilder : Java.Lang.Object, IMenu
    {
        internal readonly List<Item> Items = new List<Item>();

        public int Size() => Items.Count;

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new Item(itemId, title);
            Items.Add(item);
            return item;
        }

        internal sealed class Item : Java.Lang.Object, IMenuItem
        {
            public Item(int id, string title)
            {
                ItemId = id;
                TitleFormatted = new Java.Lang.String(title);
            }

            public int ItemId { get; }

            public Java.Lang.ICharSequence TitleFormatted { get; }
        }
    }
}
