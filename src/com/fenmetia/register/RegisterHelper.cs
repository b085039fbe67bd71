/*
 * Tracks licensing state in the registry under HKEY_LOCAL_MACHINE\SOFTWARE, in nested keys for
 * company, application and version. Every key name and stored value passes through
 * GetReversedString, so the registry holds them reversed and reads reverse them back. A
 * registration key counts as valid when it starts with a fixed prefix. The trial is measured in
 * whole days from a start date, which the first trial query writes if none is stored.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace com.fenmetia.register
{
    internal class RegisterHelper
    {
        private const int _defaultTrialDays = 10;

        private const int _preTrialDays = 5;

        private static string _appName = GetReversedString("ID Photo Maker");

        private static string AppVersion = GetReversedString("1.00");

        private static string _regKey = GetReversedString("REGISTRATION-KEY-PLACEHOLDER");

        private static string RegCompany = GetReversedString("Fenmetia");

        private static string _regKeyName = GetReversedString("SERIAL");

        private static string _trialStartDate = GetReversedString("TRIAL_START_DATE");

        private const string _regSoftware = "SOFTWARE";

        /// <summary>
        /// Trial length in days; the trial checks below count days 0 through 14 as inside it.
        /// </summary>
        public static int TotalTrialDays
        {
            get
            {
                return 15;
            }
        }

        public static int PreTrialDays
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Null or empty input gives an empty string, so a missing registry value reads back as
        /// empty rather than null. For example, "abc" becomes "cba".
        /// </summary>
        public static string GetReversedString(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            char[] c = input.ToCharArray();
            Array.Reverse(c);
            string d = new string(c);
            return d;
        }

        internal static string GetRegisterKey()
        {
            return GetRegisterValue(_regKeyName);
        }

        internal static void SaveRegisterKey(string regkey)
        {
            SaveRegisterValue(_regKeyName, regkey);
        }

        /// <summary>
        /// Any trial query starts the clock: with no stored date, the current time is saved and
        /// returned, so the first call reports zero days elapsed. The date is kept as an OLE
        /// Automation double, written with ToString and read with double.Parse, both in the current
        /// culture.
        /// </summary>
        internal static DateTime GetOrInitTrialStartDate()
        {
            string c = GetRegisterValue(_trialStartDate);
            if (string.IsNullOrEmpty(c))
            {
                DateTime d = DateTime.Now;
                SaveTrialStartDate(d);
                return d;
            }
            return DateTime.FromOADate(double.Parse(c));
        }

        internal static void SaveTrialStartDate(DateTime date)
        {
            SaveRegisterValue(_trialStartDate, date.ToOADate().ToString());
        }

        /// <summary>
        /// Opens each level writable and returns null as soon as one is missing. If the path exists
        /// but the value does not, the reversal turns the null into an empty string.
        /// </summary>
        internal static string GetRegisterValue(string name)
        {
            RegistryKey c = Registry.LocalMachine.OpenSubKey(_regSoftware, true);
            if (c == null)
            {
                return null;
            }
            c = c.OpenSubKey(RegCompany, true);
            if (c == null)
            {
                return null;
            }
            c = c.OpenSubKey(_appName, true);
            if (c == null)
            {
                return null;
            }
            c = c.OpenSubKey(AppVersion, true);
            if (c == null)
            {
                return null;
            }
            return GetReversedString((string)c.GetValue(name));
        }

        /// <summary>
        /// Creates each level before opening it writable, so the first save builds the whole path.
        /// If SOFTWARE cannot be opened, nothing is written.
        /// </summary>
        protected internal static void SaveRegisterValue(string name, string value)
        {
            RegistryKey c = Registry.LocalMachine.OpenSubKey(_regSoftware, true);
            if (c != null)
            {
                c.CreateSubKey(RegCompany);
            }
            if (c != null)
            {
                c = c.OpenSubKey(RegCompany, true);
            }
            if (c != null)
            {
                c.CreateSubKey(_appName);
            }
            if (c != null)
            {
                c = c.OpenSubKey(_appName, true);
            }
            if (c != null)
            {
                c.CreateSubKey(AppVersion);
            }
            if (c != null)
            {
                c = c.OpenSubKey(AppVersion, true);
            }
            if (c != null)
            {
                c.SetValue(name, GetReversedString(value));
            }
        }

        internal static bool IsValidRegKey(string regkey)
        {
            if (string.IsNullOrEmpty(regkey))
            {
                return false;
            }
            // _regKey holds the literal already reversed, so reversing it again gives back the
            // initializer text as the required prefix. Any longer key that begins with it is
            // accepted.
            return regkey.StartsWith(GetReversedString(_regKey));
        }

        internal static bool IsValidEmail(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            Regex c = new Regex("^\\w+(-\\w+)*\\@[A-Za-z0-9]+((\\.|-)[A-Za-z0-9]+)*\\.[A-Za-z0-9]+$");
            return c.IsMatch(text);
        }

        public static int GetTrialDaysLeft()
        {
            DateTime c = GetOrInitTrialStartDate();
            // TimeSpan.Days truncates to whole days, so 2.9 days elapsed gives 2 and leaves 13.
            // The result goes negative once the trial is over.
            int d = (DateTime.Now - c).Days;
            return TotalTrialDays - d;
        }

        public static bool IsRegistered()
        {
            string c = GetRegisterKey();
            return IsValidRegKey(c);
        }

        public static bool IsInPreTrial()
        {
            DateTime c = GetOrInitTrialStartDate();
            int d = (DateTime.Now - c).Days;
            // True only for elapsed days 0 through 4; a start date in the future gives a negative
            // count and false.
            return d < PreTrialDays && !(d < 0);
        }

        public static bool IsInTrial()
        {
            DateTime c = GetOrInitTrialStartDate();
            int d = (DateTime.Now - c).Days;
            // True for elapsed days 0 through 14, which is exactly when GetTrialDaysLeft is above
            // zero.
            return d < TotalTrialDays && !(d < 0);
        }
    }
}
