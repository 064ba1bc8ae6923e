using System.IO;
using System.Windows.Forms;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class RecoveryMailTests
    {
        private static MainForm LoginWithEmail()
        {
            Ui.StartWithPassword("pw#1");
            Program.Data.Tables["SETTINGS"].Rows[0]["EMAIL"] = "me@example.test";
            MainForm login = new MainForm(2);
            login.Show();
            Ui.Call(login, "OnForgotPasswordClick", new LinkLabelLinkClickedEventArgs(null));
            Ui.WaitFor(() => Ui.Get<Button>(login, "loginButton").Enabled);
            return login;
        }

        [Fact]
        public void ForgotPasswordMailsThePasswordToTheRecoveryAddress()
        {
            string mailbox = Path.Combine(Path.GetTempPath(), "mailbox.txt");
            using (new StandIn("smtp-server.py", 2525, mailbox))
            {
                LoginWithEmail();
            }
            Assert.Contains("Password has been sent to: me@example.test", Ui.Messages);
            string mail = File.ReadAllText(mailbox);
            Assert.Contains("To: me@example.test", mail);
            Assert.Contains("pw#1", mail);
        }

        [Fact]
        public void ForgotPasswordReportsTheFailureWhenNoServerAnswers()
        {
            LoginWithEmail();
            Assert.Contains(Ui.Messages, m => m.StartsWith("Connection Failed"));
        }

        [Fact]
        public void ForgotPasswordWithoutARecoveryAddressSendsNothing()
        {
            Ui.StartWithPassword("pw");
            MainForm login = new MainForm(2);
            Ui.Call(login, "OnForgotPasswordClick", new LinkLabelLinkClickedEventArgs(null));
            Assert.Contains("No password recovery email was set.", Ui.Messages);
            Assert.True(Ui.Get<Button>(login, "loginButton").Enabled);
        }
    }
}
