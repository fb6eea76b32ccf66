namespace ComponentSetup
{
    using System;
    using Microsoft.VisualBasic.ApplicationServices;

    // The start: the application object that AppSettings uses, and Main.
    internal static class ApplicationHost
    {
        internal static readonly HostApplication AppInfo = new HostApplication();

        [STAThread]
        internal static void Main(string[] args)
        {
            AppInfo.Run(args);
        }
    }

    // The first command-line argument picks the form: /install, /uninstall, else the install list.
    internal sealed class HostApplication : WindowsFormsApplicationBase
    {
        protected override void OnCreateMainForm()
        {
            string mode = Setup.State.Arguments.Length > 1 ? Setup.State.Arguments[1] : "";
            if (mode == "/install")
            {
                this.MainForm = new InstallPromptForm();
            }
            else if (mode == "/uninstall")
            {
                this.MainForm = new StatusForm();
            }
            else
            {
                this.MainForm = new MainForm();
            }
        }
    }
}
