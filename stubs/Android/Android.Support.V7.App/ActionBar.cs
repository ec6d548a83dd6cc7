// Stand-in for the appcompat library's ActionBar: its title is the activity's title.
namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        readonly AppCompatActivity activity;

        internal ActionBar(AppCompatActivity activity) { this.activity = activity; }

        public string Title
        {
            get => activity.Title;
            set => activity.Title = value;
        }

        public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable d) { }
    }
}
