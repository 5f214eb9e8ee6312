/*
 * Shows the wait form with a fixed caption and the given description for the span of a using
 * block, closing it on Dispose.
 */
using DevExpress.XtraSplashScreen;
using Pity.Base.Dialogs;
using System;
using System.Windows.Forms;

namespace Pity.Base
{
    public class Waiting : IDisposable
    {
        /// <summary>
        /// True only when this instance opened the form; Dispose checks it so an outer form opened
        /// elsewhere stays open.
        /// </summary>
        private bool m_shown;

        public Waiting(string desc)
        {
            ShowWaitForm("Proszę czekać...", desc);
        }

        private void ShowWaitForm(string caption, string desc)
        {
            // The cursor is set even when an existing form is reused.
            Cursor.Current = Cursors.WaitCursor;

            bool? isVisible = SplashScreenManager.Default?.IsSplashFormVisible;

            // When a splash is already open, this instance does not own it, and Dispose leaves
            // it open.
            if (isVisible.HasValue == true && isVisible.Value == true)
                return;

            SplashScreenManager.ShowForm(typeof(WaitAppForm));
            m_shown = true;
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        public void Dispose()
        {
            if (m_shown)
                SplashScreenManager.CloseForm(false);
        }
    }
}
