// Stand-in for Infralution licensing (Infralution.Licensing.Forms): no licence key exists and the licence server always refuses, so no licence is ever granted; only the evaluation trial runs.
using System;
using Microsoft.Win32;

namespace Infralution.Licensing.Forms
{
    public class AuthenticatedLicense
    {
    }

    public class AuthenticatedLicenseProvider
    {
        public AuthenticatedLicenseProvider(string parameters, string licenseFile)
        {
            Parameters = parameters;
            LicenseFile = licenseFile;
        }

        public string Parameters { get; private set; }
        public string LicenseFile { get; private set; }

        // No key was ever issued and the server stand-in authenticates none, so there is never an installed licence.
        public AuthenticatedLicense GetLicense(bool showErrors)
        {
            return null;
        }

        // The licence server stand-in refuses every key.
        public AuthenticatedLicense InstallLicense(string key)
        {
            return null;
        }
    }

    public class EvaluationMonitor
    {
        public const int TrialDays = 30;

        public string ProductId { get; protected set; }
        public DateTime FirstUseDate { get; protected set; }
        public DateTime LastUseDate { get; protected set; }
        public int DaysInUse { get; protected set; }

        // Days of the trial left; a clock set back before the last use ends the trial.
        public int DaysLeft
        {
            get { return DateTime.Today < LastUseDate || DateTime.Today < FirstUseDate ? 0 : Math.Max(0, TrialDays - (DateTime.Today - FirstUseDate).Days); }
        }

        public bool Expired { get { return DaysLeft == 0; } }
    }

    // Keeps the first-use date, last-use date and days in use under HKEY_CURRENT_USER\Software\Evaluation\<product>.
    public class RegistryEvaluationMonitor : EvaluationMonitor
    {
        public RegistryEvaluationMonitor(string productId)
        {
            ProductId = productId;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Evaluation\" + productId))
            {
                DateTime today = DateTime.Today;
                LastUseDate = Read(key, "LastUse", DateTime.MinValue);
                // A used trial whose first-use date went missing counts as ended.
                FirstUseDate = Read(key, "FirstUse", LastUseDate == DateTime.MinValue ? today : DateTime.MinValue);
                DaysInUse = (int)key.GetValue("DaysInUse", 0);
                if (LastUseDate < today)
                {
                    DaysInUse++;
                    key.SetValue("FirstUse", FirstUseDate.ToString("yyyy-MM-dd"));
                    key.SetValue("DaysInUse", DaysInUse, RegistryValueKind.DWord);
                    key.SetValue("LastUse", today.ToString("yyyy-MM-dd"));
                    LastUseDate = today;
                }
            }
        }

        static DateTime Read(RegistryKey key, string name, DateTime missing)
        {
            DateTime d;
            return DateTime.TryParseExact(key.GetValue(name) as string, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out d) ? d : missing;
        }
    }
}
