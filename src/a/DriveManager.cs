/*
 * Gives a dialog with three tabs, each reloading its data when entered: hiding drives through the
 * current user's Explorer policy values, mapping folders to drive letters with subst, and setting
 * per-drive Explorer icons under HKLM. Virtual drives are kept as rows in Program.Data's
 * "VIRTUAL-DRIVE" table, column 0 holding the letter such as "X:" and column 1 the folder. After a
 * create, and after a remove that leaves rows, those rows are rewritten as subst lines into
 * CreateDrivePath, which a per-user Run entry launches at logon. When Program.TrialExpired is set,
 * Load turns off the three applying buttons and removes everything these tabs wrote.
 */
namespace a {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    internal sealed partial class DriveManager : Form
    {
        /// <summary>
        /// Icon file chosen through Browse. Apply needs File.Exists to be true for it, and Apply
        /// and Reset both clear it, so each new Apply needs a fresh Browse.
        /// </summary>
        private string iconFilePath;
        /// <summary>The batch file the "Virtual Drive" logon entry runs, beside the program.</summary>
        private static readonly string CreateDrivePath = Path.Combine(Application.StartupPath, @"CreateDrive.bat");

        public DriveManager()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The removal steps below run on every load while the trial is expired, not just once.
        /// DeleteValue with false and File.Delete do nothing when the value or file is already
        /// gone.
        /// </summary>
        private void DriveManager_Load(object sender, EventArgs e)
        {
            if (Program.TrialExpired)
            {
                // Only Hide, Create and Apply are turned off; Unhide, Remove and Reset stay usable
                // so earlier changes can still be undone.
                this.btnHideDrv.Enabled = this.btnCreateVirtualDrive.Enabled = this.btnDriveIcon.Enabled = false;
                this.lnkTrialExpired.Visible = true;
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").DeleteValue(@"Virtual Drive", false);
                File.Delete(CreateDrivePath);
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").DeleteValue(@"NoDrives", false);
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").DeleteValue(@"NoViewOnDrive", false);
                // A missing table, or a DriveIcons key that is absent or not writable, throws
                // here. It is swallowed so AcceptChanges below still runs.
                try
                {
                    Program.Data.Tables["VIRTUAL-DRIVE"].Rows.Clear();
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\DriveIcons");
                }
                catch { }
                // Commits the cleared rows so the table holds no pending deletions.
                Program.Data.AcceptChanges();
            }
        }

