// Stand-in for java.util.Locale.
namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        /// <summary>
        /// Keeps no language, unlike java.util.Locale.
        /// </summary>
        public Locale(string language) { }

        public static Locale Default { get; set; }
    }
}
