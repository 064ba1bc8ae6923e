using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using Microsoft.Win32;
using System.Security;
using System.Security.AccessControl;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Principal;


namespace SF
{
	/// <summary>
	/// Settings dialog. Each control maps to a column of row 0 of the SETTINGS table, stored as
	/// "1"/"0" strings, except CLOSE-ACTION, which holds the combo index.
	/// </summary>
	class Options : Form
	{
		private IContainer components;
		private FolderBrowserDialog folderBrowserDialog;
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkContextMenu;
		private System.Windows.Forms.CheckBox chkCleanUp;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private ComboBox closeActionComboBox;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblLogo;
		private CheckBox chkIcon;
		private CheckBox chkFolderOptions;
		private ToolTip toolTip;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel1;
		private System.Windows.Forms.CheckBox chkSecurity;
		private System.Windows.Forms.CheckBox chkUpdate;
		private System.Windows.Forms.CheckBox chkHash;
		private System.Windows.Forms.CheckBox chkShowGrid;

		public Options()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Assigning Checked or SelectedIndex here raises the change handlers whenever the value
		/// differs from the current one. Loading can therefore rewrite registry keys or rerun
		/// schtasks, and SelectedIndex starts at -1, so the close-action handler always runs.
		/// </summary>
		void LoadSettings()
		{
			chkContextMenu.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"].ToString() == "1";
			
			// This one is inverted: DEFAULT-ICON "1" means the default icon is kept, so the box is
			// unchecked.
			chkIcon.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"].ToString() != "1";
			
			chkFolderOptions.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"].ToString() == "1";
			
			chkShowGrid.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["GRID"].ToString() == "1";
			
			chkSecurity.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["SECURITY"].ToString() == "1";
			
			chkCleanUp.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1";
			
			chkUpdate.Checked = SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["AUTO-UPDATE"].ToString() == "1";
			
			chkHash.Enabled = File.Exists(Path.Combine(Application.StartupPath, "ComputeHash.exe"));
			
			// CreateSubKey opens or creates the key, so GetSubKeyNames always has a key to read,
			// even on first run.
			List<string> shellKeys = new List<string>(Registry.CurrentUser.CreateSubKey(@"Software\Classes\*\shell\").GetSubKeyNames());
			
			chkHash.Checked = shellKeys.Contains("Compute Hash");
			
			try
			{
				// Values outside "0"-"3" fall back to index 0. For example, "7" throws
				// ArgumentOutOfRangeException and "x" throws FormatException.
				closeActionComboBox.SelectedIndex = Convert.ToInt32(SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"].ToString());	
			}
			catch(Exception ex) when (ex is ArgumentOutOfRangeException || ex is FormatException)
			{			
				closeActionComboBox.SelectedIndex = 0;
			}


		}

		private void Options_Load(object sender, System.EventArgs e)
		{
			LoadSettings();
		}

		private void Options_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// AcceptChanges only marks the edited rows as unchanged; this form does not write them
			// anywhere.
			SettingsStore.Settings.AcceptChanges();
		}

		private void closeActionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 3 is "Secure (L + H) on system startup". Every other index removes the startup
			// entry.
			SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"] = closeActionComboBox.SelectedIndex;
			// Major version 6 and up registers a scheduled task from an XML definition; older
			// systems use an HKLM Run value instead.
			if(Environment.OSVersion.Version.Major > 5)
			{
				if(closeActionComboBox.SelectedIndex == 3)
				{
					try
					{
						// The XML is rebuilt on each selection, so it carries the current user and
						// executable path.
						StreamWriter writer = new StreamWriter(new FileStream(Path.Combine(Application.StartupPath, "SecureFolderAutoLockTask.xml"), FileMode.Create, FileAccess.Write));
						writer.WriteLine(BitmapManager.AutoLockTaskXmlHead);
						writer.WriteLine("<UserId>" + Environment.UserDomainName + @"\" + Environment.UserName + "</UserId>");
						writer.WriteLine(BitmapManager.AutoLockTaskXmlMiddle);
						writer.WriteLine("<Command>" + '"' + Application.ExecutablePath + '"' + "</Command>");
						writer.WriteLine(BitmapManager.AutoLockTaskXmlTail);
						writer.Close();
						
						ProcessStartInfo createInfo = new ProcessStartInfo();
						
						createInfo.FileName = "schtasks.exe";
						
						// /F replaces an existing task of the same name instead of failing.
						createInfo.Arguments = @"/CREATE /TN SecureFolderAutoLockTask /XML " + '"'  + Path.Combine(Application.StartupPath, "SecureFolderAutoLockTask.xml") + '"' + " /F";
						createInfo.WindowStyle = ProcessWindowStyle.Hidden;
						Process.Start(createInfo);
					}
					catch(Exception)
					{
					}
				}
				else
				{
					try
					{
						ProcessStartInfo deleteInfo = new ProcessStartInfo();
						
						deleteInfo.FileName = "schtasks.exe";
						
						// /F skips the confirmation prompt. The exit code of schtasks is never
						// read.
						deleteInfo.Arguments =  @"/DELETE /TN SecureFolderAutoLockTask /F";
						deleteInfo.WindowStyle = ProcessWindowStyle.Hidden;
						Process.Start(deleteInfo);
					}
					catch(Exception)
					{
					}
				}
			}
			else
			{
				if(closeActionComboBox.SelectedIndex == 3)
				{
					try
					{
						Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").SetValue("SecureFolderAutoLockTask", '"' + Application.ExecutablePath + '"' + " /AUTO", RegistryValueKind.String);
					}
					catch(Exception)
					{
					}
				}
				else			
				{
					try
					{
						// With throwOnMissingValue false, removal does nothing when the value is
						// absent.
						Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").DeleteValue("SecureFolderAutoLockTask", false);
					}
					catch(Exception)
					{
					}
				}
			}
		}

		private void chkIcon_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkIcon.Checked)
			{
				SecureFolder.UseDefaultIcon = false;
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"] = "0";
			}
			else
			{
				SecureFolder.UseDefaultIcon = true;
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"] = "1";
			}
		}

