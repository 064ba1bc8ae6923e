using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class StartTests
    {
        private static string ShownPanel()
        {
            string shown = null;
            Ui.OnForm = form =>
            {
                if (!(form is MainForm))
                {
                    return false;
                }
                shown = Ui.Get<Panel>(form, "passwordPanel").Visible ? "password" : Ui.Get<Panel>(form, "loginPanel").Visible ? "login" : "other";
                form.Close();
                return true;
            };
            Ui.Main();
            return shown;
        }

        [Fact]
        public void StartsOnSetPasswordWhenNoPasswordIsStoredAndOnLoginOnceItIs()
        {
            Ui.Reset();
            Assert.Equal("password", ShownPanel());
            Assert.True(File.Exists(Program.ConfigPath));
            Registry.CurrentUser.CreateSubKey(Program.RegistryKeyPath).SetValue(Ui.PasswordValue, FolderHelper.HashString("pw"));
            Assert.Equal("login", ShownPanel());
        }

        [Fact]
        public void ProcessFolderEncryptsWithTheKeyAndRestoresOnlyWithIt()
        {
            Ui.StartWithPassword("pw");
            string folder = Ui.NewFolder("a.txt", "b.txt");
            MainForm.encryptionKey = "right";
            new MainForm().ProcessFolder(folder, 0, 4, true, false);
            Assert.True(File.Exists(Path.Combine(folder, "a.txt.xxx")));
            Assert.False(File.Exists(Path.Combine(folder, "a.txt")));
            Assert.True(Program.Data.Tables["LOCKED-FOLDER"].Rows.Contains(folder.ToLower()));

            MainForm.encryptionKey = "wrong";
            new MainForm().ProcessFolder(folder, 4, 0, false, false);
            Assert.True(File.Exists(Path.Combine(folder, "a.txt.xxx")));
            Assert.False(File.Exists(Path.Combine(folder, "a.txt")));
            // Files that could not be decrypted keep the folder secured, and the user is told.
            Assert.Contains("Some files in \"" + folder + "\" could not be decrypted.", Ui.Messages);
            Assert.True(Program.Data.Tables["LOCKED-FOLDER"].Rows.Contains(folder.ToLower()));
            Assert.False(Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Contains(folder.ToLower()));

            MainForm.encryptionKey = "right";
            new MainForm().ProcessFolder(folder, 4, 0, false, false);
            Assert.Equal("content of a.txt", File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.Equal("content of b.txt", File.ReadAllText(Path.Combine(folder, "b.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "a.txt.xxx")));
        }
    }
}
