/*
 * Persists the app's user, location, language, time-zone and service flags as key/value pairs in
 * one private Android SharedPreferences store named by PREFERENCE_ACCESS_KEY, with a typed save
 * and get pair per value. Each save writes through a single editor created in the constructor and
 * commits at once, so a value is on disk before the save returns. GetPrefValues then copies either
 * these stored values or the first saved UserSettings record into the shared LibManager.Instance
 * fields that the rest of the program reads.
 */
using System;
using Android.Content;
using Android.Util;
using LanmetixDataLib.Model;
using LanmetixDataLib;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Lanmetix.Droid
{
    public class PrefSettings
    {
        /// <summary>
        /// The string values, not the field names, are the keys on disk; changing one makes
        /// previously saved data unreachable under the new key.
        /// </summary>
        static string PREFERENCE_ACCESS_KEY = "LANMETIX";
        static string UNAME = "USERNAME";
        static string UEMAIL = "USEREMAIL";
        static string REGISTRATIONCOMPLETE = "REGISTRATIONCOMPLETE";
        static string SIGNINCOMPLETE = "SIGNINCOMPLETE";
        static string PERMISSIONWIZARDCOMPLETE = "PERMISSIONWIZARDCOMPLETE";
        /// <summary>
        /// The key text differs from the field name here, so a search for "USERNAME" finds UNAME's
        /// key, not this one.
        /// </summary>
        static string USERNAME = "USERNAMEOTP";
        static string MOBILE = "MOBILE";
        static string LAT = "LAT";
        static string LNG = "LNG";
        static string LANGUAGE = "LANGUAGE";
        static string TIMEZONE = "TIMEZONE";
        static string FILEPATH = "FILEPATH";
        static string CALSERVICE = "CALSERVICE";
        static string LOCNAME = "LOCNAME";
        static string TZNAME = "TZNAME";
        static string ISHOME = "ISHOME";
        static string EVENTSERVICE = "CALEVENTSERVICE";
        static string LOCSELECTIONINT = "LOCSELECTIONINT";
        static string CITYSELECTIONINDEX = "CITYSELECTIONINDEX";
        /// <summary>
        /// Stored under "VIEWCALDETAILS", which does not match the field name; read and written
        /// only by GETNotificationServices and SaveNotificationServices.
        /// </summary>
        static string NOTIFICATIONSERVICE = "VIEWCALDETAILS";
        static string FCMTOKEN = "FCMTOKEN";
        Context _ctx;
        /// <summary>
        /// One preferences object and one editor serve every call on this instance; each save puts
        /// one value and commits, so no batch of edits is left pending between calls.
        /// </summary>
        ISharedPreferences sharedPrefs;
        ISharedPreferencesEditor prefEditor;
        /// <summary>
        /// Maps a stored language index to a code: 0 gives "Tel", 1 "Eng", 2 "Hin". An index
        /// outside 0 to 2 throws IndexOutOfRangeException in GetPrefValues.
        /// </summary>
        string[] langs = new string[] { "Tel", "Eng", "Hin" };
        /// <summary>
        /// Opens the store in private mode, so only this app can read it, and creates the editor
        /// that all save methods share.
        /// </summary>
        public PrefSettings(Context ctx)
        {
            _ctx = ctx;
            sharedPrefs = ctx.GetSharedPreferences(PREFERENCE_ACCESS_KEY, FileCreationMode.Private);
            prefEditor = sharedPrefs.Edit();
        }

        /// <summary>
        /// Commit is the synchronous write, so the token can be read back by GetFcmToken
        /// immediately after this returns.
        /// </summary>
        public void SaveFcmToken(string token)
        {
            prefEditor.PutString(FCMTOKEN, token);
            prefEditor.Commit();
        }
        public string GetFcmToken()
        {
            return sharedPrefs.GetString(FCMTOKEN, "");
        }
 

        public void SaveUsername(string username)
        {
            prefEditor.PutString(USERNAME, username);
            prefEditor.Commit();
        }
        public string GetUsername()
        {
            return sharedPrefs.GetString(USERNAME, "");
        }

        /// <summary>
        /// Reads of this index and of the city index return 0 when nothing has been saved, so
        /// callers cannot tell "never saved" from "first item chosen".
        /// </summary>
        public void SaveLocSelectionIndex(int index)
        {
            prefEditor.PutInt(LOCSELECTIONINT, index);
            prefEditor.Commit();
        }

        public int GetLocSelectionIndex()
        {
            return sharedPrefs.GetInt(LOCSELECTIONINT, 0);
        }


        public void SaveIsHome(bool bhome)
        {
            prefEditor.PutBoolean(ISHOME, bhome);
            prefEditor.Commit();
        }

        /// <summary>
        /// Unlike the other flags this defaults to true, so on a fresh install GetPrefValues takes
        /// the database branch.
        /// </summary>
        public bool GetIsHome()
        {
            return sharedPrefs.GetBoolean(ISHOME, true);
        }

        public void SaveName(string name)
        {
            prefEditor.PutString(UNAME, name);
            prefEditor.Commit();
        }

        public string GetName()
        {
            return sharedPrefs.GetString(UNAME, "");
        }

        public void SaveEmail(string email)
        {
            prefEditor.PutString(UEMAIL, email);
            prefEditor.Commit();
        }

        public string GetEmail()
        {
            return sharedPrefs.GetString(UEMAIL, "");
        }

        public void SaveLocName(string locname)
        {
            prefEditor.PutString(LOCNAME, locname);
            prefEditor.Commit();
        }

        public string GetLocName()
        {
            return sharedPrefs.GetString(LOCNAME, "");
        }

        public void SaveFilePath(string filepath)
        {
            prefEditor.PutString(FILEPATH, filepath);
            prefEditor.Commit();
        }

        public string GetFilePath()
        {
            return sharedPrefs.GetString(FILEPATH, "");
        }

        public void SavePhone(string phone)
        {
            prefEditor.PutString(MOBILE, phone);
            prefEditor.Commit();
        }
        public string GetPhone()
        {
            return sharedPrefs.GetString(MOBILE, "");
        }

        /// <summary>
        /// Latitude is narrowed to a float, keeping about seven significant digits; 17.3850442 is
        /// read back by Getlat as roughly 17.38504.
        /// </summary>
        public void SaveLat(double lat)
        {
            prefEditor.PutFloat(LAT, Convert.ToSingle(lat));
            prefEditor.Commit();
        }

        /// <summary>
        /// Widening the stored float back to double does not restore the lost digits; returns 0.0
        /// when no latitude has been saved.
        /// </summary>
        public double Getlat()
        {
            return Convert.ToDouble(sharedPrefs.GetFloat(LAT, 0.0f));
        }

        public void SaveLng(double lng)
        {
            prefEditor.PutFloat(LNG, Convert.ToSingle(lng));
            prefEditor.Commit();
        }

        public double Getlng()
        {
            return Convert.ToDouble(sharedPrefs.GetFloat(LNG, 0.0f));
        }

        /// <summary>
        /// The saved value is an index into langs, not a language code, and GetPrefValues relies on
        /// it being 0, 1 or 2.
        /// </summary>
        public void SaveLanguage(int lindex)
        {
            prefEditor.PutInt(LANGUAGE, lindex);
            prefEditor.Commit();
        }
        public int GetLanguage()
        {
            return sharedPrefs.GetInt(LANGUAGE, 0);
        }

        /// <summary>
        /// The offset is stored as a float, so a value like 5.5 round-trips exactly while longer
        /// fractions may be rounded.
        /// </summary>
        public void SaveTimeZone(double tz)
        {
            prefEditor.PutFloat(TIMEZONE, Convert.ToSingle(tz));
            prefEditor.Commit();
        }
        public double GetTimeZone()
        {
            return Convert.ToDouble(sharedPrefs.GetFloat(TIMEZONE, 0.0f));
        }

        public void SaveTimeZoneName(string tzname)
        {
            prefEditor.PutString(TZNAME, tzname);
            prefEditor.Commit();
        }
        public string GetTimeZoneName()
        {
            return sharedPrefs.GetString(TZNAME, "");
        } 

        /// <summary>
        /// Both service flags default to false when absent, so a service is treated as stopped
        /// until a save says otherwise.
        /// </summary>
        public void SaveServiceStatus(bool isrunning)
        {
            prefEditor.PutBoolean(CALSERVICE, isrunning);
            prefEditor.Commit();
        }

        public bool GetServiceStatus()
        {
            return sharedPrefs.GetBoolean(CALSERVICE, false);
        }

        public void SaveEventServiceStatus(bool isrunning)
        {
            prefEditor.PutBoolean(EVENTSERVICE, isrunning);
            prefEditor.Commit();
        }

        public bool GetEventServiceStatus()
        {
            return sharedPrefs.GetBoolean(EVENTSERVICE, false);
        }

        /// <summary>
        /// The permission, registration and sign-in flags each default to false, so every step
        /// counts as unfinished on a new install.
        /// </summary>
        public void SavePermissionWizardState(bool state)
        {
            prefEditor.PutBoolean(PERMISSIONWIZARDCOMPLETE, state);
            prefEditor.Commit();
        }

        public bool GetPermissionWizardState()
        {
            return sharedPrefs.GetBoolean(PERMISSIONWIZARDCOMPLETE, false);
        }


        public void SaveRegistrationState(bool state)
        {
            prefEditor.PutBoolean(REGISTRATIONCOMPLETE, state);
            prefEditor.Commit();
        }

        public bool GetRegistrationState()
        {
            return sharedPrefs.GetBoolean(REGISTRATIONCOMPLETE, false);
        }

        public void SaveSignInState(bool state)
        {
            prefEditor.PutBoolean(SIGNINCOMPLETE, state);
            prefEditor.Commit();
        }

        public bool GetSignInState()
        {
            return sharedPrefs.GetBoolean(SIGNINCOMPLETE, false);
        }

        public void SaveCitySelectedIndex(int index)
        {
            prefEditor.PutInt(CITYSELECTIONINDEX, index);
            prefEditor.Commit();
        }

        public int GetCitySelectedIndex()
        {
            return sharedPrefs.GetInt(CITYSELECTIONINDEX, 0);
        }

        /// <summary>
        /// Chooses where LibManager's current settings come from: with bhome true and the home flag
        /// set, from the first UserSettings row; otherwise from the values saved in this store.
        /// </summary>
        public void GetPrefValues(bool bhome = true)
        {
            if (bhome)
            {
                if (GetIsHome())
                {
                    Log.Debug("debug", "PrefSettings:GetPrefValues");
                    List<UserSettings> tmp = new List<UserSettings>();
                    // Reads every row from the settings database but uses only the first; when the
                    // table is empty no LibManager field is changed.
                    tmp = LibManager.Instance.GetUSDB().GetItems().ToList();
                    if (tmp.Count > 0)
                    {
                        UserSettings us = tmp[0];
                        // The point array holds longitude first, then latitude, then 0, matching
                        // the order used in the other two branches.
                        LibManager.Instance.point = new double[3] { us.Longitude, us.Latitude, 0 };
                        LibManager.Instance.filespath = us.FilePath;
                        LibManager.Instance.timezone = us.TimeZone;
                        LibManager.Instance.timezonename = us.TzName;
                        LibManager.Instance.uname = us.Name;
                        LibManager.Instance.mobilenum = us.Phone;
                        // The row's LangIndex passes through the same langs lookup, so it must
                        // also lie in 0 to 2.
                        LibManager.Instance.language = langs[us.LangIndex];
                        LibManager.Instance.locname = us.Location;
                    }
                }
                else
                {
                    // Reached when bhome is true but the home flag is false; it loads the same
                    // fields as the final branch, all from this store.
                    LibManager.Instance.point = new double[3] { Getlng(), Getlat(), 0 };
                    LibManager.Instance.filespath = GetFilePath();
                    LibManager.Instance.timezone = GetTimeZone();
                    LibManager.Instance.timezonename = GetTimeZoneName();
                    LibManager.Instance.uname = GetName();
                    LibManager.Instance.mobilenum = GetPhone();
                    LibManager.Instance.language = langs[GetLanguage()];
                    LibManager.Instance.locname = GetLocName();
                }
            }
            else
            {
                // With bhome false the home flag is ignored; unsaved values arrive as 0, 0.0 or
                // empty strings, and language index 0 gives "Tel".
                LibManager.Instance.point = new double[3] { Getlng(), Getlat(), 0 };
                LibManager.Instance.filespath = GetFilePath();
                LibManager.Instance.timezone = GetTimeZone();
                LibManager.Instance.timezonename = GetTimeZoneName();
                LibManager.Instance.uname = GetName();
                LibManager.Instance.mobilenum = GetPhone();
                LibManager.Instance.language = langs[GetLanguage()];
                LibManager.Instance.locname = GetLocName();
            }
        }


        /// <summary>
        /// Returns false until SaveNotificationServices has stored a value.
        /// </summary>
        public bool GETNotificationServices()
        {
            return sharedPrefs.GetBoolean(NOTIFICATIONSERVICE, false);
        }

        public void SaveNotificationServices(bool isrunning)
        {
            prefEditor.PutBoolean(NOTIFICATIONSERVICE, isrunning);
            prefEditor.Commit();
        }
    }
}
