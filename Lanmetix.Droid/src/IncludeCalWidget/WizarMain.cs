/*
 * Hosts the calendar sync wizard. OnSetup chains five steps: date selection, CallSelectionWizar,
 * AgreeSelectionKallsWizar, CalCalendWizar and the final StartCalEventClassWizar. Fields marked
 * WizardState give default values for state that the steps share by field name. OnCreateView hides
 * the layout's button bar and replaces the contents of llayout with a text view that shows a step
 * counter, which is updated whenever the pager scrolls.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using WizarDroid.NET;
using WizarDroid.NET.Infrastructure.Layouts;
using WizarDroid.NET.Persistence;
using Android.Support.V4.View;
using Android.Util;
using Android.Graphics;

namespace Lanmetix.Droid.IncludeCalWidget
{
    class WizarMain : BasicWizardLayout
    {
        /// <summary>
        /// These defaults, such as "hello", "TN" and CalendarId 1, remain until a step writes its
        /// own value.
        /// </summary>
        [WizardState]
        public bool Agreed;

        [WizardState]
        public int SelectedIndex;
        [WizardState]
        public string StartTime = "hello";
        [WizardState]
        public string EndTime ="hello";
        /// <summary>
        /// The declared default is the application context. OnAttach replaces it with the host
        /// context.
        /// </summary>
        [WizardState]
        public Context contex1 = Android.App.Application.Context;
        [WizardState]
        public string[] SelectionList = { "", "" };
        [WizardState]
        public int CalendarId = 1;
        [WizardState]
        public string KeysKalls = "TN";
        [WizardState]
        public string CalendarDisName = string.Empty;
        [WizardState]
        public string CalendarAccountName = string.Empty;
        public TextView StatusTxt;
        public Button NextButton;
        public Button PreviousButton;
        public ViewPager ViewPager;
        public LinearLayout llayout;
        Context ctx;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            contex1 = context;
            ctx = context;

   
        }
        public WizarMain()
        {
            WizardCompleted += WizarMain_WizardCompleted;
        }
        void Wizard_StepChanged()
        {
            NextButtonText = "Accept";
        }
        void WizarMain_WizardCompleted()
        {
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base layout supplies the views used below: llayout, wbtns and the wpager pager.
            View v = base.OnCreateView(inflater, container, savedInstanceState);
            llayout = (LinearLayout)v.FindViewById(Resource.Id.llayout);
            StatusTxt = new TextView(ctx);
            // -1 is MATCH_PARENT for both width and height.
            StatusTxt.LayoutParameters = new ActionBar.LayoutParams(-1,-1);
            StatusTxt.Text = "Scroll to Continue";
            StatusTxt.SetTextAppearance(ctx, Resource.Style.SplishStyle);
            // Clears whatever the base layout put in llayout so that the counter is its only
            // child.
            llayout.RemoveAllViews();

            RelativeLayout squarelayout = (RelativeLayout)llayout.Parent;
            // The bottom padding of 100 px with clipping turned off lets children draw into the
            // padded area instead of being cut off.
            squarelayout.SetPadding(2, 2, 2, 100);
            squarelayout.SetClipToPadding(false);
            llayout.SetGravity(GravityFlags.Center);
            StatusTxt.TextAlignment = TextAlignment.Center;
            llayout.AddView(StatusTxt, 0);
            
            StatusTxt.SetTextSize(ComplexUnitType.Sp,26);
            StatusTxt.SetTextColor(Resources.GetColor(Resource.Color.splashHeaderText));

            // Invisible hides the navigation buttons but keeps their space, so the user moves
            // between steps by swiping the pager.
            v.FindViewById(Resource.Id.wbtns).Visibility = ViewStates.Invisible;
            ViewPager = v.FindViewById<ViewPager>(Resource.Id.wpager);
            ViewPager.PageScrolled += ViewPager_PageScrolled;
            return v;
        }

        
        void ViewPager_PageScrolled(object sender, ViewPager.PageScrolledEventArgs e)
        {
            // Position counts from 0, so it is shifted by one: position 2 shows "3/5". The 5 is
            // fixed and matches the five steps added in OnSetup.
            StatusTxt.Text = ((e.Position+1)).ToString() +"/5";
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        void OnPreviousButtonClick(object sender, EventArgs e)
        {
            Wizard.GoBack();
        }

        void OnNextButtonClick(object sender, EventArgs e)
        {
            Wizard.GoNext();
        }

        /// <summary>
        /// The order of AddStep calls sets the page order. The first four steps are added with the
        /// flag true; the last is added without it.
        /// </summary>
        public override WizardFlow OnSetup()
        {
            WizardCompleted += WizarMain_WizardCompleted;
            return new WizardFlow.Builder()
                .AddStep(new DateSelection(), true)
                   .AddStep(new CallSelectionWizar(), true)
                .AddStep(new AgreeSelectionKallsWizar(), true)
                .AddStep(new CalCalendWizar(), true)
                .AddStep(new StartCalEventClassWizar())
                .Create();
        }
    }
}
