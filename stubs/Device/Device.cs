// The stand-in device: runs the app from its MainLauncher activity, shows its screen and does what a person does at the phone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Provider;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;

namespace Lanmetix.Device
{
    public class Device
    {
        static readonly TimeSpan Settle = TimeSpan.FromSeconds(15);
        readonly StringBuilder shown = new StringBuilder();
        readonly TextWriter console;

        // Each command: its name and what it does with the rest of the line. Add a command with one more entry.
        public readonly Dictionary<string, Action<string>> Commands;

        public Device(string dataDir, TextWriter console = null)
        {
            this.console = console;
            Commands = new Dictionary<string, Action<string>>
            {
                ["type"] = arg => { var (view, text) = Split(arg); Ui(() => Find<TextView>(view).Text = text); },
                ["tap"] = arg => Ui(() => { var v = Find<View>(Unquote(arg)); if (v.Enabled) v.PerformClick(); else Show(Unquote(arg) + " is disabled"); }),
                ["longpress"] = arg => Ui(() => Find<View>(Unquote(arg)).PerformLongClick()),
                ["pick"] = arg => { var (view, item) = Split(arg); Ui(() => Pick(Find<View>(view) is AutoCompleteTextView a ? a.DropDown : Find<AdapterView>(view), item)); },
                ["check"] = arg => { var (view, on) = Split(arg); Ui(() => { var b = Find<CompoundButton>(view); if (b.Checked != (on == "on")) b.PerformClick(); }); },
                ["menu"] = arg => Ui(() => Menu(Unquote(arg))),
                ["dialog"] = arg => Ui(() => { if (!(ActivityThread.Dialogs.LastOrDefault()?.Answer(Unquote(arg)) ?? false)) Show("no dialog choice " + arg); }),
                ["back"] = arg => Ui(() => { var d = ActivityThread.Dialogs.LastOrDefault(); if (d != null) d.Cancel(); else ActivityThread.Top?.OnBackPressed(); }),
                ["location"] = arg =>
                {
                    var at = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                    ActivityThread.Location = new Android.Locations.Location("gps") { Latitude = at[0], Longitude = at[1] };
                },
                ["permission"] = arg => Ui(() =>
                {
                    var answer = ActivityThread.PermissionRequest ?? throw new ArgumentException("no permission request");
                    if (arg != "grant" && arg != "deny")
                        throw new ArgumentException("permission grant|deny");
                    ActivityThread.PermissionRequest = null;
                    answer(arg == "grant");
                }),
                ["notifications"] = arg => Ui(() => ActivityThread.Notifications.Select((n, i) => $"[notification] {i + 1}) {n}").DefaultIfEmpty("[notification] none").ToList().ForEach(Show)),
                ["notification"] = arg => Ui(() => Notification(Unquote(arg)).Tap()),
                ["push"] = arg => Ui(() => ActivityThread.StartService("com.google.firebase.MESSAGING_EVENT", s => ((FirebaseMessagingService)s).OnMessageReceived(new RemoteMessage(Data(arg))))),
                ["token"] = arg => Ui(() => { FirebaseInstanceId.Instance.Token = Unquote(arg); ActivityThread.StartService("com.google.firebase.INSTANCE_ID_EVENT", s => ((FirebaseInstanceIdService)s).OnTokenRefresh()); }),
                ["wait"] = arg => Thread.Sleep(TimeSpan.FromSeconds(arg == "" ? 0 : double.Parse(arg))),
                ["screen"] = arg => { },
                ["photo"] = arg => Ui(() => (ActivityThread.Top as Android.Provider.PhotoActivity ?? throw new InvalidOperationException("no camera or gallery open")).Take(Unquote(arg))),
                ["offline"] = arg => ActivityThread.Offline = arg == "on",
                ["swipe"] = arg => Ui(() => (Shown<ViewPager>().FirstOrDefault() ?? throw new ArgumentException("nothing to swipe"))
                    .Swipe(arg == "next" || (arg == "back" ? false : throw new ArgumentException("swipe next|back")))),
                ["events"] = arg => Ui(() => { var events = CalendarProvider.Events(); events.ForEach(Show); Show(events.Count + " events"); }),
            };
            ActivityThread.Start(Assembly.Load("Lanmetix.Droid"), dataDir, Show);
            ActivityThread.WaitIdle(Settle);
            Show(Screen());
        }

        void Show(string line)
        {
            lock (shown)
                shown.AppendLine(line);
            console?.WriteLine(line);
        }

