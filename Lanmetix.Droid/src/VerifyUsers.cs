/*
 * First step of password recovery: sends the entered email or phone number together with the
 * device's FCM token, and opens the OTP fragment when the server reports that a code was sent. The
 * click handler builds the request, and the async helper saves the username, calls the API and
 * branches on the reply message. Failure paths re-enable the button and hide the progress bar,
 * while success replaces the fragment.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Lanmetix.Droid.Models;
using Lanmetix.Droid.Data;
using System;

namespace Lanmetix.Droid
{
    public class VerifyUsers : Android.Support.V4.App.Fragment
    {
        public static string usernamePassword;

        EditText username;
        Button verifyButton;
        PrefSettings pfs;

        ProgressBar progressBar;

        APIManager apiManager;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.VerifyUser, container, false);

            verifyButton = view.FindViewById<Button>(Resource.Id.buttonVerify);

            username = view.FindViewById<EditText>(Resource.Id.phoneNumber);

            progressBar = view.FindViewById<ProgressBar>(Resource.Id.forgotProgressBar);

            verifyButton.Click += VerifyButton_Click;

            apiManager = new APIManager(new RestService());

            pfs = new PrefSettings(Android.App.Application.Context);

            return view;


        }

        /// <summary>
        /// The FCM token is read from preferences on each click. The request is skipped while the
        /// input is empty.
        /// </summary>
        private void VerifyButton_Click(object sender, System.EventArgs e)
        {
            VerifyUserModel model = new VerifyUserModel();
            model.emailOrPhoneNumber = username.Text;
            model.fcmToken = pfs.GetFcmToken();



            if (username.Text != "")
            {

                UpdateUser(model);

            }

        }
        private async void UpdateUser(VerifyUserModel user)
        {
            progressBar.Visibility = ViewStates.Visible;
            verifyButton.Enabled = false;
            // The username is saved before the request, even if the request later fails, because
            // VerifyOtp reads it back from preferences to build its own request.
            pfs.SaveUsername(username.Text);
            BaseApiResponseModel<VerifyUserModel> response = new BaseApiResponseModel<VerifyUserModel>();
            try
            {
                // Exceptions from the call are shown as a snackbar on this fragment's view, and
                // the UI is restored for a retry.
                response = await apiManager.VerifyUser(user);
            }
            catch (System.Exception ex)
            {
                progressBar.Visibility = ViewStates.Gone;
                verifyButton.Enabled = true;
                LibManager.Instance.ShowSnackBarMessage(View, "VerifyUsers", "UpdateUser", "Error in verifying user", ex);
                return;
            }

            if (response.Message != null)
            {
                // Either of these two exact messages counts as success, one for an email OTP and
                // one for a notification. Any other text, or null, shows "Users not registered".
                if (response.Message.Equals("Succusfully send the Email OTP") || response.Message.Equals("Succusfully send the Notification"))
                {
                    // On success, VerifyOtp replaces this fragment in content_frame.
                    Fragment fragment = new VerifyOtp();
                    FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                    fragmentTransaction.Replace(Resource.Id.content_frame, fragment);
                    fragmentTransaction.Commit();
                }
                else
                {

                    progressBar.Visibility = ViewStates.Gone;
                    verifyButton.Enabled = true;

                    Toast.MakeText(Activity, "Users not registered", ToastLength.Short).Show();


                }
            }
            else
            {

                progressBar.Visibility = ViewStates.Gone;
                verifyButton.Enabled = true;

                Toast.MakeText(Activity, "Users not registered", ToastLength.Short).Show();

            }
        }


    }
}
