namespace ComponentSetup
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Management;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using StringData;

    [DesignerGenerated]
    public class MainForm : Form
    {
        private IContainer components;

        [AccessedThroughProperty("RightPanel")]
        private Panel _RightPanel;

        [AccessedThroughProperty("ActionButton")]
        private Button _ActionButton;

        [AccessedThroughProperty("DescriptionLabel")]
        private Label _DescriptionLabel;

        [AccessedThroughProperty("TitleLabel")]
        private Label _TitleLabel;

        [AccessedThroughProperty("LeftPanel")]
        private Panel _LeftPanel;

        [AccessedThroughProperty("StatusLabel")]
        private Label _StatusLabel;

        [AccessedThroughProperty("ProgressIndicator")]
        private ProgressBar _ProgressIndicator;

        [AccessedThroughProperty("SubtitleLabel")]
        private Label _SubtitleLabel;

        [AccessedThroughProperty("FooterLabel")]
        private Label _FooterLabel;

        public MainForm()
        {
            base.Load += this.Form2_Load;
            base.Shown += this.Form2_Shown;
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                bool flag = disposing && this.components != null;
                if (flag)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.RightPanel = new Panel();
            this.ActionButton = new Button();
            this.DescriptionLabel = new Label();
            this.TitleLabel = new Label();
            this.LeftPanel = new Panel();
            this.StatusLabel = new Label();
            this.ProgressIndicator = new ProgressBar();
            this.SubtitleLabel = new Label();
            this.FooterLabel = new Label();
            this.RightPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            base.SuspendLayout();
            this.RightPanel.Controls.Add(this.ActionButton);
            this.RightPanel.Controls.Add(this.DescriptionLabel);
            this.RightPanel.Controls.Add(this.TitleLabel);
            this.RightPanel.Location = new Point(518, 12);
            this.RightPanel.Name = StringTable.GetText234();
            this.RightPanel.Size = new Size(500, 600);
            this.RightPanel.TabIndex = 6;
            this.ActionButton.Font = new Font(StringTable.GetText87(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.ActionButton.Location = new Point(320, 530);
            this.ActionButton.Name = StringTable.GetText235();
            this.ActionButton.Size = new Size(140, 35);
            this.ActionButton.TabIndex = 8;
            this.ActionButton.Text = StringTable.GetText236();
            this.ActionButton.UseVisualStyleBackColor = true;
            this.DescriptionLabel.Font = new Font(StringTable.GetText87(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.DescriptionLabel.ForeColor = Color.DimGray;
            this.DescriptionLabel.Location = new Point(40, 80);
            this.DescriptionLabel.Name = StringTable.GetText237();
            this.DescriptionLabel.Size = new Size(420, 417);
            this.DescriptionLabel.TabIndex = 7;
            this.DescriptionLabel.Text = StringTable.GetText238();
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = Color.Transparent;
            this.TitleLabel.Font = new Font(StringTable.GetText87(), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.TitleLabel.Location = new Point(37, 30);
            this.TitleLabel.Name = StringTable.GetText239();
            this.TitleLabel.Size = new Size(103, 40);
            this.TitleLabel.TabIndex = 6;
            this.TitleLabel.Text = StringTable.GetText240();
            this.LeftPanel.Controls.Add(this.StatusLabel);
            this.LeftPanel.Controls.Add(this.ProgressIndicator);
            this.LeftPanel.Controls.Add(this.SubtitleLabel);
            this.LeftPanel.Controls.Add(this.FooterLabel);
            this.LeftPanel.Location = new Point(12, 12);
            this.LeftPanel.Name = StringTable.GetText241();
            this.LeftPanel.Size = new Size(500, 600);
            this.LeftPanel.TabIndex = 5;
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new Font(StringTable.GetText87(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.StatusLabel.Location = new Point(39, 510);
            this.StatusLabel.Name = StringTable.GetText242();
            this.StatusLabel.Size = new Size(46, 17);
            this.StatusLabel.TabIndex = 8;
            this.StatusLabel.Text = StringTable.GetText242();
            this.ProgressIndicator.Location = new Point(42, 540);
            this.ProgressIndicator.MarqueeAnimationSpeed = 10;
            this.ProgressIndicator.Name = StringTable.GetText243();
            this.ProgressIndicator.Size = new Size(414, 23);
            this.ProgressIndicator.Style = ProgressBarStyle.Marquee;
            this.ProgressIndicator.TabIndex = 7;
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.BackColor = Color.Transparent;
            this.SubtitleLabel.Font = new Font(StringTable.GetText87(), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.SubtitleLabel.Location = new Point(37, 30);
            this.SubtitleLabel.Name = StringTable.GetText244();
            this.SubtitleLabel.Size = new Size(158, 40);
            this.SubtitleLabel.TabIndex = 5;
            this.SubtitleLabel.Text = StringTable.GetText245();
            this.FooterLabel.Font = new Font(StringTable.GetText87(), 36f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.FooterLabel.ForeColor = Color.DarkGray;
            this.FooterLabel.Location = new Point(312, 475);
            this.FooterLabel.Name = StringTable.GetText246();
            this.FooterLabel.Size = new Size(164, 62);
            this.FooterLabel.TabIndex = 9;
            this.FooterLabel.Text = StringTable.GetText247();
            this.FooterLabel.TextAlign = ContentAlignment.TopRight;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(519, 621);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.LeftPanel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = StringTable.GetText248();
            this.Text = StringTable.GetText248();
            this.RightPanel.ResumeLayout(false);
            this.RightPanel.PerformLayout();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            base.ResumeLayout(false);
        }

        internal virtual Panel RightPanel
        {
            get
            {
                return this._RightPanel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._RightPanel = value;
            }
        }

        internal virtual Button ActionButton
        {
            get
            {
                return this._ActionButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = new EventHandler(this.Button5_Click);
                bool flag = this._ActionButton != null;
                if (flag)
                {
                    this._ActionButton.Click -= value2;
                }
                this._ActionButton = value;
                bool flag2 = this._ActionButton != null;
                if (flag2)
                {
                    this._ActionButton.Click += value2;
                }
            }
        }

        internal virtual Label DescriptionLabel
        {
            get
            {
                return this._DescriptionLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DescriptionLabel = value;
            }
        }

        internal virtual Label TitleLabel
        {
            get
            {
                return this._TitleLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TitleLabel = value;
            }
        }

        internal virtual Panel LeftPanel
        {
            get
            {
                return this._LeftPanel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._LeftPanel = value;
            }
        }

        internal virtual Label StatusLabel
        {
            get
            {
                return this._StatusLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._StatusLabel = value;
            }
        }

        internal virtual ProgressBar ProgressIndicator
        {
            get
            {
                return this._ProgressIndicator;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ProgressIndicator = value;
            }
        }

        internal virtual Label SubtitleLabel
        {
            get
            {
                return this._SubtitleLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._SubtitleLabel = value;
            }
        }

        internal virtual Label FooterLabel
        {
            get
            {
                return this._FooterLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._FooterLabel = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form2_Load(object sender, EventArgs e)
        {
            bool flag = Setup.State.Arguments.Length < 3;
            if (flag)
            {
                Interaction.MsgBox(StringTable.GetText249(), MsgBoxStyle.Exclamation, null);
                ProjectData.EndApp();
            }
            bool flag2 = !Setup.FileExists(Setup.State.IniPath);
            if (flag2)
            {
                Interaction.MsgBox(StringTable.GetText250(), MsgBoxStyle.Exclamation, null);
                ProjectData.EndApp();
            }
            Setup.SizeFormToPanel(this, this.LeftPanel);
            Panel[] check = new Panel[]
            {
                this.LeftPanel,
                this.RightPanel
            };
            Setup.HidePanels(check);
            this.Text = Setup.ProductVersion;
            this.StatusLabel.Text = StringTable.GetText9();
            this.FooterLabel.Text = StringTable.GetText9();
            Setup.ShowPanel(this, this.LeftPanel);
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button5_Click(object sender, EventArgs e)
        {
            Setup.DeleteDownloadedFiles(false);
            ProjectData.EndApp();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form2_Shown(object sender, EventArgs e)
        {
            string[] param = Setup.State.Arguments[2].Split(new char[]
            {
                ','
            });
            bool flag = false;
            string proctext = StringTable.GetText9();
            foreach (string item in param)
            {
                string retPath = Setup.ReadProfileString(item, StringTable.GetText23(), Setup.State.IniPath, StringTable.GetText9());
                this.Text = retPath;
                Application.DoEvents();
                string msg = Setup.InstallProduct(item, false, this.StatusLabel, null, this.FooterLabel, null);
                bool flag2 = msg.Length > 0;
                if (flag2)
                {
                    flag = true;
                    proctext = proctext + retPath + StringTable.GetText251() + msg + StringTable.GetText121();
                }
                else
                {
                    proctext = proctext + retPath + StringTable.GetText252();
                }
            }
            this.Text = Setup.ProductVersion;
            bool flag3 = flag;
            if (flag3)
            {
                this.TitleLabel.Text = StringTable.GetText253();
                this.DescriptionLabel.Text = proctext;
            }
            else
            {
                this.TitleLabel.Text = StringTable.GetText254();
                this.DescriptionLabel.Text = StringTable.GetText255() + proctext;
            }
            Panel[] check = new Panel[]
            {
                this.LeftPanel,
                this.RightPanel
            };
            Setup.HidePanels(check);
            Setup.ShowPanel(this, this.RightPanel);
            bool nexup = Setup.State.AutoExit;
            if (nexup)
            {
                Setup.DeleteDownloadedFiles(false);
                ProjectData.EndApp();
            }
        }
    }

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [HideModuleName]
    [DebuggerNonUserCode]
    internal sealed class StringResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Configurator.Resources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class AppSettings : ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static AppSettings defaultInstance = (AppSettings)SettingsBase.Synchronized(new AppSettings());

        private static object addedHandlerLockObject = new object();

        public AppSettings()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerNonUserCode]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (ApplicationHost.AppInfo.SaveMySettingsOnExit)
            {
                SettingsAccessor.Settings.Save();
            }
        }

        public static AppSettings Instance
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            ApplicationHost.AppInfo.Shutdown += new ShutdownEventHandler(AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }

    [DebuggerNonUserCode]
    [HideModuleName]
    internal sealed class SettingsAccessor
    {
        [HelpKeyword("My.Settings")]
        internal static AppSettings Settings
        {
            get
            {
                return AppSettings.Instance;
            }
        }
    }

    [DesignerGenerated]
    public class InstallPromptForm : Form
    {
        private IContainer components;

        [AccessedThroughProperty("NoteLabel")]
        private Label _NoteLabel;

        public InstallPromptForm()
        {
            base.Load += this.Form3_Load;
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                bool flag = disposing && this.components != null;
                if (flag)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.NoteLabel = new Label();
            base.SuspendLayout();
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new Point(12, 19);
            this.NoteLabel.Name = StringTable.GetText212();
            this.NoteLabel.Size = new Size(218, 13);
            this.NoteLabel.TabIndex = 0;
            this.NoteLabel.Text = StringTable.GetText256();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(378, 54);
            this.Controls.Add(this.NoteLabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = StringTable.GetText257();
            this.Text = StringTable.GetText257();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual Label NoteLabel
        {
            get
            {
                return this._NoteLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._NoteLabel = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form3_Load(object sender, EventArgs e)
        {
            Setup.DeleteDownloadedFiles(false);
            bool flag = Setup.State.Arguments.Length < 3;
            if (flag)
            {
                Interaction.MsgBox(StringTable.GetText258(), MsgBoxStyle.Exclamation, null);
                ProjectData.EndApp();
            }
            string section = Setup.State.Arguments[2];
            string appPath = Application.StartupPath + StringTable.GetText8();
            string retPath = Setup.ReadProfileString(section, StringTable.GetText23(), appPath, StringTable.GetText9());
            bool flag2 = retPath.Length == 0;
            if (flag2)
            {
                Interaction.MsgBox(StringTable.GetText259(), MsgBoxStyle.Critical, null);
                ProjectData.EndApp();
            }
            bool flag3 = Interaction.MsgBox(StringTable.GetText260() + retPath + StringTable.GetText261(), MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.Question, retPath) == MsgBoxResult.No;
            if (flag3)
            {
                ProjectData.EndApp();
            }
            else
            {
                Setup.VerifyPrerequisites(false);
                Setup.DeleteFile(Setup.State.TargetDirectory + StringTable.GetText8());
                Setup.DeleteFile(Setup.State.TargetDirectory + StringTable.GetText33() + Setup.PackageFileName);
                try
                {
                    File.Copy(Application.StartupPath + StringTable.GetText8(), Setup.State.TargetDirectory + StringTable.GetText8());
                    File.Copy(Application.ExecutablePath, Setup.State.TargetDirectory + StringTable.GetText33() + Setup.PackageFileName);
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox(StringTable.GetText262() + ex.Message, MsgBoxStyle.Critical, retPath);
                    ProjectData.EndApp();
                }
                string result = Setup.StartProcess(Setup.State.TargetDirectory + StringTable.GetText33() + Setup.PackageFileName, StringTable.GetText263() + section, false, false);
                bool flag4 = result.Length > 0;
                if (flag4)
                {
                    Interaction.MsgBox(StringTable.GetText264() + result, MsgBoxStyle.Critical, retPath);
                }
                ProjectData.EndApp();
            }
        }
    }

    [DesignerGenerated]
    public class StatusForm : Form
    {
        private IContainer components;

        [AccessedThroughProperty("MessageLabel")]
        private Label _MessageLabel;

        public StatusForm()
        {
            base.Load += this.Form4_Load;
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                bool flag = disposing && this.components != null;
                if (flag)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.MessageLabel = new Label();
            base.SuspendLayout();
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new Point(12, 19);
            this.MessageLabel.Name = StringTable.GetText212();
            this.MessageLabel.Size = new Size(218, 13);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = StringTable.GetText256();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(426, 51);
            this.Controls.Add(this.MessageLabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = StringTable.GetText265();
            this.Text = StringTable.GetText265();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual Label MessageLabel
        {
            get
            {
                return this._MessageLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._MessageLabel = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form4_Load(object sender, EventArgs e)
        {
            bool flag = Setup.State.Arguments.Length < 3;
            if (flag)
            {
                Interaction.MsgBox(StringTable.GetText258(), MsgBoxStyle.Exclamation, null);
                ProjectData.EndApp();
            }
            string section = Setup.State.Arguments[2];
            string retPath = Setup.ReadProfileString(section, StringTable.GetText23(), Setup.State.IniPath, StringTable.GetText9());
            bool flag2 = retPath.Length == 0;
            if (flag2)
            {
                Interaction.MsgBox(StringTable.GetText259(), MsgBoxStyle.Critical, null);
                ProjectData.EndApp();
            }
            string retmsg = Setup.UninstallProduct(section);
            bool flag3 = retmsg.Length > 0;
            if (flag3)
            {
                Interaction.MsgBox(retmsg, MsgBoxStyle.Exclamation, retPath);
            }
            else
            {
                Interaction.MsgBox(retPath + StringTable.GetText266(), MsgBoxStyle.Information, retPath);
            }
            Setup.DeleteDownloadedFiles(true);
            ProjectData.EndApp();
        }
    }
}