        /// <summary>
        /// Rebuilds the Restrict Drive list. Each row shows the drive root such as "C:\", then a
        /// label and the drive type, and its image index 0, 1 or 2 matches the key order in
        /// imageList1.
        /// </summary>
        private void LoadDrives()
        {
            this.lstHideDrive.Items.Clear();
            
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                try
                {
                    switch (drive.DriveType)
                    {
                        // Only fixed, CD and removable drives are listed; network, RAM and unknown
                        // types match no case and are skipped.
                        case DriveType.Fixed:      //Fixed drive
                            try
                            {
                                ListViewItem item = this.lstHideDrive.Items.Add(drive.Name);
                                item.ImageIndex = 0;
                                item.SubItems.Add(drive.VolumeLabel);
                                item.SubItems.Add(drive.DriveType.ToString());
                            }
                            catch (Exception) { }
                            break;
                        case DriveType.CDRom:       //CD Drive
                            try
                            {
                                ListViewItem item = this.lstHideDrive.Items.Add(drive.Name);
                                item.ImageIndex = 1;
                                // Uses a fixed caption rather than VolumeLabel, which throws for a
                                // drive with no disc inserted.
                                item.SubItems.Add("DVD Drive");
                                item.SubItems.Add(drive.DriveType.ToString());
                            }
                            catch (Exception) { }
                            break;
                        case DriveType.Removable:     //Removable drive
                            try
                            {
                                ListViewItem item = this.lstHideDrive.Items.Add(drive.Name);
                                item.ImageIndex = 2;
                                // For a removable drive with no media, VolumeLabel throws after
                                // the item was added, so the row stays with the drive name only.
                                item.SubItems.Add(drive.VolumeLabel);
                                item.SubItems.Add(drive.DriveType.ToString());
                            }
                            catch (Exception) { }
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds one mask with a bit per checked drive letter and writes it to both policy values.
        /// With nothing checked the existing values are left alone.
        /// </summary>
        private void btnHideDrv_Click(object sender, EventArgs e)
        {
            if (this.lstHideDrive.CheckedItems.Count > 0)
            {
                int mask = 0;
                List<string> driveNames = new List<string>();
                foreach (ListViewItem item in this.lstHideDrive.CheckedItems)
                {
                    // Takes the first character of the root, e.g. "E:\" gives "E".
                    driveNames.Add(item.Text.Substring(0, 1));
                }
                foreach (string letter in driveNames)
                {
                    // A is bit 0 through Z bit 25, so the value is 2 raised to the letter's
                    // position. Checking C and E gives 4 + 16 = 20. The new mask replaces any
                    // earlier one, so drives hidden before but not checked now become visible.
                    if (letter == "A") { mask += 1; }
                    else if (letter == "B") { mask += 2; }
                    else if (letter == "C") { mask += 4; }
                    else if (letter == "D") { mask += 8; }
                    else if (letter == "E") { mask += 16; }
                    else if (letter == "F") { mask += 32; }
                    else if (letter == "G") { mask += 64; }
                    else if (letter == "H") { mask += 128; }
                    else if (letter == "I") { mask += 256; }
                    else if (letter == "J") { mask += 512; }
                    else if (letter == "K") { mask += 1024; }
                    else if (letter == "L") { mask += 2048; }
                    else if (letter == "M") { mask += 4096; }
                    else if (letter == "N") { mask += 8192; }
                    else if (letter == "O") { mask += 16384; }
                    else if (letter == "P") { mask += 32768; }
                    else if (letter == "Q") { mask += 65536; }
                    else if (letter == "R") { mask += 131072; }
                    else if (letter == "S") { mask += 262144; }
                    else if (letter == "T") { mask += 524288; }
                    else if (letter == "U") { mask += 1048576; }
                    else if (letter == "V") { mask += 2097152; }
                    else if (letter == "W") { mask += 4194304; }
                    else if (letter == "X") { mask += 8388608; }
                    else if (letter == "Y") { mask += 16777216; }
                    else if (letter == "Z") { mask += 33554432; }
                }
                // NoDrives hides the letters from My Computer and NoViewOnDrive blocks opening
                // them. Both are written as DWORDs with the same mask.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").SetValue(@"NoDrives", mask.ToString(), Microsoft.Win32.RegistryValueKind.DWord);
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").SetValue(@"NoViewOnDrive", mask.ToString(), Microsoft.Win32.RegistryValueKind.DWord);
                MessageBox.Show(@"Selected drive(s) hidden! Restart computer for changes to take effect.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reloading clears all checkboxes, whether or not anything was written.
            this.LoadDrives();
        }

        /// <summary>
        /// Deleting both values shows every drive again; missing values are ignored.
        /// </summary>
        private void btnUnHide_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").DeleteValue(@"NoDrives", false);
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\explorer").DeleteValue(@"NoViewOnDrive", false);
            MessageBox.Show(@"All drive(s) displayed! Restart computer for changes to take effect.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tabRestrictDrive_Enter(object sender, EventArgs e)
        {
            this.LoadDrives();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.iconFilePath = this.openFileDialog1.FileName;
                this.picIcon.Image = new Icon(this.iconFilePath).ToBitmap();
            }
        }

        private void btnResetIcon_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the whole subtree for the selected letter, including DefaultIcon. If no
                // custom icon was set, the delete throws and the catch skips the message and keeps
                // the preview. A null SelectedItem ends up in the same catch.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\DriveIcons\" + this.cmbDriveIcon.SelectedItem.ToString());
                MessageBox.Show(@"Drive " + this.cmbDriveIcon.Text + @" reset to default.", Program.AppTitle);
                this.picIcon.Image = null;
                this.iconFilePath = string.Empty;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lists the first character of each drive root.
        /// </summary>
        private void tabDriveIcon_Enter(object sender, EventArgs e)
        {
            this.cmbDriveIcon.Items.Clear();
            this.openFileDialog1.InitialDirectory = Application.StartupPath;
            try
            {
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    try
                    {
                        this.cmbDriveIcon.Items.Add(drive.Name.Substring(0, 1));
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
            // Selecting the first entry raises SelectedIndexChanged, which loads that drive's
            // current custom icon into the preview.
            this.cmbDriveIcon.SelectedIndex = 0;
        }

        private void btnDriveIcon_Click(object sender, EventArgs e)
        {
            if (File.Exists(this.iconFilePath))
            {
                // Explorer reads the icon path from the unnamed default value of the DefaultIcon
                // subkey. Writing under HKLM needs rights to that hive.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\DriveIcons\" + this.cmbDriveIcon.SelectedItem.ToString() +@"\DefaultIcon").SetValue(String.Empty, this.iconFilePath);
                MessageBox.Show(@"Successfully customized " + this.cmbDriveIcon.Text + @" drive.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.iconFilePath = string.Empty;
            }
            else { MessageBox.Show(@"Select an icon(.ico) file.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void cmbDriveIcon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // OpenSubKey returns null when the drive has no custom icon. The resulting
                // exception lands in the catch, which clears the preview the same way as a stored
                // path that no longer exists.
                string defaultIcon = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\DriveIcons\" + this.cmbDriveIcon.SelectedItem.ToString() + @"\DefaultIcon").GetValue(String.Empty, string.Empty).ToString();
                if (File.Exists(defaultIcon))
                {
                    this.picIcon.Image = new Icon(defaultIcon).ToBitmap();
                }
                else
                {
                    this.picIcon.Image = null;
                }
            }
            catch (Exception)
            {
                this.picIcon.Image = null;
            }
        }

        /// <summary>
        /// Fills both virtual-drive combos. The free list is all 26 letters minus those GetDrives
        /// reports. The used list comes from the table, not from the live subst mappings.
        /// </summary>
        private void LoadDriveLetters()
        {
            this.cmbFreeDriveLetters.Items.Clear();
            this.cmbUsedDriveLetters.Items.Clear();
            List<string> freeLetters = new List<string>(25)
                                    { @"A:", @"B:", @"C:", @"D:", @"E:", @"F:", @"G:", @"H:", @"I:", @"J:", @"K:", @"L:",
                                      @"M:", @"N:", @"O:", @"P:", @"Q:", @"R:", @"S:", @"T:", @"U:", @"V:", @"W:", @"X:",
                                      @"Y:", @"Z:"
                                    };
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // A root such as "D:\" becomes "D:", matching the list entries. Remove does
                // nothing for a letter not in the list.
                freeLetters.Remove(drive.Name.Replace(@"\", string.Empty));
            }

            this.cmbFreeDriveLetters.Items.AddRange(freeLetters.ToArray());

            foreach (DataRow dr in Program.Data.Tables["VIRTUAL-DRIVE"].Rows)
            {
                this.cmbUsedDriveLetters.Items.Add(dr[0]);
            }
        }

        private void btnRefreshDriveLetters_Click(object sender, EventArgs e)
        {
            this.LoadDriveLetters();
        }

        private void lblBrowse_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtFolderPath.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void tabVirtualDrive_Enter(object sender, EventArgs e)
        {
            this.LoadDriveLetters();
        }

        /// <summary>
        /// Creates the mapping only when a free letter is picked and the folder exists. The batch
        /// file below is rewritten even when that check fails.
        /// </summary>
        private void btnCreateVirtualDrive_Click(object sender, EventArgs e)
        {
            if (this.cmbFreeDriveLetters.SelectedItem != null && Directory.Exists(this.txtFolderPath.Text))
            {
                Process substCommand = new Process();
                substCommand.StartInfo.FileName = @"subst";
                // For letter "X:" and folder C:\Work this runs: subst X: "C:\Work". The process is
                // started without waiting for it to finish.
                substCommand.StartInfo.Arguments = this.cmbFreeDriveLetters.SelectedItem.ToString() + @" """ + this.txtFolderPath.Text + @"""";
                substCommand.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                substCommand.Start();

                DataRow row = Program.Data.Tables["VIRTUAL-DRIVE"].NewRow();
                row[0] = this.cmbFreeDriveLetters.SelectedItem.ToString();
                row[1] = this.txtFolderPath.Text;
                Program.Data.Tables["VIRTUAL-DRIVE"].Rows.Add(row);
                // Commits the new row so later Find and Delete calls see it as unchanged.
                Program.Data.AcceptChanges();
                
                // The Run value holds the quoted batch path, so the mappings are rebuilt at each
                // logon.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").SetValue(@"Virtual Drive", @"""" + CreateDrivePath + @"""", Microsoft.Win32.RegistryValueKind.String);

                this.txtFolderPath.Clear();
                MessageBox.Show(@"Virtual Drive " + this.cmbFreeDriveLetters.SelectedItem.ToString() + @" created!", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // FileMode.Create truncates the file, so it holds exactly one subst line per current
            // row. An empty table leaves an empty file.
            StreamWriter substCommands = new StreamWriter(new FileStream(CreateDrivePath, FileMode.Create, FileAccess.Write));
            foreach (DataRow row in Program.Data.Tables["VIRTUAL-DRIVE"].Rows)
            {
                substCommands.WriteLine(@"subst " + EscapeBatchArgument(row[0].ToString()) + @" """ + EscapeBatchArgument(row[1].ToString()) + @"""");
            }
            substCommands.Close();
            this.LoadDriveLetters();
        }

        /// <summary>
        /// Unmaps the selected letter now, drops its row, and then either removes the logon setup
        /// or rewrites the batch file from the remaining rows.
        /// </summary>
        private void btnRemoveVirtualDrive_Click(object sender, EventArgs e)
        {
            if (this.cmbUsedDriveLetters.Items.Count > 0 && this.cmbUsedDriveLetters.SelectedItem != null)
            {
                Process substCommand = new Process();
                substCommand.StartInfo.FileName = @"subst";
                // For "X:" this runs: subst /D X:
                substCommand.StartInfo.Arguments = @" /D " + this.cmbUsedDriveLetters.SelectedItem.ToString();
                substCommand.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                substCommand.Start();

                Program.Data.AcceptChanges();
                // Find searches by the table's primary key, which must hold the same "X:" text
                // stored in column 0 on create. Delete followed by AcceptChanges removes the row
                // outright, so the count check below sees the new total.
                DataRow row = Program.Data.Tables["VIRTUAL-DRIVE"].Rows.Find(this.cmbUsedDriveLetters.SelectedItem.ToString());
                row.Delete();
                Program.Data.AcceptChanges();
                // With no rows left, the Run entry and batch file are removed rather than leaving
                // a batch file with nothing in it.
                if (Program.Data.Tables["VIRTUAL-DRIVE"].Rows.Count == 0)
                {
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").DeleteValue(@"Virtual Drive", false);
                    File.Delete(CreateDrivePath);
                }
                else
                {
                    StreamWriter substCommands = new StreamWriter(new FileStream(CreateDrivePath, FileMode.Create, FileAccess.Write));
                    foreach (DataRow dr in Program.Data.Tables["VIRTUAL-DRIVE"].Rows)
                    {
                        substCommands.WriteLine(@"subst " + EscapeBatchArgument(dr[0].ToString()) + @" """ + EscapeBatchArgument(dr[1].ToString()) + @"""");
                    }
                    substCommands.Close();
                }
                MessageBox.Show(@"Virtual Drive " + this.cmbUsedDriveLetters.SelectedItem.ToString() + " removed!", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.LoadDriveLetters();
        }

        /// <summary>
        /// Prepares text for a batch-file line. Quotes are dropped because the caller wraps the
        /// path in its own quotes, and each % is doubled so the batch file treats it as a literal
        /// character instead of a variable reference. For example, C:\100%"x becomes C:\100%%x.
        /// </summary>
        private static string EscapeBatchArgument(string value)
        {
            return value.Replace("\"", string.Empty).Replace("%", "%%");
        }

        /// <summary>
        /// Process.Start hands the web address to the shell, which opens it with the default
        /// handler.
        /// </summary>
        private void lnkTrialExpired_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"http://www.vendor.example/purchase");
        }

        private void DriveManager_Shown(object sender, EventArgs e)
        {
        }
    }
}
