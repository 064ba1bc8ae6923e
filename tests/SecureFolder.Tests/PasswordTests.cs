using System.Data;
using System.Windows.Forms;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class PasswordTests
    {
        [Fact]
        public void SetPasswordThenLogInRefusesTheWrongOneAndOpensTheMainWindowWithTheRightOne()
        {
            Ui.Reset();
            Ui.OnForm = form => { form.Close(); return true; };
            Ui.Main();
            MainForm first = new MainForm(1);
            Ui.Get<TextBox>(first, "passwordBox").Text = "s3cret";
            Ui.Get<TextBox>(first, "emailBox").Text = "me@example.test";
            Ui.Call(first, "OnSetPasswordClick");
            Assert.True(MainForm.IsPasswordRight("s3cret"));
            Assert.Equal("s3cret", MainForm.StoredPassword());
            Assert.True(Ui.Get<ListView>(first, "folderList").Enabled);

            MainForm login = new MainForm(2);
            login.Show();
            TextBox box = Ui.Get<TextBox>(login, "loginPasswordBox");
            box.Text = "wrong";
            Ui.Call(login, "OnLoginPasswordKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("Wrong password!", box.Text);
            Assert.False(Ui.Get<Button>(login, "loginButton").Enabled);
            Assert.False(Ui.Get<MenuStrip>(login, "mainMenu").Enabled);

            Ui.Call(login, "OnLoginResetTick");
            Assert.Equal("", box.Text);
            box.Text = "s3cret";
            Ui.Call(login, "OnLoginClick");
            Assert.Equal("s3cret", MainForm.encryptionKey);
            Assert.True(Ui.Get<MenuStrip>(login, "mainMenu").Enabled);
            Assert.Equal(new System.Drawing.Size(697, 415), login.ClientSize);
        }

        [Fact]
        public void AnEmptyPasswordIsRefused()
        {
            Ui.Reset();
            Ui.OnForm = form => { form.Close(); return true; };
            Ui.Main();
            MainForm first = new MainForm(1);
            Ui.Get<TextBox>(first, "passwordBox").Text = "  ";
            Ui.Call(first, "OnSetPasswordClick");
            Assert.Contains("Enter new password.", Ui.Messages);
            Assert.False(MainForm.IsPasswordRight(""));
            Assert.False(Ui.Get<ListView>(first, "folderList").Enabled);
        }

        [Fact]
        public void ChangePasswordIsRefusedWhileAFolderIsSecuredAndStoresTheNewOneOtherwise()
        {
            Ui.StartWithPassword("old");
            Program.Data.Tables["SETTINGS"].Rows[0]["EMAIL"] = "me@example.test";
            Program.Data.Tables["SETTINGS"].Rows[0]["HINT"] = "the usual";
            DataRow row = Program.Data.Tables["LOCKED-FOLDER"].NewRow();
            row["FOLDER"] = "/tmp/x";
            row["MODE"] = "3";
            Program.Data.Tables["LOCKED-FOLDER"].Rows.Add(row);
            MainForm main = new MainForm(2);
            Ui.Call(main, "OnChangePasswordClick");
            Assert.Contains(Ui.Messages, m => m.Contains("unlock/remove all secured folders"));
            Assert.NotEqual(new System.Drawing.Size(260, 166), main.ClientSize);

            Program.Data.Tables["LOCKED-FOLDER"].Rows.Clear();
            Ui.Call(main, "OnChangePasswordClick");
            Assert.Equal(new System.Drawing.Size(260, 166), main.ClientSize);
            Ui.Get<TextBox>(main, "passwordBox").Text = "new";
            Ui.Call(main, "OnSetPasswordClick");
            Assert.True(MainForm.IsPasswordRight("new"));
            Assert.False(MainForm.IsPasswordRight("old"));
            // The recovery email and hint survive a change that only types a new password.
            string saved = System.IO.File.ReadAllText(Program.ConfigPath);
            Assert.Contains("<EMAIL>me@example.test</EMAIL>", saved);
            Assert.Contains("<HINT>the usual</HINT>", saved);
        }
    }
}
