/*
 * Second step of password recovery: reads the OTP the user typed, sends it with the username saved
 * by VerifyUsers, and moves on to the new-password fragment on success. The click handler builds
 * the request, and the async helper parses the code, calls the API and reacts to the reply
 * message. The progress bar and disabled button are restored on every failure path, but not on
 * success, because the fragment is replaced.
 */
using Android.OS;

using Android.Support.V4.App;

using Android.Views;
using Android.Widget;
using Lanmetix.Droid.Data;
using Lanmetix.Droid.Models;

namespace Lanmetix.Droid
{
    public class VerifyOtp : Android.Support.V4.App.Fragment
    {
        EditText _credential;
        ProgressBar progressBar;
        Button verifyOtp;

        /// <summary>
        /// Holds the last parsed code. It is read at click time before being parsed, so the value
        /// sent comes from VerifyOtpfun, which overwrites it.
        /// </summary>
        int otp;

        string Username;

        APIManager apiManager;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.VerifyOtp, container, false);

            verifyOtp = view.FindViewById<Button>(Resource.Id.buttonVerify);

            progressBar = view.FindViewById<ProgressBar>(Resource.Id.forgotProgressBar);

            _credential = view.FindViewById<EditText>(Resource.Id.verify_otp);

            verifyOtp.Click += VerifyOtp_Click;

            apiManager = new APIManager(new RestService());

            return view;
        }

        /// <summary>
        /// The username comes from preferences, where VerifyUsers stored it before requesting the
        /// OTP. Nothing is sent while the field is empty.
        /// </summary>
        private void VerifyOtp_Click(object sender, System.EventArgs e)
        {
            RequestVerifyOtpModel model = new RequestVerifyOtpModel();

            PrefSettings pfs = new PrefSettings(Android.App.Application.Context);
            string username = pfs.GetUsername();
            model.emailOrPhoneNumber = username;
            model.verifyOtp = otp;



            if (_credential.Text != "")
            {

                VerifyOtpfun(model);

            }



        }
        private async void VerifyOtpfun(RequestVerifyOtpModel model)
        {

            string credential = _credential.Text.ToString();
            // The typed text is parsed to an int and stored both in the field and in the request.
            otp = Java.Lang.Integer.ParseInt(credential);
            model.verifyOtp = otp;


            // The button is disabled while the request runs, so repeated taps cannot send
            // duplicate checks.
            progressBar.Visibility = ViewStates.Visible;
            verifyOtp.Enabled = false;
            BaseApiResponseModel<RequestVerifyOtpModel> response = new BaseApiResponseModel<RequestVerifyOtpModel>();
            try
            {
                response = await apiManager.VerifyOtp(model);
            }
            catch (System.Exception ex)
            {
                progressBar.Visibility = ViewStates.Gone;
                verifyOtp.Enabled = true;
                LibManager.Instance.ShowSnackBarMessage(View, "VerifyOtp", "VerifyOtpfun", "Error in verifying otp", ex);
                return;
            }

            if (response.Message != null)
            {
                // Success is decided only by an exact, case-sensitive match on the reply message.
                // A null message takes the same failure path as any other text.
                if (response.Message.Equals("succesfully validated"))
                {
                    Toast.MakeText(Activity, "Otp Verified", ToastLength.Short).Show();
                    // On success, NewPasword replaces this fragment in content_frame.
                    Fragment fragment = new NewPasword();
                    FragmentTransaction fragmentTransaction = FragmentManager.BeginTransaction();
                    fragmentTransaction.Replace(Resource.Id.content_frame, fragment);
                    fragmentTransaction.Commit();
                }
                else
                {

                    progressBar.Visibility = ViewStates.Gone;
                    verifyOtp.Enabled = true;

                    Toast.MakeText(Activity, "Otp not valid", ToastLength.Short).Show();


                }
            }
            else
            {

                progressBar.Visibility = ViewStates.Gone;
                verifyOtp.Enabled = true;

                Toast.MakeText(Activity, "Otp not valid", ToastLength.Short).Show();

            }
        }


    }
}