        // Runs one command line; returns what the device showed meanwhile and the screen after it.
        public string Run(string line)
        {
            int from;
            lock (shown)
                from = shown.Length;
            var parts = line.Trim().Split(' ', 2);
            try
            {
                if (Commands.TryGetValue(parts[0], out var command))
                    command(parts.Length > 1 ? parts[1].Trim() : "");
                else
                    Show("commands: " + string.Join(", ", Commands.Keys));
            }
            catch (Exception e)
            {
                Show("[error] " + (e.InnerException ?? e).Message);
            }
            ActivityThread.WaitIdle(Settle);
            Show(Screen());
            lock (shown)
                return shown.ToString(from, shown.Length - from);
        }

        static void Ui(Action action) => ActivityThread.Run(action);

        static string Unquote(string s) => s.Trim().Trim('"');

        // "<view> <rest>", the view quoted when its name has spaces.
        static (string, string) Split(string arg)
        {
            int end = arg.StartsWith("\"") ? arg.IndexOf('"', 1) + 1 : arg.IndexOf(' ');
            return end <= 0 ? (Unquote(arg), "") : (Unquote(arg.Substring(0, end)), arg.Substring(end).Trim());
        }

        static string IdName(View v) => v.Id == 0 ? null : v.Resources.NameOf(v.Id, "id");

        // The visible views of the top activity with their depth.
        static IEnumerable<(View View, int Depth)> Visible(View v, int depth = 0)
        {
            if (v == null || v.Visibility != ViewStates.Visible)
                yield break;
            yield return (v, depth);
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var c in Visible(g.GetChildAt(i), depth + 1))
                        yield return c;
        }

        static IEnumerable<T> Shown<T>() => Visible(ActivityThread.Top?.Content).Select(x => x.View).OfType<T>();

        // A visible view by its id name, else by its text or hint.
        static T Find<T>(string name) where T : View
        {
            var views = Shown<T>().ToList();
            return views.FirstOrDefault(v => IdName(v) == name)
                ?? views.FirstOrDefault(v => v is TextView t && (Same(t.Text, name) || Same(t.Hint, name)))
                ?? throw new ArgumentException($"no {typeof(T).Name} {name} on the screen");
        }

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        static void Pick(AdapterView list, string item)
        {
            int count = list.Adapter?.Count ?? 0;
            int index = Enumerable.Range(0, count).FirstOrDefault(i => Same(list.ItemText(i), item), -1);
            if (index < 0 && !(int.TryParse(item, out index) && index >= 0 && index < count))
                throw new ArgumentException("no item " + item);
            list.Pick(index);
        }

        // An item of a toolbar's menu or of the options menu.
        static void Menu(string name)
        {
            var a = ActivityThread.Top;
            bool Named(IMenuItem i) => Same(i.TitleFormatted.ToString(), name) || i.ItemId != 0 && a.Resources.NameOf(i.ItemId, "id") == name;
            var toolbar = Shown<Toolbar>().FirstOrDefault(t => t.Menu.Items.Any(Named));
            if (toolbar != null)
                toolbar.Click(toolbar.Menu.Items.First(Named));
            else
                a.OnOptionsItemSelected(a?.OptionsMenu?.Items.FirstOrDefault(Named) ?? throw new ArgumentException("no menu item " + name));
        }

        // A push message's data: key=value pairs, a value quoted or running up to the next key.
        static Dictionary<string, string> Data(string arg) => Regex.Matches(arg, @"(\w+)=(?:""([^""]*)""|(.*?))(?=\s+\w+=|\s*$)")
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value);

        // A notification in the drawer by its number there, else by its title or text.
        static Notification Notification(string name) =>
            int.TryParse(name, out int n) && n > 0 && n <= ActivityThread.Notifications.Count ? ActivityThread.Notifications[n - 1]
            : ActivityThread.Notifications.FirstOrDefault(x => x.ToString().Contains(name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("no notification " + name);

        // The screen: the top activity's title, each visible view with its id name, type, text and state, and the open dialogs.
        public string Screen()
        {
            var s = new StringBuilder();
            Ui(() =>
            {
                var top = ActivityThread.Top;
                s.Append("== ").Append(top?.Title ?? "(home)").AppendLine();
                foreach (var (v, depth) in Visible(top?.Content))
                {
                    var id = IdName(v);
                    if (id == null && !(v is TextView))
                        continue;
                    s.Append(' ', 2 * depth).Append(id ?? "-").Append(' ').Append(v.GetType().Name).Append(' ').Append(v.Describe())
                        .Append(v.Enabled ? "" : " disabled").Append(v.Alpha == 1f ? "" : $" alpha {v.Alpha}").AppendLine();
                }
                if (top?.OptionsMenu?.Size() > 0)
                    s.Append("[menu] ").AppendLine(string.Join(" | ", top.OptionsMenu.Items.Select(i => i.TitleFormatted)));
                foreach (var d in ActivityThread.Dialogs)
                    s.Append("[dialog] ").AppendLine(d.Describe());
            });
            return s.ToString().TrimEnd();
        }
    }
}
