namespace ComponentSetup.Tests
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Windows.Forms;
    using StringData;
    using Xunit;

    // Each test points Setup.State at its own temporary settings file and working folder.
    public sealed class SetupTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "configurator-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string ini;

        public SetupTests()
        {
            Directory.CreateDirectory(this.root);
            this.ini = Path.Combine(this.root, "settings.ini");
            Setup.State.IniPath = this.ini;
            Setup.State.TargetDirectory = Path.Combine(this.root, "target");
            Setup.State.AutoExit = false;
        }

        public void Dispose()
        {
            Directory.Delete(this.root, true);
        }

        private string MakeZip(string name, string fileName)
        {
            string source = Path.Combine(this.root, name);
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, fileName), name);
            string zip = Path.Combine(this.root, name + ".zip");
            ZipFile.CreateFromDirectory(source, zip);
            return zip;
        }

        [Fact]
        public void MainFormInstallsTheGoodComponentAndReportsTheMissingOne()
        {
            string folder = Path.Combine(this.root, "installed");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "stale.txt"), "from a former install");
            File.WriteAllText(this.ini, "[Good]\n" + StringTable.GetText23() + "=Good Component\nUrl=" + new Uri(this.MakeZip("good", "readme.txt")) + "\nFolder=" + folder + "\n");
            Setup.State.Arguments = new[] { "Configurator.exe", "go", "good,missing" };

            using (MainForm form = new MainForm())
            {
                form.Show();
                for (int i = 0; i < 200 && form.TitleLabel.Text != StringTable.GetText253(); i++)
                {
                    Application.DoEvents();
                }
                Assert.Equal(StringTable.GetText253(), form.TitleLabel.Text);
                Assert.Contains("Good Component" + StringTable.GetText252(), form.DescriptionLabel.Text);
                Assert.Contains("missing", form.DescriptionLabel.Text);
            }
            Assert.Equal(new[] { "readme.txt" }, Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName));
        }

        [Fact]
        public void InstallProductReportsDownloadErrorsAndNoZipWithoutTouchingTheFormerInstall()
        {
            string folder = Path.Combine(this.root, "installed");
            Directory.CreateDirectory(folder);
            string notZip = Path.Combine(this.root, "not.zip");
            File.WriteAllText(notZip, "no zip");
            File.WriteAllText(this.ini, "[gone]\nUrl=" + new Uri(Path.Combine(this.root, "gone.zip")) + "\nFolder=" + folder + "\n[bad]\nUrl=" + new Uri(notZip) + "\nFolder=" + folder + "\n");
            Label status = new Label();
            Label footer = new Label();

            Assert.NotEqual("", Setup.InstallProduct("gone", false, status, null, footer, null));
            Assert.NotEqual("", Setup.InstallProduct("bad", false, status, null, footer, null));
            Assert.True(Directory.Exists(folder));
        }

        [Fact]
        public void ReadProfileStringFallsBackToTheDefaultAndIgnoresCase()
        {
            File.WriteAllText(this.ini, "[One]\nName = First \n[Two]\nOther=x\n");

            Assert.Equal("First", Setup.ReadProfileString("one", "NAME", this.ini, "default"));
            Assert.Equal("default", Setup.ReadProfileString("One", "Name", Path.Combine(this.root, "none.ini"), "default"));
            Assert.Equal("default", Setup.ReadProfileString("Three", "Name", this.ini, "default"));
            Assert.Equal("default", Setup.ReadProfileString("Two", "Name", this.ini, "default"));
        }

        [Fact]
        public void DeleteDownloadedFilesKeepsTheCopiedFilesUnlessAll()
        {
            string target = Setup.State.TargetDirectory;
            Setup.DeleteDownloadedFiles(true); // no folder yet: no error
            Directory.CreateDirectory(target);
            string settings = target + StringTable.GetText8();
            string program = target + StringTable.GetText33() + Setup.PackageFileName;
            string zip = Path.Combine(target, "one.zip");
            foreach (string file in new[] { settings, program, zip })
            {
                File.WriteAllText(file, "");
            }

            Setup.DeleteDownloadedFiles(false);
            Assert.False(File.Exists(zip));
            Assert.True(File.Exists(settings) && File.Exists(program));
            Setup.DeleteDownloadedFiles(true);
            Assert.Empty(Directory.GetFiles(target));
        }

        [Fact]
        public void InstallPromptPreparesTheWorkingFolderAndReportsAProgramThatIsNotThere()
        {
            Setup.VerifyPrerequisites(false);
            Assert.True(Directory.Exists(Setup.State.TargetDirectory));

            string result = Setup.StartProcess(Path.Combine(Setup.State.TargetDirectory, Setup.PackageFileName), StringTable.GetText263() + "one", false, false);
            Assert.NotEqual("", result);
        }

        [Fact]
        public void UninstallProductRemovesTheFolderAndReportsOneThatIsNotThere()
        {
            string folder = Path.Combine(this.root, "installed");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "file.txt"), "x");
            File.WriteAllText(this.ini, "[one]\nFolder=" + folder + "\n");

            Assert.Equal("", Setup.UninstallProduct("one"));
            Assert.False(Directory.Exists(folder));
            Assert.NotEqual("", Setup.UninstallProduct("one"));
            Assert.NotEqual("", Setup.UninstallProduct("nosuch"));
        }

        [Theory]
        [InlineData("/install", typeof(InstallPromptForm))]
        [InlineData("/uninstall", typeof(StatusForm))]
        [InlineData("go", typeof(MainForm))]
        public void TheFirstArgumentPicksTheForm(string mode, Type form)
        {
            Setup.State.Arguments = new[] { "Configurator.exe", mode, "one" };
            HostApplication application = new HostApplication();

            typeof(HostApplication).GetMethod("OnCreateMainForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(application, null);

            Assert.IsType(form, typeof(HostApplication).GetProperty("MainForm", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(application));
        }
    }
}
