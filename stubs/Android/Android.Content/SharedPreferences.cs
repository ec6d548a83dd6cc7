// Stand-in for Android's SharedPreferences implementation: one XML file a name under the device's data folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
    sealed class SharedPreferences : ISharedPreferences
    {
        readonly string file;
        readonly Dictionary<string, object> values;

        public SharedPreferences(string name)
        {
            file = Path.Combine(ActivityThread.DataDir, "shared_prefs", name + ".xml");
            values = !File.Exists(file) ? new Dictionary<string, object>() : XElement.Load(file).Elements().ToDictionary(
                e => (string)e.Attribute("name"), e => Parse(e.Name.LocalName, (string)e.Attribute("value") ?? e.Value));
        }

        static object Parse(string type, string text) => type switch
        {
            "int" => int.Parse(text, CultureInfo.InvariantCulture),
            "float" => float.Parse(text, CultureInfo.InvariantCulture),
            "boolean" => bool.Parse(text),
            _ => text,
        };

        T Get<T>(string key, T defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var v) ? (T)v : defValue;
        }

        public string GetString(string key, string defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public float GetFloat(string key, float defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences prefs) { this.prefs = prefs; }

            /// <summary>
            /// A null value is stored under its key, where Android's putString with null removes
            /// the key.
            /// </summary>
            ISharedPreferencesEditor Put(string key, object value) { lock (changes) changes[key] = value; return this; }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            /// <summary>
            /// This returns true without checking the write, and a failed save throws, where
            /// Android's commit returns false.
            /// </summary>
            public bool Commit()
            {
                lock (prefs.values)
                {
                    lock (changes)
                    {
                        foreach (var c in changes)
                            prefs.values[c.Key] = c.Value;
                        changes.Clear();
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                    new XElement("map", prefs.values.Select(v => v.Value is string s
                        ? new XElement("string", new XAttribute("name", v.Key), s)
                        : new XElement(v.Value is bool ? "boolean" : v.Value is int ? "int" : "float",
                            new XAttribute("name", v.Key), new XAttribute("value", System.Convert.ToString(v.Value, CultureInfo.InvariantCulture).ToLowerInvariant())))).Save(prefs.file);
                }
                return true;
            }
        }
    }
}
