// Stand-in for Infralution licensing (Infralution.Licensing.Forms): the evaluation dialog and the licence install form (which refuses every key).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infralution.Licensing.Forms
{
    public enum EvaluationDialogResult { Evaluate, AlreadyRegistered, Exit }

    public class EvaluationDialog : Form
    {
        readonly Label message = new Label { Location = new Point(12, 12), Size = new Size(396, 60) };
        readonly Button evaluate = new Button { Text = "Evaluate", DialogResult = DialogResult.Yes, Location = new Point(12, 80), Width = 120 };
        readonly Button registered = new Button { Text = "Already Registered", DialogResult = DialogResult.No, Location = new Point(150, 80), Width = 120 };
        readonly Button exit = new Button { Text = "Exit", DialogResult = DialogResult.Cancel, Location = new Point(288, 80), Width = 120 };

        public EvaluationDialog()
        {
            Text = "Evaluation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 116);
            Controls.AddRange(new Control[] { message, evaluate, registered, exit });
            CancelButton = exit;
        }

        // Evaluate only while the trial lasts; closing the dialog counts as Exit.
        public EvaluationDialogResult ShowDialog(EvaluationMonitor monitor)
        {
            evaluate.Enabled = !monitor.Expired;
            message.Text = monitor.Expired
                ? string.Format("The evaluation period of {0} has ended. Please register to continue.", monitor.ProductId)
                : string.Format("You are evaluating {0}: {1} days left of the {2}-day trial (used on {3} days).",
                    monitor.ProductId, monitor.DaysLeft, EvaluationMonitor.TrialDays, monitor.DaysInUse);
            AcceptButton = monitor.Expired ? registered : evaluate;
            switch (ShowDialog())
            {
                case DialogResult.Yes: return monitor.Expired ? EvaluationDialogResult.Exit : EvaluationDialogResult.Evaluate;
                case DialogResult.No: return EvaluationDialogResult.AlreadyRegistered;
                default: return EvaluationDialogResult.Exit;
            }
        }
    }

    public class AuthenticatedLicenseInstallForm : Form
    {
        readonly TextBox key = new TextBox { Location = new Point(12, 32), Width = 396 };
        readonly Label status = new Label { Location = new Point(12, 60), Size = new Size(396, 32), ForeColor = Color.DarkRed };
        readonly Button install = new Button { Text = "Install", Location = new Point(206, 96), Width = 96 };
        readonly Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(312, 96), Width = 96 };

        public AuthenticatedLicenseInstallForm()
        {
            Text = "Install Licence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(420, 132);
            Controls.AddRange(new Control[] { new Label { Text = "Licence key:", Location = new Point(12, 12), AutoSize = true }, key, status, install, cancel });
            AcceptButton = install;
            CancelButton = cancel;
        }

        // Asks for a key and has the provider authenticate it; every key is refused, so the licence given comes back unchanged.
        public AuthenticatedLicense ShowDialog(AuthenticatedLicenseProvider provider, AuthenticatedLicense license)
        {
            install.Click += delegate
            {
                AuthenticatedLicense installed = provider.InstallLicense(key.Text.Trim());
                if (installed != null) { license = installed; DialogResult = DialogResult.OK; }
                else status.Text = "The licence key could not be authenticated by the licence server.";
            };
            ShowDialog();
            return license;
        }
    }
}
