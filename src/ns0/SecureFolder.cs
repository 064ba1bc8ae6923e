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
		private volatile Queue<string> queue_0;

		private volatile bool bool_6;
		private static int int_0;
		private int int_1 = 1;
		private int int_2;
		private int int_3;
		private bool bool_0;
		private bool bool_1;
		internal static bool bool_2;
		private string string_0;
		private string string_1;
		internal static int int_4;
		internal static string string_2;
		internal static string string_3;
		internal static string string_4;
		internal static string string_5;
		internal static string string_6;
		private bool bool_3;
		private IContainer icontainer_0;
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
		private FolderBrowserDialog folderBrowserDialog_0;
		private ToolStripStatusLabel lblSecuredCount;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Panel panelSHUnlock;
		private Label label8;
		private ToolStripStatusLabel lblInSecuredCount;
		private NotifyIcon notifyIcon_0;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem CMOpen;
		private ToolStripMenuItem CMLocknExit;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem TSCheckUpdate;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem TSAbout;
		private ToolStripStatusLabel SSUpdating;
		private System.Windows.Forms.Timer timer_0;
		private Label lblUnlockProgress;
		private ToolStripStatusLabel TSSTrial;
		private ToolStripStatusLabel SSProgress;
		private System.Windows.Forms.Timer timer_1;
		private TableLayoutPanel tableLayoutPanel3;
		private ToolTip toolTip_0;
		private TableLayoutPanel tableLayoutPanel5;
		private BackgroundWorker backgroundWorker_0;
		private Label lblLockProgress;
		private TableLayoutPanel tableLayoutPanel4;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panelSHLock;
		private BackgroundWorker backgroundWorker_1;
		private BackgroundWorker backgroundWorker_2;
		private BackgroundWorker backgroundWorker_3;
		private BackgroundWorker backgroundWorker_4;
		private BackgroundWorker backgroundWorker_5;
		private CheckBox chkCleanUp;
		private BackgroundWorker backgroundWorker_6;
		private BackgroundWorker backgroundWorker_7;
		private Label lblTitle;
		private ToolStripMenuItem TSRecoverFolder;
		private ToolStripMenuItem TSReportBug;
		private BackgroundWorker backgroundWorker_8;
		private ToolStripMenuItem TSLocknExit;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem TSScreenShot;
		private ToolStripMenuItem TSOptions;
		private ToolStripMenuItem TSPrivacySweep;
		private ToolStripMenuItem TSHideDrive;
		private Label lblLogo;
		private Label label18;
		private System.Windows.Forms.Timer timer_2;
		private System.Windows.Forms.Timer timer_3;
		private LinkLabel lnkForgotPass;
		private TextBox txtPassHint;
		private Label label19;
		private CheckBox chkTopMost;
		private CheckBox chkSelectAll;
		private Panel panel7;
		private ListView FolderListView;
		private ColumnHeader columnHeader_0;
		private ColumnHeader columnHeader_1;
		private System.Windows.Forms.Timer timer_4;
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
		private System.Windows.Forms.Timer timer_5;
		private OpenFileDialog openFileDialog_0;
		private BackgroundWorker backgroundWorker_9;
		private ToolTip toolTip_1;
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
		private BackgroundWorker backgroundWorker_10;
		private System.Windows.Forms.Timer timer_6;
		private System.Windows.Forms.Timer timer_7;
		private ToolStripMenuItem systemToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem startUpManagerToolStripMenuItem;
		private LinkLabel lnkRegister;
		private ToolStripMenuItem TSRegister;
		private ImageList imageList_0;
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
		private BackgroundWorker backgroundWorker_11;
		private Button btnSHStop;
		private Label lblShowPass;
		private Label lblSHShowPass;
		private Label lblShowNewPass;
		private ToolStripMenuItem powerSwitchToolStripMenuItem;
		private ToolStripMenuItem copyProtectToolStripMenuItem;
		private System.Windows.Forms.Timer timer_8;
		private ToolStripMenuItem writeProtectUSBToolStripMenuItem;

		internal SecureFolder()
		{
		}

		private void method_0()
		{
			// Bit 1 means exit and bit 2 means shutdown. Any value above 1 (2 or 3) shuts down,
			// because shutting down also requires the app to exit.
			int SelectedValue = 0;
			if (this.chkClose.Checked)
			{
				SelectedValue++;
			}

			if (this.chkShutDown.Checked)
			{
				SelectedValue += 2;
			}

			// Settings are committed and saved before exit, because Application.Exit may end the
			// process before any close handler writes them.
			if (SelectedValue == 1)
			{
				Class2.dataSet_0.AcceptChanges();
				Class2.dataSet_0.WriteXml(Class2.string_1);
				System.Windows.Forms.Application.Exit();
			}
			else if (SelectedValue > 1)
			{
				Class2.dataSet_0.AcceptChanges();
				Class2.dataSet_0.WriteXml(Class2.string_1);
				// "-s -t 30" schedules a shutdown 30 seconds later, which gives the app time to
				// exit first.
				Process.Start("Shutdown.exe", "-s -t 30");
				System.Windows.Forms.Application.Exit();
			}
		}

		private void LockFolder1()
		{
			// Three threads share queue_0. Count and Dequeue must happen under the same lock, or
			// two workers could both see one item left and one would dequeue from an empty queue.
			while (true)
			{
				string text;
				lock (this.queue_0)
				{
					if (this.queue_0.Count == 0)
					{
						break;
					}
					text = this.queue_0.Dequeue();
				}
				// int_0 is static and is incremented outside the lock by three threads, so it is
				// only an approximate progress count.
				int_0++;
				string_3 = Path.GetFileName(text).ToLower();
				// Each file is written to name + ".xxx" using the key in string_4. The decrypt
				// pass finds files by that suffix, so the two must stay the same.
				Class0.smethod_14(text, text + ".xxx", string_4);
			}
		}

		private void method_2()
		{
			while (true)
			{
				string text;
				lock (this.queue_0)
				{
					if (this.queue_0.Count == 0)
					{
						break;
					}
					text = this.queue_0.Dequeue();
				}
				int_0++;
				string_3 = Path.GetFileName(text).ToLower();
				// Only the trailing ".xxx" is stripped, so a folder or file name that contains
				// ".xxx" elsewhere stays as it is.
				Class0.smethod_15(text, text.Substring(0, text.Length - 4), string_4);
			}
		}

		/// <summary>
		/// Applies one folder operation. int_5 is the mode being removed: bit 1 lock, bit 2 hide,
		/// bit 4 encrypt, so 5 means lock plus encrypt. A non-zero int_5 moves the folder from
		/// LOCKED-FOLDER to UNLOCKED-FOLDER. A non-zero int_6 is the mode to apply and records the
		/// folder as locked with that mode. Both can be given in one call. bool_4 drops the folder
		/// from the unlocked list, and bool_5 opens it in Explorer afterwards. Nothing runs if the
		/// directory does not exist, but the counters are still reset.
		/// </summary>
		public void method_3(string string_8, int int_5, int int_6, bool bool_4, bool bool_5)
		{
			this.string_0 = string_8;
			this.bool_6 = false;
			if (Directory.Exists(string_8))
			{
				if (int_5 != 0)
				{
					// The lock and hide steps are undone before decryption. While lock is still in
					// place, the file enumeration could fail, and the catch would then skip
					// decryption; the folder then stays listed as locked.
					switch (int_5)
					{
						case 1:
							Class0.smethod_13(string_8);
							break;
						case 2:
							Class0.smethod_8(string_8);
							break;
						case 3:
							Class0.smethod_13(string_8);
							Class0.smethod_8(string_8);
							break;
						case 4:
						try
						{
							// Only files ending in ".xxx" are queued, so files that were never
							// encrypted are left alone. The caller's thread works as the third
							// consumer next to the two new threads, and both Joins make the switch
							// wait until the queue is drained.
							this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.xxx", SearchOption.AllDirectories));
							this.int_3 = this.queue_0.Count;
							Thread thread = new Thread(this.method_2);
							Thread thread2 = new Thread(this.method_2);
							thread.Start();
							thread2.Start();
							this.method_2();
							thread.Join();
							thread2.Join();
							// break sits inside both try and catch because a case section cannot
							// fall through. If enumeration throws, the whole encryption step is
							// skipped.
							break;
						}
						catch (Exception)
						{
							this.bool_6 = true;
							break;
						}
						case 5:
						Class0.smethod_13(string_8);
						try
						{
							this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.xxx", SearchOption.AllDirectories));
							this.int_3 = this.queue_0.Count;
							Thread thread3 = new Thread(this.method_2);
							Thread thread4 = new Thread(this.method_2);
							thread3.Start();
							thread4.Start();
							this.method_2();
							thread3.Join();
							thread4.Join();
							break;
						}
						catch (Exception)
						{
							this.bool_6 = true;
							break;
						}
						case 6:
							Class0.smethod_8(string_8);
							try
							{
								this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.xxx", SearchOption.AllDirectories));
								this.int_3 = this.queue_0.Count;
								Thread thread5 = new Thread(this.method_2);
								Thread thread6 = new Thread(this.method_2);
								thread5.Start();
								thread6.Start();
								this.method_2();
								thread5.Join();
								thread6.Join();
							}
							catch (Exception)
							{
								this.bool_6 = true;
							}
							break;
						case 7:
							Class0.smethod_13(string_8);
							Class0.smethod_8(string_8);
							try
							{
								this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.xxx", SearchOption.AllDirectories));
								this.int_3 = this.queue_0.Count;
								Thread thread7 = new Thread(this.method_2);
								Thread thread8 = new Thread(this.method_2);
								thread7.Start();
								thread8.Start();
								this.method_2();
								thread7.Join();
								thread8.Join();
							}
							catch (Exception)
							{
								this.bool_6 = true;
							}
							break;
							default:
							break;
					}
					// The counters are reset before the folder is re-listed, so a progress display
					// reading int_0 or int_3 returns to zero once an unlock completes.
					this.int_3 = 0;
					int_0 = 0;
					if (this.bool_6)
					{
						MessageBox.Show("Some files in \"" + string_8 + "\" could not be decrypted.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					Class0.smethod_18(string_8, false);
					Class2.dataSet_0.AcceptChanges();
					ns0.SecureFolder.smethod_1(string_8);
					ns0.SecureFolder.smethod_2(string_8);
				}

				// The folder is recorded in LOCKED-FOLDER before any file is touched. A crash part
				// way through still leaves it listed for recovery.
				if (int_6 > 0)
				{
					ns0.SecureFolder.smethod_0(string_8, int_6.ToString());

					// smethod_18 is called with true only when bool_2 is false. The unlock path
					// above always calls it with false.
					if (bool_2==false)
					{
						Class0.smethod_18(string_8, true);
					}
				
					// Encryption runs before lock and hide, the reverse of the unlock order, so
					// the files can still be enumerated and rewritten.
					switch (int_6)
					{
						case 1:
							Class0.smethod_10(string_8);
							break;
						case 2:
							Class0.smethod_6(string_8);
							break;
						case 3:
							Class0.smethod_6(string_8);
							Class0.smethod_10(string_8);
							break;
						case 4:
						try
						{
							// "*.*" matches every file, including any that already end in ".xxx",
							// and each one gets a further ".xxx" suffix.
							this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.*", SearchOption.AllDirectories));
							this.int_3 = this.queue_0.Count;
							Thread thread9 = new Thread(this.LockFolder1);
							Thread thread10 = new Thread(this.LockFolder1);
							thread9.Start();
							thread10.Start();
							this.LockFolder1();
							thread9.Join();
							thread10.Join();
							break;
						}
						catch (Exception)
						{
							this.bool_6 = true;
							break;
						}
						case 5:
							try
							{
								this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.*", SearchOption.AllDirectories));
								this.int_3 = this.queue_0.Count;
								Thread thread11 = new Thread(this.LockFolder1);
								Thread thread12 = new Thread(this.LockFolder1);
								thread11.Start();
								thread12.Start();
								this.LockFolder1();
								thread11.Join();
								thread12.Join();
							}
							catch (Exception)
							{
								this.bool_6 = true;
							}
							Class0.smethod_10(string_8);
							break;
						case 6:
							try
							{
								this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.*", SearchOption.AllDirectories));
								this.int_3 = this.queue_0.Count;
								Thread thread13 = new Thread(this.LockFolder1);
								Thread thread14 = new Thread(this.LockFolder1);
								thread13.Start();
								thread14.Start();
								this.LockFolder1();
								thread13.Join();
								thread14.Join();
							}
							catch (Exception)
							{
								this.bool_6 = true;
							}
							Class0.smethod_6(string_8);
							break;
						case 7:
							try
							{
								this.queue_0 = new Queue<string>(Directory.GetFiles(string_8, "*.*", SearchOption.AllDirectories));
								this.int_3 = this.queue_0.Count;
								Thread thread15 = new Thread(this.LockFolder1);
								Thread thread16 = new Thread(this.LockFolder1);
								thread15.Start();
								thread16.Start();
								this.LockFolder1();
								thread15.Join();
								thread16.Join();
							}
							catch (Exception)
							{
								this.bool_6 = true;
							}
							Class0.smethod_6(string_8);
							Class0.smethod_10(string_8);
							break;
						
						default:
							break;
					}
					if (this.bool_6)
					{
						MessageBox.Show("Some files in \"" + string_8 + "\" could not be encrypted.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				if (bool_4)
				{
					ns0.SecureFolder.smethod_3(string_8);
				}
				if (bool_5)
				{
					try
					{
						ProcessStartInfo pStartInfo = new ProcessStartInfo("Explorer", "/e,\"" + string_8 + "\"");
						Process.Start(pStartInfo);
					}
					catch (Exception)
					{
					}
				}
			}
			int_0 = 0;
			this.int_3 = 0;
		}

		/// <summary>
		/// Rows are copied into a list first. method_3 deletes rows from UNLOCKED-FOLDER, and
		/// changing that collection while looping over it would throw.
		/// </summary>
		private void method_4()
		{
			List<string> list = new List<string>();
			DataRowCollection rows = Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows;
			foreach (DataRow dataRow in rows)
			{
				list.Add(dataRow["FOLDER"].ToString());
			}
			foreach (string text in list)
			{
				// Mode 3 is lock plus hide, with nothing to undo beforehand. This matches the
				// "[Lock + Hide]" wording in the close prompt.
				this.method_3(text, 0, 3, true, false);
			}
		}

		private void method_5()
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
			// With no folders listed, every action button is disabled. Otherwise Secure needs at
			// least one unlocked folder and Insecure needs at least one locked folder.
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
				this.secureButton.Enabled = (num2 != 0);
				this.insecureButton.Enabled = (num != 0);
			}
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
				// Column 1 holds the numeric mode, which is turned into letters (L lock, H hide, E
				// encrypt). An unknown value keeps the label of the previous row, or "L" for the
				// first row.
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
				ListViewItem listViewItem2 = this.FolderListView.Items.Add(dataRow2[0].ToString().ToLower());
				listViewItem2.ImageIndex = 1;
				listViewItem2.SubItems.Add(text);
			}
			this.FolderListView.EndUpdate();
		}

		private void method_6()
		{
			// The close action runs only if an unlocked folder exists and the bool_1 and bool_0
			// checks pass. The settings file is written in every case.
			if (!this.bool_0 && this.bool_1 && Class2.dataSet_0.Tables["UNLOCKED-FOLDER"].Rows.Count > 0)
			{
				// CLOSE-ACTION 0 asks first, 1 secures without asking, and any other value, or a
				// value that does not parse, does nothing.
				int num = 2;
				if (int.TryParse(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"].ToString(), out num))
				{
					if(num == 0)
					{
						if (MessageBox.Show("Do you want Secure Folder to secure [Lock + Hide] unlocked folders?", Class2.string_4, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							this.method_4();
						}
					}
					else if (num == 1)
					{
						this.method_4();
					}
				}
				Class0.smethod_16(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"].ToString() == "1");
				Class0.smethod_17(Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["SECURITY"].ToString() == "1");
				Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["MODE"] = ns0.SecureFolder.int_4.ToString();
				if (Class2.dataSet_0.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1")
				{
					ns0.PrivacySweep.smethod_1();
				}
			}
			Class2.dataSet_0.AcceptChanges();
			Class2.dataSet_0.WriteXml(Class2.string_1);
		}

		/// <summary>
		/// The folder is removed from the unlocked list first, so it never shows in both lists. A
		/// duplicate key or any other failure is ignored silently.
		/// </summary>
		private static void smethod_0(string folder, string mode)
		{
			try
			{
				ns0.SecureFolder.smethod_3(folder);
				DataRow row = Class2.dataSet_0.Tables["LOCKED-FOLDER"].NewRow();
				// Folder keys are stored in lower case. Find and Contains calls have to pass
				// lower-case paths, or they miss the row.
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
		/// Find returns null when there is no such key, and the null dereference is caught. A
		/// folder that is not present is a silent no-op.
		/// </summary>
		private static void smethod_1(string folder)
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

		private static void smethod_2(string folder)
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

		private static void smethod_3(string folder)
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
		/// Returns true when the folder is one of the listed system or profile folders. The match
		/// is exact, so the caller must pass a lower-case path with no trailing separator, and
		/// subfolders do not match.
		/// </summary>
		private static bool smethod_4(string folder)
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
			// Removing "\system32" from the system directory gives the Windows folder itself.
			list.Add(Environment.SystemDirectory.ToLowerInvariant().Replace("\\system32", ""));
			return list.Contains(folder);
		}

		/// <summary>
		/// Sets the three mode checkboxes from int_4, using the same bit meaning (1 lock, 2 hide, 4
		/// encrypt). Other values leave them unchanged.
		/// </summary>
		private void method_7()
		{
			switch (ns0.SecureFolder.int_4)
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

		private void method_8(string folder)
		{
			bool topMost = base.TopMost;
			base.TopMost = false;
			// The Modes dialog is told whether the drive is NTFS. Reading DriveFormat throws for a
			// drive that is not ready.
			if (new DriveInfo(Path.GetPathRoot(folder)).DriveFormat == "NTFS")
			{
				new Modes(true).ShowDialog();
			}
			else
			{
				new Modes(false).ShowDialog();
			}
			// Modes above 3 include encryption. These show the full progress panel, while the
			// others only disable the list.
			if (ns0.SecureFolder.int_4 > 3)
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
			// The controls disabled above are re-enabled here, because no worker will run and the
			// UI would otherwise stay locked.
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
				this.timer_4.Start();
				this.backgroundWorker_1.RunWorkerAsync(folder);
				this.int_1 = 1;
				this.lblTimer.Text = "Time : 1 sec.";
				this.timer_7.Start();
			}
			// This restores the TopMost value that was saved before the modal dialogs, and keeps
			// the checkbox in step with it.
			this.TopMost = (this.chkTopMost.Checked = topMost);
		}
	}
}
