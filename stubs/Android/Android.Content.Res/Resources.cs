// Stand-in for android.content.res.Resources: the app's embedded Resources (layout, menu, values), ids mapped to names through its Resource class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static Resources system;
        readonly Assembly app;
        readonly Dictionary<string, Dictionary<string, int>> ids;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        Resources(Assembly app)
        {
            this.app = app;
            var resource = app.GetTypes().First(t => t.Name == "Resource" && !t.IsNested && t.GetNestedType("Layout") != null);
            ids = resource.GetNestedTypes().ToDictionary(t => t.Name.ToLowerInvariant(), t => t.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(int)).ToDictionary(f => f.Name, f => (int)f.GetValue(null)));
            foreach (var name in app.GetManifestResourceNames().Where(n => n.StartsWith("values/")))
                foreach (var e in Xml(name).Elements())
                    values[e.Name.LocalName.Replace("string-array", "array") + "/" + (string)e.Attribute("name")] =
                        e.Name.LocalName.EndsWith("array") ? e.Elements().Select(i => Unescape(i.Value)).ToArray() : Unescape(e.Value);
        }

        public static Resources System => system != null && system.app == ActivityThread.App ? system : (system = new Resources(ActivityThread.App));

        /// <summary>
        /// defPackage is ignored, so only this app's Resource ids are found. Android looks the name
        /// up in that package.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) =>
            ids.TryGetValue(defType, out var names) && names.TryGetValue(name, out var id) ? id : 0;

        internal string NameOf(int id, string type) => ids.TryGetValue(type, out var names) ? names.FirstOrDefault(n => n.Value == id).Key : null;

        string Name(int id, string type) => NameOf(id, type) ?? throw new NotFoundException($"Resource ID #0x{id:x} ({type})");

        internal int IdOf(string type, string name) =>
            GetIdentifier(name, type, null) is int id && id != 0 ? id : throw new NotFoundException($"Resource {type}/{name}");

        // A "@type/name" reference's value, or the text itself.
        internal object Value(string text)
        {
            var m = Regex.Match(text ?? "", "^@(string|array|color)/(.+)$");
            return !m.Success ? text : values.TryGetValue(m.Groups[1].Value + "/" + m.Groups[2].Value, out var v) ? v
                : throw new NotFoundException(text);
        }

        object Get(int id, string type) => Value("@" + type + "/" + Name(id, type));

        internal XElement Xml(string name)
        {
            using (var s = app.GetManifestResourceStream(name) ?? throw new NotFoundException(name))
                return XElement.Load(s);
        }

        internal XElement Xml(int id, string type) => Xml(type + "/" + Name(id, type) + ".xml");

        public DisplayMetrics DisplayMetrics => new DisplayMetrics();

        // The app has one set of values: no locale changes them.
        public void UpdateConfiguration(Configuration config, DisplayMetrics dm) { }

        public string GetString(int id) => (string)Get(id, "string");

        /// <summary>
        /// Only %s, %d, %f and %% are read, each with an optional n$ index and .n precision, and %f
        /// defaults to six decimals. Android uses Java's full Formatter syntax; other specifiers
        /// such as %x stay unchanged here.
        /// </summary>
        public string GetString(int id, params object[] formatArgs)
        {
            int next = 0;
            return Regex.Replace(GetString(id), @"%(?:(\d+)\$)?(?:\.(\d+))?([sdf%])", m =>
            {
                if (m.Groups[3].Value == "%")
                    return "%";
                var arg = formatArgs[m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++];
                return m.Groups[3].Value == "f"
                    ? Convert.ToDouble(arg.ToString(), CultureInfo.InvariantCulture).ToString("F" + (m.Groups[2].Success ? m.Groups[2].Value : "6"), CultureInfo.InvariantCulture)
                    : arg.ToString();
            });
        }

        public string[] GetStringArray(int id) => (string[])Get(id, "array");

        public Android.Graphics.Color GetColor(int id) => new Android.Graphics.Color((int)uint.Parse(((string)Get(id, "color")).TrimStart('#').PadLeft(8, 'F'), NumberStyles.HexNumber));

        static string Unescape(string text)
        {
            text = text.Trim();
            if (text.Length > 1 && text[0] == '"' && text[^1] == '"')
                text = text[1..^1];
            return Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
        }

        public class Theme : Java.Lang.Object
        {
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
