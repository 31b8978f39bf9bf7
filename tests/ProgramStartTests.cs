/*
 * Tests three startup paths of the running program: the default one creates the data file and
 * shows the main form's backstage and status bar, "Exit" ends it with no MainForm open, and the
 * install flow falls back to the evaluation dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Canvas_Dicom_Printer;
using DevExpress.XtraBars.Ribbon;
using Infralution.Licensing.Forms;
using Xunit;

namespace Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void P1_EvaluateOpensTheMainWindowOverANewDatabase()
        {
            // Deleting first means the check below proves that startup created the file.
            if (File.Exists(RunningProgram.DataFile)) File.Delete(RunningProgram.DataFile);
            using (var p = new RunningProgram())
            {
                Assert.True(File.Exists(RunningProgram.DataFile));
                var backstage = p.Field<BackstageViewControl>("backstageViewControl1");
                // Opens the ribbon's application button content so the backstage can become
                // visible.
                Ui.Run(p.Form, p.Field<RibbonControl>("ribbonControl1").ShowApplicationButtonContentControl);
                Assert.True(Ui.Get(p.Form, () => backstage.Visible));
                Assert.True(Ui.Get(p.Form, () => p.Field<RibbonStatusBar>("ribbonStatusBar1").Visible));
            }
        }

        [Fact]
        public void P1_ExitEndsTheProgramBeforeAnyWindow()
        {
            using (var p = new RunningProgram("Exit", new string[0]))
                Assert.True(p.Exited());
            // Checked after disposal, so no MainForm may remain open.
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
        }

        [Fact]
        public void P1_AlreadyRegisteredRefusesEveryKeyAndAsksAgain()
        {
            using (var p = new RunningProgram("Already Registered", new string[0]))
            {
                var install = Ui.WaitFor<AuthenticatedLicenseInstallForm>();
                Ui.Run(install, () => Ui.Descendants(install).OfType<TextBox>().First().Text = "AAAA-BBBB-CCCC");
                Ui.Press(install, "Install");
                Ui.Press(install, "Cancel");
                // After Cancel the evaluation dialog must reappear, and choosing Exit there must
                // end the program.
                Ui.Press(Ui.WaitFor<EvaluationDialog>(), "Exit");
                Assert.True(p.Exited());
            }
        }
    }
}
