/*
 * Starts the WinForms app by setting visual styles and a DevExpress skin, then settling licensing
 * before anything else. Licensing loops through an evaluation dialog until a license is installed,
 * evaluation is chosen, or the user exits. It then makes sure a Data folder exists beside the
 * executable and points XPO's default data layer at an Access database file there. MainForm runs
 * last, with the command-line arguments, so it can count on XpoDefault.DataLayer already being
 * set.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Infralution.Licensing.Forms;
using Environment = System.Environment;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Canvas_Dicom_Printer
{
    static class Program
    {
        /// <summary>
        /// Per-user license file location under local application data, handed to the license
        /// provider together with its parameters.
        /// </summary>
        private static string _licenseFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                              + @"\CanvasDicomPrinter\DicomPrinterLicense.lic";

        private static AuthenticatedLicense _license;
        private static AuthenticatedLicenseProvider _licenseProvider = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Bonus skins are registered and form skinning is enabled before a skin is picked by
            // name, so the name can resolve and forms pick it up.
            DevExpress.UserSkins.BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Office 2010 Blue");

            #region License Configuration

            _licenseProvider = new AuthenticatedLicenseProvider(
                "<AuthenticatedLicenseParameters>\r\n" +
                "\t  <EncryptedLicenseParameters>\r\n" +
                "\t    <ProductName>Canvas Dicom Printer</ProductName>\r\n" +
                "\t    <RSAKeyValue>\r\n" +
                "\t      <Modulus>1KeGvrizNZ9BktpvUg+eF9GhZaER5tzr9xmjWRMTscr7iCwkEKhpEkRl0A53UV5srQugogdEwD1TN4djoI0JSqo75H0M9ljpifBtpu/L3eptDz2wkZ0RD0vmQSARqUFHP4nHc15hRtNBZArbnSkl9M5DOw3ZR9DirE2r8sWCFIc=</Modulus>\r\n" +
                "\t      <Exponent>AQAB</Exponent>\r\n" +
                "\t    </RSAKeyValue>\r\n" +
                "\t    <DesignSignature>dZapL19fpQLbmZs4PozqGN9pMvTXLh0JOEj2836d09hUu1hqh9G7HHPIcveVQkyATlCaY5D5Rrax/6pFLuRWqB6KROKNukOSs/G7KvOENxS/9vEaR7Xl913h/kSo/8aSaCyJWKc0Mvm6MMN5yoZbR2E/XzQZFBsU7vCuFMGWnEs=</DesignSignature>\r\n" +
                "\t    <RuntimeSignature>EQnrfl0H6dXkRWiqJ7hDHhSKTdW+mEQ9X8icqojbVHSCVraKnaGgZ+y6MKIvDALY1RPfs7f5NAEnpH5Aj+8ETsFUOsjo9o8epqKyr43O23xTWMxa59KMLjM9SE3reVJa6ieOcVhfdNJqc1sY+bnF31cca6fJRx7oQDGHMt4t0x0=</RuntimeSignature>\r\n" +
                "\t    <KeyStrength>7</KeyStrength>\r\n" +
                "\t  </EncryptedLicenseParameters>\r\n" +
                "\t  <AuthenticationServerURL>http://license.example/authenticate/AuthenticationService.asmx</AuthenticationServerURL>\r\n" +
                "\t  <ServerRSAKeyValue>\r\n" +
                "\t    <Modulus>xF/ut9Fspyiv4ohbxfJY7ZNfvcodHzrvFroTUspuFn927s1uOnQlrpm7rOzf8PU91BjTzeQel4shIknKDko/eqVr4aI3GnyFkCTOst3ZOlyL8pRyHxANXedpWXPFcBOpQt20vN3njjqej3HKPx79nzDz84JXCZfQ+dKDHQvPOhM=</Modulus>\r\n" +
                "\t    <Exponent>AQAB</Exponent>\r\n" +
                "\t  </ServerRSAKeyValue>\r\n" +
                "\t</AuthenticatedLicenseParameters>",
                _licenseFile);
            _license = _licenseProvider.GetLicense(true);
            // Loop outcomes: a valid license ends the loop; Evaluate breaks out with _license
            // still null and carries on; Exit returns from Main before any database setup; a
            // failed or cancelled install leaves _license null and shows the dialog again.
            while (_license is null) {
                // The monitor and dialog are built fresh on each pass of the loop.
                EvaluationMonitor monitor = new RegistryEvaluationMonitor("Canvas Dicom Printer");
                EvaluationDialog dialog = new EvaluationDialog();
                EvaluationDialogResult result = dialog.ShowDialog(monitor);
                if (result == EvaluationDialogResult.Exit)
                    return;
                if (result == EvaluationDialogResult.Evaluate)
                    break;
                if (result == EvaluationDialogResult.AlreadyRegistered) {
                    AuthenticatedLicenseInstallForm licenseForm = new AuthenticatedLicenseInstallForm();

                    // The install form gets the provider and the current license and returns the
                    // license that results, which the loop condition then tests.
                    _license = licenseForm.ShowDialog(_licenseProvider, _license);
                }
            }
            #endregion

            #region Database configuration

            string dataDirectory = string.Format(@"{0}\Data", Application.StartupPath);
            // The folder is created first because the database file is placed inside it.
            if (!Directory.Exists(dataDirectory))
                Directory.CreateDirectory(dataDirectory);
            // Despite its name, this holds the .mdb file path; the provider call on the next line
            // turns it into a real connection string.
            string connectionString = string.Format(@"{0}\CanvasDicomPrinter.mdb", dataDirectory);

            string conn = AccessConnectionProvider.GetConnectionString(connectionString);
            // DatabaseAndSchema lets XPO create the .mdb file and its tables on first run, so a
            // missing database is not an error.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(conn, AutoCreateOption.DatabaseAndSchema);

            #endregion
            Application.Run(new MainForm(args));
        }
    }
}
