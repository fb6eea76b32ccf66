namespace ComponentSetup
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using StringData;

    // What one run works on: the command line, the settings file and the working folder.
    public sealed class SetupState
    {
        public string[] Arguments = Environment.GetCommandLineArgs();
        public string IniPath = Application.StartupPath + StringTable.GetText8();
        public string TargetDirectory = Path.Combine(Path.GetTempPath(), Setup.Product.Name);
        public bool AutoExit;

        public SetupState()
        {
            this.AutoExit = this.Arguments.Length > 3 && this.Arguments[3] == "/auto";
        }
    }

    // The module the three forms call: settings, panels, download and unpack, uninstall, files and processes.
    public static class Setup
    {
        internal static readonly AssemblyName Product = typeof(Setup).Assembly.GetName();

        public static readonly SetupState State = new SetupState();

        public static string ProductVersion
        {
            get
            {
                return Product.Name + " " + Product.Version;
            }
        }

        public static string PackageFileName
        {
            get
            {
                return Path.GetFileName(Application.ExecutablePath);
            }
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        // As GetPrivateProfileString: the first value of key in [section], names compared without regard to case.
        public static string ReadProfileString(string section, string key, string file, string defaultValue)
        {
            if (!File.Exists(file))
            {
                return defaultValue;
            }
            bool inSection = false;
            foreach (string rawLine in File.ReadAllLines(file))
            {
                string line = rawLine.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }
            return defaultValue;
        }

        public static void SizeFormToPanel(Form form, Panel panel)
        {
            form.ClientSize = new Size(panel.Width + 2 * panel.Left, panel.Height + 2 * panel.Top);
        }

        public static void HidePanels(Panel[] panels)
        {
            foreach (Panel panel in panels)
            {
                panel.Visible = false;
            }
        }

        // The form is sized to its first panel, so the place of that panel is the middle of the form.
        public static void ShowPanel(Form form, Panel panel)
        {
            panel.Location = new Point((form.ClientSize.Width - panel.Width) / 2, (form.ClientSize.Height - panel.Height) / 2);
            panel.Visible = true;
        }

        public static void VerifyPrerequisites(bool flag)
        {
            Directory.CreateDirectory(State.TargetDirectory);
        }

        // Downloads the section's Url into TargetDirectory and unpacks it into its Folder; "" or the reason it failed.
        public static string InstallProduct(string section, bool flag, Label status, ProgressBar progress, Label footer, Label details)
        {
            try
            {
                string url = ReadProfileString(section, "Url", State.IniPath, "");
                string folder = ReadProfileString(section, "Folder", State.IniPath, "");
                if (url.Length == 0 || folder.Length == 0)
                {
                    return "[" + section + "]: no Url or Folder in " + State.IniPath;
                }
                status.Text = ReadProfileString(section, StringTable.GetText23(), State.IniPath, section);
                Directory.CreateDirectory(State.TargetDirectory);
                string zipPath = Path.Combine(State.TargetDirectory, section + ".zip");
                AsyncCompletedEventArgs result = null;
                using (WebClient client = new WebClient())
                {
                    client.DownloadProgressChanged += (sender, e) => footer.Text = e.ProgressPercentage + "%";
                    client.DownloadFileCompleted += (sender, e) => result = e;
                    client.DownloadFileAsync(new Uri(url), zipPath);
                    while (result == null)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
                if (result.Error != null)
                {
                    return result.Error.Message;
                }
                using (ZipArchive archive = ZipFile.OpenRead(zipPath))
                {
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }
                    archive.ExtractToDirectory(folder);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public static string UninstallProduct(string section)
        {
            try
            {
                string folder = ReadProfileString(section, "Folder", State.IniPath, "");
                if (folder.Length == 0)
                {
                    return "[" + section + "]: no Folder in " + State.IniPath;
                }
                Directory.Delete(folder, true);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // The downloaded zips; with all, everything in TargetDirectory, the copied settings file and program included.
        public static void DeleteDownloadedFiles(bool all)
        {
            if (Directory.Exists(State.TargetDirectory))
            {
                foreach (string file in Directory.GetFiles(State.TargetDirectory, all ? "*" : "*.zip"))
                {
                    File.Delete(file);
                }
            }
        }

        public static string StartProcess(string path, string arguments, bool wait, bool hidden)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(path, arguments);
                info.UseShellExecute = false;
                info.CreateNoWindow = hidden;
                using (Process process = Process.Start(info))
                {
                    if (wait)
                    {
                        process.WaitForExit();
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
