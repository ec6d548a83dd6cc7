/*
 * Hosts the password reset flow, whose first step is a VerifyUsers fragment placed into the
 * content_frame container when the activity is first created.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

using Android.Views;
using Android.Content.PM;
using Lanmetix.Droid.Data;

using Lanmetix.Droid.Helpers;
using Android.Content.Res;
using LanmetixDataLib.Model;
using Newtonsoft.Json;
using Android.Net;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V4.App;

namespace Lanmetix.Droid
{
    /// <summary>
    /// StateHidden keeps the soft keyboard closed when the activity opens.
    /// </summary>
    [Activity(Label = "ForgotPassword", Theme = "@style/MyTheme",WindowSoftInputMode = SoftInput.StateHidden)]
    public class ForgotPassword : AppCompatActivity
    {
        private EditText phoneNumber;
        private EditText resetPassword;
        private EditText confirmPassword;
        private Button saveCredentials;
        private LinearLayout topLayout;
        ProgressBar progressBar;
        APIManager apiManager;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ForgotPasswordActivity);
            FrameLayout parent_com = FindViewById<FrameLayout>(Resource.Id.content_frame);

            // On recreation the fragment manager restores the existing fragment itself, so adding
            // it again would stack a second copy.
            if (savedInstanceState == null)
            {
                Android.Support.V4.App.Fragment fragment1 = new VerifyUsers();
                global::Android.Support.V4.App.FragmentTransaction fragmentTransaction1 = SupportFragmentManager.BeginTransaction();
                fragmentTransaction1.Add(Resource.Id.content_frame, fragment1);
                fragmentTransaction1.Commit();

            }
        }
    }
}
