/*
 * Static helpers that set the wait cursor and open, update and close one shared DevExpress wait
 * form; callers show it, optionally update its description, then close it.
 */
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Pity.Base.Dialogs;

namespace Pity.Base
{
    public class WaitCursor
    {
        public static void Show()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ShowWaitForm()
        {
            Show();
            try {
                // Any failure to open the form is swallowed, leaving only the wait cursor.
                SplashScreenManager.ShowForm(typeof(WaitAppForm));
            }
            catch { }
        }

        public static void ShowWaitForm(string caption, string desc)
        {
            Show();

            // Returns early when a form is already visible, leaving its caption and description
            // unchanged.
            bool? isVisible = SplashScreenManager.Default?.IsSplashFormVisible;

            if (isVisible.HasValue == true && isVisible.Value == true)
                return;

            SplashScreenManager.ShowForm(typeof(WaitAppForm));
            SplashScreenManager.Default.SetWaitFormCaption(caption);
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        public static void UpdateWaitForm(string desc)
        {
            SplashScreenManager.Default.SetWaitFormDescription(desc);
        }

        public static void CloseWaitForm()
        {
            SplashScreenManager.CloseForm(false);
        }
    }
}
