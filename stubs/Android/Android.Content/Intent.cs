// Stand-in for android.content.Intent: an explicit activity/service type or an action, with extras.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryHome = "android.intent.category.HOME";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(Context packageContext, Type type) { Component = type; }

        public Type Component { get; }

        public string Action { get; set; }

        public ActivityFlags Flags { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        /// <summary>
        /// Gives back the target itself. Android wraps the target in a new ACTION_CHOOSER intent,
        /// carried as an extra.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) => target;

        public Intent SetAction(string action) { Action = action; return this; }

        /// <summary>
        /// The MIME type is dropped, whereas Android keeps it for resolving the intent.
        /// </summary>
        public Intent SetType(string type) => this;

        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

        /// <summary>
        /// Categories are dropped as well, whereas Android matches them against intent filters.
        /// </summary>
        public Intent AddCategory(string category) => this;

        public Intent SetPackage(string packageName) { Package = packageName; return this; }

        public string Package { get; private set; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags(ActivityFlags flags) => SetFlags(Flags | flags);

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, string[] value) => Put(name, value);

        public Intent PutExtra(string name, Android.OS.IParcelable value) => Put(name, value);

        Intent Put(string name, object value) { extras[name] = value; return this; }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;

        public string[] GetStringArrayExtra(string name) => extras.TryGetValue(name, out var v) ? v as string[] : null;

        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
    }
}
