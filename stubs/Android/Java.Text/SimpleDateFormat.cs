// Stand-in for java.text.SimpleDateFormat, for the patterns whose letters .NET reads alike (yyyy MM dd HH mm ss).
using System.Globalization;

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
        readonly string pattern;

        public SimpleDateFormat(string pattern)
        {
            this.pattern = pattern;
        }

        public string Format(Java.Util.Date date)
        {
            return date.ToLocalDateTime().ToString(pattern, CultureInfo.InvariantCulture);
        }
    }
}
