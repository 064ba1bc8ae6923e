/*
 * Blocks programs for the current user through the Explorer DisallowRun policy in the registry,
 * and lists the blocked entries as the value names stored under that policy's subkey. Adding a
 * program switches the policy on and writes one value per chosen file. Removing deletes the value
 * for each checked item, then rebuilds the list from the registry. On load the list is filled, and
 * the block button is disabled once Program.TrialExpired is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
    public partial class AppBlocker : Form
    {
        public AppBlocker()
        {
            InitializeComponent();
        }

        private void AddApplicationClick(object sender, EventArgs e)
        {
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                Registry.CurrentUser
                     .CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer")
                    .SetValue("DisallowRun", 1, RegistryValueKind.DWord);
                // Value name is the lowercased full path and data is the bare file name, so adding
                // the same file twice rewrites one value while the list shows it twice until
                // reloaded.
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun")
                    .SetValue(openFileDlg.FileName.ToLower(), Path.GetFileName(openFileDlg.FileName), RegistryValueKind.String);
                AppBlockerList.Items.Add(openFileDlg.FileName.ToLower());
                openFileDlg.FileName = String.Empty;
            }
        }

        void LoadBlockedApplications()
        {
            AppBlockerList.Items.Clear();
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer\\DisallowRun");
                // OpenSubKey returns null when the subkey does not exist yet; the exception this
                // raises is swallowed, leaving the list empty.
                foreach (string keyValue in key.GetValueNames())
                {
                    AppBlockerList.Items.Add(keyValue);
                }
            }
            catch (Exception)
            {
            }
        }

        private void AppBlockerLoad(object sender, EventArgs e)
        {
            LoadBlockedApplications();
            if (Program.TrialExpired)
            {
                btnBlock.Enabled = false;
            }

        }

        private void RemoveApplicationClick(object sender, EventArgs e)
        {
            foreach (object item in AppBlockerList.CheckedItems)
            {
                // Passing false makes DeleteValue ignore names that are already absent.
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun").DeleteValue(item.ToString(), false);
            }
            // Rebuilding from the registry drops the deleted entries from the list.
            LoadBlockedApplications();
        }


         # region Disposables
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
