/*
 * Event handlers for the main window's menus, tray icon, links and buttons. Most open a modal tool
 * dialog, either after temporarily clearing TopMost and restoring the saved value once the dialog
 * closes, or centred on the screen without touching TopMost. Other handlers start helper
 * executables from the startup folder, open web pages, send the window to the tray, or toggle
 * masking on the password boxes. The recovery-mail completion handler re-enables the login
 * controls and clears the password boxes whether or not the mail went out.
 */
namespace a
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal sealed partial class MainForm : Form
    {
        /// <summary>
        /// Runs on the UI thread when the recovery-mail worker finishes. The outcome is read from
        /// mailSent, not from e.Error or e.Result; true means the mail was reported as sent.
        /// </summary>
        private void OnRecoveryMailCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a reported send, both forgot-password links are hidden. The failure branch
            // leaves them visible so the user can try again.
            if (this.mailSent)
            {
                MessageBox.Show("Password has been sent to: " + this.recoveryEmail, Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.unlockForgotLink.Visible = this.loginForgotLink.Visible = false;
            }
            else
            {
                MessageBox.Show("Connection Failed: Please make sure that you're connected to the Internet and try again. \n\nSecure Folder requires internet connection to send password recovery email. \nPlease make sure that your anti-virus/firewall is not blocking Secure Folder from accessing internet.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This chained assignment sets every listed property to true in both outcomes. The
            // login controls become enabled again, and both password boxes are masked again even
            // if a reveal handler had unmasked them.
            this.loginButton.Enabled = this.unlockForgotLink.Enabled = this.loginForgotLink.Enabled = this.unlockPasswordBox.Enabled = this.loginPasswordBox.Enabled = this.panelInsecureButton.Enabled = this.loginPasswordBox.UseSystemPasswordChar = this.unlockPasswordBox.UseSystemPasswordChar = true;
            // Both password boxes are emptied, so any password typed before the recovery request
            // is discarded.
            this.loginPasswordBox.Text = this.unlockPasswordBox.Text = string.Empty;
        }

        private void MinimizeToTray(object sender, EventArgs e)
        {
            // The window is minimized and hidden, and the tray icon is made visible before the
            // balloon tip is shown, since the tip is attached to the tray icon.
            base.WindowState = FormWindowState.Minimized;
            this.Hide();
            this.trayIcon.Visible = true;
            // The balloon text puts the secured and insecure status labels on separate lines. The
            // timeout argument is 8 milliseconds.
            this.trayIcon.ShowBalloonTip(8, Program.AppTitle, this.securedStatusLabel.Text + "\n" + this.insecureStatusLabel.Text, ToolTipIcon.None);
            base.Show();
        }

        private void OnOpenClick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if openWorker is still busy, so a
            // second click before the first run finishes does not queue another run.
            this.openWorker.RunWorkerAsync();
            this.progressStatusLabel.Visible = true;
        }

        private void ShowTroubleShoot(object sender, EventArgs e)
        {
            // TopMost is saved and cleared so the modal dialog can appear in front of this window.
            // The saved value is put back only after ShowDialog returns.
            bool topMost = base.TopMost;
            base.TopMost = false;
            new TroubleShootSystem().ShowDialog();
            base.TopMost = topMost;
        }

        private void ShowStartUpManager(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            new StartUpManager().ShowDialog();
            base.TopMost = topMost;
        }

        private void RegisterLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The main window is hidden while Register is open and shown again when it closes,
            // whatever the dialog returns.
            this.Hide();
            new Register().ShowDialog();
            base.Show();
        }

        private void ShowRegister(object sender, EventArgs e)
        {
            this.Hide();
            new Register().ShowDialog();
            base.Show();
        }

        private void OpenPurchasePage(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it through the shell, normally in the default
            // browser.
            Process.Start("http://www.vendor.example/purchase");
        }

        private void ShowAppBlocker(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            new AppBlocker().ShowDialog();
            base.TopMost = topMost;
        }

        private void OpenAppBlockerCentered(object sender, EventArgs e)
        {
            // The centred variants set StartPosition before ShowDialog and leave this window's
            // TopMost unchanged.
            AppBlocker blocker = new AppBlocker
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            blocker.ShowDialog();
        }

        private void OpenDriveManagerCentered(object sender, EventArgs e)
        {
            DriveManager driveManager = new DriveManager
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            driveManager.ShowDialog();
        }

        private void OpenTroubleShootCentered(object sender, EventArgs e)
        {
            TroubleShootSystem system = new TroubleShootSystem
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            system.ShowDialog();
        }

        private void OpenPrivacySweepCentered(object sender, EventArgs e)
        {
            PrivacySweep privacySweep = new PrivacySweep
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            privacySweep.ShowDialog();
        }

        private void LaunchScreenCapture(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            try
            {
                // The executable is looked up next to the application's own executable. Any
                // exception, such as a missing file, is swallowed, so nothing is shown to the user
                // when the launch fails.
                Process.Start(Path.Combine(Application.StartupPath, "ScreenCapture.exe"));
            }
            catch
            {
            }
        }

        private void OpenStartUpManagerCentered(object sender, EventArgs e)
        {
            StartUpManager manager = new StartUpManager
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            manager.ShowDialog();
        }

        private void MinimizeAndSave(object sender, EventArgs e)
        {
            // This follows the same minimize, hide and balloon sequence as MinimizeToTray.
            base.WindowState = FormWindowState.Minimized;
            this.Hide();
            this.trayIcon.Visible = true;
            this.trayIcon.ShowBalloonTip(8, Program.AppTitle, this.securedStatusLabel.Text + "\n" + this.insecureStatusLabel.Text, ToolTipIcon.None);
            // The same as MinimizeToTray, except that Program.Data is written to Program.ConfigPath
            // before the window is shown again, so the data is saved each time this path is used.
            Program.Data.WriteXml(Program.ConfigPath);
            base.Show();
        }

        private void ShowTrayHint(object sender, EventArgs e)
        {
            // The hint is shown positioned over the status bar through the shared toolTip
            // component.
            this.toolTip.Show("Minimize to System Tray.", this.statusBar);
        }

        private void OpenQuickTipsPage(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/quick-tips");
        }

        private void ShowWebBlocker(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            new WebBlocker().ShowDialog();
            base.TopMost = topMost;
        }

        private void OpenWebBlockerCentered(object sender, EventArgs e)
        {
            WebBlocker webBlocker = new WebBlocker
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            webBlocker.ShowDialog();
        }

        private void LaunchPowerSwitch(object sender, EventArgs e)
        {
            try
            {
                // As with the screen capture helper, the path comes from Application.StartupPath
                // and any launch failure is silently ignored.
                Process.Start(Path.Combine(Application.StartupPath, "PowerSwitch.exe"));
            }
            catch (Exception)
            {
            }
        }

        private void ShowWriteProtect(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            // TopMost is saved, cleared and restored around the dialog, the same way
            // ShowTrayWriteProtect does it.
            new WriteProtect().ShowDialog();
            base.TopMost = topMost;
        }

        private void OpenPurchaseFromMenu(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/purchase");
        }

        private void RevealLoginPassword(object sender, MouseEventArgs e)
        {
            // These handlers work in pairs: a reveal handler clears UseSystemPasswordChar to show
            // the text, and its matching hide handler sets it again. Login, unlock and
            // new-password boxes each have their own pair.
            this.loginPasswordBox.UseSystemPasswordChar = false;
        }

        private void HideLoginPassword(object sender, MouseEventArgs e)
        {
            this.loginPasswordBox.UseSystemPasswordChar = true;
        }

        private void RevealUnlockPassword(object sender, MouseEventArgs e)
        {
            this.unlockPasswordBox.UseSystemPasswordChar = false;
        }

        private void HideUnlockPassword(object sender, MouseEventArgs e)
        {
            this.unlockPasswordBox.UseSystemPasswordChar = true;
        }

        private void RevealNewPassword(object sender, MouseEventArgs e)
        {
            this.passwordBox.UseSystemPasswordChar = false;
        }

        private void HideNewPassword(object sender, MouseEventArgs e)
        {
            this.passwordBox.UseSystemPasswordChar = true;
        }

        private void BlinkTrialStatus(object sender, EventArgs e)
        {
            // Every colour other than red, including the starting colour, switches to red, so
            // repeated calls alternate between red and black.
            if (this.trialStatusLabel.LinkColor == Color.Red)
            {
                this.trialStatusLabel.LinkColor = Color.Black;
            }
            else
            {
                this.trialStatusLabel.LinkColor = Color.Red;
            }
        }

        private void ShowTrayWriteProtect(object sender, EventArgs e)
        {
            bool topMost = base.TopMost;
            base.TopMost = false;
            new WriteProtect().ShowDialog();
            base.TopMost = topMost;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components that need disposing,
            // hence the null check. The base class is disposed in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
