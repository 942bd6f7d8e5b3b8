/*
 * Drives CustomInstaller's Install and Uninstall against a throwaway registry and desktop folder.
 * For each extension it checks the file-type, command, drop-handler CLSID and approval entries and
 * the desktop shortcut, then checks that uninstall removes them. It also checks whether the saved
 * user data is kept or deleted, and which locale a UI culture falls back to. xUnit makes a new
 * instance per test, so each test gets fresh base keys and a fresh folder, which Dispose removes
 * along with the SendTo shortcut.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Globalization;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace ClientTool.Tests.Installer
{
    // Runs on Mono's own registry (MONO_REGISTRY_PATH below for HKCR and HKLM, ~/.mono/registry for HKCU)
    // and a temporary desktop folder. The collection keeps it apart from other tests of the drop utility's HKCU key.
    [Collection("DropUtility registry")]
    public class CustomInstallerTests : IDisposable
    {
        const string Approved = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Shell Extensions\Approved";
        const string SaveData = @"Software\TalviTec\PPSP DropUtility";

        /// <summary>
        /// Replaces AskDeleteSaveData: it records that it was asked and returns the answer the test
        /// chose.
        /// </summary>
        class AnsweringInstaller : CustomInstaller.CustomInstaller
        {
            public bool Answer;
            public bool Asked;

            protected override bool AskDeleteSaveData(string text, string caption)
            {
                Asked = true;
                return Answer;
            }
        }

        /// <summary>
        /// Runs once, before the first instance is built, so the registry path is set before any
        /// test touches Registry.
        /// </summary>
        static CustomInstallerTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "registry"));
        }

        /// <summary>
        /// A random name under the temp folder, so each test instance gets a desktop folder of its
        /// own.
        /// </summary>
        readonly string desktop = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public CustomInstallerTests()
        {
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // Keys that Windows has before any install.
            Registry.ClassesRoot.CreateSubKey("CLSID").Close();
            Registry.LocalMachine.CreateSubKey(Approved).Close();
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            Directory.Delete(desktop, true);
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SendTo), "DropUtility.lnk"));
        }

        static AnsweringInstaller Create(bool answer)
        {
            // Context must be set before Install or Uninstall reads its Parameters. The dir value
            // ends in a backslash, and the command line asserted below is that folder followed by
            // the exe name.
            var installer = new AnsweringInstaller { Answer = answer, Context = new InstallContext() };
            installer.Context.Parameters["name"] = "DropUtility";
            installer.Context.Parameters["dir"] = @"C:\App\";
            return installer;
        }

        [Fact]
        public void InstallRegistersEachProductAndUninstallTakesItBack()
        {
            var installer = Create(false);
            installer.Install(new Hashtable());

            var registered = new Dictionary<string, string[]>();
            foreach (string ext in new[] { ".phin", ".matt", ".chamonix2" })
            {
                // The extension key's default value names the file-type key. That key's default
                // value is the description, which the CLSID entry and the approval entry must
                // repeat.
                string fileType = (string)Registry.ClassesRoot.OpenSubKey(ext).GetValue("");
                RegistryKey rkfiletype = Registry.ClassesRoot.OpenSubKey(fileType);
                string description = (string)rkfiletype.GetValue("");
                Assert.Equal(new byte[] { 1, 0, 0, 0 }, rkfiletype.OpenSubKey(@"shell\open").GetValue("EditFlags"));
                Assert.Equal("\"C:\\App\\ProdcutDropUtilityApp.exe\" \"%1\"", rkfiletype.OpenSubKey(@"shell\open\command").GetValue(""));
                string clsid = (string)rkfiletype.OpenSubKey(@"ShellEx\DropHandler").GetValue("");
                Assert.Equal(description, Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid).GetValue(""));
                Assert.Equal("Apartment", Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid + @"\InProcServer32").GetValue("ThreadingModel"));
                Assert.Equal(description, Registry.LocalMachine.OpenSubKey(Approved).GetValue(clsid));
                registered[clsid] = new[] { ext, fileType };
            }
            // Three distinct CLSIDs are expected; the dictionary would hold fewer if two
            // extensions shared a drop handler.
            Assert.Equal(3, registered.Count);
            string shortcut = Path.Combine(desktop, "DropUtility.lnk");
            // The shortcut is read as text lines, and one of them must be the IconLocation entry
            // naming the exe and ending in ",0".
            Assert.Contains(@"IconLocation=C:\App\\ProdcutDropUtilityApp.exe,0", File.ReadAllLines(shortcut));

            // The saved-data key exists before Uninstall, so with the answer false, the NotNull
            // below shows the key was kept rather than never made.
            Registry.CurrentUser.CreateSubKey(SaveData).Close();
            installer.Uninstall(new Hashtable());

            foreach (var entry in registered)
            {
                Assert.Null(Registry.ClassesRoot.OpenSubKey(entry.Value[0]));
                Assert.Null(Registry.ClassesRoot.OpenSubKey(entry.Value[1]));
                Assert.Null(Registry.ClassesRoot.OpenSubKey(@"CLSID\" + entry.Key));
                Assert.Null(Registry.LocalMachine.OpenSubKey(Approved).GetValue(entry.Key));
            }
            Assert.False(File.Exists(shortcut));
            Assert.True(installer.Asked);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(SaveData));
        }

        [Fact]
        public void UninstallTakesBackTheRestWhenAnExtensionIsAlreadyGone()
        {
            var installer = Create(false);
            installer.Install(new Hashtable());
            string fileType = (string)Registry.ClassesRoot.OpenSubKey(".phin").GetValue("");
            string clsid = (string)Registry.ClassesRoot.OpenSubKey(fileType + @"\ShellEx\DropHandler").GetValue("");
            // Removing .phin by hand leaves its file type and CLSID behind; Uninstall must still
            // clear that CLSID and the SendTo shortcut.
            Registry.ClassesRoot.DeleteSubKeyTree(".phin");

            installer.Uninstall(new Hashtable());

            Assert.Null(Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid));
            Assert.False(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SendTo), "DropUtility.lnk")));
        }

        [Fact]
        public void UninstallDeletesTheSavedDataOnYes()
        {
            Registry.CurrentUser.CreateSubKey(SaveData).SetValue("productindex", 1);
            Create(true).Uninstall(new Hashtable());
            Assert.Null(Registry.CurrentUser.OpenSubKey(SaveData));
        }

        [Theory]
        [InlineData("zh-SG", "zh-CN")]
        [InlineData("zh-HK", "zh-TW")]
        [InlineData("fr-FR", "en-US")]
        public void LocaleFallsBackToASupportedOne(string uiCulture, string locale)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCulture);
            // Cultures without their own locale fall back: Singapore Chinese to zh-CN, Hong Kong
            // Chinese to zh-TW, and French to en-US.
            Assert.Equal(locale, CustomInstaller.CustomInstaller.GetpplicationALocale());
        }
    }
}
