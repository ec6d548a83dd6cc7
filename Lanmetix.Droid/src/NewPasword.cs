/*
 * Fragment that lets the user set a new password for the username stored in PrefSettings.
 * OnCreateView inflates the layout, creates an APIManager over a RestService and wires the save
 * button. A click with both fields filled starts ResetPassword, which checks that the two entries
 * match, sends a ForgotPasswordModel through APIManager and reports the outcome. While a request
 * runs, the progress bar shows and the save button is disabled, and each failure path restores
 * both.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Lanmetix.Droid.Data;
using Lanmetix.Droid.Models;
using Android.Content;

namespace Lanmetix.Droid
{
    public class NewPasword : Fragment
    {
        private ProgressBar progressBar;
        private Button saveButton;
        private EditText confirmPassword;
        private EditText newPassword;
        /// <summary>
        /// Created in OnCreateView, so ResetPassword depends on the view having been created first.
        /// </summary>
        private APIManager apiManager;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.NewPassword, container, false); 
            apiManager = new APIManager(new RestService());

            saveButton = view.FindViewById<Button>(Resource.Id.saveButton);
            newPassword = view.FindViewById<EditText>(Resource.Id.newPasswordEditText);
            confirmPassword = view.FindViewById<EditText>(Resource.Id.confirmPassword);
            progressBar = view.FindViewById<ProgressBar>(Resource.Id.progressBar);

            saveButton.Click+=SaveButton_Click;

            return view;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A click with an empty field does nothing and shows no message; whether the two
            // entries match is checked later, inside ResetPassword.
            if(confirmPassword.Text!="" && newPassword.Text != "")
            {
                ResetPassword();
            }
           
        }

        private async void ResetPassword()
        {
            progressBar.Visibility = ViewStates.Visible;
            saveButton.Enabled = false;
            PrefSettings pref = new PrefSettings(Android.App.Application.Context);
            ForgotPasswordModel model = new ForgotPasswordModel();
            // The stored username is sent as the email-or-phone identifier, so the reset applies
            // to whichever account PrefSettings last saved.
            model.emailOrPhoneNumber = pref.GetUsername();
            model.newPassword = newPassword.Text;
            if (model.newPassword.Equals(confirmPassword.Text))
            {
                bool response=false;
                try
                {
                    // A thrown exception is shown in a snackbar and ends the method; a false
                    // result is reported separately below.
                    response = await apiManager.ResetPassword(model);
                }
                catch (Exception ex) {
                    progressBar.Visibility = ViewStates.Gone;
                    saveButton.Enabled = true;
                    LibManager.Instance.ShowSnackBarMessage(View, "NewPasword", "ResetPassword", "Error in resetting password", ex);
                    return;
                }
                if (response)
                {
                    Toast.MakeText(Activity, "Password Successfully Updated", ToastLength.Short).Show();
                    // On success the progress bar stays visible and the button stays disabled
                    // while the sign-in activity starts.
                    StartActivity(new Intent(Activity, typeof(SignInActivty)));
                }
                else {
                    progressBar.Visibility = ViewStates.Gone;
                    saveButton.Enabled = true;
                    Toast.MakeText(Activity, "Internal server error", ToastLength.Short).Show();
                }

            }
            else {
                progressBar.Visibility = ViewStates.Gone;
                saveButton.Enabled = true;
                Toast.MakeText(Activity, "Password not match", ToastLength.Short).Show();
            }
        }
    }
}
