// Stand-in for android.view.MenuInflater: adds the items of the app's menu XML.
using System.Linq;
using Android.Content;

namespace Android.Views
{
    /// <summary>
    /// Reads only id and title, and lists submenu items flat, where Android builds submenus.
    /// </summary>
    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        internal MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var res = context.Resources;
            foreach (var item in res.Xml(menuRes, "menu").Descendants().Where(e => e.Name.LocalName == "item"))
            {
                string Attr(string name) => (string)item.Attributes().FirstOrDefault(a => a.Name.LocalName == name);
                ((MenuBuilder)menu).Items.Add(new MenuBuilder.Item(
                    Attr("id") is string id ? res.IdOf("id", id.Split('/')[1]) : 0, (string)res.Value(Attr("title"))));
            }
        }
    }
}
