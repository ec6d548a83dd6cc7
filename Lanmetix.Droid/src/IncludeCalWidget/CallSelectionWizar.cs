/*
 * Shows one check box per kalam name. After every change it reads the checked boxes again in array
 * order, joins their keys into KeysKalls and collects their names into SelectionList. The step is
 * complete while at least one box is checked.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using WizarDroid.NET;
using WizarDroid.NET.Persistence;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// The kalams to write into the calendar: their key letters as Calinterface takes them (KeysKalls) and their names (SelectionList)
    /// </summary>
    class CallSelectionWizar : WizardStep
    {
        [WizardState]
        public string KeysKalls;
        [WizardState]
        public string[] SelectionList;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.CallSelectionWizarLayout, container, false);
            LinearLayout list = view.FindViewById<LinearLayout>(Resource.Id.linearLayoutItemsList);
            string[] names = Resources.GetStringArray(Resource.Array.kalls_list_preferences);
            // Matched to names by index, so it needs at least as many entries.
            string[] keys = Resources.GetStringArray(Resource.Array.kalls_list_values_preferences);
            CheckBox[] boxes = names.Select(name => new CheckBox(Activity) { Text = name }).ToArray();
            for (int i = 0; i < boxes.Length; i++)
            {
                // A box is checked when its key occurs in the saved string: saved "TY" checks the
                // boxes whose keys are T and Y.
                boxes[i].Checked = KeysKalls != null && KeysKalls.Contains(keys[i]);
                boxes[i].CheckedChange += (sender, e) => SaveSelection(boxes, names, keys);
                list.AddView(boxes[i]);
            }
            SaveSelection(boxes, names, keys);
            return view;
        }

        void SaveSelection(CheckBox[] boxes, string[] names, string[] keys)
        {
            var chosen = Enumerable.Range(0, boxes.Length).Where(i => boxes[i].Checked).ToArray();
            // Order follows the arrays, not the clicks: checking the third box and then the first
            // gives keys[0] + keys[2].
            KeysKalls = string.Concat(chosen.Select(i => keys[i]));
            SelectionList = chosen.Select(i => names[i]).ToArray();
            if (chosen.Length > 0)
                NotifyCompleted();
            else
                NotifyIncomplete();
        }
    }
}
