/*
 * Wraps CustomMessageBox.MsgBox.Show in static helpers that fix the caption, icon, buttons and
 * fade-in animation for error, info, done and yes/no boxes. The overloads that take an Exception
 * also report it: SendErrorEmail appends the text to Errors/log.txt under Variables.AppDataFolder
 * and then tries to mail it. The string-only error overloads only show the box. Failures while
 * logging or mailing are swallowed, so reporting an error does not throw.
 */
using System;
using System.Windows.Forms;
using System.Windows;
namespace Pity.Base
{
    public class CommonDialogs
    {
        /// <summary>
        /// Shows only ex.Message; the log entry and the mail still carry the stack trace and the
        /// inner exception.
        /// </summary>
        public static void MessageBoxError(Exception ex)
        {
           Pity.Base.CustomMessageBox.MsgBox.Show(ex.Message, "Błąd",
               Pity.Base.CustomMessageBox.MsgBox.Buttons.OK, 
               Base.CustomMessageBox.MsgBox.IconEnum.Error, Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
            
            SendErrorEmail(ex);
        }

        public static void MessageBoxError(IWin32Window owner,Exception ex)
        {
            // This overload adds the stack trace to the visible text.
            Pity.Base.CustomMessageBox.MsgBox.Show(ex.Message+"\n"+ex.StackTrace, "Błąd",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Base.CustomMessageBox.MsgBox.IconEnum.Error, Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
            SendErrorEmail(ex);
        }

        public static void MessageBoxError(string title,Exception ex)
        {
            // The title goes into the message body above the stack trace, not into the caption,
            // and ex.Message is not shown; it still reaches the log and the mail.
            Pity.Base.CustomMessageBox.MsgBox.Show(title +"\n" + ex.StackTrace, "Błąd",
              Base.CustomMessageBox.MsgBox.Buttons.OK,
              Base.CustomMessageBox.MsgBox.IconEnum.Error, Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
            SendErrorEmail(ex);
        }

        /// <summary>
        /// Builds one report text: the message, then the stack trace when there is one, then the
        /// inner exception's full ToString under an "InnerExc:" label.
        /// </summary>
        private static void SendErrorEmail(Exception ex)
        {
            string message = ex.Message + "\n";
            if (!string.IsNullOrEmpty(ex.StackTrace))
            {
                message = message + ex.StackTrace + "\n";
            }
            if (ex.InnerException != null)
            {
                message = message + "InnerExc:\n" + ex.InnerException.ToString();
            }
            // Written to the local log before the mail attempt, so the entry exists even when
            // sending fails.
            AddErrorMsg(message);
            try
            {
                string program_version = "OPP wersja: " + Application.ProductVersion;
                // The mail body carries the product version and the address returned by
                // Tools.GetPublicIP alongside the report.
                string ip = Tools.GetPublicIP();
                Pity.Base.Mailer.Mailer sender = new Pity.Base.Mailer.Mailer("bledy@program.example");
                sender.SendMessage(Variables.PROGRAM_NAME + " Błąd", "Program: " + program_version + ", IP: "+ip+ "\nOpis: " + message);
            }
            catch { }

        }
        private static void SendErrorEmail(string error)
        {
            try
            {
                string program_version = "OPP wersja: " + Application.ProductVersion;
                string ip = Tools.GetIPAddress();
                Pity.Base.Mailer.Mailer sender = new Pity.Base.Mailer.Mailer("bledy@program.example");
                sender.SendMessage(Variables.PROGRAM_NAME + " Błąd","Program: "+ program_version + " , IP: "+ip+",\nBłąd:\n" + error);
            }
            catch { }

        }
        public static void MessageBoxError(string sError)
        {
            Pity.Base.CustomMessageBox.MsgBox.Show(sError, "Błąd",
               Base.CustomMessageBox.MsgBox.Buttons.OK,
               Base.CustomMessageBox.MsgBox.IconEnum.Error, Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        public static void MessageBoxError(IWin32Window owner,string sError)
        {
            Pity.Base.CustomMessageBox.MsgBox.Show(sError, "Błąd",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Error, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// Unlike the other error overloads, this one builds the caption from AssemblyTitle, " - "
        /// and sTitle; with sTitle "Zapis" the caption is the program name followed by " - Zapis".
        /// </summary>
        public static void MessageBoxError(string sTitle,string sError)
        {
            Pity.Base.CustomMessageBox.MsgBox.Show(sError, CommonDialogs.AssemblyTitle + " - " + sTitle,
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Error, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        public static void MessageBoxInfo(string sInfo)
        {
            Pity.Base.CustomMessageBox.MsgBox.Show(sInfo, "Informacja",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Info, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        public static void MessageBoxInfo(IWin32Window owner, string sInfo)
        {
            Pity.Base.CustomMessageBox.MsgBox.Show(sInfo, "Informacja",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Info, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        public static void MessageBoxDone()
        {
            Pity.Base.CustomMessageBox.MsgBox.Show("Zakończono pomyślnie.", "Informacja",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.OK,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Info, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        /// <summary>
        /// Returns the box's DialogResult so callers can branch on DialogResult.Yes.
        /// </summary>
        public static DialogResult MessageBoxYesNo(string sMessage)
        {
            return Pity.Base.CustomMessageBox.MsgBox.Show(sMessage , "Pytanie",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.YesNo,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Question, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }

        public static DialogResult MessageBoxYesNo(IWin32Window owner,string sMessage)
        {
            return Pity.Base.CustomMessageBox.MsgBox.Show(sMessage, "Pytanie",
                Pity.Base.CustomMessageBox.MsgBox.Buttons.YesNo,
                Pity.Base.CustomMessageBox.MsgBox.IconEnum.Question, Pity.Base.CustomMessageBox.MsgBox.AnimateStyle.FadeIn);
        }
        /// <summary>
        /// Same value as Variables.PROGRAM_NAME; used as the caption prefix above.
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
               return Variables.PROGRAM_NAME;
            }
        
        }

        /// <summary>
        /// Appends msg as one line to Errors/log.txt and creates the folder first when needed. Any
        /// I/O failure is ignored, so error reporting cannot raise a second exception.
        /// </summary>
        private static void AddErrorMsg(string msg)
        {
            try
            {
                string error_folder = System.IO.Path.Combine(Variables.AppDataFolder, "Errors");
                if (!System.IO.Directory.Exists(error_folder))
                {
                    System.IO.Directory.CreateDirectory(error_folder);
                }
                string filename = "log.txt";
                System.IO.StreamWriter sw = System.IO.File.AppendText(System.IO.Path.Combine(error_folder, filename));
                sw.WriteLine(msg);
                sw.Close();
            }
            catch { 
            }
        }
    }
}
