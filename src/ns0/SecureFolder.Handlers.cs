/*
 * Event handlers for a form that locks and unlocks folders, with tray, menu, list, timer and
 * background-worker handlers. The constructor picks one of four panels, and SecureFolder_Load
 * later uses the stored mode to place the cursor. A list double-click or a drop starts a
 * BackgroundWorker that calls ProcessFolder, while progressTimer copies the shared counters
 * processedCount, totalFileCount and currentFileName into the controls. Each completion handler
 * re-enables the controls, refreshes the list and writes Class2.dataSet_0 to Class2.string_1.
 * Settings come from row 0 of the SETTINGS table, and the checkboxes write their changes back to
 * that row.
 */
using ns1;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ns0
{
	internal sealed partial class SecureFolder : Form
	{
		/// <summary>
		/// mode selects which panel the form opens with. 1 sets a password, 2 logs in, 3 locks and
		/// 4 unlocks from the Explorer context menu. Any other value skips InitializeComponent, so
		/// no controls are created.
		/// </summary>
		internal SecureFolder(int mode)
		{
			// The folder path passed on the command line is kept in commandLineFolder before the
			// panel is chosen.
			commandLineFolder = Class2.string_0;
			switch (mode)
			{
			case 1:
				InitializeComponent();
				panelSetPassword.Visible = true;
				// isContextMenuPanel is false for the two password panels and true for the two
				// context-menu panels.
				chkSelectAll.Visible = (this.isContextMenuPanel = false);
				// The panel sits at the origin and the client area takes the panel's size, so the
				// window shows only that panel.
				panelSetPassword.Size = new Size(260, 166);
				panelSetPassword.Location = new Point(0, 0);
				ClientSize = new Size(260, 166);
				label4.Text = "Password:";
				txtNewPass.Clear();
				// currentMode keeps the mode so SecureFolder_Load can place the cursor over the
				// matching button.
				currentMode = mode;
				break;
			case 2:
				InitializeComponent();
				chkSelectAll.Visible = (this.isContextMenuPanel = false);
				notifyIcon1.Visible = false;
				panelLogin.Visible = true;
				panelLogin.Location = new Point(0, 0);
				panelLogin.Size = new Size(260, 109);
				ClientSize = new Size(260, 109);
				txtPassword.Select();
				currentMode = mode;
				break;
			case 3:
				InitializeComponent();
				panelSHLock.Visible = (this.isContextMenuPanel = true);
				panelSHLock.Location = new Point(0, 0);
				panelSHLock.Size = new Size(299, 139);
				ClientSize = new Size(299, 139);
				currentMode = mode;
				break;
			case 4:
				InitializeComponent();
				panelSHUnlock.Visible = (this.isContextMenuPanel = true);
				panelSHUnlock.Location = new Point(0, 0);
				panelSHUnlock.Size = new Size(299, 139);
				ClientSize = new Size(299, 139);
				txtShPass.Select();
				currentMode = mode;
				break;
			}
		}

		private void CMOpen_Click(object sender, EventArgs e)
		{
			// The window comes back from the tray, and the data set is committed and written to
			// Class2.string_1 at the same time.
			base.Show();
			WindowState = FormWindowState.Normal;
			notifyIcon1.Visible = false;
			Class2.dataSet_0.AcceptChanges();
			Class2.dataSet_0.WriteXml(Class2.string_1);
		}

		private void notifyIcon_0_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking the tray icon restores the window the same way as CMOpen_Click, but
			// it does not save the data set.
			base.Show();
			WindowState = FormWindowState.Normal;
			notifyIcon1.Visible = false;
		}

		/// <summary>
		/// The window is hidden first. LockUnlockedFolders then runs on a worker, and the
		/// application exits only when that worker completes.
		/// </summary>
		private void CMLocknExit_Click(object sender, EventArgs e)
		{
			notifyIcon1.Visible = false;
			Hide();
			exitWorker.RunWorkerAsync();
		}

		private void OnApplicationExit(object sender, EventArgs e)
		{
			ApplyCloseAction();
		}

		private void exitWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			LockUnlockedFolders();
		}

		private void exitWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Application.Exit();
		}

		private void openWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// openWorker makes the same ProcessFolder call as unlockWorker. Its completion handler
			// only refreshes the list and hides SSProgress, and it does not re-enable any
			// controls.
			ProcessFolder(selectedFolder, 7, 0, false, true);
		}

		private void openWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			RefreshFolderList();
			SSProgress.Visible = false;
		}

		private void lblLogo1_MouseHover(object sender, EventArgs e)
		{
			lblLogo1.Image = Class1.Bitmap_10;
		}

		private void lblLogo1_MouseLeave(object sender, EventArgs e)
		{
			lblLogo1.Image = Class1.Bitmap_32;
		}

		private void OnProgressPanelVisibleChanged(object sender, EventArgs e)
		{
			// ApplyExitAction runs whenever ribbonGroup1 is hidden when this event fires. The
			// unlockWorker and dropWorker completion handlers both hide it.
			if (!ribbonGroup1.Visible)
			{
				ApplyExitAction();
			}
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			// Clearing pendingFiles stops the remaining queued work. Whatever item is currently
			// being processed is not interrupted here.
			pendingFiles.Clear();
			btnStop.Visible = false;
		}

		private void FolderListView_DoubleClick(object sender, EventArgs e)
		{
			// selectedFolderState is the status column of the last selected item. An "Unlocked"
			// folder is handed to RelockFolder. Any other status starts a background run of
			// ProcessFolder with code 7.
			if (selectedFolderState == "Unlocked")
			{
				lblProgressIMG.Image = Class1.Bitmap_14;
				lblProgressText.Image = Class1.Bitmap_15;
				btnStop.Visible = true;
				RelockFolder(selectedFolder);
				return;
			}
			// Every target in the chain gets false. While the worker runs, the list and btnStop
			// are hidden and the buttons and menu are disabled.
			secureButton.Enabled = (insecureButton.Enabled = (removeButton.Enabled = (refreshButton.Enabled = (TSAdd.Enabled = (FolderListView.Visible = (menuStrip1.Enabled = (addButton.Enabled = (btnStop.Visible = false))))))));
			ribbonGroup1.Visible = true;
			// ribbonGroup1 is docked to fill the form, so it covers the client area in place of
			// the hidden list.
			ribbonGroup1.Dock = DockStyle.Fill;
			progressTimer.Start();
			unlockWorker.RunWorkerAsync();
			lblProgressIMG.Image = Class1.Bitmap_8;
			lblProgressText.Image = Class1.Bitmap_9;
		}

		private void unlockWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			ProcessFolder(selectedFolder, 7, 0, false, true);
		}

		private void unlockWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			progressTimer.Stop();
			// The chain sets everything back to true, and this also makes SSProgress visible.
			// statusIdleTimer hides it again on its first tick.
			addButton.Enabled = (SSProgress.Visible = (menuStrip1.Enabled = (FolderListView.Visible = (TSAdd.Enabled = (refreshButton.Enabled = (removeButton.Enabled = (secureButton.Enabled = (insecureButton.Enabled = true))))))));
			SSProgress.Image = Class1.Bitmap_11;
			ribbonGroup1.Visible = false;
			RefreshFolderList();
			statusIdleTimer.Start();
			// The counters reset together. progressBar1.Value, totalFileCount and elapsedSeconds
			// all become 0, so the next run starts from an empty bar.
			progressBar1.Value = (totalFileCount = (elapsedSeconds = 0));
			// The data set is saved here without AcceptChanges, unlike CMOpen_Click and
			// TSCheckUpdate_Click.
			Class2.dataSet_0.WriteXml(Class2.string_1);
			elapsedTimer.Stop();
		}

		private void btnSHStop_Click(object sender, EventArgs e)
		{
			// Like btnStop_Click, this empties the queue. The button is disabled instead of
			// hidden, so it stays on the context-menu panel.
			pendingFiles.Clear();
			btnSHStop.Enabled = false;
		}

		private void TSChangePass_Click(object sender, EventArgs e)
		{
			// Changing the password is refused while the LOCKED-FOLDER table has any row. A single
			// locked folder is enough to show the warning and return.
			if (Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Count > 0)
			{
				MessageBox.Show("Secure Folder uses your password as key to encrypt & decrypt files, so it is strictly adviced to unlock/remove all secured folders before changing password.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// This reuses the set-password panel from constructor mode 1 and sizes the window to
			// it. logoTimer later resets the logo image.
			panelSetPassword.Visible = true;
			loginButton.Visible = (chkSelectAll.Visible = false);
			txtNewPass.Clear();
			txtNewPass.Select();
			lblLogo.Image = Class1.Bitmap_66;
			panelSetPassword.Size = new Size(260, 166);
			panelSetPassword.Location = new Point(0, 0);
			ClientSize = new Size(260, 166);
			logoTimer.Start();
		}

		private void TSExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void TSAbout_Click(object sender, EventArgs e)
		{
			try
			{
				// The writes under ClassesRoot may fail, for example without permission. The catch
				// below swallows any failure, so the settings step that follows still runs.
				Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(".xxx").SetValue(string.Empty, "XXXfile", Microsoft.Win32.RegistryValueKind.String);
				Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("XXXfile").SetValue(string.Empty, "Encrypted by Secure Folder", Microsoft.Win32.RegistryValueKind.String);
				string path = Path.Combine(Environment.SystemDirectory, "wmploc.dll");
				// The DefaultIcon value depends on the OS version. Major 5 and major 6 write
				// different indexes into the same DLL path, and when major is 6 and minor is 2 or
				// more the value is written again and overwrites the first.
				if (Environment.OSVersion.Version.Major == 5)
				{
					Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue(string.Empty, path + ",75", Microsoft.Win32.RegistryValueKind.String);
				}
				if (Environment.OSVersion.Version.Major == 6)
				{
					Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue(string.Empty, path + ",78", Microsoft.Win32.RegistryValueKind.String);
					if (Environment.OSVersion.Version.Minor >= 2)
					{
						Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue(string.Empty, path + ",67", Microsoft.Win32.RegistryValueKind.String);
					}
				}
			}
			catch (Exception)
			{
			}
			// When CONTEXT-MENU is "1", a per-user folder verb is written whose command runs this
			// executable with the clicked folder as a quoted argument. Any other value deletes
			// that key.
			if (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"].ToString() == "1")
			{
				Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder\\command").SetValue(string.Empty, "\"" + Application.ExecutablePath + "\" \"%1\"", Microsoft.Win32.RegistryValueKind.String);
				Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder").SetValue("Icon", Application.ExecutablePath, Microsoft.Win32.RegistryValueKind.String);
			}
			else
			{
				try
				{
					// DeleteSubKeyTree throws when the key does not exist, and that exception is
					// swallowed. The second call does not run when the first one fails.
					Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Classes\\Directory\\Shell\\[Lock/Unlock] with Secure Folder");
					Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("Directory\\Shell\\[Lock/Unlock] with Secure Folder");
				}
				catch (Exception)
				{
				}
			}
			// TopMost is switched off while the modal dialog is open and then restored, so the
			// dialog is not kept beneath this form. The other dialog handlers below follow the
			// same pattern.
			bool topMost = TopMost;
			TopMost = false;
			new About().ShowDialog();
			TopMost = topMost;
		}

		private void TSRecoverFolder_Click(object sender, EventArgs e)
		{
			bool topMost = TopMost;
			TopMost = false;
			new Recovery().ShowDialog();
			TopMost = topMost;
			// Recovery.arrayList_0 is filled by the Recovery dialog, and each entry is passed to
			// RemoveLockedFolder once the dialog closes.
			foreach (string value in Recovery.arrayList_0)
			{
				// Each path the dialog collected goes through RemoveLockedFolder, and the list is
				// refreshed once at the end.
				RemoveLockedFolder(value);
			}
			RefreshFolderList();
		}

		private void TSReportBug_Click(object sender, EventArgs e)
		{
			if (TopMost)
			{
				// The checkbox is cleared as well as the property, so the unchecked state is also
				// written to the TOPMOST setting.
				chkTopMost.Checked = false;
				TopMost = false;
			}
			Process.Start("http://www.folder-vendor.example/feedback");
		}

		private void TSLocknExit_Click(object sender, EventArgs e)
		{
			// This does the same as CMLocknExit_Click. Locking happens on exitWorker, and the
			// application exits when that worker completes.
			Hide();
			notifyIcon1.Visible = false;
			exitWorker.RunWorkerAsync();
		}

		private void TSScreenShot_Click(object sender, EventArgs e)
		{
			// TopMost is cleared and not restored. If the process cannot start, the exception is
			// ignored.
			TopMost = false;
			try
			{
				Process.Start(Path.Combine(Application.StartupPath, "ScreenCapture.exe"));
			}
			catch
			{
			}
		}

		private void TSOptions_Click(object sender, EventArgs e)
		{
			bool topMost = TopMost;
			TopMost = false;
			new Options().ShowDialog();
			TopMost = topMost;
			try
			{
				// After the Options dialog closes, the grid setting is read again. A missing row
				// or column is ignored, and the old GridLines value stays.
				FolderListView.GridLines = (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["GRID"].ToString() == "1");
			}
			catch
			{
			}
		}

		private void TSPrivacySweep_Click(object sender, EventArgs e)
		{
			bool topMost = TopMost;
			TopMost = false;
			new PrivacySweep().ShowDialog();
			TopMost = topMost;
		}

		private void TSHideDrive_Click(object sender, EventArgs e)
		{
			bool topMost = TopMost;
			TopMost = false;
			new DriveManager().ShowDialog();
			TopMost = topMost;
		}

		private void TSCheckUpdate_Click(object sender, EventArgs e)
		{
			// The data set is committed and saved before the update worker starts, and it is saved
			// again when the worker completes.
			Class2.dataSet_0.AcceptChanges();
			Class2.dataSet_0.WriteXml(Class2.string_1);
			TopMost = (chkTopMost.Checked = false);
			// The IsBusy check matters because RunWorkerAsync throws InvalidOperationException
			// while the worker is still running. A repeat click during an update does nothing.
			if (!updateWorker.IsBusy)
			{
				TSSTrial.Visible = false;
				SSUpdating.Visible = true;
				updateWorker.RunWorkerAsync();
			}
		}

		private void updateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Class2.dataSet_0.AcceptChanges();
			Class2.dataSet_0.WriteXml(Class2.string_1);
			SSUpdating.Visible = false;
			TSSTrial.Visible = true;
		}

		private void updateWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Class0.smethod_4();
		}

		private void FolderListView_DragEnter(object sender, DragEventArgs e)
		{
			// Any file-drop data is accepted with the copy effect, and anything else is refused.
			// The actual checks happen in FolderListView_DragDrop.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			e.Effect = DragDropEffects.None;
		}

		private void FolderListView_DragDrop(object sender, DragEventArgs e)
		{
			if (!Class2.bool_0)
			{
				// Only the first dropped item is used, and it is lowercased so it matches the keys
				// stored in LOCKED-FOLDER.
				string source = ((string[])e.Data.GetData(DataFormats.FileDrop))[0].ToLower();
				bool cancelled = false;
				bool askMode = true;
				string lockedFolder = string.Empty;
				string newFolder = string.Empty;
				// A length above 3 leaves out drive roots such as "c:\", which are exactly 3
				// characters. Files and short paths leave both folder strings empty.
				if (Directory.Exists(source) && source.Length > 3)
				{
					// Rows.Contains looks the path up by the table's primary key. A hit marks the
					// folder as already locked, and it is not locked again.
					if (Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Contains(source))
					{
						lockedFolder = source;
					}
					else if (!IsProtectedFolder(source))
					{
						if (askMode)
						{
							bool topMost = TopMost;
							TopMost = false;
							// The Modes dialog gets true only when the drive of the dropped folder
							// is formatted NTFS.
							if (new DriveInfo(Path.GetPathRoot(source)).DriveFormat == "NTFS")
							{
								new Modes(true).ShowDialog();
							}
							else
							{
								new Modes(false).ShowDialog();
							}
							TopMost = (chkTopMost.Checked = topMost);
							askMode = false;
						}
						newFolder = source;
					}
				}
				if (!cancelled)
				{
					// The worker reads this list by index: [0] is the folder to lock, [1] is the
					// folder that is already locked, and [2] is the mode. At most one of the first
					// two is non-empty.
					ArrayList arrayList = new ArrayList();
					arrayList.Add(newFolder);
					arrayList.Add(lockedFolder);
					// securityMode is the mode from settings (3 if unparsable), possibly changed by
					// the Modes dialog through shared state.
					arrayList.Add(securityMode);
					addButton.Enabled = (FolderListView.Visible = (menuStrip1.Enabled = (TSAdd.Visible = (FolderListView.Visible = (refreshButton.Enabled = (insecureButton.Enabled = (removeButton.Enabled = (secureButton.Enabled = false))))))));
					ribbonGroup1.Visible = true;
					ribbonGroup1.Dock = DockStyle.Fill;
					progressTimer.Start();
					// The counter starts at 1, and elapsedTimer_Tick adds one each tick.
					elapsedSeconds = 1;
					lblTimer.Text = "Time : 1 sec.";
					elapsedTimer.Start();
					dropWorker.RunWorkerAsync(arrayList);
				}
			}
		}

		private void FolderListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// ItemSelectionChanged fires for deselection too, so these fields track the item whose
			// selection changed last, not only selected items.
			selectedFolder = e.Item.Text;
			selectedFolderState = e.Item.SubItems[1].Text;
		}

		private void dropWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			ArrayList arrayList = (ArrayList)e.Argument;
			// The mode was stored as an object, so it is turned back into an int through its
			// string form.
			int mode = Convert.ToInt32(arrayList[2].ToString());
			int lockedMode = 0;
			try
			{
				try
				{
					// Rows.Find returns null when the path is not a locked folder, and indexing
					// null throws. The catch then leaves lockedMode at 0.
					lockedMode = Convert.ToInt32(Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Find(arrayList[1])["MODE"]);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				// The already-locked folder is processed with its stored MODE, and the new folder
				// is processed afterwards with the chosen mode. The two calls always run in this
				// order.
				ProcessFolder(arrayList[1].ToString(), lockedMode, 0, false, false);
			}
			ProcessFolder(arrayList[0].ToString(), 0, mode, false, false);
		}

		private void dropWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			progressTimer.Stop();
			SSProgress.Image = Class1.Bitmap_11;
			ribbonGroup1.Visible = false;
			addButton.Enabled = (SSProgress.Visible = (FolderListView.Visible = (menuStrip1.Enabled = (TSAdd.Visible = (FolderListView.Visible = (refreshButton.Enabled = (insecureButton.Enabled = (removeButton.Enabled = (secureButton.Enabled = true)))))))));
			RefreshFolderList();
			statusIdleTimer.Start();
			elapsedSeconds = 0;
			elapsedTimer.Stop();
		}

		private void FolderListView_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
		{
			// The tooltip shows the last path segment, so "c:\docs\photos" shows "photos". With no
			// separator, LastIndexOf returns -1 and the whole text is shown. The tip appears at an
			// offset from the item and lasts 3000 ms.
			toolTip1.Show(e.Item.Text.Substring(e.Item.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1, e.Item.Text.Length - e.Item.Text.LastIndexOf(Path.DirectorySeparatorChar) - 1).Trim(), FolderListView, e.Item.Position.X + 225, e.Item.Position.Y + 10, 3000);
		}

		/// <summary>
		/// This clears and re-enables the login box after a failed attempt, and runs once per start
		/// of loginResetTimer.
		/// </summary>
		private void loginResetTimer_Tick(object sender, EventArgs e)
		{
			txtPassword.Text = string.Empty;
			txtPassword.UseSystemPasswordChar = true;
			txtPassword.TextAlign = HorizontalAlignment.Left;
			txtPassword.Select();
			txtPassword.ForeColor = Color.Black;
			txtPassword.BackColor = Color.White;
			loginResetTimer.Stop();
			loginButton.Enabled = true;
		}

		private void elapsedTimer_Tick(object sender, EventArgs e)
		{
			// This gives the elapsed seconds since dropWorker started, because
			// FolderListView_DragDrop starts the timer.
			elapsedSeconds++;
			lblTimer.Text = "Time :  " + elapsedSeconds.ToString() + " sec.";
		}

		/// <summary>
		/// exitTimer stops itself and then ends the application.
		/// </summary>
		private void exitTimer_Tick(object sender, EventArgs e)
		{
			exitTimer.Stop();
			Application.Exit();
		}

		private void statusIdleTimer_Tick(object sender, EventArgs e)
		{
			SSProgress.Visible = false;
			SSProgress.Image = Class1.Bitmap_37;
			statusIdleTimer.Stop();
		}

		private void unlockResetTimer_Tick(object sender, EventArgs e)
		{
			txtShPass.Text = string.Empty;
			txtShPass.Focus();
			txtShPass.UseSystemPasswordChar = true;
			txtShPass.ForeColor = Color.Black;
			txtShPass.BackColor = Color.FromArgb(241, 241, 241);
			txtShPass.TextAlign = HorizontalAlignment.Left;
			unlockResetTimer.Stop();
			shInsecure.Enabled = true;
		}

		private void progressTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Maximum is set before Value, because ProgressBar throws when Value is outside
				// its range. Any such throw, for example once the total changes, is swallowed, and
				// the labels keep their old text until a later tick. With 4 of 10 files done, the
				// counter reads "4/10".
				progressBar1.Maximum = totalFileCount;
				progressBar1.Value = processedCount;
				lblFile.Text = currentFileName;
				lblCurrentFolder.Text = currentFolder;
				lblCounter.Text = processedCount + "/" + totalFileCount;
			}
			catch (Exception)
			{
			}
		}

		private void panelProgressTimer_Tick(object sender, EventArgs e)
		{
			// Both labels are written on each tick, and only the one on the visible panel is seen.
			label15.Text = "Decrypting files: " + processedCount + "/" + totalFileCount;
			label14.Text = "Encrypting files: " + processedCount + "/" + totalFileCount;
			label16.Text = (label17.Text = currentFileName);
			// The two progress bars share processedCount/totalFileCount, and Maximum is assigned
			// before Value for the same range rule.
			shProgSecure.Maximum = (shProgInSecure.Maximum = totalFileCount);
			shProgSecure.Value = (shProgInSecure.Value = processedCount);
		}

		private void logoTimer_Tick(object sender, EventArgs e)
		{
			// The same resting image goes back on all four logo labels, and the timer stops, so
			// this runs once per start.
			Image image = lblLogo1.Image = Class1.Bitmap_32;
			label8.Image = (label13.Image = (lblLogo.Image = image));
			logoTimer.Stop();
		}

		private void txtPassword_Enter(object sender, EventArgs e)
		{
			txtPassword.BackColor = Color.White;
		}

		private void txtPassword_Leave(object sender, EventArgs e)
		{
			txtPassword.BackColor = Color.White;
		}

		private void txtNewPass_Leave(object sender, EventArgs e)
		{
			txtNewPass.BackColor = Color.White;
			toolTip1.Hide(txtNewPass);
		}

		private void txtNewPass_Enter(object sender, EventArgs e)
		{
			toolTip1.Show("Use A-Z, a-z, 0-9 and special characters like @#$%&*.", txtNewPass, -45, -25);
			txtNewPass.BackColor = Color.Ivory;
		}

		private void txtShPass_Enter(object sender, EventArgs e)
		{
			txtShPass.BackColor = Color.White;
		}

		private void OnUnlockPasswordLeave(object sender, EventArgs e)
		{
			txtShPass.BackColor = Color.White;
		}

		private void txtPassHint_Leave(object sender, EventArgs e)
		{
			txtPassHint.BackColor = Color.White;
		}

		private void txtPassHint_Enter(object sender, EventArgs e)
		{
			txtPassHint.BackColor = Color.Ivory;
		}

		private void txtEmail_TextChanged(object sender, EventArgs e)
		{
			txtEmail.BackColor = Color.Ivory;
		}

		private void txtNewPass_TextChanged(object sender, EventArgs e)
		{
			txtNewPass.BackColor = Color.Ivory;
			// The box turns MistyRose once the text reaches MaxLength. With a MaxLength of 16, the
			// sixteenth character triggers it.
			if (txtNewPass.Text.Length == txtNewPass.MaxLength)
			{
				txtNewPass.BackColor = Color.MistyRose;
			}
		}

		private void txtEmail_Enter(object sender, EventArgs e)
		{
			txtEmail.BackColor = Color.Ivory;
		}

		private void txtEmail_Leave(object sender, EventArgs e)
		{
			txtEmail.BackColor = Color.White;
		}

		private void SecureFolder_FormClosing(object sender, FormClosingEventArgs e)
		{
			// On a Windows shutdown the pending shutdown is aborted, ApplyCloseAction runs, and
			// then shutdown is requested again. The order matters, because ApplyCloseAction has to
			// finish before the system goes down.
			if (e.CloseReason == CloseReason.WindowsShutDown)
			{
				Process.Start("shutdown", "-a");
				ApplyCloseAction();
				Process.Start("shutdown", "-s");
			}
		}

		private void SecureFolder_Load(object sender, EventArgs e)
		{
			switch (currentMode)
			{
			case 1:
				// The cursor position is the form location plus the button location plus (50, 45).
				// With the form at (100, 200) and the button at (30, 80), the cursor goes to (180,
				// 325).
				Cursor.Position = new Point(setPassButton.Location.X + Location.X + 50, setPassButton.Location.Y + Location.Y + 45);
				break;
			case 2:
				Cursor.Position = new Point(loginButton.Location.X + Location.X + 50, loginButton.Location.Y + Location.Y + 45);
				break;
			case 3:
			{
				Point location = Location;
				Cursor.Position = new Point(location.X + shSecureButton.Location.X + 50, Location.Y + shSecureButton.Location.Y + 45);
				// The lock checkbox is enabled only when the drive of the command-line folder is
				// NTFS.
				chkSHLock.Enabled = (new DriveInfo(Path.GetPathRoot(Class2.string_0)).DriveFormat == "NTFS");
				break;
			}
			case 4:
			{
				Point location = Location;
				Cursor.Position = new Point(location.X + shInsecure.Location.X + 50, Location.Y + shInsecure.Location.Y + 45);
				break;
			}
			}
			// This places the caret after any existing text instead of selecting the text.
			txtPassword.Select(txtPassword.Text.Length, 0);
			logoTimer.Start();
			// If Class2.bool_0 is true, the trial shows as expired. Otherwise the days left are 21
			// minus Class2.int_0, so an int_0 of 5 shows "16 days left!".
			TSSTrial.Text = (Class2.bool_0 ? "Trial expired!" : (21 - Class2.int_0).ToString() + " days left!");
			// The menu item appears only when that executable sits next to this application.
			powerSwitchToolStripMenuItem.Visible = File.Exists(Path.Combine(Application.StartupPath, "PowerSwitch.exe"));
		}

		private void SecureFolder_Shown(object sender, EventArgs e)
		{
			if (!int.TryParse(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["MODE"].ToString(), out securityMode))
			{
				securityMode = 3;
			}
			UpdateModeCheckBoxes();
			// The RECENT, GRID and DEFAULT-ICON flags count as on only when they equal "1"
			// exactly.
			chkCleanUp.Checked = (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1");
			FolderListView.GridLines = (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["GRID"].ToString() == "1");
			useDefaultIcon = (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"].ToString() == "1");
			try
			{
				// Convert.ToBoolean accepts only "True" or "False", ignoring case. Any other text
				// throws, and topmost is then forced on and "True" is stored.
				TopMost = (chkTopMost.Checked = Convert.ToBoolean(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["TOPMOST"].ToString()));
			}
			catch (Exception)
			{
				chkTopMost.Checked = (TopMost = true);
				Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["TOPMOST"] = "True";
			}
			Visible = true;
			// The exit handler is attached only after the form is shown, so ApplyCloseAction runs
			// on application exit only from then on.
			Application.ApplicationExit += OnApplicationExit;
		}

		private void chkTopMost_CheckedChanged(object sender, EventArgs e)
		{
			DataRow settings = Class2.dataSet_0.Tables["SETTINGS"].Rows[0];
			bool topMost = TopMost = chkTopMost.Checked;
			// A bool is stored here, and SecureFolder_Shown reads it back through ToString as
			// "True" or "False".
			settings["TOPMOST"] = topMost;
		}

		private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			// Each item's Checked value is copied from the checkbox, so unchecking it clears all
			// items.
			foreach (ListViewItem item in FolderListView.Items)
			{
				item.Checked = chkSelectAll.Checked;
			}
		}

		private void chkCleanUp_CheckedChanged(object sender, EventArgs e)
		{
			// "1" and "0" are the values SecureFolder_Shown compares against when it loads RECENT.
			Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["RECENT"] = (chkCleanUp.Checked ? "1" : "0");
		}

		private void addButton_Click(object sender, EventArgs e)
		{
			if (!Class2.bool_0)
			{
				try
				{
					if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
					{
						// The system-folder check and LockFolder both receive the lowercased path,
						// keeping it consistent with the stored keys.
						if (!IsProtectedFolder(folderBrowserDialog1.SelectedPath.ToLowerInvariant()))
						{
							// Drive roots such as "D:\" are 3 characters long and are rejected as
							// not being a folder.
							if (folderBrowserDialog1.SelectedPath.Length > 3)
							{
								chkSelectAll.Checked = false;
								LockFolder(folderBrowserDialog1.SelectedPath.ToLowerInvariant());
							}
							else
							{
								MessageBox.Show(folderBrowserDialog1.SelectedPath + " is not a folder.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
						else
						{
							MessageBox.Show("System folder \"" + folderBrowserDialog1.SelectedPath + "\" cannot be locked!", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return;
			}
			// When the trial has expired, adding is blocked. Only the Yes answer opens the
			// purchase page in the default browser.
			if (MessageBox.Show("Your 21 days free trial has expired! \nClick \"Yes\" to register.", Class2.string_4, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				Process.Start("http://www.folder-vendor.example/purchase");
			}
		}
	}
}
