// Stand-in for java.lang.Integer.
namespace Java.Lang
{
    public sealed class Integer : Object
    {
        /// <summary>
        /// int.Parse accepts surrounding spaces and throws FormatException, while Java's parseInt
        /// rejects spaces with NumberFormatException.
        /// </summary>
        public static int ParseInt(string s) => int.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }
}
