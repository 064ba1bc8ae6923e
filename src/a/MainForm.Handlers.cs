/*
 * Handles the main window's events for a program that locks folders under a password: the
 * set-password and login panels, the locked-folder list, drag and drop, the tool menus and the
 * shell context-menu panels. Long folder work runs on BackgroundWorkers whose work handlers call
 * ProcessFolder with a path, a remove mode, an add mode, a clean-entry flag and an open-folder
 * flag. Before starting a worker, the UI thread disables the toolbar and menu, shows the progress
 * panel and starts progressTimer and elapsedTimer. Each completed handler stops those timers,
 * re-enables the controls, refreshes the list and writes Program.Data to Program.ConfigPath. The
 * timer ticks repaint progress from totalFileCount, processedCount, currentFileName and
 * currentFolder, and settings are read from and written to row 0 of the SETTINGS table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Collections;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Net.Mail;

namespace a
{
	internal sealed partial class MainForm : Form
	{
		#region Event Handlers
		//-
		#region Progress Panel
		private void OnProgressPanelVisibleChanged(object sender, System.EventArgs e)
		{
			// ApplyExitAction runs every time the panel turns hidden, and every completed handler
			// below hides it, so it runs at the end of each job.
			if (!progressPanel.Visible)
			{
				ApplyExitAction();
			}
		}
		#endregion

		#region View | List Event Handlers
		//-
		#region List Mouse Events
		private void OnSkipClick(object sender = null, System.EventArgs e = null)
		{
			// Skip and stop never cancel the worker. They only empty pendingFiles and hide or
			// disable their own button.
			pendingFiles.Clear();
			skipButton.Visible = false;
		}
		//-
		private void OnFolderListDoubleClick(object sender = null, System.EventArgs e = null)
		{
			// The second column of the selected item holds a state text; only the exact string
			// "Unlocked" (ordinal, case-sensitive) takes the locking branch, anything else starts
			// the unlock worker.
			if (string.Compare(selectedFolderState, "Unlocked") == 0)
			{
				// The encryption pictures are set before RelockFolder is called, so the panel
				// already shows encryption while that call runs on the UI thread.
				progressImageLabel.Image = Properties.Resources.EncryptImage;
				progressTextLabel.Image = Properties.Resources.EncryptionText;
				skipButton.Visible = true;

				RelockFolder(selectedFolder);
			}
			else
			{
				// A chained assignment is evaluated right to left, so every control in the chain
				// gets false. This leaves the user nothing to click while the unlock worker runs.
				skipButton.Visible = addButton.Enabled = mainMenu.Enabled = folderList.Visible = addMenuItem.Enabled = refreshButton.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = false;
				// The panel is shown and docked before the timer and worker start, so the first
				// progress tick paints into a visible panel.
				progressPanel.Visible = true;
				progressPanel.Dock = DockStyle.Fill;

				progressTimer.Start();
				unlockWorker.RunWorkerAsync();

				// These pictures are set after RunWorkerAsync. They still show before any
				// progress, because the worker's events reach this UI thread only after this
				// handler returns.
				progressImageLabel.Image = Properties.Resources.Decrypt;
				progressTextLabel.Image = Properties.Resources.DecryptionText;
			}
		}
		//-
		private void OnUnlockWork(object sender = null, DoWorkEventArgs e = null)
		{
			// Mode 7 with addMode 0 and openFolder true undoes the selected folder; selectedFolder
			// comes from the last list selection.
			ProcessFolder(selectedFolder, 7, 0, false, true);
		}
		//-
		private void OnUnlockWorkCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			// The progress timer is stopped first, so no tick reads the counters while they are
			// reset below.
			progressTimer.Stop();
			addButton.Enabled = progressStatusLabel.Visible = mainMenu.Enabled = folderList.Visible = addMenuItem.Enabled = refreshButton.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = true;

			progressStatusLabel.Image = Properties.Resources.ReadyImage;
			progressPanel.Visible = false;

			RefreshFolderList();
			statusIdleTimer.Start();
			// The counters are reset so the next job's first tick starts from zero instead of this
			// job's totals.
			elapsedSeconds = 0;
			progressBar.Value = 0;
			totalFileCount = 0;

			// The folder table changed during the unlock, so it is saved to the configuration file
			// before the elapsed timer stops.
			Program.Data.WriteXml(Program.ConfigPath);
			elapsedTimer.Stop();
		}
		//-
		private void OnStopClick(object sender = null, System.EventArgs e = null)
		{
			// Disabling the button makes one press enough; pendingFiles stays empty for the rest
			// of the job.
			pendingFiles.Clear();
			stopButton.Enabled = false;
		}
		#endregion
		#endregion

		#region File Menu
		/// <summary>
		/// Any row in LOCKED-FOLDER blocks the change, because files were encrypted with the
		/// current password as key. With no rows, the set-password panel is reused and filled with
		/// the saved email and hint.
		/// </summary>
		private void OnChangePasswordClick(object sender = null, System.EventArgs e = null)
		{
			//  change password

			if (Program.Data.Tables["LOCKED-FOLDER"].Rows.Count > 0)
			{
				string message = "Secure Folder uses your password as key to encrypt & decrypt files, so it is strictly adviced to unlock/remove all secured folders before changing password.";
				_ = MessageBox.Show(message, Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				passwordPanel.Visible = true;
				loginButton.Visible = selectAllCheckBox.Visible = false;
				passwordBox.Clear();
				// The email and hint come from SETTINGS row 0, so the panel opens with the current
				// values and OnSetPasswordClick saves whatever is left in the boxes.
				emailBox.Text = Program.Data.Tables["SETTINGS"].Rows[0]["EMAIL"].ToString();
				hintBox.Text = Program.Data.Tables["SETTINGS"].Rows[0]["HINT"].ToString();

				passwordBox.Select();

				// The key picture shows only until logoTimer ticks; OnLogoTimerTick then puts the
				// normal logo back on this label.
				passwordLogoLabel.Image = Properties.Resources.KeyImage;

				// The panel and the client area are both set to 260 by 166 at the origin, so the
				// panel fills the window. ShowMainWindow or cancel later restores 697 by 415.
				passwordPanel.Size = new Size(260, 166);
				passwordPanel.Location = new Point(0, 0);
				ClientSize = new Size(260, 166);

				logoTimer.Start();
			}
		}
		//-
		private void OnExitClick(object sender = null, System.EventArgs e = null)
		{
			Application.Exit();
		}
		#endregion

		#region Tools and Help Menus
		/// <summary>
		/// Besides showing the About dialog, this handler registers the .xxx file type under
		/// HKEY_CLASSES_ROOT. It also adds or removes the folder context-menu entry according to
		/// the CONTEXT-MENU setting.
		/// </summary>
		private void OnAboutClick(object sender = null, System.EventArgs e = null)
		{
			string iconLibrary;

			// context menu

			try
			{
				// Writing to ClassesRoot can fail without administrator rights; the empty catch
				// then skips the file-type registration and the dialog still opens.
				Registry.ClassesRoot.CreateSubKey(".xxx").SetValue("", "XXXfile", RegistryValueKind.String);
				Registry.ClassesRoot.CreateSubKey("XXXfile").SetValue("", "Encrypted by Secure Folder", RegistryValueKind.String);
				iconLibrary = Path.Combine(Environment.SystemDirectory, "wmploc.dll");
				// The icon index inside wmploc.dll depends on the Windows version. Major 5 gets
				// one index and major 6 another, and 6.2 or later overwrites the major-6 choice.
				// Any other major version writes no DefaultIcon.
				if (Environment.OSVersion.Version.Major == 5)
				{
					Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue("", iconLibrary + ",75", RegistryValueKind.String);
				}
				if (Environment.OSVersion.Version.Major == 6)
				{
					Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue("", iconLibrary + ",78", RegistryValueKind.String);
					if (Environment.OSVersion.Version.Minor >= 2)
					{
						Registry.ClassesRoot.CreateSubKey("XXXfile\\DefaultIcon").SetValue("", iconLibrary + ",67", RegistryValueKind.String);
					}
				}
			}
			catch (Exception)
			{
			}
			// "1" adds the verb under the current user's Directory shell key, so it appears for
			// folders. Any other value removes it.
			if (string.Compare(Program.Data.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"].ToString(), "1") == 0)
			{
				// The program path and "%1" are quoted so paths containing spaces stay one
				// argument each.
				Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder\\command").SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"", RegistryValueKind.String);
				// The Icon value points at the executable, so the menu entry shows the program's
				// own icon.
				Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder").SetValue("Icon", Application.ExecutablePath, RegistryValueKind.String);
			}
			else
			{
				try
				{
					// The entry is deleted from both the per-user and the machine key. A missing
					// key throws, and the empty catch ignores that, so removing an absent entry is
					// harmless.
					Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Classes\\Directory\\Shell\\[Lock/Unlock] with Secure Folder");
					Registry.ClassesRoot.DeleteSubKeyTree("Directory\\Shell\\[Lock/Unlock] with Secure Folder");
				}
				catch (Exception)
				{
				}
			}

			// The main window can be top-most. Clearing TopMost while the modal dialog is open
			// keeps the dialog from hiding behind it, and the old value comes back afterwards.
			bool wasTopMost = TopMost;
			TopMost = false;

			(new About()).ShowDialog();

			TopMost = wasTopMost;
		}
		//-
		private void OnRecoverFolderClick(object sender = null, System.EventArgs e = null)
		{
			bool wasTopMost = TopMost;
			TopMost = false;

			(new RecoveryForm()).ShowDialog();

			TopMost = wasTopMost;

			// RecoveryForm.ProcessedPaths is read after the dialog closes. Each recovered path is
			// taken off the locked list before the list view is rebuilt.
			foreach (string processedPath in RecoveryForm.ProcessedPaths)
			{
				RemoveLockedFolder(processedPath);
			}

			RefreshFolderList();
		}
		//-
		private void OnFeedbackClick(object sender = null, System.EventArgs e = null)
		{
			// Top-most is switched off and unchecked before the browser opens, so the browser
			// window is not covered by this one.
			if (TopMost)
			{
				TopMost = topMostCheckBox.Checked = false;
			}
			// The feedback page opens through the shell in the default browser.
			_ = Process.Start("http://www.vendor.example/feedback");
		}
		//-
		private void OnLockAndExitClick(object sender = null, System.EventArgs e = null)
		{
			// The window and tray icon are hidden first, so the program looks closed while
			// exitWorker does its work.
			Hide();
			trayIcon.Visible = false;
			exitWorker.RunWorkerAsync();
		}
		//-
		private void OnScreenCaptureClick(object sender = null, System.EventArgs e = null)
		{
			bool wasTopMost = TopMost;

			TopMost = false;
			// A missing ScreenCapture.exe makes Process.Start throw; the empty catch ignores it.
			try
			{
				_ = Process.Start(Path.Combine(Application.StartupPath, "ScreenCapture.exe"));
			}
			catch
			{
			}
		}
		//-
		private void OnOptionsClick(object sender = null, System.EventArgs e = null)
		{
			bool wasTopMost = TopMost;
			TopMost = false;

			(new OptionsForm()).ShowDialog();
			TopMost = wasTopMost;
			try
			{
				// The options dialog may have changed GRID, so grid lines are re-read. "1" turns
				// them on, and any other value turns them off.
				folderList.GridLines = (string.Compare(Program.Data.Tables["SETTINGS"].Rows[0]["GRID"].ToString(), "1") == 0);
			}
			catch
			{
			}
		}
		//-
		private void OnPrivacySweepClick(object sender = null, System.EventArgs e = null)
		{
			bool wasTopMost = TopMost;

			TopMost = false;

			(new PrivacySweep()).ShowDialog();
			TopMost = wasTopMost;
		}
		//-
		private void OnDriveManagerClick(object sender = null, System.EventArgs e = null)
		{
			bool wasTopMost = TopMost;

			TopMost = false;

			(new DriveManager()).ShowDialog();
			TopMost = wasTopMost;
		}
		#endregion

		#region Update Check
		//-
		private void OnCheckUpdatesClick(object sender = null, System.EventArgs e = null)
		{
			// Pending settings are committed and saved first, so the update check works against
			// the file on disk.
			Program.Data.AcceptChanges();
			Program.Data.WriteXml(Program.ConfigPath);
			TopMost = topMostCheckBox.Checked = false;

			// A second click while a check is running only saves the settings again. The trial
			// label is swapped for the updating label until OnUpdateCheckCompleted swaps them
			// back.
			if (!updateWorker.IsBusy)
			{
				trialStatusLabel.Visible = false;
				updatingStatusLabel.Visible = true;
				updateWorker.RunWorkerAsync();
			}

		}
		//-
		// thread event handler
		private void OnUpdateCheckCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			// Settings changed during the check are committed and saved before the labels are
			// restored.
			Program.Data.AcceptChanges();
			Program.Data.WriteXml(Program.ConfigPath);

			updatingStatusLabel.Visible = false;
			trialStatusLabel.Visible = true;
		}
		//-
		// thread funtion
		private void OnUpdateCheckWork(object sender = null, DoWorkEventArgs e = null)
		{
			// This runs on the update worker's thread, so it must not touch the form's controls.
			FolderHelper.CheckForUpdateWithMessages();
		}
		#endregion
		#endregion
		#region Drag-n-Drop

		private void OnDragEnter(object sender = null, DragEventArgs e = null)
		{
			// Only file-list drops are accepted, and they are shown with the copy cursor; any
			// other data gets no drop effect.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}
		//-
		private void OnDragDrop(object sender = null, DragEventArgs e = null)
		{
			// Nothing happens once the trial has expired. The same check guards the add buttons.
			if (!Program.TrialExpired)
			{
				// Only the first dropped item is used. It is lowercased like the paths LockFolder
				// stores, so Rows.Contains can find it by its key in LOCKED-FOLDER.
				string path = ((string[])e.Data.GetData(DataFormats.FileDrop))[0].ToLower();
				bool limitReached = false;
				bool showNtfsDialog = true;
				string lockedPath = string.Empty;
				string newPath = string.Empty;

				// Length over 3 rejects drive roots. For example, "c:\" has three characters and
				// fails, while "c:\a" passes.
				if (Directory.Exists(path) && path.Length > 3)
				{
					// A folder that is already locked becomes lockedPath, and the worker undoes
					// it. A new folder is taken only when the list is empty, which is the
					// unregistered one-folder limit.
					if (Program.Data.Tables["LOCKED-FOLDER"].Rows.Contains(path))
					{
						lockedPath = path;
					}
					else if (folderList.Items.Count < 1)
					{
						if (!IsProtectedFolder(path))
						{
							if (showNtfsDialog)
							{
								// start nts dialog
								bool wasTopMost = TopMost;
								TopMost = false;

								// The drive's file system decides which Modes dialog is shown:
								// NTFS gets Modes(true) and anything else gets Modes(false).
								// securityMode is read after the dialog, when the worker arguments
								// are built.
								DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));
								if (string.Compare(drive.DriveFormat, "NTFS") == 0)
								{
									(new Modes(true)).ShowDialog();
								}
								else
								{
									(new Modes(false)).ShowDialog();
								}

								TopMost = topMostCheckBox.Checked = wasTopMost;

								showNtfsDialog = false; // show nts dialog only once
							}

							newPath = path;
						}

					}
					else
					{
						// With the limit reached, no worker starts. The user is offered the
						// registration dialog instead.
						limitReached = true;

						bool wasTopMost = TopMost;

						if (wasTopMost) TopMost = false;

						if (MessageBox.Show("You can secure only one folder in unregistered version. Click \"Yes\" to register.", Program.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							(new Register()).ShowDialog();
						}
						TopMost = topMostCheckBox.Checked = wasTopMost;
					}
				}

				// Unless the limit stopped it, the worker always starts, even when both paths are
				// still empty.
				if (!limitReached)
				{
					// Order matters: OnDropWork reads index 0 as the new folder, 1 as the locked
					// one and 2 as the add mode.
					ArrayList args = new ArrayList();
					args.Add(newPath);
					args.Add(lockedPath);
					args.Add(securityMode);

					// The chain disables every toolbar button and hides the list and menu item
					// until OnDropWorkCompleted sets them back to true.
					addButton.Enabled = folderList.Visible = mainMenu.Enabled = addMenuItem.Visible = folderList.Visible = refreshButton.Enabled = insecureButton.Enabled = removeButton.Enabled = secureButton.Enabled = false;
					progressPanel.Visible = true;
					progressPanel.Dock = DockStyle.Fill;
					progressTimer.Start();

					// elapsedSeconds doubles as the elapsed-seconds counter, so it starts at 1 to
					// match the "1 sec." text.
					elapsedSeconds = 1;
					timeLabel.Text = "Time : 1 sec.";
					elapsedTimer.Start();

					// The ArrayList is passed as e.Argument and cast back in OnDropWork.
					dropWorker.RunWorkerAsync(args);
				}
			}
		}
		#endregion
		#region List Selection
		//-
		private void OnListItemSelected(object sender = null, ListViewItemSelectionChangedEventArgs e = null)
		{
			// The selection sets the folder and state used by the double-click and the unlock
			// worker.
			selectedFolder = e.Item.Text;
			// SubItems[1] is the state column, and OnFolderListDoubleClick compares it with
			// "Unlocked".
			selectedFolderState = e.Item.SubItems[1].Text;
		}
		#endregion

		#region Drop Worker
		//-  thread
		private void OnDropWork(object sender = null, DoWorkEventArgs e = null)
		{
			// The drop arguments are the new folder, the locked folder and the add mode, in that
			// order.
			int addMode;
			int removeMode = 0;
			ArrayList args = (ArrayList)e.Argument;
			addMode = Convert.ToInt32(args[2].ToString());

			try
			{
				// Column 1 of the locked folder's row holds the mode it was locked with. When
				// args[1] is empty or not in the table, Find returns null and the indexer throws.
				// The catch then leaves removeMode at 0.
				removeMode = Convert.ToInt32(Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(args[1])[1]);
			}
			catch (Exception)
			{
			}
			finally
			{
				// The undo runs in finally, so it happens even when the mode lookup failed. In
				// that case it runs with remove mode 0 and add mode 0.
				ProcessFolder(args[1].ToString(), removeMode, 0, false, false);
			}
			// The new folder is processed after the undo. For a dropped folder that is already
			// locked, newPath is empty and this call receives "".
			ProcessFolder(args[0].ToString(), 0, addMode, false, false);
		}
		//-
		private void OnDropWorkCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			// The drop's completed handler restores the same controls the drop disabled and hides
			// the panel. The counters other than elapsedSeconds are left as they are.
			progressTimer.Stop();
			progressStatusLabel.Image = Properties.Resources.ReadyImage;
			progressPanel.Visible = false;
			addButton.Enabled = progressStatusLabel.Visible = folderList.Visible = mainMenu.Enabled = addMenuItem.Visible = folderList.Visible = refreshButton.Enabled = insecureButton.Enabled = removeButton.Enabled = secureButton.Enabled = true;
			RefreshFolderList();
			statusIdleTimer.Start();
			elapsedSeconds = 0;
			elapsedTimer.Stop();
		}
		#endregion

		#region Locked folder list mouse events
		private void OnListItemHover(object sender = null, ListViewItemMouseHoverEventArgs e = null)
		{
			// Everything after the last directory separator is shown, trimmed; "c:\data\photos"
			// shows "photos". With no separator, LastIndexOf gives -1 and the whole text is kept.
			string folderName = e.Item.Text.Substring(e.Item.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1, e.Item.Text.Length - e.Item.Text.LastIndexOf(Path.DirectorySeparatorChar) - 1).Trim();

			// The tip appears 225 pixels right of and 10 below the item's position and closes
			// after 3000 ms.
			toolTip.Show(folderName, folderList, e.Item.Position.X + 225, e.Item.Position.Y + 10, 3000);
		}
		#endregion

		#region Password Reset
		//-
		private void OnLoginResetTick(object sender = null, System.EventArgs e = null)
		{
			// This undoes ShowWrongPassword for the login box: the box is cleared, masked again
			// and given focus, and the login button is re-enabled.
			loginPasswordBox.Text = string.Empty;

			loginPasswordBox.UseSystemPasswordChar = true;
			loginPasswordBox.TextAlign = HorizontalAlignment.Left;
			loginPasswordBox.Select();
			loginPasswordBox.ForeColor = Color.Black;
			loginPasswordBox.BackColor = Color.White;

			// Stopping in the tick makes the timer one-shot. Each wrong password starts it again.
			loginResetTimer.Stop();
			loginButton.Enabled = true;
		}
		#endregion
		//-
		private void OnElapsedTick(object sender = null, System.EventArgs e = null)
		{
			// The pre-increment means the first tick after a start at 1 shows 2, so the label
			// follows the seconds elapsed.
			timeLabel.Text = "Time :  " + ++elapsedSeconds + " sec.";
		}
		//-
		private void OnForceExit(object sender = null, System.EventArgs e = null)
		{
			// exitTimer is started by OnPanelWorkCompleted. Its single tick lets the finished
			// panel stay on screen for one interval before the program exits.
			exitTimer.Stop();

			Application.Exit();
		}
		//-
		private void OnStatusIdleTick(object sender = null, System.EventArgs e = null)
		{
			// Started by the completed handlers, this one-shot tick hides the ready status and
			// leaves the idle picture for the next time it shows.
			progressStatusLabel.Visible = false;
			progressStatusLabel.Image = Properties.Resources.IdleImage;
			statusIdleTimer.Stop();
		}
		//-
		private void OnUnlockResetTick(object sender = null, System.EventArgs e = null)
		{
			// This is the unlock panel's version of the login reset. It restores the box's gray
			// back color of 241, 241, 241 and re-enables the unlock button that ShowWrongPassword
			// disabled.
			unlockPasswordBox.Text = string.Empty;
			unlockPasswordBox.Focus();

			unlockPasswordBox.UseSystemPasswordChar = true;
			unlockPasswordBox.ForeColor = Color.Black;
			unlockPasswordBox.BackColor = Color.FromArgb(241, 241, 241);
			unlockPasswordBox.TextAlign = HorizontalAlignment.Left;
			unlockResetTimer.Stop();
			panelInsecureButton.Enabled = true;
		}
		//-
		private void OnProgressTick(object sender = null, System.EventArgs e = null)
		{
			try
			{
				// Maximum is set before Value, so a value up to the new total is in range. If
				// processedCount exceeds totalFileCount, the exception is swallowed and this tick
				// paints nothing.
				progressBar.Maximum = totalFileCount;
				progressBar.Value = processedCount;

				fileLabel.Text = currentFileName;
				currentFolderLabel.Text = currentFolder;
				// The counter reads processed over total, for example "12/40".
				counterLabel.Text = processedCount.ToString() + "/" + totalFileCount;
			}
			catch (Exception)
			{
			}
		}
		//-
		private void OnPanelProgressTick(object sender = null, System.EventArgs e = null)
		{
			// Both the encrypting and decrypting texts are written because only one of their
			// layouts is visible at a time.
			decryptingLabel.Text = "Decrypting files: " + processedCount + "/" + totalFileCount;

			encryptingLabel.Text = "Encrypting files: " + processedCount + "/" + totalFileCount;
			encryptingFileLabel.Text = decryptingFileLabel.Text = currentFileName;
			// As in OnProgressTick, the maximums are set before the values.
			lockProgressBar.Maximum = unlockProgressBar.Maximum = totalFileCount;
			lockProgressBar.Value = unlockProgressBar.Value = processedCount;
		}
		//-
		private void OnLogoTimerTick(object sender = null, System.EventArgs e = null)
		{
			// Every panel's logo label gets the same picture, which replaces the key picture set
			// when a panel opened. Stop makes the timer one-shot.
			Image logo = Properties.Resources.Logo;

			loginLogoLabel.Image = logo;
			unlockLogoLabel.Image = lockLogoLabel.Image = passwordLogoLabel.Image = logo;
			logoTimer.Stop();
		}
		//-
		private void OnLoginPasswordEnter(object sender = null, System.EventArgs e = null)
		{
			// Entering and leaving the login and unlock boxes both set white. The password, hint
			// and email boxes use ivory while focused and white otherwise.
			loginPasswordBox.BackColor = Color.White;
		}
		#region All textbox backcolor events
		//-
		private void OnLoginPasswordLeave(object sender = null, System.EventArgs e = null)
		{
			loginPasswordBox.BackColor = Color.White;
		}
		//-
		private void OnPasswordBoxLeave(object sender = null, System.EventArgs e = null)
		{
			passwordBox.BackColor = Color.White;
			// The tooltip opened on entering the box is hidden when focus leaves it.
			toolTip.Hide(passwordBox);
		}
		//-
		private void OnPasswordBoxEnter(object sender = null, System.EventArgs e = null)
		{
			// The character tip is drawn 45 pixels left of and 25 above the box while it has
			// focus.
			toolTip.Show("Use A-Z, a-z, 0-9 and special characters like @#$%&*.", passwordBox, -45, -25);
			passwordBox.BackColor = Color.Ivory;
		}
		//-
		private void OnUnlockPasswordEnter(object sender = null, System.EventArgs e = null)
		{
			unlockPasswordBox.BackColor = Color.White;
		}
		//-
		private void OnUnlockPasswordLeave(object sender = null, System.EventArgs e = null)
		{
			unlockPasswordBox.BackColor = Color.White;
		}
		//-
		private void OnHintBoxLeave(object sender = null, System.EventArgs e = null)
		{
			hintBox.BackColor = Color.White;
		}
		//-
		private void OnHintBoxEnter(object sender = null, System.EventArgs e = null)
		{
			hintBox.BackColor = Color.Ivory;
		}
		//-
		private void OnEmailBoxTextChanged(object sender = null, System.EventArgs e = null)
		{
			emailBox.BackColor = Color.Ivory;
		}
		//-
		private void OnPasswordBoxTextChanged(object sender = null, System.EventArgs e = null)
		{
			passwordBox.BackColor = Color.Ivory;
			// The box turns misty rose once the text has reached MaxLength, which signals that no
			// more characters fit.
			if (passwordBox.Text.Length == passwordBox.MaxLength)
			{
				passwordBox.BackColor = Color.MistyRose;
			}
		}
		//-
		private void OnEmailBoxEnter(object sender = null, System.EventArgs e = null)
		{
			emailBox.BackColor = Color.Ivory;
		}
		//-
		private void OnEmailBoxLeave(object sender = null, System.EventArgs e = null)
		{
			emailBox.BackColor = Color.White;
		}
		#endregion
		#region main form events
		//-
		private void OnFormClosing(object sender = null, FormClosingEventArgs e = null)
		{
			// Only a Windows shutdown takes this path. The pending shutdown is cancelled with
			// "shutdown -a", ApplyCloseAction runs, and a new shutdown is then started with
			// "shutdown -s".
			if (e.CloseReason == CloseReason.WindowsShutDown)
			{
				_ = Process.Start("shutdown", "-a");
				ApplyCloseAction();

				Process.Start("shutdown", "-s");  // schedule shutdown
			}
		}
		//-
		private void OnFormLoad(object sender = null, System.EventArgs e = null)
		{
			// currentMode selects which panel opened. The cursor is moved onto that panel's main
			// button, 50 by 45 pixels in from its corner relative to the form's location.
			switch (currentMode)
			{
				case 1:
					Cursor.Position = new Point(Location.X + setPasswordButton.Location.X + 50, Location.Y + setPasswordButton.Location.Y + 45);
					break;
				case 2:
					Cursor.Position = new Point(Location.X + loginButton.Location.X + 50, Location.Y + loginButton.Location.Y + 45);
					break;
				case 3:
					Cursor.Position = new Point(Location.X + panelSecureButton.Location.X + 50, Location.Y + panelSecureButton.Location.Y + 45);

					// In mode 3 the lock option is enabled only when Program.SelectedFolder is on
					// an NTFS drive.
					DriveInfo drive = new DriveInfo(Path.GetPathRoot(Program.SelectedFolder));
					lockCheckBox.Enabled = string.Compare(drive.DriveFormat, "NTFS") == 0;
					break;
				case 4:
					Cursor.Position = new Point(Location.X + panelInsecureButton.Location.X + 50, Location.Y + panelInsecureButton.Location.Y + 45);
					break;
			}

			// The caret is placed after any text already in the login box.
			loginPasswordBox.Select(loginPasswordBox.Text.Length, 0);
			logoTimer.Start();

			// The trial runs 21 days; for example, TrialDays 5 shows "16 days left!".
			trialStatusLabel.Text = (!Program.TrialExpired) ? (21 - Program.TrialDays).ToString() + " days left!" : "Trial expired!";
			// The Power Switch menu item shows only when PowerSwitch.exe sits in the program's
			// folder.
			powerSwitchMenuItem.Visible = File.Exists(Path.Combine(Application.StartupPath, "PowerSwitch.exe"));
		}
		//-
		private void OnFormShown(object sender = null, System.EventArgs e = null)
		{
			// A MODE setting that is not an integer falls back to 3 before the mode check boxes
			// are updated from it.
			if (!int.TryParse(Program.Data.Tables["SETTINGS"].Rows[0]["MODE"].ToString(), out securityMode))
			{
				securityMode = 3;
			}
			UpdateModeCheckBoxes();

			// backrecent

			cleanUpCheckBox.Checked = (string.Compare(Program.Data.Tables["SETTINGS"].Rows[0]["RECENT"].ToString(), "1") == 0);

			// grid lines 

			folderList.GridLines = (string.Compare(Program.Data.Tables["SETTINGS"].Rows[0]["GRID"].ToString(), "1") == 0);

			// DEFAULT-ICON, like RECENT and GRID, counts as on only when it is exactly "1".
			useDefaultIcon = (string.Compare(Program.Data.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"].ToString(), "1") == 0);
			try
			{
				// Convert.ToBoolean accepts "True" or "False" in any case and throws on other
				// text. The catch then turns top-most on and stores "True", so the next start
				// parses cleanly.
				TopMost = (topMostCheckBox.Checked = Convert.ToBoolean(Program.Data.Tables["SETTINGS"].Rows[0]["TOPMOST"].ToString()));
			}
			catch (Exception)
			{
				TopMost = (topMostCheckBox.Checked = true);
				Program.Data.Tables["SETTINGS"].Rows[0]["TOPMOST"] = "True";
			}

			//-
			Visible = true;

			// The exit handler is subscribed here, once the window is visible.
			Application.ApplicationExit += new EventHandler(OnApplicationExit);
		}
		#endregion

		#region Check Box Events
		//-
		private void OnTopMostChanged(object sender = null, System.EventArgs e = null)
		{
			// The bool is stored in the settings row. Its ToString gives "True" or "False", which
			// OnFormShown reads back with Convert.ToBoolean.
			Program.Data.Tables["SETTINGS"].Rows[0]["TOPMOST"] = TopMost = topMostCheckBox.Checked;
		}
		//-
		private void OnSelectAllChanged(object sender = null, System.EventArgs e = null)
		{
			// Every item takes the check box's state, so unchecking it also clears items checked
			// by hand.
			foreach (ListViewItem item in folderList.Items)
			{
				item.Checked = selectAllCheckBox.Checked;
			}
		}
		//-
		private void OnCleanUpChanged(object sender = null, System.EventArgs e = null)
		{
			// save user preference

			Program.Data.Tables["SETTINGS"].Rows[0]["RECENT"] = ((!cleanUpCheckBox.Checked) ? "0" : "1");
		}
		#endregion

		#region Add and Remove
		//-
		private void OnAddFolderClick(object sender = null, System.EventArgs e = null)
		{
			//  SECURE the folder by clicking POPUP menu

			if (!Program.TrialExpired)
			{
				// Dialog errors and errors from LockFolder land in this catch and are shown in a
				// message box.
				try
				{
					if (folderDialog.ShowDialog() == DialogResult.OK)
					{
						// The path is lowercased before both the protected-folder check and
						// LockFolder, so it matches the lowercase paths that the list and drop
						// code compare.
						if (!IsProtectedFolder(folderDialog.SelectedPath.ToLowerInvariant()))
						{
							// As with drops, length 3 or less means a drive root such as "d:\",
							// which is refused.
							if (folderDialog.SelectedPath.Length > 3)
							{
								selectAllCheckBox.Checked = false;
								LockFolder(folderDialog.SelectedPath.ToLowerInvariant());
							}
							else
							{
								_ = MessageBox.Show("" + folderDialog.SelectedPath + " is not a folder.", Program.AppTitle, MessageBoxButtons.OK,
									MessageBoxIcon.Asterisk);
							}
						}
						else
						{
							_ = MessageBox.Show("System folder \"" + folderDialog.SelectedPath + "\" cannot be locked!", Program.AppTitle,
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				catch (Exception ex)
				{
					_ = MessageBox.Show(ex.Message, Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else if (MessageBox.Show("Your 21 days free trial has expired! \nClick \"Yes\" to register.", Program.AppTitle,
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				// After the trial, Yes opens the purchase page in the default browser.
				_ = Process.Start("http://www.vendor.example/purchase");
			}
		}
		//-
		private void OnAddMenuItemClick(object sender = null, System.EventArgs e = null)
		{
			//  SECURE menu
			if (!Program.TrialExpired)
			{
				//-
				try
				{
					if (folderDialog.ShowDialog() == DialogResult.OK)
					{
						if (!IsProtectedFolder(folderDialog.SelectedPath.ToLowerInvariant()))
						{
							if (folderDialog.SelectedPath.Length > 3)
							{
								selectAllCheckBox.Checked = false;
								// This menu path repeats OnAddFolderClick; only the message-box
								// titles differ.
								LockFolder(folderDialog.SelectedPath.ToLower());
							}
							else
							{
								_ = MessageBox.Show("" + folderDialog.SelectedPath + " is not a folder.", Application.ProductName + "  " +
									Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
						else
						{
							_ = MessageBox.Show("System folder \"" + folderDialog.SelectedPath + "\" cannot be locked!", Application.ProductName + "  " +
								Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				catch (Exception ex)
				{
					_ = MessageBox.Show(ex.Message, Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else if (MessageBox.Show("Your 21 days free trial has expired! Click \"Yes\" to register.", Program.AppTitle,
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				_ = Process.Start("http://www.vendor.example/purchase");
			}
		}

		/// <summary>
		/// Locks folder only when the list is empty. The Modes dialog first sets securityMode, and
		/// the lock worker then runs with that mode as add mode.
		/// </summary>
		private void LockFolder(string folder)
		{
			bool wasTopMost = TopMost;
			TopMost = false;

			// START nts dialog
			if (folderList.Items.Count == 0)
			{
				// The form is disabled while the modal Modes dialog is open and is enabled again
				// once the dialog returns.
				Enabled = false;
				DriveInfo drive = new DriveInfo(Path.GetPathRoot(folder));
				if (string.Compare(drive.DriveFormat, "NTFS") == 0)
				{
					(new Modes(true)).ShowDialog();
				}
				else
				{
					(new Modes(false)).ShowDialog();
				}

				Enabled = true;

				// For a mode above 3 the list is hidden behind the progress panel with the
				// encryption pictures and skip button. For other modes only the list is disabled,
				// and no progress panel is shown.
				if (securityMode > 3)
				{
					folderList.Visible = false;

					progressImageLabel.Image = Properties.Resources.EncryptImage;
					progressTextLabel.Image = Properties.Resources.EncryptionText;

					progressPanel.Dock = DockStyle.Fill;
					progressPanel.Visible = skipButton.Visible = true;
				}
				else
				{
					folderList.Enabled = false;
				}

				addButton.Enabled = mainMenu.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = refreshButton.Enabled = addMenuItem.Enabled = false;

				progressTimer.Start();

				// default(Arguments) leaves RemoveMode at 0, so the worker only adds.
				Arguments args = default(Arguments);
				args.Folder = folder;
				args.AddMode = securityMode;
				args.CleanEntry = true;
				args.OpenFolder = false;

				// The worker is started before the timer counters are reset, but both run on the
				// UI thread so the first tick still sees elapsedSeconds 1.
				lockWorker.RunWorkerAsync(args);

				elapsedSeconds = 1;

				timeLabel.Text = "Time : 1 sec.";
				elapsedTimer.Start();
			}
			else if (MessageBox.Show("You can secure only one folder in unregistered version. \nClick \"Yes\" to register now.", WindowTitle,
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				(new Register()).ShowDialog();
			}
			// The checkbox is set to the saved value along with TopMost, which keeps both in step
			// after the dialogs.
			TopMost = topMostCheckBox.Checked = wasTopMost;
		}

		private void OnAddModeWork(object sender = null, DoWorkEventArgs e = null)
		{
			Arguments args = (Arguments)e.Argument;

			// With an add mode of 0 or less, nothing is processed. For example, a Modes dialog
			// that leaves securityMode at 0 makes the lock worker do nothing.
			if (args.AddMode > 0)
			{
				ProcessFolder(args.Folder, args.RemoveMode, args.AddMode, args.CleanEntry, args.OpenFolder);
			}
		}
		//-
		private void OnAddWorkCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			//  thread complete event

			elapsedTimer.Stop();

			progressTimer.Stop();
			progressStatusLabel.Image = Properties.Resources.ReadyImage;
			// This chain re-enables folderList as well as showing it, because LockFolder may have
			// only disabled it.
			addButton.Enabled = progressStatusLabel.Visible = addMenuItem.Enabled = mainMenu.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = refreshButton.Enabled = addMenuItem.Enabled = folderList.Enabled = folderList.Visible = true;

			progressPanel.Visible = false;

			RefreshFolderList();
			statusIdleTimer.Start();
			elapsedSeconds = 0;
			// The bar and total are reset so the next job's first progress tick does not start
			// from this job's numbers.
			progressBar.Value = 0;
			totalFileCount = 0;

			// The locked-folder table changed, so it is saved.
			Program.Data.WriteXml(Program.ConfigPath);
		}
		//-
		private void OnRemoveClick(object sender = null, System.EventArgs e = null)
		{
			//  REMOVE

			if (folderList.CheckedItems.Count > 0)
			{
				// Only the first checked item is removed. Other checked items stay and need
				// another click.
				addButton.Enabled = mainMenu.Enabled = folderList.Visible = addMenuItem.Enabled = refreshButton.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = false;

				skipButton.Visible = false;
				progressPanel.Dock = DockStyle.Fill;
				progressImageLabel.Image = Properties.Resources.Decrypt;
				progressTextLabel.Image = Properties.Resources.DecryptionText;
				progressTimer.Start();

				Arguments args = default(Arguments);
				args.Folder = folderList.CheckedItems[0].Text;
				args.AddMode = 0;
				args.CleanEntry = true;
				args.OpenFolder = false;

				// The worker gets add mode 0, so ProcessFolder only undoes the folder with the
				// mode OnRemoveWork looks up.
				removeWorker.RunWorkerAsync(args);

				elapsedSeconds = 1;

				timeLabel.Text = "Time : 1 sec.";
				progressPanel.Visible = true;

				elapsedTimer.Start();
				selectAllCheckBox.Checked = false;
				return;
			}

			// With nothing checked, no work starts, and the button's tooltip explains what to
			// select.
			toolTip.SetToolTip(removeButton, "Select a folder from the list to remove.");
		}
		//-
		private void OnRemoveWork(object sender = null, DoWorkEventArgs e = null)
		{
			// lock/unlock-thread

			Arguments args = (Arguments)e.Argument;

			try
			{
				// A folder without a row makes Find return null, so the indexer throws and
				// RemoveMode stays 0.
				args.RemoveMode = Convert.ToInt32(Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(args.Folder)[1]);
			}
			catch
			{
			}
			ProcessFolder(args.Folder, args.RemoveMode, args.AddMode, args.CleanEntry, args.OpenFolder);
		}

		private void OnRemoveWorkCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			// thread complete event

			elapsedTimer.Stop();

			progressTimer.Stop();
			progressStatusLabel.Image = Properties.Resources.ReadyImage;

			addButton.Enabled = progressStatusLabel.Visible = mainMenu.Enabled = folderList.Visible = addMenuItem.Enabled = refreshButton.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = true;
			progressPanel.Visible = false;

			elapsedSeconds = 0;
			progressBar.Value = 0;
			totalFileCount = 0;

			RefreshFolderList();
			Program.Data.WriteXml(Program.ConfigPath);
			statusIdleTimer.Start();
		}
		#endregion
		#region Password, panel and toolbar events
		/// <summary>
		/// The separator that EncodeText puts between the codes of the stored password.
		/// </summary>
		private const string PasswordKey = "#";

		/// <summary>
		/// The registry value (under Program.RegistryKeyPath) that holds the password's hash.
		/// </summary>
		private const string PasswordHashValue = "{871C5380-1069-42A0-A2EA-08002B30309E}";

		/// <summary>
		/// The password as stored in SETTINGS VALUE, decoded: the key that files are encrypted
		/// with and what the recovery mail sends.
		/// </summary>
		internal static string StoredPassword()
		{
			// The stored text is decoded with the "#" separator, the same one OnSetPasswordClick
			// used to encode it.
			return FolderHelper.DecodeText(Program.Data.Tables["SETTINGS"].Rows[0]["VALUE"].ToString(), PasswordKey);
		}

		/// <summary>
		/// The registry value that marks a password as set holds its hash; the password is right
		/// when its hash matches.
		/// </summary>
		internal static bool IsPasswordRight(string password)
		{
			// CreateSubKey opens the key or creates it. A missing value reads as an empty string,
			// so the comparison is then made against "".
			return string.Compare(FolderHelper.HashString(password), Registry.CurrentUser.CreateSubKey(Program.RegistryKeyPath).GetValue(PasswordHashValue, string.Empty).ToString()) == 0;
		}

		/// <summary>
		/// Turns a password box into the "wrong password" notice; the timer's tick puts it back.
		/// </summary>
		private static void ShowWrongPassword(TextBox box, Button button, System.Windows.Forms.Timer resetTimer)
		{
			// The box is unmasked and centred, so the red notice is readable. The button stays
			// disabled until the reset timer's tick (OnLoginResetTick or OnUnlockResetTick)
			// restores both.
			box.UseSystemPasswordChar = false;
			box.TextAlign = HorizontalAlignment.Center;
			box.ForeColor = Color.Red;
			box.Text = "Wrong password!";
			button.Enabled = false;
			resetTimer.Start();
		}

		/// <summary>
		/// Replaces the set-password or login panel by the main window, its size the designer's.
		/// </summary>
		private void ShowMainWindow()
		{
			// isContextMenuPanel is cleared and isSessionActive set, and the client area goes back
			// to the 697 by 415 main layout.
			passwordPanel.Visible = loginPanel.Visible = isContextMenuPanel = false;
			ClientSize = new Size(697, 415);
			mainMenu.Enabled = statusBar.Enabled = folderList.Enabled = addButton.Enabled = addMenuItem.Enabled = true;
			topMostCheckBox.Visible = selectAllCheckBox.Visible = loginButton.Visible = isSessionActive = true;
			// The trial label blinks (BlinkTrialStatus) while the main window is open.
			trialBlinkTimer.Start();
			RefreshFolderList();
		}
		//-
		private void OnSetPasswordClick(object sender = null, System.EventArgs e = null)
		{
			// Surrounding spaces are trimmed, so a password made only of spaces counts as empty
			// and is refused.
			string password = passwordBox.Text.Trim();
			if (password.Length == 0)
			{
				_ = MessageBox.Show("Enter new password.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				passwordBox.Select();
				return;
			}
			// The encoded password, hint and email go to the XML file first, then the hash goes to
			// the registry. After that the same password becomes the session's encryptionKey.
			Program.Data.Tables["SETTINGS"].Rows[0]["VALUE"] = FolderHelper.EncodeText(password, PasswordKey);
			Program.Data.Tables["SETTINGS"].Rows[0]["HINT"] = hintBox.Text.Trim();
			Program.Data.Tables["SETTINGS"].Rows[0]["EMAIL"] = emailBox.Text.Trim();
			Program.Data.AcceptChanges();
			Program.Data.WriteXml(Program.ConfigPath);
			Registry.CurrentUser.CreateSubKey(Program.RegistryKeyPath).SetValue(PasswordHashValue, FolderHelper.HashString(password), RegistryValueKind.String);
			encryptionKey = password;
			ShowMainWindow();
		}
		//-
		private void OnCancelPasswordClick(object sender = null, System.EventArgs e = null)
		{
			// Without a password there is nothing to go back to: the first start ends here.
			if (currentMode == 1)
			{
				Close();
				return;
			}
			// Canceling a password change only hides the panel and restores the main layout and
			// the buttons that OnChangePasswordClick hid.
			passwordPanel.Visible = false;
			ClientSize = new Size(697, 415);
			loginButton.Visible = selectAllCheckBox.Visible = true;
		}
		//-
		private void OnLoginClick(object sender = null, System.EventArgs e = null)
		{
			// The trimmed text is used both for the check and as encryptionKey, so spaces typed
			// around the password are ignored.
			if (IsPasswordRight(loginPasswordBox.Text.Trim()))
			{
				encryptionKey = loginPasswordBox.Text.Trim();
				ShowMainWindow();
			}
			else
			{
				ShowWrongPassword(loginPasswordBox, loginButton, loginResetTimer);
			}
		}
		//-
		private void OnLoginPasswordKeyDown(object sender = null, KeyEventArgs e = null)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter acts like a click on the login button. The unlock box below does the same
				// for the unlock button.
				loginButton.PerformClick();
			}
		}
		//-
		private void OnUnlockPasswordKeyDown(object sender = null, KeyEventArgs e = null)
		{
			if (e.KeyCode == Keys.Enter)
			{
				panelInsecureButton.PerformClick();
			}
		}
		//-
		private void OnRefreshClick(object sender = null, System.EventArgs e = null)
		{
			RefreshFolderList();
		}
		//-
		private void OnSecureClick(object sender = null, System.EventArgs e = null)
		{
			// Secure passes securityMode as add mode with clean entry on. Insecure passes add mode
			// 0 with open folder on, so the folder opens after it is unlocked.
			StartCheckedFolderWork(secureWorker, securityMode, true, false, secureButton, "Select an unlocked folder from the list to secure.");
		}
		//-
		private void OnInsecureClick(object sender = null, System.EventArgs e = null)
		{
			StartCheckedFolderWork(insecureWorker, 0, false, true, insecureButton, "Select a secured folder from the list to unlock.");
		}

		/// <summary>
		/// Runs worker on the first checked folder with the progress panel, as OnRemoveClick does;
		/// OnRemoveWorkCompleted puts the window back.
		/// </summary>
		private void StartCheckedFolderWork(BackgroundWorker worker, int addMode, bool cleanEntry, bool openFolder, Button button, string tip)
		{
			// With no checked folder, only the button's tooltip changes.
			if (folderList.CheckedItems.Count == 0)
			{
				toolTip.SetToolTip(button, tip);
				return;
			}
			addButton.Enabled = mainMenu.Enabled = folderList.Visible = addMenuItem.Enabled = refreshButton.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = false;
			progressPanel.Dock = DockStyle.Fill;
			progressPanel.Visible = skipButton.Visible = true;
			progressTimer.Start();
			// Only the first checked folder is processed. The initializer leaves RemoveMode at 0.
			worker.RunWorkerAsync(new Arguments { Folder = folderList.CheckedItems[0].Text, AddMode = addMode, CleanEntry = cleanEntry, OpenFolder = openFolder });
			elapsedSeconds = 1;
			timeLabel.Text = "Time : 1 sec.";
			elapsedTimer.Start();
			selectAllCheckBox.Checked = false;
		}
		//-
		private void OnPanelSecureClick(object sender = null, System.EventArgs e = null)
		{
			// The mode comes from the panel's three check boxes, and the key is the decoded stored
			// password, since this panel asks for none.
			securityMode = Modes.GetSelectedMode(lockCheckBox, hideCheckBox, encryptCheckBox);
			encryptionKey = StoredPassword();
			modeLayout.Visible = panelSecureButton.Enabled = false;
			encryptingLayout.Visible = lockProgressBar.Visible = lockProgressLabel.Visible = stopButton.Visible = true;
			panelProgressTimer.Start();
			// The worker is given Program.SelectedFolder, the folder passed in from outside, and
			// not a list selection.
			panelSecureWorker.RunWorkerAsync(new Arguments { Folder = Program.SelectedFolder, AddMode = securityMode, CleanEntry = true });
		}
		//-
		private void OnPanelInsecureClick(object sender = null, System.EventArgs e = null)
		{
			// Unlocking from the panel needs the password typed in. The entered password becomes
			// the key, and the folder opens when done.
			if (IsPasswordRight(unlockPasswordBox.Text.Trim()))
			{
				encryptionKey = unlockPasswordBox.Text.Trim();
				unlockPasswordLayout.Visible = panelInsecureButton.Enabled = unlockForgotLink.Enabled = false;
				decryptingLayout.Visible = unlockProgressBar.Visible = unlockProgressLabel.Visible = true;
				panelProgressTimer.Start();
				panelInsecureWorker.RunWorkerAsync(new Arguments { Folder = Program.SelectedFolder, OpenFolder = true });
			}
			else
			{
				ShowWrongPassword(unlockPasswordBox, panelInsecureButton, unlockResetTimer);
			}
		}
		//-
		private void OnPanelWorkCompleted(object sender = null, RunWorkerCompletedEventArgs e = null)
		{
			panelProgressTimer.Stop();
			// One last manual tick shows the final counts. The changes are then saved, and
			// exitTimer closes the program after its interval.
			OnPanelProgressTick();
			Program.Data.AcceptChanges();
			Program.Data.WriteXml(Program.ConfigPath);
			exitTimer.Start();
		}
		//-
		private void OnForgotPasswordClick(object sender = null, LinkLabelLinkClickedEventArgs e = null)
		{
			// Recovery needs a saved email; with none, a message is shown and nothing else
			// happens.
			recoveryEmail = Program.Data.Tables["SETTINGS"].Rows[0]["EMAIL"].ToString();
			if (recoveryEmail.Length == 0)
			{
				_ = MessageBox.Show("No password recovery email was set.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The login and unlock controls are disabled while the mail is being sent.
			loginButton.Enabled = unlockForgotLink.Enabled = loginForgotLink.Enabled = unlockPasswordBox.Enabled = loginPasswordBox.Enabled = panelInsecureButton.Enabled = false;
			recoveryMailWorker.RunWorkerAsync();
		}
		//-
		/// <summary>
		/// Mails the password to recoveryEmail through the SMTP server of the program's
		/// configuration file (system.net/mailSettings); mailSent tells OnRecoveryMailCompleted
		/// whether it went out.
		/// </summary>
		private void OnRecoveryMailWork(object sender = null, DoWorkEventArgs e = null)
		{
			try
			{
				// The parameterless SmtpClient takes its server from the configuration file's mail
				// settings.
				using (SmtpClient client = new SmtpClient())
				using (MailMessage mail = new MailMessage())
				{
					// An invalid address makes To.Add throw, and failed sending throws too. Either
					// lands in the catch with mailSent false.
					mail.To.Add(recoveryEmail);
					mail.Subject = Program.AppTitle + " password recovery";
					// The body carries the decoded password from SETTINGS VALUE.
					mail.Body = "Your " + Program.AppTitle + " password is: " + StoredPassword();
					client.Send(mail);
				}
				// mailSent is set only after Send returns, so true means the message was handed to
				// the server.
				mailSent = true;
			}
			catch (Exception)
			{
				mailSent = false;
			}
		}
		#endregion
	}
}
