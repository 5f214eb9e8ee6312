using DevExpress.XtraSplashScreen;
using Pity.Base.Dialogs;
using System;
using System.Windows.Forms;

namespace Pity.Base
{
    /// <summary>
    /// Use in a using block so the splash closes even when the guarded work throws.
    /// </summary>
    public class Waiting : IDisposable
    {
        public Waiting(string desc)
        {
            ShowWaitForm("Proszę czekać...", desc);
        }

        private void ShowWaitForm(string caption, string desc)
        {
            Cursor.Current = Cursors.WaitCursor;

            bool? isVisible = SplashScreenManager.Default?.IsSplashFormVisible;

            // When a splash is already open, this instance does not own it, yet Dispose still
            // closes it.
            if (isVisible.HasValue == true && isVisible.Value == true)
                return;

            SplashScreenManager.ShowForm(typeof(WaitAppForm));
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        public void Dispose()
        {
            SplashScreenManager.CloseForm(false);
        }
    }
}
