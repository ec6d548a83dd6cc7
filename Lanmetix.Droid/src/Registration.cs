/*
 * Runs the sign-up screen: it wires up the form views, collects a date of birth through a picker
 * dialog, validates the fields and sends a new user record to the server. A Sign-up tap runs
 * showError, then checkBothPhoneEmailIsEmpty, then EmailandPasswordValidation, and then UserAdd,
 * which hands off to SaveInPreferences. SaveInPreferences checks connectivity, builds a
 * DataBaseUser from the form and awaits APIManager.SaveUser. A 200 status stores the registration
 * flag in PrefSettings and opens the sign-in activity; any other result restores the form.
 * OnCreate must run first, because it sets every view and service field the handlers use.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using Galvolia.SingleDateAndTimePickerLib.Dialogs;
using Lanmetix.Droid.Data;
using Lanmetix.Droid.Models;
using Java.Text;
using Newtonsoft.Json;
using LanmetixDataLib.Model;
using LanmetixDataLib.Interface;
using static Android.Views.View;

namespace Lanmetix.Droid
{
    /// <summary>
    /// NoHistory keeps this activity out of the back stack, so once sign-in is started the user
    /// cannot navigate back to this form.
    /// </summary>
    [Activity(Label = "Registration", Theme = "@style/MyTheme.Splash", NoHistory = true)]
    public class Registration : AppCompatActivity, SingleDateAndTimePickerDialog.IListener
    {
        private EditText name;
        private EditText email;
        private EditText password;
        private EditText phoneNumber;
        private TextView dob;
        private LinearLayout scrollView;
        /// <summary>
        /// Holds the latest SaveUser result; OnCreate gives it an empty starting value, and each
        /// request replaces it.
        /// </summary>
        private BaseApiResponseModel<DataBaseUser> response;
        /// <summary>
        /// Counts submissions that reach the network step; after the tenth, SaveInPreferences still
        /// builds the record but sends nothing and shows no message.
        /// </summary>
        int count;
        Button signUpButton;

        APIManager apiManager;
        ProgressBar progressBar;
        SimpleDateFormat format;

        /// <summary>
        /// Looks up the form views, attaches the click handlers and creates the API manager and
        /// date format before any handler can run.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set our view from the "main" layout resource
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Registration);
            response = new BaseApiResponseModel<DataBaseUser>();
            signUpButton = FindViewById<Button>(Resource.Id.btnSignup);
            scrollView = FindViewById<LinearLayout>(Resource.Id.scroll);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressbar);
            signUpButton.Click += SignUpButton_Click;
            dob = FindViewById<TextView>(Resource.Id.DOBTextView1);
            dob.Click += dob_Click;
            name = FindViewById<EditText>(Resource.Id.editText1);            
            dob = FindViewById<TextView>(Resource.Id.DOBTextView1);
            email = FindViewById<EditText>(Resource.Id.emailEditText);
            password = FindViewById<EditText>(Resource.Id.passwordEditText1);
            phoneNumber = FindViewById<EditText>(Resource.Id.PhoneNumberEditText);
            apiManager = new APIManager(new RestService());
            format = new SimpleDateFormat("yyyy-MM-dd");
        }

        private void dob_Click(object sender, EventArgs e)
        {
            //Create instance of custom DatePicker dialog and set callback in current activity to receive date set event.
            if (((int)Build.VERSION.SdkInt) >= 21)
            {
                // On API level 21 or newer, this opens a custom picker that shows only day of
                // month, month and year; passing this activity as listener routes the choice to
                // OnDateSelected.
                new SingleDateAndTimePickerDialog.Builder(this)
               .MainColor(ContextCompat.GetColor(this, Resource.Color.colorPrimaryDark))
               .Title("Set Date Of Birth")
               .DisplayMinutes(false)
               .DisplayHours(false)
               .DisplayDays(false)
               .DisplayMonth(true)
               .DisplayYears(true)
               .DisplayDaysOfMonth(true)
               .Listener(this).Display();
            }
            else
            {
                DateTime currently = DateTime.Now;
                // Below API level 21, the platform dialog opens on today's date; the month is
                // reduced by one because Android counts months from zero, so the fourth month is
                // passed as 3, and OnDataSet receives the result.
                DatePickerDialog dialog = new DatePickerDialog(this, Resource.Style.AppTheme_Dialog_Alert, OnDataSet, currently.Year, currently.Month - 1, currently.Day);
                dialog.Show();
            }
            
        }

        void OnDataSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // The displayed text is later read back with DateTime.Parse in SaveInPreferences, so
            // both pickers must write a format that parse accepts.
            dob.Text = e.Date.ToString("ddd, MMM dd yyyy");
        }

        /// <summary>
        /// Forwards directly to SaveInPreferences, which does all the work.
        /// </summary>
        async void UserAdd()
        {
            SaveInPreferences();
        }


        /// <summary>
        /// Sends the form as a new user to the server; preferences are touched only after a
        /// successful response.
        /// </summary>
        async void SaveInPreferences()
        {
            if (CheckInternet())
            {
                DataBaseUser data = new DataBaseUser();
                data.name = name.Text;
                data.fcmToken = "";
                data.otp = 0;
                // An empty phone box is stored as an empty string; otherwise the text is copied as
                // typed.
                if (phoneNumber.Text == "")
                {
                    data.phoneNumber = "";
                }
                else
                {
                    data.phoneNumber = phoneNumber.Text;
                }
                string e = DateTime.Now.ToString();
                // Parses the date-of-birth text written by either picker, using the device's
                // current culture.
                data.dateOfBirth = DateTime.Parse(dob.Text);
                if (email.Text == "")
                {
                    // With no email entered, the string form of the current local date and time is
                    // stored in the email field.
                    data.email = e;
                }
                else
                {
                    data.email = email.Text;
                }

                // The password text is put into passwordHash exactly as typed.
                data.passwordHash = password.Text;
                data.isActive = true;
                data.updatedBy = 1;
                data.createdBy = 1;
                data.updatedDate = DateTime.Now;
                data.createdDate = DateTime.Now;

                // Incremented before the check, so the eleventh and later calls skip the whole
                // request block.
                count++;
                if (count <= 10)
                {
                    // Disables the button, dims the form and shows the spinner so a second tap
                    // cannot start another request while this one is pending.
                    signUpButton.Enabled = false;
                    scrollView.Alpha = 0.2f;
                    progressBar.Visibility = ViewStates.Visible;
                    try
                    {
                        response = await apiManager.SaveUser(data);
                    }
                    catch(Exception ex)
                    {
                        // A failed request shows a snackbar, then restores the button, opacity and
                        // spinner before returning, which leaves the form usable for a retry.
                        LibManager.Instance.ShowSnackBarMessage(scrollView, "Registraion Page", "On", "Error in Registration", ex);
                        signUpButton.Enabled = true;
                        scrollView.Alpha = 1f;
                        progressBar.Visibility = ViewStates.Invisible;
                        return;
                    }

                    // Only status 200 counts as success; every other status is reported to the
                    // user as an already registered account.
                    if (response.StatusCode == 200)
                    {
                        PrefSettings prefSettings = new PrefSettings(Application.Context);
                        // The registration flag is saved before sign-in starts, so later launches
                        // can tell that sign-up is done.
                        prefSettings.SaveRegistrationState(true);
                        Intent signIN = new Intent(Application.Context, typeof(SignInActivty));
                        StartActivity(signIN);
                    }
                    else
                    {
                        signUpButton.Enabled = true;
                        scrollView.Alpha = 1f;
                        progressBar.Visibility = ViewStates.Invisible;
                        Toast.MakeText(this, "User is already registered", ToastLength.Short).Show();
                    }
                }
            }
            else
            {
                Toast.MakeText(this, "Enable Internet Connection", ToastLength.Short).Show();
            }
        }
        public static void SaveFilesInProfile(string name, string Email)
        {

            // Writes a profile record with the fixed ID 1, the given name and the email through
            // the library's database.
            ProfClass profClass = new ProfClass();
            profClass.ID = 1;
            profClass.Name = name;
            profClass.Email = Email;
            LibManager.Instance.GetDB().saveProfiledata(profClass);
        }
        public static bool IsValidEmailAddress(string emailaddress)
        {
            try
            {
                return System.Text.RegularExpressions.Regex.IsMatch(emailaddress, @"^[-!#$%&'*+/0-9=?A-Z^_a-z{|}~](\.?[-!#$%&'*+/0-9=?A-Z^_a-z{|}~])*@[a-zA-Z](-?[a-zA-Z0-9])*(\.[a-zA-Z](-?[a-zA-Z0-9])*)+$");
            }
            catch (FormatException)
            {
                return false;
            }
        }
        /// <summary>
        /// Email takes precedence: when an email is present, only the email is checked; otherwise
        /// the phone must have 10 or more characters of any kind; when both are empty, the result
        /// is false.
        /// </summary>
        public bool EmailandPasswordValidation(string email, string phone)
        {
            bool answer = false;

            if (email != "")
            {
                if (IsValidEmailAddress(email))
                {
                    answer = true;

                }
                else
                {
                    return false;
                }
            }
            else if (phone != "")
            {
                //Value must be at least 10 characters long
                if (phone.Length >= 10)
                {
                    answer = true;
                }
                else
                {
                    return false;
                }
            }

            return answer;
        }
        /// <summary>
        /// Returns true only when name, date of birth and password are all non-empty, and shows a
        /// toast for the first empty one in that order.
        /// </summary>
        private bool showError()
        {

            bool ans = false;
            if (name.Text.Equals(""))
            {
                Toast.MakeText(this, "Name field cannot be empty", ToastLength.Short).Show();
                return ans;
            }
            if (dob.Text.Equals(""))
            {
                Toast.MakeText(this, "D.O.B field cannot be empty", ToastLength.Short).Show();
                return ans;
            }
            if (password.Text.Equals(""))
            {
                Toast.MakeText(this, "password field cannot be empty", ToastLength.Short).Show();
                return ans;
            }
            ans = true;
            return ans;
        }

        /// <summary>
        /// Returns false only when both phone and email are empty; one filled box is enough.
        /// </summary>
        private bool checkBothPhoneEmailIsEmpty()
        {
            bool ans = true;

           
            if (phoneNumber.Text.Equals("") && email.Text.Equals(""))
            {
                ans = false;
            }
            return ans;
        }
        #region Sign UP Button Clicked
        /// <summary>
        /// Each check shows its own toast on failure, and only a form that passes all of them
        /// reaches UserAdd.
        /// </summary>
        void SignUpButton_Click(object sender, EventArgs e)
        {
            if (showError())
            {
                if(checkBothPhoneEmailIsEmpty())
                {
                    if (password.Text != "" || email.Text != "")
                    {
                        if (EmailandPasswordValidation(this.email.Text, this.phoneNumber.Text))
                        {
                            UserAdd();
                        }
                        else
                        {
                            Toast.MakeText(this, "PhoneNumber/Email is Invalid", ToastLength.Short).Show();
                        }
                    }
                }
                else
                {
                    Toast.MakeText(this, "Email/phoneNumber Cannot be Empty", ToastLength.Short).Show();
                }
                
            }
        }
        #endregion

        private bool CheckInternet()
        {
            bool hasConnection = false;
            try
            {
                 // Any exception while reading the connectivity service is treated the same as
                 // having no connection.
                 ConnectivityManager cm = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                // It's Important to check the null because if you are not connected to Internet Active network info always return null.
                NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
                if (activeNetwork == null)
                {
                    hasConnection = false;
                }
                else
                {
                    hasConnection = activeNetwork.IsConnected;
                }
            }
            catch (Exception)
            {
                hasConnection = false;
            }


            return hasConnection;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // After the default back handling, the home screen is launched in a new task, so the
            // app goes to the background instead of returning to an earlier screen.
            Intent setIntent = new Intent(Intent.ActionMain);
            setIntent.AddCategory(Intent.CategoryHome);
            setIntent.SetFlags(ActivityFlags.NewTask);
            StartActivity(setIntent);
        }
        public void OnDateSelected(Java.Util.Date date)
        {
            // The custom picker's callback writes the date as year-month-day digits, a format
            // DateTime.Parse reads back in SaveInPreferences.
            var format = new SimpleDateFormat("yyyy-MM-dd");
            String newDateString = format.Format(date);
            dob.Text = newDateString;
        }
    }

}