		private void chkFolderOptions_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkFolderOptions.Checked)
			{
				ExplorerTweaks.SetHideProtectedFilesOptionRemoved(true);
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"] = "1";
			}
			else
			{
				ExplorerTweaks.SetHideProtectedFilesOptionRemoved(false);
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"] = "0";
			}
		}

		private void chkSecurity_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkSecurity.Checked)
			{
				ExplorerTweaks.SetSecurityTabHidden(true);
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["SECURITY"] = "1";
			}
			else
			{
				ExplorerTweaks.SetSecurityTabHidden(false);
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["SECURITY"] = "0";
			}
		}

		private void chkUpdate_CheckedChanged(object sender, System.EventArgs e)
		{
			SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["AUTO-UPDATE"] = chkUpdate.Checked ? "1":"0";
		}

		private void chkHash_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkHash.Checked)
			{
				// The installer is launched only when the "Compute Hash" verb key is missing; this
				// method writes no key itself.
				if(File.Exists(Path.Combine(Application.StartupPath, "ComputeHash.exe")) && Registry.CurrentUser.OpenSubKey(@"Software\Classes\*\shell\Compute Hash") == null)
				{
					Process.Start(Path.Combine(Application.StartupPath, "ComputeHash.exe"));
				}
			}
			else
			{
				try
				{
					// Unchecking removes the verb key together with all its subkeys.
					Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\*\shell\Compute Hash");
				}
				catch(Exception)
				{
				}
			}			
		}

		private void chkCleanUp_CheckedChanged(object sender, System.EventArgs e)
		{
			SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["RECENT"] = chkCleanUp.Checked ? "1":"0";
		}

		private void chkContextMenu_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkContextMenu.Checked)
			{
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"] = "1";
				// %1 is quoted so folder paths with spaces reach the program as one argument.
				Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\Directory\shell\[Lock/Unlock] with Secure Folder\command").SetValue("", '"' + Application.ExecutablePath + '"' + " " + '"' + "%1" + '"' , RegistryValueKind.String);
				Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\Directory\shell\[Lock/Unlock] with Secure Folder").SetValue("Icon", Application.ExecutablePath, RegistryValueKind.String);
			}
			else
			{
				try
				{
				// The row is set to "0" before the deletions, so it stays "0" even if a deletion
				// throws.
				SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["CONTEXT-MENU"] = "0";
				Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Classes\Directory\Shell\[Lock/Unlock] with Secure Folder");
				// HKCR is the merged view of per-user and machine classes; the entry is removed
				// there as well.
				Registry.ClassesRoot.DeleteSubKeyTree(@"Directory\Shell\[Lock/Unlock] with Secure Folder");					
				}
				catch(Exception)
				{
				}
			}

		}

		private void chkShowGrid_CheckedChanged(object sender, System.EventArgs e)
		{
			SettingsStore.Settings.Tables["SETTINGS"].Rows[0]["GRID"] = chkShowGrid.Checked ? "1":"0";
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, never on the finalizer
			// path.
			if(!disposing || components == null)
			{
				base.Dispose(disposing);
				return;
			}
			
			components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.chkContextMenu = new System.Windows.Forms.CheckBox();
			this.chkCleanUp = new System.Windows.Forms.CheckBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.closeActionComboBox = new System.Windows.Forms.ComboBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblLogo = new System.Windows.Forms.Label();
			this.chkIcon = new System.Windows.Forms.CheckBox();
			this.chkFolderOptions = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.chkSecurity = new System.Windows.Forms.CheckBox();
			this.chkUpdate = new System.Windows.Forms.CheckBox();
			this.chkHash = new System.Windows.Forms.CheckBox();
			this.chkShowGrid = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Select folder where you want  to backup settings.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 196);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Action on Exit:";
			// 
			// chkContextMenu
			// 
			this.chkContextMenu.AutoSize = true;
			this.chkContextMenu.Checked = true;
			this.chkContextMenu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkContextMenu.ForeColor = System.Drawing.Color.Black;
			this.chkContextMenu.Location = new System.Drawing.Point(10, 8);
			this.chkContextMenu.Name = "chkContextMenu";
			this.chkContextMenu.Size = new System.Drawing.Size(129, 17);
			this.chkContextMenu.TabIndex = 9;
			this.chkContextMenu.Text = "Add to Context Menu";
			this.toolTip.SetToolTip(this.chkContextMenu, "If checked, \"[Lock/Unlock] with secure folder\" option is displayed in folders cont" +
									"ext menu.");
			this.chkContextMenu.UseVisualStyleBackColor = true;
			this.chkContextMenu.CheckedChanged += new System.EventHandler(this.chkContextMenu_CheckedChanged);
			// 
			// chkCleanUp
			// 
			this.chkCleanUp.AutoSize = true;
			this.chkCleanUp.ForeColor = System.Drawing.Color.Black;
			this.chkCleanUp.Location = new System.Drawing.Point(10, 42);
			this.chkCleanUp.Name = "chkCleanUp";
			this.chkCleanUp.Size = new System.Drawing.Size(154, 17);
			this.chkCleanUp.TabIndex = 10;
			this.chkCleanUp.Text = "Run Privacy Sweep on Exit";
			this.toolTip.SetToolTip(this.chkCleanUp, "Clear Recent Documents, Recycle Bin, Search History when Secure Folder closes.");
			this.chkCleanUp.UseVisualStyleBackColor = true;
			this.chkCleanUp.CheckedChanged += new System.EventHandler(this.chkCleanUp_CheckedChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// closeActionComboBox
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
			this.lblTitle.Image = global::SF.BitmapManager.OptionsScreenTitle;
			this.lblTitle.Location = new System.Drawing.Point(86, 35);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(211, 27);
			this.lblTitle.TabIndex = 48;
			// 
			// lblLogo
			// 
			this.lblLogo.BackColor = System.Drawing.Color.Transparent;
			this.lblLogo.Image = global::SF.BitmapManager.Logo;
			this.lblLogo.Location = new System.Drawing.Point(2, 17);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(50, 48);
			this.lblLogo.TabIndex = 49;
			// 
			// chkIcon
			// 
			this.chkIcon.AutoSize = true;
			this.chkIcon.Checked = true;
			this.chkIcon.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIcon.ForeColor = System.Drawing.Color.Black;
			this.chkIcon.Location = new System.Drawing.Point(230, 8);
			this.chkIcon.Name = "chkIcon";
			this.chkIcon.Size = new System.Drawing.Size(120, 17);
			this.chkIcon.TabIndex = 50;
			this.chkIcon.Text = "Change Folder Icon";
			this.toolTip.SetToolTip(this.chkIcon, "If checked, locked folders will have locked icon.");
			this.chkIcon.UseVisualStyleBackColor = true;
			this.chkIcon.CheckedChanged += new System.EventHandler(this.chkIcon_CheckedChanged);
			// 
			// chkFolderOptions
			// 
			this.chkFolderOptions.BackColor = System.Drawing.Color.Transparent;
			this.chkFolderOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFolderOptions.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkFolderOptions.Checked = true;
			this.chkFolderOptions.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFolderOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkFolderOptions.ForeColor = System.Drawing.Color.Black;
			this.chkFolderOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkFolderOptions.Location = new System.Drawing.Point(10, 144);
			this.chkFolderOptions.Name = "chkFolderOptions";
			this.chkFolderOptions.Size = new System.Drawing.Size(313, 35);
			this.chkFolderOptions.TabIndex = 51;
			this.chkFolderOptions.Text = "Remove \"Hide protected operating system files\" from Folder Options (Recommended)";
			this.chkFolderOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolTip.SetToolTip(this.chkFolderOptions, "If checked, \"Hide protected operating system files\" option \r\nwill be removed from Fo" +
									"lder Options (Recommended)");
			this.chkFolderOptions.UseVisualStyleBackColor = false;
			this.chkFolderOptions.CheckedChanged += new System.EventHandler(this.chkFolderOptions_CheckedChanged);
			// 
			// chkSecurity
			// 
			this.chkSecurity.AutoSize = true;
			this.chkSecurity.BackColor = System.Drawing.Color.Transparent;
			this.chkSecurity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkSecurity.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkSecurity.Checked = true;
			this.chkSecurity.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSecurity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkSecurity.ForeColor = System.Drawing.Color.Black;
			this.chkSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSecurity.Location = new System.Drawing.Point(10, 110);
			this.chkSecurity.Name = "chkSecurity";
			this.chkSecurity.Size = new System.Drawing.Size(198, 17);
			this.chkSecurity.TabIndex = 53;
			this.chkSecurity.Text = "Hide Securities Tab (Recommended)";
			this.chkSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.toolTip.SetToolTip(this.chkSecurity, "If checked, \"Use sharing wizard\" option \r\nwill be removed from Folder Options (Rec" +
									"ommended)");
			this.chkSecurity.UseVisualStyleBackColor = false;
			this.chkSecurity.CheckedChanged += new System.EventHandler(this.chkSecurity_CheckedChanged);
			// 
			// chkUpdate
			// 
			this.chkUpdate.AutoSize = true;
			this.chkUpdate.Checked = true;
			this.chkUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUpdate.ForeColor = System.Drawing.Color.Black;
			this.chkUpdate.Location = new System.Drawing.Point(10, 76);
			this.chkUpdate.Name = "chkUpdate";
			this.chkUpdate.Size = new System.Drawing.Size(115, 17);
			this.chkUpdate.TabIndex = 54;
			this.chkUpdate.Text = "Check for Updates";
			this.toolTip.SetToolTip(this.chkUpdate, "If checked, Secure Folder will automatically check for updates.");
			this.chkUpdate.UseVisualStyleBackColor = true;
			this.chkUpdate.CheckedChanged += new System.EventHandler(this.chkUpdate_CheckedChanged);
			// 
			// chkHash
			// 
			this.chkHash.AutoSize = true;
			this.chkHash.ForeColor = System.Drawing.Color.Black;
			this.chkHash.Location = new System.Drawing.Point(230, 42);
			this.chkHash.Name = "chkHash";
			this.chkHash.Size = new System.Drawing.Size(128, 17);
			this.chkHash.TabIndex = 56;
			this.chkHash.Text = "Install Compute Hash";
			this.toolTip.SetToolTip(this.chkHash, "If checked, Compute Hash will be added in Explorer Context menu.");
			this.chkHash.UseVisualStyleBackColor = true;
			this.chkHash.CheckedChanged += new System.EventHandler(this.chkHash_CheckedChanged);
			// 
			// chkShowGrid
			// 
			this.chkShowGrid.AutoSize = true;
			this.chkShowGrid.ForeColor = System.Drawing.Color.Black;
			this.chkShowGrid.Location = new System.Drawing.Point(230, 76);
			this.chkShowGrid.Name = "chkShowGrid";
			this.chkShowGrid.Size = new System.Drawing.Size(101, 17);
			this.chkShowGrid.TabIndex = 57;
			this.chkShowGrid.Text = "Show Grid Lines";
			this.toolTip.SetToolTip(this.chkShowGrid, "Show Grid Lines in Secure Folder\'s list.");
			this.chkShowGrid.UseVisualStyleBackColor = true;
			this.chkShowGrid.CheckedChanged += new System.EventHandler(this.chkShowGrid_CheckedChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 72);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(381, 228);
			this.tableLayoutPanel1.TabIndex = 53;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.chkShowGrid);
			this.panel1.Controls.Add(this.chkHash);
			this.panel1.Controls.Add(this.chkUpdate);
			this.panel1.Controls.Add(this.chkSecurity);
			this.panel1.Controls.Add(this.closeActionComboBox);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.chkCleanUp);
			this.panel1.Controls.Add(this.chkFolderOptions);
			this.panel1.Controls.Add(this.chkContextMenu);
			this.panel1.Controls.Add(this.chkIcon);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(373, 220);
			this.panel1.TabIndex = 0;
			// 
			// Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::SF.BitmapManager.OptionsBackground;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(387, 302);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblLogo);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Options_FormClosing);
			this.Load += new System.EventHandler(this.Options_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		
	}
}
