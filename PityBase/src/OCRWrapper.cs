/*
 * Handles the OCR add-on. OCRInstall reports whether the interop DLL sits in Variables.APP_PATH.
 * DownloadOCRInstall fetches the setup file into Variables.AppDataFolder through
 * UpdateProgressDialog, then runs it on a new thread and closes the owner form.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Pity.Base.Dialogs;

namespace Pity.Base
{
    public class OcrWrapper
    {
        public static bool OCRInstall()
        {
            string file = Path.Combine(Variables.APP_PATH,"Interop.NSOCRLib.dll");
            if (File.Exists(file))
                return true;
            else
                return false;
        }

        public void DownloadOCRInstall(Form owner)
        {
            string file_name="OcrProSetup.exe";
            string update_url = Variables.Updates_URL_PRO + file_name;
            string dest_file = Path.Combine(Variables.AppDataFolder, file_name);
            Form upDateForm = new UpdateProgressDialog(update_url, dest_file);
            upDateForm.Owner = owner;
            upDateForm.TopMost = true;
            
            if (upDateForm.ShowDialog() == DialogResult.OK)
            {
                ThreadStart start=new ThreadStart(delegate(){
                    // An installer that cannot start (a Windows one under Mono) is reported, not fatal.
                    try { StartInstall(dest_file); }
                    catch (System.Exception ex) { CommonDialogs.MessageBoxError(ex); }
                });
                // A new Thread is a foreground thread by default, so the process stays alive to
                // start the installer after owner closes.
                Thread t = new Thread(start);
                t.Start();
                owner.Close();
            }
        }

        public void StartInstall(string file)
        {
            // Does nothing when the file is missing; otherwise starts the installer with /SILENT
            // and does not wait for it.
            if (System.IO.File.Exists(file))
            {
                Process proc = new Process();
                proc.StartInfo.FileName = file;
                proc.StartInfo.Arguments = "/SILENT";
                proc.Start();
            }
        }

    }

}
