// Stand-in for java.util.regex.Pattern: a .NET regular expression, matched as a whole.

namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex whole;

        Pattern(string regex) { whole = new System.Text.RegularExpressions.Regex(@"\A(?:" + regex + @")\z"); }

        public static Pattern Compile(string regex) => new Pattern(regex);

        public Matcher Matcher(string input) => new Matcher(whole.IsMatch(input ?? ""));
    }
}
