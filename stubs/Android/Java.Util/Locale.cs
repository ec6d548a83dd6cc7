// Stand-in for java.util.Locale.
namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language) { Language = language; }

        public string Language { get; }

        public static Locale Default { get; set; }
    }
}
