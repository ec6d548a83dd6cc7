using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Support.V4.App;
using Lanmetix.Droid;
using WizarDroid.NET;
using WizarDroid.NET.Infrastructure.Layouts;
using WizarDroid.NET.Persistence;
using Xunit;

namespace Lanmetix.Tests
{
    public class IntroTests : IDisposable
    {
        readonly string data = Devices.NewData();
        readonly Device.Device device;

        // A registered, signed-in device without settings: Splash routes to the intro.
        public IntroTests()
        {
            Devices.SignedIn(data);
            device = new Device.Device(data);
        }

        public void Dispose() { if (Directory.Exists(data)) Directory.Delete(data, true); }

        // Job 5: the chosen language is saved in the UserSettings row, the main drawer opens and CalService caches
        // the days around today for the prefs' place and zone (0, 0 and GMT on a fresh device).
        [Fact]
        public void NextSavesTheChosenLanguage()
        {
            Assert.Contains("language Spinner \"Telugu\"", device.Screen());
            device.Run("pick language English");
            device.Run("tap wizard_button_next");
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            Assert.Equal(1, LibManager.Instance.GetUSDB().GetItems().Single().LangIndex);
            var db = LibManager.Instance.GetDB();
            Devices.Until(() => db.GetItemByDate(DateTime.Today.AddDays(-30), 0, 0, 0) != null
                && db.GetFestivalByDate(DateTime.Today.AddDays(174), 0, 0, 0) != null);
            Devices.EndServices(data);
        }

        class Step : WizardStep
        {
            [WizardState]
            public string Place;
            public readonly List<StepExitCode> Exits = new List<StepExitCode>();

            public Step(string place) { StepExited += code => { Exits.Add(code); Place = place; }; }
        }

        class Layout : BasicWizardLayout
        {
            [WizardState]
            public string Place = "Hyderabad";
            public Step First = new Step("Vizag"), Last = new Step("Guntur");
            public bool Completed;

            public override WizardFlow OnSetup()
            {
                WizardCompleted += () => Completed = true;
                return new WizardFlow.Builder().AddStep(First, true).AddStep(Last).Create();
            }
        }

        // The wizard: a required step holds Next until completed, Back does nothing on the first step,
        // [WizardState] fields go from the layout to the steps and back, Next on the last step completes.
        [Fact]
        public void WizardMovesThroughItsSteps()
        {
            var w = new Layout();
            ActivityThread.Run(() => ((FragmentActivity)ActivityThread.Top).SupportFragmentManager.BeginTransaction()
                .Replace(Lanmetix.Droid.Resource.Id.form_wizard_fragment, w).Commit());
            Assert.Contains("wizard_button_next Button \"Next\" disabled", device.Run("tap wizard_button_previous"));
            Assert.Equal("Hyderabad", w.First.Place);
            device.Run("tap wizard_button_next");
            Assert.Empty(w.First.Exits);

            ActivityThread.Run(w.First.NotifyCompleted);
            device.Run("tap wizard_button_next");
            Assert.Equal(("Vizag", "Vizag", true), (w.Last.Place, w.Place, w.Last.IsAdded));
            device.Run("tap wizard_button_previous");
            Assert.Equal(new[] { StepExitCode.ExitNext }, w.First.Exits);
            Assert.Equal(new[] { StepExitCode.Back }, w.Last.Exits);
            Assert.Equal(("Guntur", true), (w.First.Place, w.First.IsAdded));

            device.Run("tap wizard_button_next");
            Assert.False(w.Completed);
            device.Run("tap wizard_button_next");
            Assert.True(w.Completed);
            Assert.Equal("Guntur", w.Place);
        }
    }
}
