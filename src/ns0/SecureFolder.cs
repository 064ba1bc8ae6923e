/*
 * Runs the main window's folder operations. ProcessFolder unlocks a folder by undoing its mode
 * steps (1 lock, 2 hide, 4 encrypt), or locks it by applying them, and keeps the LOCKED-FOLDER and
 * UNLOCKED-FOLDER tables of the shared Class2.dataSet_0 in step through four static row helpers.
 * Encryption and decryption fill the shared pendingFiles queue, and the calling thread plus two
 * new threads drain it while processedCount and totalFileCount track progress. RefreshFolderList
 * rebuilds the list view and button states from those tables. ApplyCloseAction and ApplyExitAction
 * can relock unlocked folders and write the dataset to Class2.string_1, and RelockFolder shows the
 * Modes dialog, disables the UI and hands a folder to lockWorker.
 */
using System;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace ns0
{
	internal sealed partial class SecureFolder:Form
	{
		/// <summary>
		/// Work list of file paths for one encrypt or decrypt pass. ProcessFolder replaces it with
		/// a new queue before starting any thread, and the queue object itself is the lock taken by
		/// EncryptQueuedFiles and DecryptQueuedFiles, so all three threads of a pass must see the
		/// same instance.
		/// </summary>
		private volatile Queue<string> pendingFiles;

		/// <summary>
		/// Set by ProcessFolder's catch blocks when a pass throws. It is cleared at the start of
		/// each ProcessFolder call and decides whether the error message appears and, on unlock,
		/// whether the tables are updated.
		/// </summary>
		private volatile bool fileFailed;
		/// <summary>
		/// Files taken from the queue in the current pass. ProcessFolder sets it back to zero when
		/// the pass ends, and with totalFileCount it gives a done-of-total figure, e.g. 4 of 10.
		/// </summary>
		private static int processedCount;
		/// <summary>
		/// Seconds counter for the elapsed-time label. RelockFolder resets it to 1, together with
		/// the text "Time : 1 sec.", each time it starts a lock.
		/// </summary>
		private int elapsedSeconds = 1;
		private int currentMode;
		/// <summary>
		/// Number of files queued for the current pass, taken from the queue count before any
		/// thread starts; it is zero whenever no pass is running.
		/// </summary>
		private int totalFileCount;
		private bool isContextMenuPanel;
		private bool isSessionActive;
		/// <summary>
		/// When false, ProcessFolder calls Class0.smethod_18(folder, true) after recording a folder
		/// as locked.
		/// </summary>
		internal static bool useDefaultIcon;
		private string currentFolder;
		private string recoveryEmail;
		/// <summary>
		/// Mode bits used across the form: 1 lock, 2 hide, 4 encrypt, so 7 means all three.
		/// RelockFolder treats values above 3 as including encryption, and ApplyCloseAction stores
		/// it in the MODE setting.
		/// </summary>
		internal static int securityMode;
		internal static string commandLineFolder;
		internal static string currentFileName;
		/// <summary>
		/// Key passed to every Class0.smethod_14 and smethod_15 call; both passes read it at the
		/// moment they run.
		/// </summary>
		internal static string encryptionKey;
		internal static string selectedFolder;
		internal static string selectedFolderState;
		private bool mailSent;
		private IContainer components;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem TSAdd;
		private ToolStripMenuItem TSChangePass;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem TSExit;
		private TableLayoutPanel tableLayoutPanel1;
		private StatusStrip statusStrip1;
		private Panel panel1;
		private Panel panel2;
		private Panel panelSetPassword;
		private TextBox txtNewPass;
		private Label label4;
		private FolderBrowserDialog folderBrowserDialog1;
		private ToolStripStatusLabel lblSecuredCount;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Panel panelSHUnlock;
		private Label label8;
		private ToolStripStatusLabel lblInSecuredCount;
		private NotifyIcon notifyIcon1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem CMOpen;
		private ToolStripMenuItem CMLocknExit;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem TSCheckUpdate;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem TSAbout;
		private ToolStripStatusLabel SSUpdating;
		private System.Windows.Forms.Timer panelProgressTimer;
		private Label lblUnlockProgress;
		private ToolStripStatusLabel TSSTrial;
		private ToolStripStatusLabel SSProgress;
		private System.Windows.Forms.Timer exitTimer;
		private TableLayoutPanel tableLayoutPanel3;
		private ToolTip toolTip1;
		private TableLayoutPanel tableLayoutPanel5;
		private BackgroundWorker updateWorker;
		private Label lblLockProgress;
		private TableLayoutPanel tableLayoutPanel4;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panelSHLock;
		private BackgroundWorker lockWorker;
		private BackgroundWorker removeWorker;
		private BackgroundWorker secureWorker;
		private BackgroundWorker insecureWorker;
		private BackgroundWorker panelSecureWorker;
		private CheckBox chkCleanUp;
		private BackgroundWorker dropWorker;
		private BackgroundWorker panelInsecureWorker;
		private Label lblTitle;
		private ToolStripMenuItem TSRecoverFolder;
		private ToolStripMenuItem TSReportBug;
		private BackgroundWorker exitWorker;
		private ToolStripMenuItem TSLocknExit;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem TSScreenShot;
		private ToolStripMenuItem TSOptions;
		private ToolStripMenuItem TSPrivacySweep;
		private ToolStripMenuItem TSHideDrive;
		private Label lblLogo;
		private Label label18;
		private System.Windows.Forms.Timer unlockResetTimer;
		private System.Windows.Forms.Timer loginResetTimer;
		private LinkLabel lnkForgotPass;
		private TextBox txtPassHint;
		private Label label19;
		private CheckBox chkTopMost;
		private CheckBox chkSelectAll;
		private Panel panel7;
		private ListView FolderListView;
		private ColumnHeader folderColumnHeader;
		private ColumnHeader modeColumnHeader;
		private System.Windows.Forms.Timer progressTimer;
		private TableLayoutPanel tableLayoutPanel7;
		private Panel panel9;
		private Label label10;
		private Label label17;
		private Label label15;
		private TableLayoutPanel tableLayoutPanel8;
		private Panel panel10;
		private Label label6;
		private TextBox txtShPass;
		private TableLayoutPanel tableLayoutPanel10;
		private Panel panel8;
		private Label label9;
		private Label label14;
		private Label label16;
		private TableLayoutPanel tableLayoutPanel9;
		private Panel panel6;
		private CheckBox chkSHHide;
		private CheckBox chkSHLock;
		private CheckBox chkSHEncrypt;
		private Label label11;
		private Label label13;
		private ContextMenuStrip ContextMenuNull;
		private TextBox txtEmail;
		private Label label20;
		private Label label21;
		private Label label12;
		private System.Windows.Forms.Timer statusIdleTimer;
		private OpenFileDialog openFileDialog1;
		private BackgroundWorker recoveryMailWorker;
		private ToolTip toolTip2;
		private Panel panelLogin;
		private Label label22;
		private Label lblLogo1;
		private Label label27;
		private LinkLabel lnkSHForgotPass;
		private ToolStripMenuItem minimisToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private TextBox txtPassword;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem openToolStripMenuItem;
		private BackgroundWorker openWorker;
		private System.Windows.Forms.Timer logoTimer;
		private System.Windows.Forms.Timer elapsedTimer;
		private ToolStripMenuItem systemToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem startUpManagerToolStripMenuItem;
		private LinkLabel lnkRegister;
		private ToolStripMenuItem TSRegister;
		private ImageList imageList1;
		private ToolStripMenuItem TSPurchase;
		private Button loginButton;
		private Button setPassButton;
		private Button cancelButton;
		private Button shInsecure;
		private Button shSecureButton;
		private ProgressBar shProgSecure;
		private ProgressBar shProgInSecure;
		private Button addButton;
		private Button removeButton;
		private Button refreshButton;
		private Button insecureButton;
		private Button secureButton;
		private ToolStripMenuItem appBlockerToolStripMenuItem;
		private ToolStripMenuItem appBlockerToolStripMenuItem1;
		private ToolStripMenuItem driveManagerToolStripMenuItem;
		private ToolStripMenuItem fixSystemErrorsToolStripMenuItem;
		private ToolStripMenuItem privacySweepToolStripMenuItem;
		private ToolStripMenuItem screenCaptureToolStripMenuItem;
		private ToolStripMenuItem startUpManagerToolStripMenuItem1;
		private ToolStripStatusLabel btnminimizeToTray;
		private ToolStripMenuItem howToUseToolStripMenuItem;
		private ToolStripMenuItem websiteBlockerToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem websiteBlockerToolStripMenuItem1;
		private Panel ribbonGroup1;
		private Label lblProgressIMG;
		private Label lblProgressText;
		private GroupBox groupBox1;
		private Label lblTimer;
		private ProgressBar progressBar1;
		private Label label5;
		private Label label7;
		private Label label1;
		private Label lblCounter;
		private Label lblFile;
		private Label lblCurrentFolder;
		private Button btnStop;
		private CheckBox chkShutDown;
		private CheckBox chkClose;
		private BackgroundWorker unlockWorker;
		private Button btnSHStop;
		private Label lblShowPass;
		private Label lblSHShowPass;
		private Label lblShowNewPass;
		private ToolStripMenuItem powerSwitchToolStripMenuItem;
		private ToolStripMenuItem copyProtectToolStripMenuItem;
		private System.Windows.Forms.Timer trialBlinkTimer;
		private ToolStripMenuItem writeProtectUSBToolStripMenuItem;

		internal SecureFolder()
		{
		}

		private void ApplyExitAction()
		{
			// Reads the two exit checkboxes as a small code: close adds 1 and shutdown adds 2.
			// Close alone gives 1 and only exits; shutdown with or without close (2 or 3) also
			// schedules a system shutdown; neither gives 0 and nothing happens.
			int SelectedValue = 0;
			if (this.chkClose.Checked)
			{
				SelectedValue++;
			}

			if (this.chkShutDown.Checked)
			{
				SelectedValue += 2;
			}

			if (SelectedValue == 1)
			{
				// The dataset is committed and written to Class2.string_1 before the exit, so
				// folder lists and settings are saved.
				Class2.dataSet_0.AcceptChanges();
				Class2.dataSet_0.WriteXml(Class2.string_1);
				System.Windows.Forms.Application.Exit();
			}
			else if (SelectedValue > 1)
			{
				Class2.dataSet_0.AcceptChanges();
				Class2.dataSet_0.WriteXml(Class2.string_1);
				// -s asks for a shutdown and -t 30 delays it by 30 seconds; the application exits
				// right after starting the command.
				Process.Start("Shutdown.exe", "-s -t 30");
				System.Windows.Forms.Application.Exit();
			}
		}

		/// <summary>
		/// Worker loop run by the calling thread and two extra threads at once during a lock. Each
		/// call returns when it finds the queue empty, so the pass is over only once all three have
		/// returned and been joined.
		/// </summary>
		private void EncryptQueuedFiles()
		{
			// Three threads share pendingFiles. Count and Dequeue must happen under the same lock,
			// or two workers could both see one item left and one would dequeue from an empty
			// queue.
			while (true)
			{
				string text;
				lock (this.pendingFiles)
				{
					if (this.pendingFiles.Count == 0)
					{
						break;
					}
					text = this.pendingFiles.Dequeue();
				}
				// processedCount is static and is incremented outside the lock by three threads, so
				// it is only an approximate progress count.
				processedCount++;
				// currentFileName is static and overwritten by whichever thread took a file last,
				// so it holds one recent name, not a per-thread value.
				currentFileName = Path.GetFileName(text).ToLower();
				// Each file is written to name + ".xxx" using the key in encryptionKey. The decrypt
				// pass finds files by that suffix, so the two must stay the same.
				Class0.smethod_14(text, text + ".xxx", encryptionKey);
			}
		}

		/// <summary>
		/// Mirror of EncryptQueuedFiles for unlocking. ProcessFolder fills the queue only with
		/// paths ending in ".xxx", which the Substring below relies on.
		/// </summary>
		private void DecryptQueuedFiles()
		{
			while (true)
			{
				string text;
				lock (this.pendingFiles)
				{
					if (this.pendingFiles.Count == 0)
					{
						break;
					}
					// Worked example: "c:\data\a.txt.xxx" is decrypted to "c:\data\a.txt", because
					// the last four characters are ".xxx".
					text = this.pendingFiles.Dequeue();
				}
				processedCount++;
				currentFileName = Path.GetFileName(text).ToLower();
				// Only the trailing ".xxx" is stripped, so a folder or file name that contains
				// ".xxx" elsewhere stays as it is.
				Class0.smethod_15(text, text.Substring(0, text.Length - 4), encryptionKey);
			}
		}

		/// <summary>
		/// Applies one folder operation. removeMode is the mode being removed: bit 1 lock, bit 2
		/// hide, bit 4 encrypt, so 5 means lock plus encrypt. A non-zero removeMode moves the
		/// folder from LOCKED-FOLDER to UNLOCKED-FOLDER. A non-zero addMode is the mode to apply
		/// and records the folder as locked with that mode. Both can be given in one call.
		/// cleanEntry drops the folder from the unlocked list, and openFolder opens it in Explorer
		/// afterwards. Nothing runs if the directory does not exist, but the counters are still
		/// reset.
		/// </summary>
		public void ProcessFolder(string folder, int removeMode, int addMode, bool cleanEntry, bool openFolder)
		{
			this.currentFolder = folder;
			// Cleared per call so that a failure on an earlier folder does not block this one.
			this.fileFailed = false;
			if (Directory.Exists(folder))
			{
				if (removeMode != 0)
				{
					// The lock and hide steps are undone before decryption. While lock is still in
					// place, the file enumeration could fail, and the catch would then skip
					// decryption; the folder then stays listed as locked.
					switch (removeMode)
					{
						case 1:
							Class0.smethod_13(folder);
							break;
						case 2:
							Class0.smethod_8(folder);
							break;
						case 3:
							Class0.smethod_13(folder);
							Class0.smethod_8(folder);
							break;
						case 4:
						try
						{
							// Only files ending in .xxx, across all sub-folders, are queued. The
							// calling thread works alongside the two new threads, and both are
							// joined before the switch ends, so no worker is still running when
							// the counters are reset.
							this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
							// For example, 10 .xxx files give 10 here, and processedCount climbs
							// toward 10 as the threads take them.
							this.totalFileCount = this.pendingFiles.Count;
							Thread thread = new Thread(this.DecryptQueuedFiles);
							Thread thread2 = new Thread(this.DecryptQueuedFiles);
							thread.Start();
							thread2.Start();
							this.DecryptQueuedFiles();
							thread.Join();
							thread2.Join();
							break;
						}
						catch (Exception)
						{
							this.fileFailed = true;
							break;
						}
						case 5:
						// Lock is undone first, then the same three-thread decrypt pass as mode 4
						// runs.
						Class0.smethod_13(folder);
						try
						{
							this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
							this.totalFileCount = this.pendingFiles.Count;
							Thread thread3 = new Thread(this.DecryptQueuedFiles);
							Thread thread4 = new Thread(this.DecryptQueuedFiles);
							thread3.Start();
							thread4.Start();
							this.DecryptQueuedFiles();
							thread3.Join();
							thread4.Join();
							break;
						}
						catch (Exception)
						{
							this.fileFailed = true;
							break;
						}
						case 6:
							// Hide is undone with smethod_8 before the decrypt pass.
							Class0.smethod_8(folder);
							try
							{
								this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
								this.totalFileCount = this.pendingFiles.Count;
								Thread thread5 = new Thread(this.DecryptQueuedFiles);
								Thread thread6 = new Thread(this.DecryptQueuedFiles);
								thread5.Start();
								thread6.Start();
								this.DecryptQueuedFiles();
								thread5.Join();
								thread6.Join();
							}
							catch (Exception)
							{
								this.fileFailed = true;
							}
							break;
						case 7:
							// Both lock and hide are undone before decrypting, combining the order
							// of cases 5 and 6.
							Class0.smethod_13(folder);
							Class0.smethod_8(folder);
							try
							{
								this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
								this.totalFileCount = this.pendingFiles.Count;
								Thread thread7 = new Thread(this.DecryptQueuedFiles);
								Thread thread8 = new Thread(this.DecryptQueuedFiles);
								thread7.Start();
								thread8.Start();
								this.DecryptQueuedFiles();
								thread7.Join();
								thread8.Join();
							}
							catch (Exception)
							{
								this.fileFailed = true;
							}
							break;
							default:
							break;
					}
					// The counters are reset before the folder is re-listed, so a progress display
					// reading processedCount or totalFileCount returns to zero once an unlock
					// completes.
					this.totalFileCount = 0;
					processedCount = 0;
					// On failure the method returns before any rows move, so the folder stays in
					// LOCKED-FOLDER and cleanEntry and openFolder are skipped.
					if (this.fileFailed)
					{
						MessageBox.Show("Some files in \"" + folder + "\" could not be decrypted.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// After a complete unlock, the LOCKED-FOLDER row is dropped and an
					// UNLOCKED-FOLDER row is added, so the entry swaps tables.
					Class0.smethod_18(folder, false);
					Class2.dataSet_0.AcceptChanges();
					ns0.SecureFolder.RemoveLockedFolder(folder);
					ns0.SecureFolder.AddUnlockedFolder(folder);
				}

				// Runs after any unlock, so a call with both modes first unlocks under the old
				// mode and then locks under the new one.
				if (addMode > 0)
				{
					// The locked row is written before the mode steps run, and AddLockedFolder
					// also drops the folder's unlocked row.
					ns0.SecureFolder.AddLockedFolder(folder, addMode.ToString());

					// smethod_18 is called with true only when useDefaultIcon is false. The unlock
					// path above always calls it with false.
					if (useDefaultIcon==false)
					{
						Class0.smethod_18(folder, true);
					}
				
					// Here lock maps to smethod_10 and hide to smethod_6. When encryption is
					// included it runs first and those steps follow, the reverse of the unlock
					// order, so the files are enumerated and encrypted before the folder is locked
					// or hidden.
					switch (addMode)
					{
						case 1:
							Class0.smethod_10(folder);
							break;
						case 2:
							Class0.smethod_6(folder);
							break;
						case 3:
							Class0.smethod_6(folder);
							Class0.smethod_10(folder);
							break;
						case 4:
						try
						{
							// Every file in the tree is queued with "*.*", and EncryptQueuedFiles
							// writes each one to a matching .xxx file.
							this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
							this.totalFileCount = this.pendingFiles.Count;
							Thread thread9 = new Thread(this.EncryptQueuedFiles);
							Thread thread10 = new Thread(this.EncryptQueuedFiles);
							thread9.Start();
							thread10.Start();
							this.EncryptQueuedFiles();
							thread9.Join();
							thread10.Join();
							break;
						}
						catch (Exception)
						{
							this.fileFailed = true;
							break;
						}
						case 5:
							try
							{
								this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
								this.totalFileCount = this.pendingFiles.Count;
								Thread thread11 = new Thread(this.EncryptQueuedFiles);
								Thread thread12 = new Thread(this.EncryptQueuedFiles);
								thread11.Start();
								thread12.Start();
								this.EncryptQueuedFiles();
								thread11.Join();
								thread12.Join();
							}
							catch (Exception)
							{
								this.fileFailed = true;
							}
							Class0.smethod_10(folder);
							break;
						case 6:
							try
							{
								this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
								this.totalFileCount = this.pendingFiles.Count;
								Thread thread13 = new Thread(this.EncryptQueuedFiles);
								Thread thread14 = new Thread(this.EncryptQueuedFiles);
								thread13.Start();
								thread14.Start();
								this.EncryptQueuedFiles();
								thread13.Join();
								thread14.Join();
							}
							catch (Exception)
							{
								this.fileFailed = true;
							}
							Class0.smethod_6(folder);
							break;
						case 7:
							try
							{
								this.pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
								this.totalFileCount = this.pendingFiles.Count;
								Thread thread15 = new Thread(this.EncryptQueuedFiles);
								Thread thread16 = new Thread(this.EncryptQueuedFiles);
								thread15.Start();
								thread16.Start();
								this.EncryptQueuedFiles();
								thread15.Join();
								thread16.Join();
							}
							catch (Exception)
							{
								this.fileFailed = true;
							}
							Class0.smethod_6(folder);
							Class0.smethod_10(folder);
							break;
						
						default:
							break;
					}
					// An encryption failure only shows a message; unlike the unlock path,
					// cleanEntry and openFolder still run afterwards.
					if (this.fileFailed)
					{
						MessageBox.Show("Some files in \"" + folder + "\" could not be encrypted.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// Removes a leftover unlocked row. When addMode was applied, AddLockedFolder has
				// already removed it, and this lookup finds nothing.
				if (cleanEntry)
				{
					ns0.SecureFolder.RemoveUnlockedFolder(folder);
				}
				if (openFolder)
				{
					try
					{
						// Explorer's /e switch opens the folder in an Explorer window. The path is
						// quoted so spaces survive, and a failure to start Explorer is ignored.
						ProcessStartInfo pStartInfo = new ProcessStartInfo("Explorer", "/e,\"" + folder + "\"");
						Process.Start(pStartInfo);
					}
					catch (Exception)
					{
					}
				}
			}
			// Reached on every path except a failed unlock, so the counters end at zero even when
			// the directory was missing.
			processedCount = 0;
			this.totalFileCount = 0;
		}

		/// <summary>
		/// Rows are copied into a list first. ProcessFolder deletes rows from UNLOCKED-FOLDER, and
		/// changing that collection while looping over it would throw.
		/// </summary>
		private void LockUnlockedFolders()
		{
			List<string> list = new List<string>();
			DataRowCollection rows = Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows;
			foreach (DataRow dataRow in rows)
			{
				list.Add(dataRow["FOLDER"].ToString());
			}
			foreach (string text in list)
			{
				// Each folder gets addMode 3 (lock plus hide, no encryption) with cleanEntry set,
				// so it leaves UNLOCKED-FOLDER and enters LOCKED-FOLDER with mode "3".
				this.ProcessFolder(text, 0, 3, true, false);
			}
		}

		/// <summary>
		/// Reads both tables, writes the two status counts, sets which buttons are usable, and
		/// rebuilds the list view with unlocked rows first and then locked rows labelled by mode.
		/// </summary>
		private void RefreshFolderList()
		{
			int num = 0;
			int num2 = 0;
			string text = "L";
			DataRowCollection rows = Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows;
			this.lblInSecuredCount.Text = " Insecured: " + rows.Count.ToString() + "  ";
			num2 = rows.Count;
			DataRowCollection rows2 = Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows;
			this.lblSecuredCount.Text = " Secured: " + rows2.Count.ToString();
			num = rows2.Count;
			if (num + num2 == 0)
			{
				Button remove = this.removeButton;
				Button secure = this.secureButton;
				Button insecure = this.insecureButton;
				this.refreshButton.Enabled = false;
				insecure.Enabled = false;
				secure.Enabled = false;
				remove.Enabled = false;
			}
			else
			{
				Button remove = this.removeButton;
				this.refreshButton.Enabled = true;
				remove.Enabled = true;
				// Secure needs at least one unlocked folder and insecure needs at least one locked
				// folder; e.g. 2 unlocked and 0 locked enables secure but not insecure.
				this.secureButton.Enabled = (num2 != 0);
				this.insecureButton.Enabled = (num != 0);
			}
			// BeginUpdate and EndUpdate keep the list view from redrawing once for every added
			// item.
			this.FolderListView.BeginUpdate();
			this.FolderListView.Items.Clear();
			foreach (DataRow dataRow in rows)
			{
				ListViewItem listViewItem = this.FolderListView.Items.Add(dataRow[0].ToString());
				listViewItem.ImageIndex = 0;
				listViewItem.SubItems.Add("Unlocked");
			}
			foreach (DataRow dataRow2 in rows2)
			{
				// The MODE column is stored as text and parsed, then turned into the letters L, H
				// and E using the same bits; e.g. 6 gives "H + E".
				switch (Convert.ToInt32(dataRow2[1].ToString()))
				{
					case 1:
						text = "L";
						break;
					case 2:
						text = "H";
						break;
					case 3:
						text = "L + H";
						break;
					case 4:
						text = "E";
						break;
					case 5:
						text = "L + E";
						break;
					case 6:
						text = "H + E";
						break;
					case 7:
						text = "L + H + E";
						break;
					default:
						break;
				}
				// Locked folders are shown lower-cased with image 1, while unlocked ones use image
				// 0 and the text "Unlocked".
				ListViewItem listViewItem2 = this.FolderListView.Items.Add(dataRow2[0].ToString().ToLower());
				listViewItem2.ImageIndex = 1;
				listViewItem2.SubItems.Add(text);
			}
			this.FolderListView.EndUpdate();
		}

		private void ApplyCloseAction()
		{
			// The close action runs only if an unlocked folder exists and the isSessionActive and
			// isContextMenuPanel checks pass. The settings file is written in every case.
			if (!this.isContextMenuPanel && this.isSessionActive && Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows.Count > 0)
			{
				int num = 2;
				// CLOSE-ACTION 0 asks before locking and 1 locks without asking. Any other number,
				// or text that does not parse, skips locking, but the rest of this block still
				// runs.
				if (int.TryParse(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"].ToString(), out num))
				{
					if(num == 0)
					{
						if (MessageBox.Show("Do you want Secure Folder to secure [Lock + Hide] unlocked folders?", Class2.string_4, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							this.LockUnlockedFolders();
						}
					}
					else if (num == 1)
					{
						this.LockUnlockedFolders();
					}
				}
				// smethod_16 and smethod_17 receive whether HIDE-OPTION and SECURITY equal "1".
				// The current securityMode is then stored as MODE, so it is saved with the file
				// below.
				Class0.smethod_16(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"].ToString() == "1");
				Class0.smethod_17(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["SECURITY"].ToString() == "1");
				Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["MODE"] = ns0.SecureFolder.securityMode.ToString();
				if (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1")
				{
					ns0.PrivacySweep.smethod_1();
				}
			}
			// AcceptChanges commits the edits, and WriteXml saves the whole dataset to
			// Class2.string_1.
			Class2.dataSet_0.AcceptChanges();
			Class2.dataSet_0.WriteXml(Class2.string_1);
		}

		/// <summary>
		/// Moves a folder into LOCKED-FOLDER with its mode as text, storing the name lower-cased.
		/// If anything throws, e.g. Rows.Add rejecting a folder that already has a row under the
		/// table's key, the empty catch drops the error, and the unlocked row may already be gone
		/// by then.
		/// </summary>
		private static void AddLockedFolder(string folder, string mode)
		{
			try
			{
				ns0.SecureFolder.RemoveUnlockedFolder(folder);
				DataRow row = Class2.dataSet_0.Tables["LOCKED-FOLDER"].NewRow();
				row["FOLDER"] = folder.ToLower();
				row["MODE"] = mode.ToString();
				Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Add(row);
				Class2.dataSet_0.AcceptChanges();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Deletes the folder's locked row if one exists. Find returns null for an unknown folder,
		/// so Delete throws and the empty catch turns that into a no-op. The AcceptChanges after
		/// Delete removes the deleted row from Rows, so counts and loops no longer see it.
		/// </summary>
		private static void RemoveLockedFolder(string folder)
		{
			Class2.dataSet_0.AcceptChanges();
			try
			{
				Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Find(folder).Delete();
			}
			catch
			{
			}
			Class2.dataSet_0.AcceptChanges();
		}

		/// <summary>
		/// Adds a lower-cased unlocked row. A duplicate or any other error is swallowed, and the
		/// table stays as it was.
		/// </summary>
		private static void AddUnlockedFolder(string folder)
		{
			try
			{
				DataRow row = Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].NewRow();
				row["FOLDER"] = folder.ToLower();
				Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows.Add(row);
				Class2.dataSet_0.AcceptChanges();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same pattern as RemoveLockedFolder, with an added Tables.Contains check so a dataset
		/// without an UNLOCKED-FOLDER table is left alone.
		/// </summary>
		private static void RemoveUnlockedFolder(string folder)
		{
			Class2.dataSet_0.AcceptChanges();
			if (Class2.dataSet_0.Tables.Contains("UNLOCKED-FOLDER"))
			{
				try
				{
					Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows.Find(folder).Delete();
				}
				catch
				{
				}
			}
			Class2.dataSet_0.AcceptChanges();
		}

		/// <summary>
		/// Checks whether a path is one of the system and user folders listed below. List.Contains
		/// compares whole strings exactly and case-sensitively, so the caller must pass the path
		/// lower-cased and without a trailing separator; sub-folders such as "c:\windows\temp" do
		/// not match.
		/// </summary>
		private static bool IsProtectedFolder(string folder)
		{
			List<string> list = new List<string>();
      list.Add(Application.StartupPath.ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.System).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.Startup).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.SendTo).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.Recent).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.Programs).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles).ToLowerInvariant());
			list.Add(Environment.SystemDirectory.ToLowerInvariant());
			list.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToLowerInvariant());
			// Removing "\system32" from the system directory gives its parent; e.g.
			// "c:\windows\system32" becomes "c:\windows".
			list.Add(Environment.SystemDirectory.ToLowerInvariant().Replace("\\system32", ""));
			return list.Contains(folder);
		}

		/// <summary>
		/// Sets the three mode checkboxes from securityMode, using the same bit meaning (1 lock, 2
		/// hide, 4 encrypt). Other values leave them unchanged.
		/// </summary>
		private void UpdateModeCheckBoxes()
		{
			switch (ns0.SecureFolder.securityMode)
			{
				case 1:
					this.chkSHLock.Checked = true;
					this.chkSHEncrypt.Checked = false;
					this.chkSHHide.Checked = false;
					return;
				case 2:
					this.chkSHHide.Checked = true;
					this.chkSHLock.Checked = false;
					this.chkSHEncrypt.Checked = false;
					return;
				case 3:
					this.chkSHHide.Checked = true;
					this.chkSHLock.Checked = true;
					this.chkSHEncrypt.Checked = false;
					return;
				case 4:
					this.chkSHHide.Checked = false;
					this.chkSHLock.Checked = false;
					this.chkSHEncrypt.Checked = true;
					return;
				case 5:
					this.chkSHHide.Checked = false;
					this.chkSHLock.Checked = true;
					this.chkSHEncrypt.Checked = true;
					return;
				case 6:
					this.chkSHLock.Checked = false;
					this.chkSHEncrypt.Checked = true;
					this.chkSHHide.Checked = true;
					return;
				case 7:
					this.chkSHEncrypt.Checked = true;
					this.chkSHLock.Checked = true;
					this.chkSHHide.Checked = true;
					return;
				default:
					return;
			}
		}

		/// <summary>
		/// Starts locking one folder. It asks for a mode through the Modes dialog and switches the
		/// UI to a busy state, then either rejects a folder that is already locked or hands it to
		/// lockWorker on a background thread.
		/// </summary>
		private void RelockFolder(string folder)
		{
			// TopMost is saved and turned off while the dialog runs, then restored on the last
			// line together with chkTopMost.
			bool topMost = base.TopMost;
			base.TopMost = false;
			// Modes receives true when the folder's drive is NTFS and false otherwise;
			// securityMode is read right after the dialog closes.
			if (new DriveInfo(Path.GetPathRoot(folder)).DriveFormat == "NTFS")
			{
				new Modes(true).ShowDialog();
			}
			else
			{
				new Modes(false).ShowDialog();
			}
			// Modes above 3 include encryption (4 to 7). Only then is the list swapped for the
			// ribbonGroup1 progress panel; lock and hide alone just disable the list.
			if (ns0.SecureFolder.securityMode > 3)
			{
				this.FolderListView.Visible = false;
				this.lblProgressIMG.Image = ns1.Class1.Bitmap_14;
				this.lblProgressText.Image = ns1.Class1.Bitmap_15;
				this.ribbonGroup1.Visible = true;
				this.ribbonGroup1.Dock = DockStyle.Fill;
			}
			else
			{
				this.FolderListView.Enabled = false;
			}
			Button add = this.addButton;
			MenuStrip menu = this.menuStrip1;
			Button remove = this.removeButton;
			Button secure = this.secureButton;
			Button insecure = this.insecureButton;
			Button refresh = this.refreshButton;
			this.TSAdd.Enabled = false;
			refresh.Enabled = false;
			insecure.Enabled = false;
			secure.Enabled = false;
			remove.Enabled = false;
			menu.Enabled = false;
			add.Enabled = false;
			// The already-locked check comes after the mode dialog and the UI lock-out, so this
			// branch must undo all of that: it re-enables the controls, shows the list again and
			// hides the progress panel.
			if (Class2.dataSet_0.Tables["LOCKED-FOLDER"].Rows.Contains(folder))
            {
                Button addAgain = this.addButton;
                ToolStripMenuItem addMenu = this.TSAdd;
                ListView folderList = this.FolderListView;
                Button removeAgain = this.removeButton;
                Button secureAgain = this.secureButton;
                Button insecureAgain = this.insecureButton;
                this.refreshButton.Enabled = true;
                insecureAgain.Enabled = true;
                secureAgain.Enabled = true;
                removeAgain.Enabled = true;
                folderList.Enabled = true;
                folderList.Visible = true;
                this.ribbonGroup1.Visible = false;
                this.menuStrip1.Enabled = true;
                addMenu.Enabled = true;
                addAgain.Enabled = true;
				this.SSProgress.Visible = false;
				MessageBox.Show("Selected folder \"" + folder + "\" is already locked. \nUnlock the folder and try again.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Otherwise the work runs in lockWorker with the folder as its argument. The two
				// timers start alongside it, and elapsedSeconds and the label restart at 1 second.
				this.progressTimer.Start();
				this.lockWorker.RunWorkerAsync(folder);
				this.elapsedSeconds = 1;
				this.lblTimer.Text = "Time : 1 sec.";
				this.elapsedTimer.Start();
			}
			// chkTopMost is set to the saved value and TopMost to the same, restoring the state
			// from before the dialog.
			this.TopMost = (this.chkTopMost.Checked = topMost);
		}
	}
}
