// Stand-in for DevExpress.XtraSplashScreen (SplashScreenManager, WaitForm) on plain Windows Forms:
// ShowForm really shows the wait form, and the caption and description reach it through SetCaption/SetDescription.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ControlBox = false;
            TopMost = true;
        }

        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager
    {
        private readonly DevExpress.XtraWaitForm.WaitForm form;

        private SplashScreenManager(DevExpress.XtraWaitForm.WaitForm form) { this.form = form; }

        /// <summary>Null until the first ShowForm, as callers expect.</summary>
        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowForm(Type formType)
        {
            if (Default != null && Default.IsSplashFormVisible)
                throw new InvalidOperationException("Splash form has already been shown.");
            var form = (DevExpress.XtraWaitForm.WaitForm)Activator.CreateInstance(formType);
            Default = new SplashScreenManager(form);
            // The form is shown on the calling thread here, unlike DevExpress, which runs splash
            // forms on a thread of their own, so this one repaints only when Refresh is called or
            // the caller's message loop runs.
            form.Show();
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (Default == null || !Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("Splash form was not shown.");
                return;
            }
            Default.form.Close();
            Default.form.Dispose();
        }

        public void SetWaitFormCaption(string caption) { form.SetCaption(caption); form.Refresh(); }

        public void SetWaitFormDescription(string description) { form.SetDescription(description); form.Refresh(); }
    }
}
