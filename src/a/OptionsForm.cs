/*
 * Runs the options dialog, which mirrors the single row of Program.Data's SETTINGS table in its
 * check boxes and close-action combo box. On load, stored flags become control states. Each change
 * handler writes the new value back to that row and, for most controls, applies a system change at
 * once. These include per-user shell menu keys, a scheduled task or Run value for the close
 * action, and FolderHelper calls. Closing the dialog calls AcceptChanges on Program.Data, which
 * commits the edited row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	internal class OptionsForm : Form
	{
		private IContainer components;
		private FolderBrowserDialog folderBrowserDialog;
		private Label actionLabel;
		private CheckBox contextMenuCheckBox;
		private CheckBox cleanUpCheckBox;
		private ContextMenuStrip contextMenuStrip;
		private ComboBox closeActionComboBox;
		private Label titleLabel;
		private Label logoLabel;
		private CheckBox iconCheckBox;
		private CheckBox folderOptionsCheckBox;
		private ToolTip toolTip;
		private TableLayoutPanel tableLayoutPanel;
		private Panel panel;
		private CheckBox securityCheckBox;
		private CheckBox updateCheckBox;
		private CheckBox hashCheckBox;
		private CheckBox showGridCheckBox;

		public OptionsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Every flag is stored as the string "1" or "0" in the single SETTINGS row; any other
		/// value reads as false. Setting Checked here also fires the CheckedChanged
		/// handlers, which write the same value back and reapply registry changes.
		/// </summary>
		private void LoadSettings()
		{
			contextMenuCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"].ToString() == "1");
			// DEFAULT-ICON is stored inverted relative to the box. For example, "1" means keep the
			// default icon, so the box ends up unchecked.
			iconCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"].ToString() != "1");
			folderOptionsCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"].ToString() == "1");
			showGridCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["GRID"].ToString() == "1");
			securityCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["SECURITY"].ToString() == "1");
			cleanUpCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1");
			updateCheckBox.Checked = (Program.Data.Tables["SETTINGS"].Rows[0]["AUTO-UPDATE"].ToString() == "1");
			// The box is usable only when ComputeHash.exe sits beside the executable. Its checked
			// state instead follows whether the "Compute Hash" shell key exists. CreateSubKey
			// makes the parent shell key if it is missing.
			hashCheckBox.Enabled = File.Exists(Path.Combine(Application.StartupPath, "ComputeHash.exe"));
			List<string> subKeys = new List<string>(Registry.CurrentUser.CreateSubKey("Software\\Classes\\*\\shell\\").GetSubKeyNames());
			hashCheckBox.Checked = subKeys.Contains("Compute Hash");
			try
			{
				// Setting SelectedIndex runs closeActionComboBox_SelectedIndexChanged, which
				// rewrites the scheduled task or Run entry on every load. A value outside 0 to 3
				// or not a number lands in the catch and falls back to "Prompt User".
				closeActionComboBox.SelectedIndex = Convert.ToInt32(Program.Data.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"].ToString());
			}
			catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is FormatException)
			{
				closeActionComboBox.SelectedIndex = 0;
			}
		}

		private void OptionsForm_Load(object sender, EventArgs e)
		{
			LoadSettings();
		}

		private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Commits the row edits made by the change handlers; before this, the row holds them
			// as pending changes.
			Program.Data.AcceptChanges();
		}

		private void closeActionComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is stored as an int, whereas LoadSettings reads it back through ToString
			// and Convert.ToInt32.
			Program.Data.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"] = closeActionComboBox.SelectedIndex;
			// Major version above 5 takes the schtasks path; older systems use a machine-wide Run
			// value started with /AUTO instead.
			if (Environment.OSVersion.Version.Major > 5)
			{
				StreamWriter writer;
				ProcessStartInfo createInfo, deleteInfo;
				if (closeActionComboBox.SelectedIndex == 3)
				{
					try
					{
						writer = new StreamWriter(new FileStream(Path.Combine(Application.StartupPath, "SecureFolderAutoLockTask.xml"), FileMode.Create, FileAccess.Write));
						writer.WriteLine(Properties.Resources.Job1);
						writer.WriteLine("<UserId>" + Environment.UserDomainName + "\\" + Environment.UserName + "</UserId>");
						writer.WriteLine(Properties.Resources.Job2);
						writer.WriteLine("<Command>\"" + Application.ExecutablePath + "\"</Command>");
						writer.WriteLine(Properties.Resources.Job3);
						writer.Close();
						createInfo = new ProcessStartInfo();
						createInfo.FileName = "schtasks.exe";
						// /F replaces an existing task of the same name. The process is started
						// without waiting, so its exit code is never seen.
						createInfo.Arguments = "/CREATE /TN SecureFolderAutoLockTask /XML \"" + Path.Combine(Application.StartupPath, "SecureFolderAutoLockTask.xml") + "\" /F";
						createInfo.WindowStyle = ProcessWindowStyle.Hidden;
						Process.Start(createInfo);
					}
					catch (Exception)
					{
					}
				}
				else
				{
					try
					{
						deleteInfo = new ProcessStartInfo();
						deleteInfo.FileName = "schtasks.exe";
						// Any index other than 3 removes the task. When no such task exists,
						// schtasks fails inside its own process and nothing here notices.
						deleteInfo.Arguments = "/DELETE /TN SecureFolderAutoLockTask /F";
						deleteInfo.WindowStyle = ProcessWindowStyle.Hidden;
						Process.Start(deleteInfo);
					}
					catch (Exception)
					{
					}
				}
			}
			else if (closeActionComboBox.SelectedIndex == 3)
			{
				try
				{
					// Writing under HKLM needs administrator rights. A failure is swallowed, so
					// the option then has no effect at startup.
					Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").SetValue("SecureFolderAutoLockTask", "\"" + Application.ExecutablePath + "\" /AUTO", RegistryValueKind.String);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				try
				{
					// Passing false keeps DeleteValue from throwing when the value is already
					// absent.
					Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").DeleteValue("SecureFolderAutoLockTask", false);
				}
				catch (Exception)
				{
				}
			}
		}

		private void iconCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (iconCheckBox.Checked)
			{
				// A checked box writes the folder icon; an unchecked one keeps the default icon.
				MainForm.useDefaultIcon = false;
				Program.Data.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"] = "0";
			}
			else
			{
				MainForm.useDefaultIcon = true;
				Program.Data.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"] = "1";
			}
		}

		private void folderOptionsCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (folderOptionsCheckBox.Checked)
			{
				FolderHelper.SetShowSuperHidden(true);
				Program.Data.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"] = "1";
			}
			else
			{
				FolderHelper.SetShowSuperHidden(false);
				Program.Data.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"] = "0";
			}
		}

		private void securityCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (securityCheckBox.Checked)
			{
				FolderHelper.SetNoSecurityTab(true);
				Program.Data.Tables["SETTINGS"].Rows[0]["SECURITY"] = "1";
			}
			else
			{
				FolderHelper.SetNoSecurityTab(false);
				Program.Data.Tables["SETTINGS"].Rows[0]["SECURITY"] = "0";
			}
		}

		private void updateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Program.Data.Tables["SETTINGS"].Rows[0]["AUTO-UPDATE"] = updateCheckBox.Checked ? "1" : "0";
		}

		private void hashCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (hashCheckBox.Checked)
			{
				// Checking the box only launches ComputeHash.exe, and only while the "Compute Hash"
				// shell key is absent (loading the settings checks the box when it exists); the
				// key is not written here.
				if (File.Exists(Path.Combine(Application.StartupPath, "ComputeHash.exe")) && Registry.CurrentUser.OpenSubKey("Software\\Classes\\*\\shell\\Compute Hash") == null)
				{
					// ComputeHash.exe is started without waiting. The box stays checked whether or
					// not that program adds its key.
					Process.Start(Path.Combine(Application.StartupPath, "ComputeHash.exe"));
				}
			}
			else
			{
				try
				{
					// DeleteSubKeyTree throws when the key is absent; the empty catch turns that
					// into a no-op.
					Registry.CurrentUser.DeleteSubKeyTree("Software\\Classes\\*\\shell\\Compute Hash");
				}
				catch (Exception)
				{
				}
			}
		}

		private void cleanUpCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Program.Data.Tables["SETTINGS"].Rows[0]["RECENT"] = cleanUpCheckBox.Checked ? "1" : "0";
		}

		private void contextMenuCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (contextMenuCheckBox.Checked)
			{
				Program.Data.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"] = "1";
				// Explorer substitutes the clicked folder's path for %1. The keys live under HKCU,
				// so the menu entry is per-user.
				Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder\\command").SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"", RegistryValueKind.String);
				Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes\\Directory\\shell\\[Lock/Unlock] with Secure Folder").SetValue("Icon", Application.ExecutablePath, RegistryValueKind.String);
			}
			else
			{
				try
				{
					// The row is set first, so it reads "0" even if a delete below throws.
					Program.Data.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"] = "0";
					Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Classes\\Directory\\Shell\\[Lock/Unlock] with Secure Folder");
					Registry.ClassesRoot.DeleteSubKeyTree("Directory\\Shell\\[Lock/Unlock] with Secure Folder");
				}
				catch (Exception)
				{
				}
			}
		}

		private void showGridCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Program.Data.Tables["SETTINGS"].Rows[0]["GRID"] = showGridCheckBox.Checked ? "1" : "0";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer defaults check the context-menu, icon, folder-options, security and update
		/// boxes and leave the rest unchecked. CheckedChanged fires only when a value actually
		/// changes, so LoadSettings runs a box's handler only where the stored flag differs from
		/// this default. The combo box starts with no selection, so setting its index on load
		/// always runs its handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.actionLabel = new System.Windows.Forms.Label();
			this.contextMenuCheckBox = new System.Windows.Forms.CheckBox();
			this.cleanUpCheckBox = new System.Windows.Forms.CheckBox();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.closeActionComboBox = new System.Windows.Forms.ComboBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.logoLabel = new System.Windows.Forms.Label();
			this.iconCheckBox = new System.Windows.Forms.CheckBox();
			this.folderOptionsCheckBox = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.securityCheckBox = new System.Windows.Forms.CheckBox();
			this.updateCheckBox = new System.Windows.Forms.CheckBox();
			this.hashCheckBox = new System.Windows.Forms.CheckBox();
			this.showGridCheckBox = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.panel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel.SuspendLayout();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog.Description = "Select folder where you want  to backup settings.";
			// 
			// label1
			// 
			this.actionLabel.AutoSize = true;
			this.actionLabel.Location = new System.Drawing.Point(10, 196);
			this.actionLabel.Name = "label1";
			this.actionLabel.Size = new System.Drawing.Size(77, 13);
			this.actionLabel.TabIndex = 12;
			this.actionLabel.Text = "Action on Exit:";
			// 
			// chkContextMenu
			// 
			this.contextMenuCheckBox.AutoSize = true;
			this.contextMenuCheckBox.Checked = true;
			this.contextMenuCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.contextMenuCheckBox.ForeColor = System.Drawing.Color.Black;
			this.contextMenuCheckBox.Location = new System.Drawing.Point(10, 8);
			this.contextMenuCheckBox.Name = "chkContextMenu";
			this.contextMenuCheckBox.Size = new System.Drawing.Size(129, 17);
			this.contextMenuCheckBox.TabIndex = 9;
			this.contextMenuCheckBox.Text = "Add to Context Menu";
			this.toolTip.SetToolTip(this.contextMenuCheckBox, "If checked, \"[Lock/Unlock] with secure folder\" option is displayed in folders conte" +
        "xt menu.");
			this.contextMenuCheckBox.UseVisualStyleBackColor = true;
			this.contextMenuCheckBox.CheckedChanged += new System.EventHandler(this.contextMenuCheckBox_CheckedChanged);
			// 
			// chkCleanUp
			// 
			this.cleanUpCheckBox.AutoSize = true;
			this.cleanUpCheckBox.ForeColor = System.Drawing.Color.Black;
			this.cleanUpCheckBox.Location = new System.Drawing.Point(10, 42);
			this.cleanUpCheckBox.Name = "chkCleanUp";
			this.cleanUpCheckBox.Size = new System.Drawing.Size(154, 17);
			this.cleanUpCheckBox.TabIndex = 10;
			this.cleanUpCheckBox.Text = "Run Privacy Sweep on Exit";
			this.toolTip.SetToolTip(this.cleanUpCheckBox, "Clear Recent Documents, Recycle Bin, Search History when Secure Folder closes.");
			this.cleanUpCheckBox.UseVisualStyleBackColor = true;
			this.cleanUpCheckBox.CheckedChanged += new System.EventHandler(this.cleanUpCheckBox_CheckedChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip.Name = "contextMenuStrip1";
			this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
			// 
			// comboBox1
			// 
			this.closeActionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.closeActionComboBox.FormattingEnabled = true;
			this.closeActionComboBox.Items.AddRange(new object[] {
            "Prompt User",
            "Secure (L + H)",
            "Leave insecured",
            "Secure (L + H) on system startup"});
			this.closeActionComboBox.Location = new System.Drawing.Point(92, 192);
			this.closeActionComboBox.Name = "comboBox1";
			this.closeActionComboBox.Size = new System.Drawing.Size(264, 21);
			this.closeActionComboBox.TabIndex = 14;
			this.closeActionComboBox.SelectedIndexChanged += new System.EventHandler(this.closeActionComboBox_SelectedIndexChanged);
			// 
			// lblTitle
			// 
			this.titleLabel.Image = Properties.Resources.TitleImage;
			this.titleLabel.Location = new System.Drawing.Point(86, 35);
			this.titleLabel.Name = "lblTitle";
			this.titleLabel.Size = new System.Drawing.Size(211, 27);
			this.titleLabel.TabIndex = 48;
			// 
			// lblLogo
			// 
			this.logoLabel.BackColor = System.Drawing.Color.Transparent;
			this.logoLabel.Image = Properties.Resources.Logo;
			this.logoLabel.Location = new System.Drawing.Point(2, 17);
			this.logoLabel.Name = "lblLogo";
			this.logoLabel.Size = new System.Drawing.Size(50, 48);
			this.logoLabel.TabIndex = 49;
			// 
			// chkIcon
			// 
			this.iconCheckBox.AutoSize = true;
			this.iconCheckBox.Checked = true;
			this.iconCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.iconCheckBox.ForeColor = System.Drawing.Color.Black;
			this.iconCheckBox.Location = new System.Drawing.Point(230, 8);
			this.iconCheckBox.Name = "chkIcon";
			this.iconCheckBox.Size = new System.Drawing.Size(120, 17);
			this.iconCheckBox.TabIndex = 50;
			this.iconCheckBox.Text = "Change Folder Icon";
			this.toolTip.SetToolTip(this.iconCheckBox, "If checked, locked folders will have locked icon.");
			this.iconCheckBox.UseVisualStyleBackColor = true;
			this.iconCheckBox.CheckedChanged += new System.EventHandler(this.iconCheckBox_CheckedChanged);
			// 
			// chkFolderOptions
			// 
			this.folderOptionsCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.folderOptionsCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.folderOptionsCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.folderOptionsCheckBox.Checked = true;
			this.folderOptionsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.folderOptionsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.folderOptionsCheckBox.ForeColor = System.Drawing.Color.Black;
			this.folderOptionsCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.folderOptionsCheckBox.Location = new System.Drawing.Point(10, 144);
			this.folderOptionsCheckBox.Name = "chkFolderOptions";
			this.folderOptionsCheckBox.Size = new System.Drawing.Size(313, 35);
			this.folderOptionsCheckBox.TabIndex = 51;
			this.folderOptionsCheckBox.Text = "Remove \"Hide protected operating system files\" from Folder Options (Recommended)";
			this.folderOptionsCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolTip.SetToolTip(this.folderOptionsCheckBox, "If checked, \"Hide protected operating system files\" option \r\nwill be removed from F" +
        "older Options (Recommended)");
			this.folderOptionsCheckBox.UseVisualStyleBackColor = false;
			this.folderOptionsCheckBox.CheckedChanged += new System.EventHandler(this.folderOptionsCheckBox_CheckedChanged);
			// 
			// chkSecurity
			// 
			this.securityCheckBox.AutoSize = true;
			this.securityCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.securityCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.securityCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.securityCheckBox.Checked = true;
			this.securityCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.securityCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.securityCheckBox.ForeColor = System.Drawing.Color.Black;
			this.securityCheckBox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.securityCheckBox.Location = new System.Drawing.Point(10, 110);
			this.securityCheckBox.Name = "chkSecurity";
			this.securityCheckBox.Size = new System.Drawing.Size(198, 17);
			this.securityCheckBox.TabIndex = 53;
			this.securityCheckBox.Text = "Hide Securities Tab (Recommended)";
			this.securityCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolTip.SetToolTip(this.securityCheckBox, "If checked, \"Use sharing wizard\" option \r\nwill be removed from Folder Options (Reco" +
        "mmended)");
			this.securityCheckBox.UseVisualStyleBackColor = false;
			this.securityCheckBox.CheckedChanged += new System.EventHandler(this.securityCheckBox_CheckedChanged);
			// 
			// chkUpdate
			// 
			this.updateCheckBox.AutoSize = true;
			this.updateCheckBox.Checked = true;
			this.updateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.updateCheckBox.ForeColor = System.Drawing.Color.Black;
			this.updateCheckBox.Location = new System.Drawing.Point(10, 76);
			this.updateCheckBox.Name = "chkUpdate";
			this.updateCheckBox.Size = new System.Drawing.Size(115, 17);
			this.updateCheckBox.TabIndex = 54;
			this.updateCheckBox.Text = "Check for Updates";
			this.toolTip.SetToolTip(this.updateCheckBox, "If checked, Secure Folder will automatically check for updates.");
			this.updateCheckBox.UseVisualStyleBackColor = true;
			this.updateCheckBox.CheckedChanged += new System.EventHandler(this.updateCheckBox_CheckedChanged);
			// 
			// chkHash
			// 
			this.hashCheckBox.AutoSize = true;
			this.hashCheckBox.ForeColor = System.Drawing.Color.Black;
			this.hashCheckBox.Location = new System.Drawing.Point(230, 42);
			this.hashCheckBox.Name = "chkHash";
			this.hashCheckBox.Size = new System.Drawing.Size(128, 17);
			this.hashCheckBox.TabIndex = 56;
			this.hashCheckBox.Text = "Install Compute Hash";
			this.toolTip.SetToolTip(this.hashCheckBox, "If checked, Compute Hash will be added in Explorer Context menu.");
			this.hashCheckBox.UseVisualStyleBackColor = true;
			this.hashCheckBox.CheckedChanged += new System.EventHandler(this.hashCheckBox_CheckedChanged);
			// 
			// chkShowGrid
			// 
			this.showGridCheckBox.AutoSize = true;
			this.showGridCheckBox.ForeColor = System.Drawing.Color.Black;
			this.showGridCheckBox.Location = new System.Drawing.Point(230, 76);
			this.showGridCheckBox.Name = "chkShowGrid";
			this.showGridCheckBox.Size = new System.Drawing.Size(101, 17);
			this.showGridCheckBox.TabIndex = 57;
			this.showGridCheckBox.Text = "Show Grid Lines";
			this.toolTip.SetToolTip(this.showGridCheckBox, "Show Grid Lines in Secure Folder\'s list.");
			this.showGridCheckBox.UseVisualStyleBackColor = true;
			this.showGridCheckBox.CheckedChanged += new System.EventHandler(this.showGridCheckBox_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel.ColumnCount = 1;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel.Controls.Add(this.panel, 0, 0);
			this.tableLayoutPanel.Location = new System.Drawing.Point(3, 72);
			this.tableLayoutPanel.Name = "tableLayoutPanel1";
			this.tableLayoutPanel.RowCount = 1;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(381, 228);
			this.tableLayoutPanel.TabIndex = 53;
			// 
			// panel1
			// 
			this.panel.Controls.Add(this.showGridCheckBox);
			this.panel.Controls.Add(this.hashCheckBox);
			this.panel.Controls.Add(this.updateCheckBox);
			this.panel.Controls.Add(this.securityCheckBox);
			this.panel.Controls.Add(this.closeActionComboBox);
			this.panel.Controls.Add(this.actionLabel);
			this.panel.Controls.Add(this.cleanUpCheckBox);
			this.panel.Controls.Add(this.folderOptionsCheckBox);
			this.panel.Controls.Add(this.contextMenuCheckBox);
			this.panel.Controls.Add(this.iconCheckBox);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(4, 4);
			this.panel.Name = "panel1";
			this.panel.Size = new System.Drawing.Size(373, 220);
			this.panel.TabIndex = 0;
			// 
			// Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = Properties.Resources.OptionsBackground;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(387, 302);
			this.Controls.Add(this.tableLayoutPanel);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.logoLabel);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsForm_FormClosing);
			this.Load += new System.EventHandler(this.OptionsForm_Load);
			this.tableLayoutPanel.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
