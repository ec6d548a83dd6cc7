/*
 * The click handler sends the typed user name and password through APIManager. On status 200 it
 * stores the signed-in state and the user's details in preferences, saves a profile row, and opens
 * SplashActivity to choose the next screen. Any other status restores the form and shows a toast.
 * NoHistory keeps this activity off the back stack once the user leaves it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Lanmetix.Droid.Data;
using Lanmetix.Droid.Models;
using LanmetixDataLib.Model;

namespace Lanmetix.Droid
{
    [Activity(Label = "Sign In", Theme = "@style/MyTheme", NoHistory = true)]
    public class SignInActivty : AppCompatActivity
    {
        private EditText username;
        private EditText password;
        private LinearLayout scrollView;
        Button signInButton;
        ProgressBar progressBar;
        APIManager apiManager;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.sign_in);
            scrollView = FindViewById<LinearLayout>(Resource.Id.scroll);
            username = FindViewById<EditText>(Resource.Id.signIn_username);
            password = FindViewById<EditText>(Resource.Id.signIn_password);
            progressBar = FindViewById<ProgressBar>(Resource.Id.signIn_progress);
            signInButton = FindViewById<Button>(Resource.Id.signIn_button);
            signInButton.Click += SignInButton_Click;
            // Both links open their screens without closing this one. Because of NoHistory, this
            // activity still finishes as the user leaves it.
            FindViewById<TextView>(Resource.Id.forgot_password).Click += (sender, e) => StartActivity(new Intent(Application.Context, typeof(ForgotPassword)));
            FindViewById<TextView>(Resource.Id.signup_text).Click += (sender, e) => StartActivity(new Intent(Application.Context, typeof(Registration)));
            apiManager = new APIManager(new RestService());
        }

        #region Sign In Button Clicked
        /// <summary>
        /// async void so it can await inside the click event. The code after the await resumes on
        /// the UI thread, where it touches the views.
        /// </summary>
        async void SignInButton_Click(object sender, EventArgs e)
        {
            // An empty user name or password ends the click with no message; spaces count as
            // input.
            if (username.Text == "" || password.Text == "")
                return;
            SignInModel model = new SignInModel();
            model.userName = username.Text;
            model.password = password.Text;
            // Locks the form during the request: button off, form dimmed to 0.2, spinner shown.
            // Only the failure branch undoes this, because success leaves the screen.
            signInButton.Enabled = false;
            scrollView.Alpha = 0.2f;
            progressBar.Visibility = ViewStates.Visible;
            // Starts as an empty response, so the status check below still has an object to read
            // when SignIn throws.
            BaseApiResponseModel<DataBaseUser> response = new BaseApiResponseModel<DataBaseUser>();
            try
            {
                response = await apiManager.SignIn(model);
            }
            catch (Exception ex)
            {
                // After this snackbar, the status check below still runs on whatever response is
                // held.
                LibManager.Instance.ShowSnackBarMessage(scrollView, "SignInActivty", "SignInButton_Click", "Error in Sign In", ex);
            }

            if (response.StatusCode == 200)
            {
                PrefSettings prefSettings = new PrefSettings(Application.Context);
                // SplashActivity reads this state. With it set and a UserSettings row present, the
                // app goes to the main drawer.
                prefSettings.SaveSignInState(true);
                prefSettings.SaveName(response.Model.name);
                prefSettings.SaveEmail(response.Model.email);
                prefSettings.SavePhone(response.Model.phoneNumber);
                // Always saved under ID 1, with the server's userId as ServerId; the phone number
                // goes only to preferences.
                LibManager.Instance.GetDB().saveProfiledata(new ProfClass { ID = 1, Name = response.Model.name, Email = response.Model.email, ServerId = response.Model.userId });
                // SplashActivity now finds the signed-in state and routes onward.
                StartActivity(new Intent(Application.Context, typeof(SplashActivity)));
            }
            else
            {
                signInButton.Enabled = true;
                scrollView.Alpha = 1f;
                progressBar.Visibility = ViewStates.Invisible;
                Toast.MakeText(this, "Invalid user name or password", ToastLength.Short).Show();
            }
        }
        #endregion
    }
}
