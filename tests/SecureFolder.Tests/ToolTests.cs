using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class ToolTests
    {
        private const string Policies = @"Software\Microsoft\Windows\CurrentVersion\Policies\";

        private static string Touch(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, name);
            return file;
        }

        [Fact]
        public void PrivacySweepClearsRecentDocumentsTemporaryFilesAndTheRecycleBin()
        {
            Ui.Reset();
            string recent = Touch(PrivacySweep.RecentFolder, "letter.lnk");
            string temp = Touch(Path.Combine(Path.GetTempPath(), "junk"), "cache.tmp");
            string socket = Touch(Path.GetTempPath(), ".X0-lock");
            string trash = Touch(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trash", "files"), "old.txt");
            Ui.Call(new PrivacySweep(), "CleanClick");
            Assert.False(File.Exists(recent) || File.Exists(temp) || File.Exists(trash));
            Assert.True(Directory.Exists(PrivacySweep.RecentFolder) && File.Exists(socket));
            Assert.Contains(Ui.Messages, m => m.EndsWith(" item(s) cleared.") && int.Parse(m.Split(' ')[0]) >= 3);
        }

        [Fact]
        public void StartUpManagerRemovesTheCheckedRunValueOnly()
        {
            Ui.Reset();
            RegistryKey run = Registry.CurrentUser.CreateSubKey(StartUpManager.RunKey);
            run.SetValue("SfTestTool", "/usr/bin/true");
            run.SetValue("SfTestKeep", "/usr/bin/true");
            StartUpManager manager = new StartUpManager();
            manager.Show();
            ListView list = Ui.Get<ListView>(manager, "EntryList");
            list.Items.Cast<ListViewItem>().First(i => i.Text == "SfTestTool").Checked = true;
            Ui.Call(manager, "RemoveClick");
            run = Registry.CurrentUser.OpenSubKey(StartUpManager.RunKey, true);
            Assert.Null(run.GetValue("SfTestTool"));
            Assert.NotNull(run.GetValue("SfTestKeep"));
            Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.Text == "SfTestTool");
            run.DeleteValue("SfTestKeep");
        }

        [Fact]
        public void TroubleShootSystemFindsTheRestrictionsThatAreSetAndRemovesThem()
        {
            Ui.Reset();
            Registry.CurrentUser.CreateSubKey(Policies + "Explorer").SetValue("NoDrives", 4, RegistryValueKind.DWord);
            Registry.CurrentUser.CreateSubKey(Policies + "Explorer").SetValue("NoClose", 0, RegistryValueKind.DWord);
            Registry.CurrentUser.CreateSubKey(Policies + "System").SetValue("DisableTaskMgr", 1, RegistryValueKind.DWord);
            TroubleShootSystem fix = new TroubleShootSystem();
            Ui.Call(fix, "ScanClick");
            ListView list = Ui.Get<ListView>(fix, "RestrictionList");
            string[] found = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            Assert.Contains("DisableTaskMgr", found);
            Assert.Contains("NoDrives", found);
            Assert.DoesNotContain("NoClose", found);
            Ui.Call(fix, "FixClick");
            Assert.Null(Registry.CurrentUser.OpenSubKey(Policies + "Explorer").GetValue("NoDrives"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(Policies + "System").GetValue("DisableTaskMgr"));
            Assert.Equal(0, Registry.CurrentUser.OpenSubKey(Policies + "Explorer").GetValue("NoClose"));
            Assert.Empty(list.Items);
        }

        [Fact]
        public void AppBlockerAddsAndRemovesDisallowRunEntries()
        {
            Ui.Reset();
            Ui.Pick = Touch(Ui.NewFolder(), "game.exe");
            AppBlocker blocker = new AppBlocker();
            blocker.Show();
            Ui.Call(blocker, "AddApplicationClick");
            Assert.Equal(1, Registry.CurrentUser.OpenSubKey(Policies + "Explorer").GetValue("DisallowRun"));
            Assert.Equal("game.exe", Registry.CurrentUser.OpenSubKey(Policies + @"Explorer\DisallowRun").GetValue(Ui.Pick.ToLower()));
            CheckedListBox list = Ui.Get<CheckedListBox>(blocker, "AppBlockerList");
            Assert.Contains(Ui.Pick.ToLower(), list.Items.Cast<string>());
            list.SetItemChecked(list.Items.IndexOf(Ui.Pick.ToLower()), true);
            Ui.Call(blocker, "RemoveApplicationClick");
            Assert.Null(Registry.CurrentUser.OpenSubKey(Policies + @"Explorer\DisallowRun").GetValue(Ui.Pick.ToLower()));
            Assert.Empty(list.Items);
        }

        [Fact]
        public void WebsiteBlockerRefusesABadAddressBlocksUnblocksOnlyTheCheckedSiteAndRestores()
        {
            Ui.Reset();
            Directory.CreateDirectory("drivers/etc");
            File.Delete("drivers/etc/hosts.bak");
            File.Copy(Path.Combine(Environment.GetEnvironmentVariable("SECUREFOLDER_STUBS"), "drivers/etc/hosts"), "drivers/etc/hosts", true);
            string original = File.ReadAllText("drivers/etc/hosts");
            WebBlocker blocker = new WebBlocker();
            blocker.Show();
            TextBox url = Ui.Get<TextBox>(blocker, "txtURL");
            url.Text = "abcd";
            Ui.Call(blocker, "btnBlock_Click");
            Assert.Contains("Enter a valid website URL!  ", Ui.Messages);
            foreach (string site in new[] { "example.com", "myexample.com" })
            {
                url.Text = site;
                Ui.Call(blocker, "btnBlock_Click");
            }
            Assert.Contains("127.0.0.1 myexample.com", File.ReadAllLines("drivers/etc/hosts"));
            CheckedListBox list = Ui.Get<CheckedListBox>(blocker, "chkList");
            list.SetItemChecked(list.Items.IndexOf("example.com"), true);
            Ui.Call(blocker, "btnUnBlock_Click");
            Assert.Equal(new[] { "myexample.com" }, list.Items.Cast<string>());
            Ui.Answer = DialogResult.Yes;
            Ui.Call(blocker, "btnRestore_Click");
            Assert.Equal(original, File.ReadAllText("drivers/etc/hosts"));
            Assert.Empty(list.Items);
        }

        [Fact]
        public void DriveManagerHidesTheCheckedDrivesAndShowsThemAgain()
        {
            Ui.Reset();
            DriveManager manager = new DriveManager();
            ListView drives = Ui.Get<ListView>(manager, "lstHideDrive");
            drives.Items.Add(@"C:\").Checked = true;
            drives.Items.Add(@"D:\");
            drives.Items.Add(@"E:\").Checked = true;
            Ui.Call(manager, "btnHideDrv_Click");
            RegistryKey explorer = Registry.CurrentUser.OpenSubKey(Policies + "Explorer");
            Assert.Equal(20, explorer.GetValue("NoDrives"));
            Assert.Equal(20, explorer.GetValue("NoViewOnDrive"));
            Ui.Call(manager, "btnUnHide_Click");
            Assert.Null(Registry.CurrentUser.OpenSubKey(Policies + "Explorer").GetValue("NoDrives"));
        }

        [Fact]
        public void DriveManagerSetsAndResetsADriveIcon()
        {
            Ui.Reset();
            DriveManager manager = new DriveManager();
            ComboBox letters = Ui.Get<ComboBox>(manager, "cmbDriveIcon");
            letters.SelectedIndex = letters.Items.Add("Q");
            Ui.Pick = Path.Combine(Ui.NewFolder(), "drive.ico");
            File.Copy(Path.Combine(Environment.GetEnvironmentVariable("SECUREFOLDER_STUBS"), "../src/a/Properties/blank.ico"), Ui.Pick);
            Ui.Call(manager, "btnBrowse_Click");
            Ui.Call(manager, "btnDriveIcon_Click");
            string key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\DriveIcons\Q";
            Assert.Equal(Ui.Pick, Registry.LocalMachine.OpenSubKey(key + @"\DefaultIcon").GetValue(""));
            Ui.Call(manager, "btnResetIcon_Click");
            Assert.Null(Registry.LocalMachine.OpenSubKey(key));
        }

        [Fact]
        public void VirtualDrivesRunSubstAndRewriteCreateDriveFromTheRemainingRows()
        {
            Ui.StartWithPassword("pw");
            DriveManager manager = new DriveManager();
            Ui.Call(manager, "tabVirtualDrive_Enter");
            ComboBox free = Ui.Get<ComboBox>(manager, "cmbFreeDriveLetters");
            ComboBox used = Ui.Get<ComboBox>(manager, "cmbUsedDriveLetters");
            string x = Ui.NewFolder(), y = Ui.NewFolder();
            // The batch file the logon entry runs sits beside the program, whatever the working folder.
            string bat = Path.Combine(Application.StartupPath, "CreateDrive.bat");
            foreach (string letter in new[] { "X:", "Y:", "Z:" })
            {
                free.SelectedItem = letter;
                Ui.Get<TextBox>(manager, "txtFolderPath").Text = letter == "X:" ? x : letter == "Y:" ? y : Path.Combine(y, "missing");
                Ui.Call(manager, "btnCreateVirtualDrive_Click");
            }
            // A folder that does not exist gets no mapping.
            Assert.Equal(new[] { "subst X: \"" + x + "\"", "subst Y: \"" + y + "\"" }, File.ReadAllLines(bat));
            Assert.Equal("\"" + bat + "\"", (string)Registry.CurrentUser.OpenSubKey(StartUpManager.RunKey).GetValue("Virtual Drive"));
            used.SelectedItem = "X:";
            Ui.Call(manager, "btnRemoveVirtualDrive_Click");
            Assert.Equal(new[] { "subst Y: \"" + y + "\"" }, File.ReadAllLines(bat));
            string subst = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".subst");
            Ui.WaitFor(() => File.Exists(subst) && File.ReadAllText(subst) == "Y: => " + y + "\n");
            Assert.Equal("Y: => " + y + "\n", File.ReadAllText(subst));
            used.SelectedItem = "Y:";
            Ui.Call(manager, "btnRemoveVirtualDrive_Click");
            Assert.False(File.Exists(bat));
        }

        [Fact]
        public void WriteProtectDeniesAndAllowsCopyingToRemovableDisks()
        {
            Ui.Reset();
            WriteProtect protect = new WriteProtect();
            protect.Show();
            string key = @"SYSTEM\CurrentControlSet\Control\StorageDevicePolicies";
            Ui.Get<RadioButton>(protect, "rdoDisAllow").Checked = true;
            Assert.Equal(1, Registry.LocalMachine.OpenSubKey(key).GetValue("WriteProtect"));
            Ui.Get<RadioButton>(protect, "rdoAllow").Checked = true;
            Assert.Equal(0, Registry.LocalMachine.OpenSubKey(key).GetValue("WriteProtect"));
        }
    }
}
