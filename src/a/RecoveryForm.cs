/*
 * Lets the user pick a folder, then on a background worker removes an Everyone deny rule and sets
 * Normal attributes on it and each subfolder it can reach, and finally hands the folder to a new
 * MainForm's ProcessFolder. Browse fills selectedFolder and enables Unlock. Unlock checks that the
 * folder exists, starts the worker and shows a loading label. On completion, any error is shown,
 * the label switches to a done image, and a timer closes the form 2.5 seconds later.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

namespace a
{
	internal class RecoveryForm : Form
	{
		/// <summary>
		/// Static list shared by all instances. UnlockRecursive appends each folder it visits, so
		/// repeated runs keep adding entries, duplicates included.
		/// </summary>
		public static ArrayList ProcessedPaths = new ArrayList();

		private string selectedFolder;
		private IContainer components;
		private Label folderLabel;
		private FolderBrowserDialog folderBrowserDialog;
		private BackgroundWorker backgroundWorker;
		private Label statusLabel;
		private System.Windows.Forms.Timer closeTimer;
		private TextBox txtFolder;
		private Button btnRecoveryUnlock;
		private Button btnRecoveryBrowse;
		private Label descriptionLabel;

		public RecoveryForm()
		{
			InitializeComponent();
		}

		private void RecoveryForm_Load(object sender, EventArgs e)
		{
		}

		private void btnRecoveryBrowse_Click(object sender, EventArgs e)
		{
			RegistryKey advanced = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced");
			// The current values are read first so they can be restored after the dialog. Absent
			// values default to 0 and 2.
			object showSuperHidden = advanced.GetValue("ShowSuperHidden", 0), hidden = advanced.GetValue("Hidden", 2);
			// 隠しフォルダより下が見えない（隠す）の非表示を解除
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced").SetValue(
				"ShowSuperHidden", 1, RegistryValueKind.DWord);
			// 隠しフォルダの表示を可能にする
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced").SetValue(
				"Hidden", 1, RegistryValueKind.DWord);

			// The two Explorer settings are switched on before the picker opens so hidden and
			// system-protected folders show in it. They are set back to their earlier values after
			// it closes, whether the user picked a folder or cancelled.
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				txtFolder.Text = selectedFolder = folderBrowserDialog.SelectedPath;
				btnRecoveryUnlock.Enabled = true;
			}

			// 隠しフォルダより下が見えないの非表示を復活
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced").SetValue(
				"ShowSuperHidden", showSuperHidden, RegistryValueKind.DWord);
			// 隠しフォルダの表示を戻す
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced").SetValue(
				"Hidden", hidden, RegistryValueKind.DWord);
		}

		private void btnRecoveryUnlock_Click(object sender, EventArgs e)
		{
			// The button stays enabled after a run, so the folder is checked again in case it has
			// since gone. A null path makes Directory.Exists return false.
			if (Directory.Exists(selectedFolder))
			{
				// 解除処理、指定したドライブのフォルダをロック解除する
				btnRecoveryUnlock.Enabled = false;

				// The button stays disabled until RunWorkerCompleted re-enables it, which keeps
				// RunWorkerAsync from being called while the worker is busy, where it would throw.
				backgroundWorker.RunWorkerAsync();

				statusLabel.Visible = true;
			}
			else
			{
				MessageBox.Show(selectedFolder + " does not exists.", MainForm.WindowTitle);
				txtFolder.Text = selectedFolder = string.Empty;
			}
		}

		/// <summary>
		/// Removes an Everyone deny rule for Delete, DeleteSubdirectoriesAndFiles and ReadData
		/// through the ACL API. If any step throws, it runs CACLS with /E /R EVERYONE in a hidden
		/// window and waits for it. Only a failure of that fallback is reported.
		/// </summary>
		private static void RemoveDenyRule(string folderPath)
		{
			try
			{
				var directory = new DirectoryInfo(folderPath);
				var security = directory.GetAccessControl();

				security.RemoveAccessRule(new FileSystemAccessRule("EVERYONE", FileSystemRights.Delete | FileSystemRights.DeleteSubdirectoriesAndFiles | FileSystemRights.ReadData, AccessControlType.Deny));

				directory.SetAccessControl(security);
			}
			catch (Exception)
			{
				try
				{
					var process = new Process();
					var startInfo = new ProcessStartInfo("CACLS", "\"" + folderPath + "\" /E /R EVERYONE")
					{
						WindowStyle = ProcessWindowStyle.Hidden,
						UseShellExecute = true
					};
					process.StartInfo = startInfo;
					process.Start();
					process.WaitForExit();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Each folder is cleared before its children are listed, since a ReadData deny would make
		/// Directory.GetDirectories fail. Any exception silently skips that folder's remaining
		/// subtree while its siblings carry on.
		/// </summary>
		private static void UnlockRecursive(string folderPath)
		{
			try
			{
				RemoveDenyRule(folderPath);

				ProcessedPaths.Add(folderPath);

				// Setting Normal clears the hidden, system and read-only flags on the folder
				// itself.
				File.SetAttributes(folderPath, FileAttributes.Normal);

				foreach (string subFolder in Directory.GetDirectories(folderPath))
				{
					UnlockRecursive(subFolder);
				}
			}
			catch (Exception)
			{
			}
		}

		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var locker = new MainForm();

			UnlockRecursive(selectedFolder);

			// Called on the worker thread, only after UnlockRecursive has walked the whole tree.
			locker.ProcessFolder(selectedFolder, 7, 0, true, true);
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, MainForm.WindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Runs even when e.Error is set, so the form still shows done and closes.
			statusLabel.Image = Properties.Resources.DoneSmall;
			btnRecoveryUnlock.Enabled = true;
			closeTimer.Start();
		}

		private void closeTimer_Tick(object sender, EventArgs e)
		{
			statusLabel.Visible = false;
			// Stopping first keeps the 2500 ms timer from ticking again while the form closes.
			closeTimer.Stop();
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new ComponentResourceManager(typeof(RecoveryForm));
			this.btnRecoveryBrowse = new Button();
			this.txtFolder = new TextBox();
			this.folderLabel = new Label();
			this.btnRecoveryUnlock = new Button();
			this.statusLabel = new Label();
			this.folderBrowserDialog = new FolderBrowserDialog();
			this.backgroundWorker = new BackgroundWorker();
			this.closeTimer = new System.Windows.Forms.Timer(this.components);
			this.descriptionLabel = new Label();
			this.SuspendLayout();

			this.btnRecoveryBrowse.Image = Properties.Resources.Browse;
			this.btnRecoveryBrowse.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnRecoveryBrowse.Location = new System.Drawing.Point(249, 53);
			this.btnRecoveryBrowse.Name = "btnRecoveryBrowse";
			this.btnRecoveryBrowse.Size = new System.Drawing.Size(85, 25);
			this.btnRecoveryBrowse.TabIndex = 42;
			this.btnRecoveryBrowse.Text = "&Browse...";
			this.btnRecoveryBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRecoveryBrowse.UseVisualStyleBackColor = true;
			this.btnRecoveryBrowse.Click += new System.EventHandler(this.btnRecoveryBrowse_Click);
            
			this.txtFolder.Location = new System.Drawing.Point(56, 55);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(191, 22);
			this.txtFolder.TabIndex = 32;

			this.folderLabel.AutoSize = true;
			this.folderLabel.Location = new System.Drawing.Point(12, 62);
			this.folderLabel.Name = "label1";
			this.folderLabel.Size = new System.Drawing.Size(43, 13);
			this.folderLabel.TabIndex = 0;
			this.folderLabel.Text = "Folder:";

			this.btnRecoveryUnlock.Image = Properties.Resources.UnlockIcon;
			this.btnRecoveryUnlock.Location = new System.Drawing.Point(139, 90);
			this.btnRecoveryUnlock.Name = "btnRecoveryUnlock";
			this.btnRecoveryUnlock.Size = new System.Drawing.Size(83, 25);
			this.btnRecoveryUnlock.TabIndex = 41;
			this.btnRecoveryUnlock.Text = "&Unlock";
			this.btnRecoveryUnlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRecoveryUnlock.UseVisualStyleBackColor = true;
			this.btnRecoveryUnlock.Click += new System.EventHandler(this.btnRecoveryUnlock_Click);
			this.statusLabel.Image = Properties.Resources.Loading;
			this.statusLabel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.statusLabel.Location = new System.Drawing.Point(224, 92);
			this.statusLabel.Name = "label9";
			this.statusLabel.Size = new System.Drawing.Size(41, 25);
			this.statusLabel.TabIndex = 40;
			this.statusLabel.Visible = false;

			this.folderBrowserDialog.Description = "Select a locked folder to recover...";
			this.folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
			this.folderBrowserDialog.ShowNewFolderButton = false;
			this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.closeTimer.Interval = 2500;
			this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
			this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
			this.descriptionLabel.Name = "label2";
			this.descriptionLabel.Size = new System.Drawing.Size(339, 50);
			this.descriptionLabel.TabIndex = 43;
			this.descriptionLabel.Text = "\r\nIn case if your locked folder is not available in Secure Folder's Locked folder list, use Recover Locked Folder to recover it back.";

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(339, 121);
			this.Controls.Add(this.descriptionLabel);
			this.Controls.Add(this.txtFolder);
			this.Controls.Add(this.btnRecoveryBrowse);
			this.Controls.Add(this.btnRecoveryUnlock);
			this.Controls.Add(this.folderLabel);
			this.Controls.Add(this.statusLabel);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Recovery";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Recover Locked Folder";
			this.Load += new System.EventHandler(this.RecoveryForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
