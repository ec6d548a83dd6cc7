// Stand-in for java.util.regex.Matcher.
namespace Java.Util.Regex
{
    public sealed class Matcher : Java.Lang.Object
    {
        readonly bool matches;

        internal Matcher(bool matches) { this.matches = matches; }

        /// <summary>
        /// Returns the fixed result given at construction, unlike Java, which runs the match.
        /// </summary>
        public bool Matches() => matches;
    }
}
