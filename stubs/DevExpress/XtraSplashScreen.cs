// Stands in for DevExpress WinForms (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): the wait form
// that 010 Display (MainForm, GARLEVIA_Device) and 001 EdytorParametrw (RemoteDesktop) show during long
// jobs, written from those callers. The wait form is created from the type given and shown without
// blocking, centred on the parent form, on the parent's thread.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small form showing a caption and a description while a job runs.</summary>
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager : System.ComponentModel.Component
    {
        private readonly Form parent;
        private readonly Type formType;
        private Form form;

        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
            this.formType = formType;
        }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed; } }

        public void ShowWaitForm()
        {
            OnParentThread(() =>
            {
                if (IsSplashFormVisible) return;
                form = (Form)Activator.CreateInstance(formType);
                form.StartPosition = parent != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                form.TopMost = true;
                form.Show(parent);
            });
        }

        public void CloseWaitForm()
        {
            OnParentThread(() =>
            {
                if (IsSplashFormVisible) form.Close();
                form = null;
            });
        }

        public void SetWaitFormDescription(string description)
        {
            OnParentThread(() => { var w = form as XtraWaitForm.WaitForm; if (w != null && !w.IsDisposed) w.SetDescription(description); });
        }

        private void OnParentThread(Action action)
        {
            if (parent != null && parent.IsHandleCreated && parent.InvokeRequired)
                parent.Invoke(action);
            else
                action();
        }
    }
}
