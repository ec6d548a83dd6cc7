// Stand-in for android.util.Patterns: the phone number and email address patterns as Android defines them.
using Java.Util.Regex;

namespace Android.Util
{
    public static class Patterns
    {
        // [+digits][sdd]* [(digits)][sdd]* digit [digit|sdd]+ digit, where sdd is a space, dot or dash
        public static readonly Pattern Phone = Pattern.Compile(@"(\+[0-9]+[- .]*)?(\([0-9]+\)[- .]*)?([0-9][0-9- .]+[0-9])");

        public static readonly Pattern EmailAddress = Pattern.Compile(@"[a-zA-Z0-9+._%-]{1,256}@[a-zA-Z0-9][a-zA-Z0-9-]{0,64}(\.[a-zA-Z0-9][a-zA-Z0-9-]{0,25})+");
    }
}
