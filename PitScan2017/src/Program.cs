/*
 * Starts the WinForms application. It registers and applies a custom DevExpress skin, sets the
 * thread's UI and formatting culture to Polish with a year-first short date, loads settings, then
 * runs the main form. Any exception that reaches Main is reported in an error message box rather
 * than ending the process silently.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Pity.Base;

namespace PitScan2017
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SkinManager.EnableFormSkins();
            // registers skins from a DevExpress UserSkins assembly
            SkinManager.Default.RegisterAssembly(typeof(PitScanSkin).Assembly);
            

            try
            {
                // The skin name can only be resolved here because its assembly was registered
                // above.
                UserLookAndFeel.Default.SetSkinStyle("PitScanSkin");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                // Both cultures are patched, so short dates print year, month and day with zero
                // padding.
                Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern= "yyyy-MM-dd";
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(true);

                OppSettings.Load();

                var mf = new MainForm();
                Application.Run(mf);
                // This call runs only after Application.Run returns, which is when the main form
                // has closed.
                mf.StartUpdate();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd plikacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
