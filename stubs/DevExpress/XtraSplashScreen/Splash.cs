// Stand-in for DevExpress XtraSplashScreen (DevExpress.XtraSplashScreen): the splash form is shown while the parent form is
// being built and closed when the parent is shown or disposed.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
    }

    public class SplashScreenManager : System.ComponentModel.Component
    {
        Form splash;
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            splash = (Form)Activator.CreateInstance(splashFormType);
            splash.Show();
            splash.Refresh();
            parentForm.Shown += (s, e) => CloseSplash();
            parentForm.Disposed += (s, e) => CloseSplash();
        }
        void CloseSplash() { if (splash == null) return; splash.Close(); splash.Dispose(); splash = null; }
    }
}
