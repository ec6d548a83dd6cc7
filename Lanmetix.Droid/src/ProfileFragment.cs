/*
 * Shows and edits the user's profile: name, phone, email, birth date, birth time and photo.
 * OnCreateView fills the fields from preferences and then from the first locally stored profile
 * row, loading and rotating the saved photo. The photo comes from the camera or the gallery: a
 * dialog choice, a permission check and an activity result decode it into the fragment's image
 * view and a rounded copy in the host activity. OnStop saves everything back to preferences and
 * the local database, and also to the server through the API manager when a valid phone number is
 * present and the device is online.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Content.Res;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Lanmetix.Droid.Data;
using Lanmetix.Droid.Models;
using LanmetixDataLib.Model;
using Java.IO;
using Refractored.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lanmetix.Droid
{
    public class ProfileFragment : Android.Support.V4.App.Fragment, Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.IListener
    {
        /// <summary>
        /// Path or URI string of the current photo, set when loading from the database or by
        /// OnActivityResult, and written into the profile by OnStop.
        /// </summary>
        private string image_path;
        /// <summary>
        /// Host context captured in OnAttach; the camera, dialogs, content queries and the
        /// FileProvider all depend on it.
        /// </summary>
        private Context ctx;
        private View view;
        private Android.Net.Uri uriimage;
        private EditText edate;
        private EditText etime;
        private EditText ename;
        private EditText ephone;
        private EditText eemail;
        /// <summary>
        /// Absolute path of the file the camera app is asked to write; OnActivityResult reads it
        /// back for request code 1.
        /// </summary>
        private string camera_file;
        private Android.Support.V7.App.AlertDialog.Builder builder;
        private ImageView profile;
        /// <summary>
        /// Records where the current photo came from: 1 after a camera result, 2 after a gallery
        /// result.
        /// </summary>
        private int profileassignedflag;
        private Bitmap saveprofile;
        private bool updateflag;
        private bool flagpermission, flagpermission2;
        private string image_path_before;
        /// <summary>
        /// Server-side user id, zero until a server record is known; OnStop uses it to choose
        /// between saving and updating.
        /// </summary>
        private long ServerId;
        /// <summary>
        /// Created in OnCreate, so UpdateUser needs OnCreate to have run.
        /// </summary>
        APIManager _manager;
        private int i = 1;

        public ProfileFragment()
        {
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            ctx = context;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Builds the API client before any view exists, so the server calls made from OnStop
            // can use it.
            _manager = new APIManager(new RestService());
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.profilelayout, container, false);
            var fab = view.FindViewById<FloatingActionButton>(Resource.Id.profilefab);
            AppBarLayout appBarLayout = view.FindViewById<AppBarLayout>(Resource.Id.appprofilelayout);

            // API 23 and above get one header background drawable and older versions get another.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                Drawable drawable = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.customshape2, Activity.Theme);
                appBarLayout.Background = drawable;
            }
            else
            {
                Drawable drawable = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.customshape3, Activity.Theme);
                appBarLayout.Background = drawable;
            }
            edate = view.FindViewById<EditText>(Resource.Id.dateedittext1);
            edate.Click += Edate_Click;
            etime = view.FindViewById<EditText>(Resource.Id.timeedittext1);
            etime.Click += Etime_Click;
            fab.Click += Fab_Click;
            profile = view.FindViewById<CircleImageView>(Resource.Id.profile_image);
            edate = view.FindViewById<EditText>(Resource.Id.dateedittext1);
            var nametext = view.FindViewById<TextView>(Resource.Id.nametext12);
            ename = view.FindViewById<EditText>(Resource.Id.fullnameedittext1);
            ephone = view.FindViewById<EditText>(Resource.Id.phoneedittext1);
            eemail = view.FindViewById<EditText>(Resource.Id.emailedittext1);


            // Preferences fill the fields first; a stored profile row below then overrides name,
            // email, date and time, while the phone stays as read from preferences.
            PrefSettings preferences = new PrefSettings(Android.App.Application.Context);
            nametext.Text = preferences.GetName();
            ename.Text = preferences.GetName();
            ephone.Text = preferences.GetPhone();
            eemail.Text = preferences.GetEmail();

            List<ProfClass> profiles = checkProfileDataDb();

            // updateflag marks that a local profile already exists.
            if (profiles.Count > 0)
            {
                updateflag = true;
                edate.Text = profiles[0].Date;
                eemail.Text = profiles[0].Email;
                etime.Text = profiles[0].Time;
                ename.Text = profiles[0].Name;
                this.image_path = profiles[0].Image;
                ServerId = profiles[0].ServerId;
                image_path_before = this.image_path;
                try
                {
                    // The stored image is a URI string; only its path part is opened as a file,
                    // and the same path is used for the EXIF read.
                    var path = Android.Net.Uri.Parse(profiles[0].Image).Path;
                    using System.IO.FileStream fs = System.IO.File.OpenRead(path);
                    int ang = GetRotationAngle(path);
                    Android.Graphics.BitmapFactory.Options options = new Android.Graphics.BitmapFactory.Options();
                    var bitmap = Android.Graphics.BitmapFactory.DecodeStream(fs, null, options);
                    // The image is scaled to 200x200 before rotating, so a 90 or 270 degree turn
                    // still yields a 200x200 square.
                    bitmap = Bitmap.CreateScaledBitmap(bitmap, 200, 200, false);
                    bitmap = RotateBitmap(bitmap, ang);
                    // The rounded copy goes into an ImageView that belongs to the host activity's
                    // layout, not to this fragment's view.
                    var imgProfilePic = Activity.FindViewById<ImageView>(Resource.Id.imgProfilePic);
                    profile.SetImageBitmap(bitmap);
                    Bitmap roundedbitmap = CreateRoundedBitmap(bitmap, 10);
                    imgProfilePic.SetImageBitmap(roundedbitmap);
                }
                catch (Exception e)
                {
                    // Any failure in opening, decoding or showing the photo falls back to the
                    // default profile drawable.
                    profile.SetImageResource(Resource.Drawable.profile);
                }
            }
            return view;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {

            try
            {

                // 583 and 584 are the request codes passed by OnSelectItems for the camera and
                // gallery requests; a grant opens the matching picker right away.
                if (requestCode == 583)
                {
                    // The camera path needs both Camera and WriteExternalStorage, in the order
                    // they were requested, so both results are checked.
                    if (grantResults.Length > 0 && grantResults[0] == Permission.Granted && grantResults[1] == Permission.Granted)
                    {
                        flagpermission = true;
                        OpenCamera();
                    }
                    else
                    {
                        flagpermission = false;

                    }
                }
                else if (requestCode == 584)
                {
                    if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                    {
                        flagpermission2 = true;
                        OpenGalary();
                    }
                    else
                    {
                        flagpermission2 = true;

                    }

                }
                else
                {


                    // Any other request code is handed to the base implementation.
                    base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

                }
            }
            catch(Exception e)
            {
                // Errors are shown in a snackbar rather than thrown, as in the other handlers.
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OnRequestPermissionsResult", "Error in getting permissions", e);
            }



        }

        private List<ProfClass> checkProfileDataDb()
        {

            // Reads every stored profile row into a list; callers use only the first element.
            return LibManager.Instance.GetDB().GetProfileData().ToList();
        }









        /// <summary>
        /// Offers three choices whose positions 0, 1 and 2 are what OnSelectItems receives in
        /// e.Which.
        /// </summary>
        private void Fab_Click(object sender, System.EventArgs e)
        {
            try
            {
                string[] itemslist = new string[] { "Take Photo", "Choose from Gallery", "Cancel" };
                this.builder = new Android.Support.V7.App.AlertDialog.Builder(this.ctx);
                builder.SetTitle("Add Photo");
                builder.SetItems(itemslist, OnSelectItems);
                builder.Show();

            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "Fab_Click", "Error in button click", ex);
            }
        }

        private void OnSelectItems(object sender, DialogClickEventArgs e)
        {
            try
            {
                if (e.Which == 0)
                {
                    // Take Photo needs both the camera and storage-write permissions; if either is
                    // missing both are requested and OnRequestPermissionsResult continues the
                    // flow.
                    if (ContextCompat.CheckSelfPermission(this.view.Context, Manifest.Permission.Camera) != Permission.Granted || ContextCompat.CheckSelfPermission(this.view.Context, Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                    {
                        flagpermission = false;
                        RequestPermissions(new string[] { Manifest.Permission.Camera, Manifest.Permission.WriteExternalStorage }, 583);

                    }

                    else
                    {
                        OpenCamera();
                    }
                }
                else if (e.Which == 1)
                {
                    // Choose from Gallery needs only storage-write permission.
                    if (ContextCompat.CheckSelfPermission(this.view.Context, Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                    {
                        flagpermission2 = false;
                        RequestPermissions(new string[] { Manifest.Permission.WriteExternalStorage }, 584);

                    }

                    else
                    {
                        OpenGalary();
                    }
                }
                else
                {
                    // Cancel just disposes the builder.
                    builder.Dispose();

                }

            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OnSelectItems", "Error in selecting items", ex);
            }

        }

        private void OpenGalary()
        {
            try
            {
                // Asks for any image type through a chooser; the result comes back to
                // OnActivityResult with request code 2.
                Intent intent1 = new Intent();
                intent1.SetType("image/*");
                intent1.SetAction(Intent.ActionGetContent);
                StartActivityForResult(Intent.CreateChooser(intent1, "Select photo"), 2);
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OpenGalary", "Error in open gallery", ex);
            }
        }

        private void OpenCamera()
        {
            try
            {
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                // The photo is written to a fixed file name in the external storage root, so each
                // capture overwrites the previous one.
                File file = new File(Android.OS.Environment.ExternalStorageDirectory, "SunhlagnaImages.jpg");
                camera_file = file.AbsolutePath;
                // The camera app gets a content URI built with the package name plus ".provider"
                // as the FileProvider authority, rather than a raw file path.
                Android.Net.Uri outputFileUri = Android.Support.V4.Content.FileProvider.GetUriForFile(ctx, ctx.ApplicationContext.PackageName + ".provider", file); //file was from the creation above
                intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);
                intent.PutExtra("fileuri", Android.Net.Uri.FromFile(file).ToString());
                // Request code 1 tells OnActivityResult to decode camera_file.
                StartActivityForResult(intent, 1);
            }
            catch(Exception e)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OpenCamera", "Error in open camera", e);
            }
        }

        private void Etime_Click(object sender, System.EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // The dialog starts at the current time in 12-hour mode; OnTimeSet receives the chosen
            // time.
            TimePickerDialog timePicker = new TimePickerDialog(ctx, OnTimeSet, dt.Hour, dt.Minute, false);
            timePicker.Show();
        }

        private void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            // HourOfDay is 0-23 and is not padded, while minutes are padded to two digits, so 9:07
            // PM becomes "21:07" and 9:05 AM becomes "9:05".
            etime.Text = e.HourOfDay.ToString() + ":" + e.Minute.ToString("00");
        }

        private void Edate_Click(object sender, System.EventArgs e)
        {

            // API 21 and above use the library picker, which reports through OnDateSelected as
            // "yyyy-MM-dd"; older versions use the platform dialog, which reports through
            // OnDataSet as "ddd, MMM dd yyyy". OnStop parses both formats.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                new Galvolia.SingleDateAndTimePickerLib.Dialogs.SingleDateAndTimePickerDialog.Builder(Activity).MainColor(ContextCompat.GetColor(Activity, Resource.Color.colorPrimaryDark)).Title("Set Date Of Birth").DisplayMinutes(false).DisplayHours(false).DisplayDays(false).DisplayMonth(true).DisplayYears(true).DisplayDaysOfMonth(true).Listener(this).Display();
            }
            else
            {
                DateTime dt = DateTime.Now;
                // Android date pickers count months from zero, so the current .NET month is
                // reduced by one.
                DatePickerDialog datePicker = new DatePickerDialog(Activity, Resource.Style.MySpinnerDatePickerStyle, OnDataSet, dt.Year, dt.Month - 1, dt.Day);
                datePicker.Show();
            }
        }

        private void OnDataSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Writes a form such as "Mon, Mar 04 1991", one of the two formats OnStop can parse
            // back.
            edate.Text = e.Date.ToString("ddd, MMM dd yyyy");
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            try
            {
                // Camera result: the photo is read from camera_file, scaled to 200x200, rotated by
                // its EXIF angle, and shown in both image views, the activity's one rounded.
                if (requestCode == 1 && resultCode == (int)Android.App.Result.Ok)
                {
                    int ang = GetRotationAngle(camera_file);
                    BitmapFactory.Options options = new BitmapFactory.Options();
                    var bitmap1 = BitmapFactory.DecodeFile(camera_file, options);
                    bitmap1 = Bitmap.CreateScaledBitmap(bitmap1, 200, 200, false);
                    bitmap1 = RotateBitmap(bitmap1, ang);
                    var imgProfilePic = Activity.FindViewById<ImageView>(Resource.Id.imgProfilePic);
                    profile.SetImageBitmap(bitmap1);
                    Bitmap roundedbitmap = CreateRoundedBitmap(bitmap1, 10);
                    imgProfilePic.SetImageBitmap(roundedbitmap);
                    // The stored path becomes the camera file, so OnStop persists it.
                    image_path = camera_file;
                    profileassignedflag = 1;
                }
                else if (requestCode == 2 && resultCode == (int)Android.App.Result.Ok)
                {
                    // Gallery result: the returned content URI is resolved to a file path through
                    // the media store and stored as a file URI string.
                    this.uriimage = data.Data;
                    image_path = uriimage.ToString();
                    string realpath = getRealPathFromURI(uriimage);
                    image_path = Android.Net.Uri.FromFile(new File(realpath)).ToString();
                    profile.SetImageURI(Android.Net.Uri.Parse(image_path));
                    var imgProfilePic = Activity.FindViewById<ImageView>(Resource.Id.imgProfilePic);
                    imgProfilePic.SetImageURI(Android.Net.Uri.Parse(image_path));
                    // The bitmap is taken back out of the activity's image view after SetImageURI,
                    // then scaled to 200x200 and rounded before being set again.
                    Bitmap bitmap = ((BitmapDrawable)imgProfilePic.Drawable).Bitmap;
                    bitmap = Bitmap.CreateScaledBitmap(bitmap, 200, 200, false);
                    bitmap = CreateRoundedBitmap(bitmap, 10);
                    imgProfilePic.SetImageBitmap(bitmap);
                    profileassignedflag = 2;

                }
            }
            catch(Exception e)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OnActivityResult", "Error in Activity result", e);
            }
        }

        /// <summary>
        /// Reads the EXIF orientation tag, defaulting to 1 when absent, and maps only the three
        /// pure rotations to 90, 180 or 270 degrees; mirrored orientations, unknown values and any
        /// read error give 0.
        /// </summary>
        private int GetRotationAngle(string BitmapImagePath)
        {
            int resultedAngle = 0;
            try
            {
                var ei = new ExifInterface(BitmapImagePath);
                var res = ei.GetAttributeInt(ExifInterface.TagOrientation, 1);

                switch (res)
                {
                    case ((int)Android.Media.Orientation.Rotate90):
                        resultedAngle = 90;
                        break;
                    case ((int)Android.Media.Orientation.Rotate180):
                        resultedAngle = 180;
                        break;
                    case ((int)Android.Media.Orientation.Rotate270):
                        resultedAngle = 270;
                        break;
                    default:
                        resultedAngle = 0;
                        break;
                }
            }
            catch (Exception ex)
            {
            }
            return resultedAngle;
        }

        /// <summary>
        /// The scale is pre-applied and the rotation post-applied, so pixels are scaled to width by
        /// height first and then rotated; for example a 400x300 image with 200x150 and angle 90
        /// gives a 150x200 result.
        /// </summary>
        public Bitmap ResizeAndRotate(Bitmap image, int width, int height, int angle)
        {
            Matrix matrix = new Matrix();
            float scaleWidth = ((float)width) / image.Width;
            float scaleHeight = ((float)height) / image.Height;

            matrix.PostRotate(angle);
            matrix.PreScale(scaleWidth, scaleHeight);
            return Bitmap.CreateBitmap(image, 0, 0, image.Width,
                                      image.Height, matrix, true);
        }

        /// <summary>
        /// Creating the bitmap with the matrix lets Android size the result to the rotated bounds,
        /// so a 90 degree turn swaps width and height.
        /// </summary>
        public static Bitmap RotateBitmap(Bitmap source, float angle)
        {
            Matrix matrix = new Matrix();
            matrix.PostRotate(angle);
            return Bitmap.CreateBitmap(source, 0, 0, source.Width, source.Height, matrix, true);
        }

        /// <summary>
        /// Reads only the image bounds in the first pass, then decodes again with the sample size
        /// computed from them, to keep the full-size image out of memory.
        /// </summary>
        private Bitmap DecodeSmallFile(string filename, int width, int height)
        {
            BitmapFactory.Options o = new BitmapFactory.Options();
            o.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(filename, o);

            o.InSampleSize = CalculateInSampleSize(o, width, height);

            // Decode bitmap with inSampleSize set
            o.InJustDecodeBounds = false;

            //decode bitmap from file
            return BitmapFactory.DecodeFile(filename, o);
        }

        /// <summary>
        /// Takes the rounded ratio of actual to requested size on each axis and keeps the smaller
        /// one; for example 1000x800 with 200x200 requested gives round(5)=5 and round(4)=4, so 4.
        /// It returns 1 when the image is already within the requested size, and the result is not
        /// forced to a power of two.
        /// </summary>
        int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            if (height > reqHeight || width > reqWidth)
            {
                var halfHeight = (int)Math.Round(height / (double)reqHeight);
                var halfWidth = (int)Math.Round(width / (double)reqWidth);
                inSampleSize = halfHeight < halfWidth ? halfHeight : halfWidth;
            }

            return inSampleSize;
        }

        /// <summary>
        /// Note the parameter order is height, then width. The loop doubles the scale while both
        /// halved dimensions still reach the targets; for example 1600x1200 with 200x200 gives
        /// scale 2, then 4, then stops because 1200/4/2 is 150. It returns null if any step throws.
        /// </summary>
        public Bitmap decodeFile(String filename, int height, int width)
        {
            try
            {
                //Decode image size
                BitmapFactory.Options o = new BitmapFactory.Options();
                o.InJustDecodeBounds = true;
                BitmapFactory.DecodeFile(filename, o);

                o.InJustDecodeBounds = true;
                //Find the correct scale value. It should be the power of 2.
                int scale = 1;
                int targetW = width;
                int targetH = height;
                while (o.OutWidth / scale / 2 >= targetW &&
                   o.OutHeight / scale / 2 >= targetH)   //Image resolution.
                {
                    scale *= 2;
                }

                //Decode with inSampleSize
                BitmapFactory.Options o2 = new BitmapFactory.Options();
                o2.InSampleSize = scale;

                o2.OutWidth = 100; //Pixels
                o2.OutHeight = 100; //Pixels
                return BitmapFactory.DecodeFile(filename, o2);
            }
            catch (Exception e)
            {
            }
            return null;
        }

        /// <summary>
        /// Two lookups: the first reads column 0 of the URI's first row and keeps the text after
        /// the last colon (for example "image:42" gives "42"); the second looks up that id in the
        /// external images table and returns its file path column.
        /// </summary>
        private String getRealPathFromURI(Android.Net.Uri uri)
        {

            string imgcode = "";
            using (var cur = ctx.ContentResolver.Query(uri, null, null, null, null))
            {
                cur.MoveToFirst();
                var imgId = cur.GetString(0);
                imgcode = imgId.Substring(imgId.LastIndexOf(":") + 1);
            }

            String capturedImageFilePath = null;
            String[] params1 = null;
            String selector = "_id =? ";
            using (var cursor = Activity.ManagedQuery(MediaStore.Images.Media.ExternalContentUri,
                    params1, selector, new string[] { imgcode }, null))
            {
                // A null cursor yields a null path.
                if (cursor == null)
                {
                    return capturedImageFilePath;
                }
                int columnIndex = cursor.GetColumnIndexOrThrow(MediaStore.Images.Media.InterfaceConsts.Data);
                cursor.MoveToFirst();
                capturedImageFilePath = cursor.GetString(columnIndex);
            }

            return capturedImageFilePath;
        }



        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Saving happens every time the fragment stops, so leaving the screen commits the edits
        /// without any save button.
        /// </summary>
        public override void OnStop()
        {
            try
            {
                ProfClass profsave = new ProfClass();
                // ID is always 1, so the local store keeps one profile record.
                profsave.ID = 1;
                profsave.Name = ename.Text;
                profsave.Date = edate.Text;
                profsave.MobileNum = ephone.Text;
                profsave.Time = etime.Text;
                profsave.Email = eemail.Text;
                profsave.ServerId = ServerId;

                // An invalid phone or email is blanked in the saved record, but preferences below
                // still receive the raw phone text.
                if (!Android.Util.Patterns.Phone.Matcher(ephone.Text).Matches())
                {
                    profsave.MobileNum = string.Empty;
                }

                if (!Android.Util.Patterns.EmailAddress.Matcher(eemail.Text).Matches())
                {
                    profsave.Email = string.Empty;
                }

                PrefSettings preferences = new PrefSettings(Android.App.Application.Context);
                preferences.SaveName(ename.Text);
                preferences.SavePhone(ephone.Text);
                profsave.Image = this.image_path;

                // Updates a name TextView in the host activity's layout so it reflects the edited
                // name.
                var name = Activity.FindViewById<TextView>(Resource.Id.nametxt1);
                name.Text = ename.Text;

                // A blank or invalid phone skips all server work and only saves locally.
                if (profsave.MobileNum != "")
                {
                    Models.User user = new Models.User();

                    user.name = profsave.Name;
                    user.mobileNumber = profsave.MobileNum;
                    user.email = profsave.Email;

                    DateTime DateOfBirth = DateTime.Now;

                    // A blank date falls back to the current time. Otherwise both picker formats
                    // are accepted, and the date is sent to the server as an ISO-like string with
                    // milliseconds.
                    if (profsave.Date != "")
                    {
                        DateOfBirth = DateTime.ParseExact(profsave.Date, new string[] { "ddd, MMM dd yyyy", "yyyy-MM-dd" }, null, System.Globalization.DateTimeStyles.None);
                    }


                    user.DateOfBirth = DateOfBirth.ToString("yyyy-MM-ddTHH:mm:ss.fff");
                    user.timeOfBirth = profsave.Time;
                    user.status = true;

                    // ServerId zero means no server record yet; either way, being offline saves
                    // only to the local database.
                    if (ServerId == 0)
                    {
                        if (!CheckInternet())
                        {

                            LibManager.Instance.GetDB().saveProfiledata(profsave);
                        }
                        else
                        {
                            // SaveUser and UpdateUser are async void, so OnStop returns and calls
                            // base.OnStop before any server call finishes; their own try blocks
                            // handle their errors.
                            SaveUser(user, profsave);
                        }
                    }
                    else
                    {
                        user.id = ServerId;
                        if (!CheckInternet())
                        {
                            LibManager.Instance.GetDB().saveProfiledata(profsave);
                        }
                        else
                        {
                            UpdateUser(user, profsave);
                        }
                    }
                }
                else
                {
                    LibManager.Instance.GetDB().saveProfiledata(profsave);
                }
            }
            catch (Exception e)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "OnStop", "Error in exiting profile fragment", e);
            }
            // Runs after the try block whether or not saving failed.
            base.OnStop();
        }

        /// <summary>
        /// Writes the profile to the local database; the user argument is not used here.
        /// </summary>
        private async void SaveUser(Lanmetix.Droid.Models.User user, LanmetixDataLib.Model.ProfClass profsave)
        {
            try
            {
                LibManager.Instance.GetDB().saveProfiledata(profsave);
            }
            catch (Exception e)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "SaveUser", "Error in Saving User", e);
            }
        }

        private async void UpdateUser(Lanmetix.Droid.Models.User user, LanmetixDataLib.Model.ProfClass profsave)
        {
            try
            {
                // Awaits the server update and takes the id it returns into both the field and the
                // record before saving locally, so a later stop sends the same id.
                var updatedUser = await _manager.UpdateUser(user);
                ServerId = updatedUser.id;
                profsave.ServerId = updatedUser.id;
                LibManager.Instance.GetDB().saveProfiledata(profsave);
            }
            catch (Exception e)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "ProfileFragment", "UpdateUser", "Error in Updating User", e);
            }
        }

        /// <summary>
        /// Draws an oval filling the bitmap's bounds, then draws the bitmap with SrcIn so only
        /// pixels inside the oval survive; a square input such as the 200x200 images here gives a
        /// circle with transparent corners. The padding argument does not affect the result.
        /// </summary>
        public static Bitmap CreateRoundedBitmap(Bitmap bitmap, int padding)
        {
            Bitmap output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);
            Paint mpaint = new Paint();
            Rect rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            RectF rectF = new RectF(rect);
            mpaint.AntiAlias = true;

            canvas.DrawARGB(0, 0, 0, 0);
            canvas.DrawOval(rectF, mpaint);
            mpaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, rect, rect, mpaint);

            return output;
        }

        /// <summary>
        /// Reports offline when there is no active network, when it is not connected, or when the
        /// lookup throws.
        /// </summary>
        private bool CheckInternet()
        {

            bool isOnline = false;
            try
            {

                Android.Net.ConnectivityManager cm = (Android.Net.ConnectivityManager)Activity.GetSystemService(Context.ConnectivityService);
                Android.Net.NetworkInfo netInfo = cm.ActiveNetworkInfo;
                if (netInfo == null)
                    isOnline = false;
                else
                    isOnline = netInfo.IsConnected;
            }
            catch (Exception e)
            {
                isOnline = false;
            }
            return isOnline;
        }

        /// <summary>
        /// Callback from the library date dialog; writes "yyyy-MM-dd", the second format OnStop
        /// accepts.
        /// </summary>
        public void OnDateSelected(Java.Util.Date date)
        {
            var string_date = new Java.Text.SimpleDateFormat("yyyy-MM-dd").Format(date);
            edate.Text = string_date;
        }
    }
}
