// Stand-in for android.widget.TextView: its text and hint, and TextChanged when the text is set.
using System;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }

        public string Hint { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public void SetTextColor(Android.Graphics.Color color) { }

        // Styles and sizes are not kept: nothing is drawn.
        public void SetTextAppearance(Context context, int resId) { }

        public void SetTextSize(ComplexUnitType unit, float size) { }

        internal override string Describe() => Text == "" && Hint != null ? $"\"\" (hint \"{Hint}\")" : $"\"{Text}\"";
    }
}
