/*
 * Windows Forms dialog whose three tabs change how drives appear in Explorer. The Restrict Drive
 * tab lists drives and writes a letter bitmask to the per-user Explorer policy values NoDrives and
 * NoViewOnDrive. The Virtual Drive tab maps a folder to a free letter with subst, records the pair
 * in the VIRTUAL-DRIVE table of Class2.dataSet_0, and rewrites CreateDrive.bat beside the
 * executable plus a Run entry so the mappings are replayed at logon. The Drive Icon tab stores an
 * .ico path under the machine-wide DriveIcons key. Each tab reloads its lists in its Enter
 * handler, and when Class2.bool_0 is set at load the form disables the applying buttons and
 * removes those settings.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ns1;

namespace ns0
{
	internal sealed class DriveManager : Form
	{
		/// <summary>
		/// Path of the icon chosen with Browse; Apply writes it to the registry and then clears it,
		/// and Reset clears it too, so each Apply needs a fresh Browse.
		/// </summary>
		private string iconPath;

		private IContainer components;

		private Label label2;

		private TabControl tabControl1;

		private TabPage tabRestrictDrive;

		private TabPage tabDriveIcon;

		private Label label4;

		private ComboBox cmbDriveIcon;

		private Label label3;

		private PictureBox picIcon;

		private OpenFileDialog openIconDialog;

		private TableLayoutPanel tableLayoutPanel1;

		private Panel panel1;

		private Panel panel2;

		private TabPage tabVirtualDrive;

		private Label label5;

		private GroupBox groupBox3;

		private ComboBox cmbUsedDriveLetters;

		private Button btnRemoveVirtualDrive;

		private Label label7;

		private GroupBox groupBox4;

		private Button btnRefreshDriveLetters;

		private TextBox txtFolderPath;

		private Label label8;

		private Label label9;

		private Button btnCreateVirtualDrive;

		private ComboBox cmbFreeDriveLetters;

		private FolderBrowserDialog folderBrowserDialog;

		private Label label10;

		private Button btnUnHide;

		private Button btnHideDrv;

		private Button btnBrowse;

		private Button btnResetIcon;

		private Button btnDriveIcon;

		private ListView lstHideDrive;

		private ColumnHeader colDrive;

		private ColumnHeader colDriveType;

		private ImageList imgDrives;

		private Panel pnlHeader;

		private ColumnHeader colVolumeLabel;

		private Label lblBrowse;

		private LinkLabel lnkTrialExpired;

		public DriveManager()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs before the form is first shown. When Class2.bool_0 is true it disables Hide, Create
		/// and Apply, shows lnkTrialExpired, and removes each setting the three tabs write; when
		/// false it does nothing.
		/// </summary>
		private void DriveManager_Load(object sender, EventArgs e)
		{
			if (Class2.bool_0)
			{
				Button hideButton = this.btnHideDrv;
				Button createButton = this.btnCreateVirtualDrive;
				this.btnDriveIcon.Enabled = false;
				createButton.Enabled = false;
				hideButton.Enabled = false;
				this.lnkTrialExpired.Visible = true;
				// DeleteValue with false does not throw when the value is missing, and File.Delete
				// does nothing for an absent file, so these steps do not fail when nothing was
				// ever set.
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").DeleteValue("Virtual Drive", false);
				File.Delete(Path.Combine(Application.StartupPath, "CreateDrive.bat"));
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").DeleteValue("NoDrives", false);
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").DeleteValue("NoViewOnDrive", false);
				// DeleteSubKeyTree throws when the DriveIcons key does not exist; the empty catch
				// swallows that, and since the rows are cleared first they stay cleared.
				// AcceptChanges below runs either way.
				try
				{
					Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows.Clear();
					Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\DriveIcons");
				}
				catch
				{
				}
				Class2.dataSet_0.AcceptChanges();
			}
		}

		/// <summary>
		/// Rebuilds the checkable list from DriveInfo.GetDrives, keeping only optical, fixed and
		/// removable drives, so network, RAM and unknown drives never appear. Image indices 0, 1
		/// and 2 match the FixedDrive, CDDrive and RemovableDrive keys set in InitializeComponent.
		/// Clearing first also drops any check marks.
		/// </summary>
		private void LoadDriveList()
		{
			this.lstHideDrive.Items.Clear();
			DriveInfo[] drives = DriveInfo.GetDrives();
			for (int i = 0; i < drives.Length; i++)
			{
				DriveInfo driveInfo = drives[i];
				try
				{
					DriveType driveType = driveInfo.DriveType;
					if (driveType != DriveType.CDRom)
					{
						if (driveType != DriveType.Fixed)
						{
							if (driveType == DriveType.Removable)
							{
								// Items.Add runs before VolumeLabel is read, so if reading the
								// label of a drive with no media throws, the row stays listed
								// without its label and type columns.
								try
								{
									ListViewItem listViewItem = this.lstHideDrive.Items.Add(driveInfo.Name);
									listViewItem.ImageIndex = 2;
									listViewItem.SubItems.Add(driveInfo.VolumeLabel);
									listViewItem.SubItems.Add(driveInfo.DriveType.ToString());
								}
								catch (Exception)
								{
								}
							}
						}
						else
						{
							try
							{
								ListViewItem listViewItem2 = this.lstHideDrive.Items.Add(driveInfo.Name);
								listViewItem2.ImageIndex = 0;
								listViewItem2.SubItems.Add(driveInfo.VolumeLabel);
								listViewItem2.SubItems.Add(driveInfo.DriveType.ToString());
							}
							catch (Exception)
							{
							}
						}
					}
					else
					{
						// Optical rows get fixed text in the label column instead of reading
						// VolumeLabel.
						try
						{
							ListViewItem listViewItem3 = this.lstHideDrive.Items.Add(driveInfo.Name);
							listViewItem3.ImageIndex = 1;
							listViewItem3.SubItems.Add("DVD Drive");
							listViewItem3.SubItems.Add(driveInfo.DriveType.ToString());
						}
						catch (Exception)
						{
						}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Builds one bitmask from the checked rows, bit n for the nth letter from A, and writes it
		/// as both NoDrives and NoViewOnDrive. With C: and D: checked, C adds 4 and D adds 8,
		/// giving 12. The value replaces any earlier mask, so a drive hidden before but not checked
		/// now drops out of it. With nothing checked the registry is untouched and only the list
		/// reloads.
		/// </summary>
		private void btnHideDrv_Click(object sender, EventArgs e)
		{
			if (this.lstHideDrive.CheckedItems.Count > 0)
			{
				int mask = 0;
				List<string> driveNames = new List<string>();
				foreach (ListViewItem listViewItem in this.lstHideDrive.CheckedItems)
				{
					// Keeps only the first character of the item text, such as C from C:\, which
					// the uppercase comparisons below test.
					driveNames.Add(listViewItem.Text.Substring(0, 1));
				}
				foreach (string letter in driveNames)
				{
					if (letter == "A")
					{
						mask++;
					}
					else if (letter == "B")
					{
						mask += 2;
					}
					else if (letter == "C")
					{
						mask += 4;
					}
					else if (letter == "D")
					{
						mask += 8;
					}
					else if (letter == "E")
					{
						mask += 16;
					}
					else if (letter == "F")
					{
						mask += 32;
					}
					else if (letter == "G")
					{
						mask += 64;
					}
					else if (letter == "H")
					{
						mask += 128;
					}
					else if (letter == "I")
					{
						mask += 256;
					}
					else if (letter == "J")
					{
						mask += 512;
					}
					else if (letter == "K")
					{
						mask += 1024;
					}
					else if (letter == "L")
					{
						mask += 2048;
					}
					else if (letter == "M")
					{
						mask += 4096;
					}
					else if (letter == "N")
					{
						mask += 8192;
					}
					else if (letter == "O")
					{
						mask += 16384;
					}
					else if (letter == "P")
					{
						mask += 32768;
					}
					else if (letter == "Q")
					{
						mask += 65536;
					}
					else if (letter == "R")
					{
						mask += 131072;
					}
					else if (letter == "S")
					{
						mask += 262144;
					}
					else if (letter == "T")
					{
						mask += 524288;
					}
					else if (letter == "U")
					{
						mask += 1048576;
					}
					else if (letter == "V")
					{
						mask += 2097152;
					}
					else if (letter == "W")
					{
						mask += 4194304;
					}
					else if (letter == "X")
					{
						mask += 8388608;
					}
					else if (letter == "Y")
					{
						mask += 16777216;
					}
					else if (letter == "Z")
					{
						// Z is bit 25; a character matching none of the letters adds nothing.
						mask += 33554432;
					}
				}
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").SetValue("NoDrives", mask.ToString(), RegistryValueKind.DWord);
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").SetValue("NoViewOnDrive", mask.ToString(), RegistryValueKind.DWord);
				MessageBox.Show("Selected drive(s) hidden! Restart computer for changes to take effect.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Reloading clears the check marks that were set before the click.
			this.LoadDriveList();
		}

		/// <summary>
		/// Removes both policy values whatever they held, so every drive either of them hid is
		/// shown again after restart; a missing value raises no error.
		/// </summary>
		private void btnUnHide_Click(object sender, EventArgs e)
		{
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").DeleteValue("NoDrives", false);
			Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer").DeleteValue("NoViewOnDrive", false);
			MessageBox.Show("All drive(s) displayed! Restart computer for changes to take effect.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Entering the tab refreshes the list, so drives attached since the last visit appear.
		/// </summary>
		private void tabRestrictDrive_Enter(object sender, EventArgs e)
		{
			this.LoadDriveList();
		}

		/// <summary>
		/// The chosen file is loaded as an Icon only for the preview; the path itself is kept in
		/// iconPath for Apply.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (this.openIconDialog.ShowDialog() == DialogResult.OK)
			{
				this.iconPath = this.openIconDialog.FileName;
				this.picIcon.Image = new Icon(this.iconPath).ToBitmap();
			}
		}

		/// <summary>
		/// Deletes the selected letter's whole DriveIcons subkey, DefaultIcon included. Any
		/// failure, such as no selection, no such key or no write access, is swallowed, and then no
		/// message appears and the preview is kept.
		/// </summary>
		private void btnResetIcon_Click(object sender, EventArgs e)
		{
			try
			{
				Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\DriveIcons\\" + this.cmbDriveIcon.SelectedItem.ToString());
				MessageBox.Show("Drive " + this.cmbDriveIcon.Text + " reset to default.", Class2.string_4);
				this.picIcon.Image = null;
				this.iconPath = string.Empty;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refills the letter list from the current drives and points the icon dialog at the
		/// startup folder before selecting the first letter.
		/// </summary>
		private void tabDriveIcon_Enter(object sender, EventArgs e)
		{
			this.cmbDriveIcon.Items.Clear();
			this.openIconDialog.InitialDirectory = Application.StartupPath;
			try
			{
				DriveInfo[] drives = DriveInfo.GetDrives();
				for (int i = 0; i < drives.Length; i++)
				{
					DriveInfo driveInfo = drives[i];
					try
					{
						this.cmbDriveIcon.Items.Add(driveInfo.Name.Substring(0, 1));
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception)
			{
			}
			// After Items.Clear the index is -1, so this assignment is a change and fires
			// cmbDriveIcon_SelectedIndexChanged, which loads that drive's current icon into the
			// preview.
			this.cmbDriveIcon.SelectedIndex = 0;
		}

		/// <summary>
		/// File.Exists returns false for a null or empty path, so Apply without a prior Browse, or
		/// a second Apply after success, shows the prompt. The path goes into the unnamed default
		/// value of DriveIcons\&lt;letter&gt;\DefaultIcon, the same place the selection handler
		/// reads it from.
		/// </summary>
		private void btnDriveIcon_Click(object sender, EventArgs e)
		{
			if (File.Exists(this.iconPath))
			{
				Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\DriveIcons\\" + this.cmbDriveIcon.SelectedItem.ToString() + "\\DefaultIcon").SetValue("", this.iconPath);
				MessageBox.Show("Successfully customized " + this.cmbDriveIcon.Text + " drive.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.iconPath = string.Empty;
				return;
			}
			MessageBox.Show("Select an icon(.ico) file.", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Reads the stored icon path for the newly selected letter. OpenSubKey returns null when
		/// the letter has no DefaultIcon key, so the call on it throws and the catch clears the
		/// preview; a missing value yields the empty default, which fails File.Exists.
		/// </summary>
		private void cmbDriveIcon_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string text = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\DriveIcons\\" + this.cmbDriveIcon.SelectedItem.ToString() + "\\DefaultIcon").GetValue("", string.Empty).ToString();
				// When the stored path no longer exists, the preview is cleared.
				if (File.Exists(text))
				{
					this.picIcon.Image = new Icon(text).ToBitmap();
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
		/// Fills both virtual-drive combo boxes. Free letters start as A: to Z:, and each existing
		/// drive name loses its backslash so C:\ becomes C: and is removed from the list. Used
		/// letters come from column 0 of the VIRTUAL-DRIVE table, not from the system.
		/// </summary>
		private void LoadDriveLetters()
		{
			this.cmbFreeDriveLetters.Items.Clear();
			this.cmbUsedDriveLetters.Items.Clear();
			List<string> freeLetters = new List<string>(25);
			freeLetters.Add("A:");
			freeLetters.Add("B:");
			freeLetters.Add("C:");
			freeLetters.Add("D:");
			freeLetters.Add("E:");
			freeLetters.Add("F:");
			freeLetters.Add("G:");
			freeLetters.Add("H:");
			freeLetters.Add("I:");
			freeLetters.Add("J:");
			freeLetters.Add("K:");
			freeLetters.Add("L:");
			freeLetters.Add("M:");
			freeLetters.Add("N:");
			freeLetters.Add("O:");
			freeLetters.Add("P:");
			freeLetters.Add("Q:");
			freeLetters.Add("R:");
			freeLetters.Add("S:");
			freeLetters.Add("T:");
			freeLetters.Add("U:");
			freeLetters.Add("V:");
			freeLetters.Add("W:");
			freeLetters.Add("X:");
			freeLetters.Add("Y:");
			freeLetters.Add("Z:");
			DriveInfo[] drives = DriveInfo.GetDrives();
			for (int i = 0; i < drives.Length; i++)
			{
				DriveInfo driveInfo = drives[i];
				freeLetters.Remove(driveInfo.Name.Replace("\\", string.Empty));
			}
			this.cmbFreeDriveLetters.Items.AddRange(freeLetters.ToArray());
			foreach (System.Data.DataRow dataRow in Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows)
			{
				this.cmbUsedDriveLetters.Items.Add(dataRow[0]);
			}
		}

		private void btnRefreshDriveLetters_Click(object sender, EventArgs e)
		{
			this.LoadDriveLetters();
		}

		private void lblBrowse_Click(object sender, EventArgs e)
		{
			if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtFolderPath.Text = this.folderBrowserDialog.SelectedPath;
			}
		}

		private void tabVirtualDrive_Enter(object sender, EventArgs e)
		{
			this.LoadDriveLetters();
		}

		/// <summary>
		/// Checks that a free letter is chosen and the folder exists, starts subst without waiting
		/// for it, and records letter and folder as a new VIRTUAL-DRIVE row. The batch file is then
		/// rewritten from every row, one line per mapping such as subst X: "C:\Data", even when the
		/// check failed; an empty table leaves an empty file. The Run value quotes the batch path
		/// so a path with spaces stays one command.
		/// </summary>
		private void btnCreateVirtualDrive_Click(object sender, EventArgs e)
		{
			string batchPath = Path.Combine(Application.StartupPath, "CreateDrive.bat");
			if (this.cmbFreeDriveLetters.SelectedItem != null && Directory.Exists(this.txtFolderPath.Text))
			{
				Process process = new Process();
				process.StartInfo.FileName = "subst";
				process.StartInfo.Arguments = this.cmbFreeDriveLetters.SelectedItem.ToString() + " \"" + this.txtFolderPath.Text + "\"";
				process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process.Start();
				System.Data.DataRow dataRow = Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].NewRow();
				dataRow[0] = this.cmbFreeDriveLetters.SelectedItem.ToString();
				dataRow[1] = this.txtFolderPath.Text;
				Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows.Add(dataRow);
				Class2.dataSet_0.AcceptChanges();
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").SetValue("Virtual Drive", "\"" + batchPath + "\"", RegistryValueKind.String);
				this.txtFolderPath.Clear();
				MessageBox.Show("Virtual Drive " + this.cmbFreeDriveLetters.SelectedItem.ToString() + " created!", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			StreamWriter streamWriter = new StreamWriter(new FileStream(batchPath, FileMode.Create, FileAccess.Write));
			foreach (System.Data.DataRow dataRow2 in Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows)
			{
				streamWriter.WriteLine(string.Concat(new string[]
				{
					"subst ",
					dataRow2[0].ToString(),
					" \"",
					dataRow2[1].ToString(),
					"\""
				}));
			}
			streamWriter.Close();
			// Reloading puts the new row's letter into the used list from the table.
			this.LoadDriveLetters();
		}

		/// <summary>
		/// Starts subst /D for the selected letter without waiting, then deletes its row. Delete
		/// only marks a row and AcceptChanges removes it, so the Count check below sees the table
		/// without it. When no rows remain the Run value and batch file are removed; otherwise the
		/// batch file is rewritten from the remaining rows in the format used on create.
		/// </summary>
		private void btnRemoveVirtualDrive_Click(object sender, EventArgs e)
		{
			if (this.cmbUsedDriveLetters.Items.Count > 0 && this.cmbUsedDriveLetters.SelectedItem != null)
			{
				string batchPath = Path.Combine(Application.StartupPath, "CreateDrive.bat");
				Process process = new Process();
				process.StartInfo.FileName = "subst";
				process.StartInfo.Arguments = " /D " + this.cmbUsedDriveLetters.SelectedItem.ToString();
				process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				process.Start();
				Class2.dataSet_0.AcceptChanges();
				// Rows.Find looks the selected letter text, such as X:, up by the table's primary
				// key.
				Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows.Find(this.cmbUsedDriveLetters.SelectedItem.ToString()).Delete();
				Class2.dataSet_0.AcceptChanges();
				if (Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows.Count == 0)
				{
					Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").DeleteValue("Virtual Drive", false);
					File.Delete(batchPath);
				}
				else
				{
					StreamWriter streamWriter = new StreamWriter(new FileStream(batchPath, FileMode.Create, FileAccess.Write));
					foreach (System.Data.DataRow dataRow in Class2.dataSet_0.Tables["VIRTUAL-DRIVE"].Rows)
					{
						streamWriter.WriteLine(string.Concat(new string[]
						{
							"subst ",
							dataRow[0].ToString(),
							" \"",
							dataRow[1].ToString(),
							"\""
						}));
					}
					streamWriter.Close();
				}
				MessageBox.Show("Virtual Drive " + this.cmbUsedDriveLetters.SelectedItem.ToString() + " removed!", Class2.string_4, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Runs even when nothing was selected, so the button also refreshes both lists.
			this.LoadDriveLetters();
		}

		/// <summary>
		/// Opens the address with the shell's default handler.
		/// </summary>
		private void lnkTrialExpired_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("http://www.caltalix.com/purchase");
		}

		private void DriveManager_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// components owns imgDrives, so disposing it frees the drive image list; the child
		/// controls are disposed by base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. tabVirtualDrive is added first, so it is the
		/// tab selected at start; lnkTrialExpired starts hidden until DriveManager_Load shows it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DriveManager));
			this.label2 = new Label();
			this.tabControl1 = new TabControl();
			this.tabRestrictDrive = new TabPage();
			this.lstHideDrive = new ListView();
			this.colDrive = new ColumnHeader();
			this.colVolumeLabel = new ColumnHeader();
			this.colDriveType = new ColumnHeader();
			this.imgDrives = new ImageList(this.components);
			this.btnUnHide = new Button();
			this.btnHideDrv = new Button();
			this.tabVirtualDrive = new TabPage();
			this.label5 = new Label();
			this.groupBox3 = new GroupBox();
			this.cmbUsedDriveLetters = new ComboBox();
			this.btnRemoveVirtualDrive = new Button();
			this.label7 = new Label();
			this.groupBox4 = new GroupBox();
			this.btnRefreshDriveLetters = new Button();
			this.lblBrowse = new Label();
			this.txtFolderPath = new TextBox();
			this.label8 = new Label();
			this.label9 = new Label();
			this.btnCreateVirtualDrive = new Button();
			this.cmbFreeDriveLetters = new ComboBox();
			this.tabDriveIcon = new TabPage();
			this.label10 = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.btnBrowse = new Button();
			this.cmbDriveIcon = new ComboBox();
			this.picIcon = new PictureBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.panel2 = new Panel();
			this.btnResetIcon = new Button();
			this.btnDriveIcon = new Button();
			this.openIconDialog = new OpenFileDialog();
			this.folderBrowserDialog = new FolderBrowserDialog();
			this.pnlHeader = new Panel();
			this.lnkTrialExpired = new LinkLabel();
			this.tabControl1.SuspendLayout();
			this.tabRestrictDrive.SuspendLayout();
			this.tabVirtualDrive.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabDriveIcon.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.picIcon).BeginInit();
			this.panel2.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			base.SuspendLayout();
			this.label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(7, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(316, 61);
			this.label2.TabIndex = 7;
			this.label2.Text = "Restrict access to selected drives from My Computer and Windows Explorer.\r\nYou may need to restart computer for changes to take effect.";
			this.tabControl1.Controls.Add(this.tabVirtualDrive);
			this.tabControl1.Controls.Add(this.tabRestrictDrive);
			this.tabControl1.Controls.Add(this.tabDriveIcon);
			this.tabControl1.Dock = DockStyle.Bottom;
			this.tabControl1.Location = new System.Drawing.Point(0, 37);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(338, 292);
			this.tabControl1.SizeMode = TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 12;
			this.tabRestrictDrive.Controls.Add(this.lstHideDrive);
			this.tabRestrictDrive.Controls.Add(this.btnUnHide);
			this.tabRestrictDrive.Controls.Add(this.btnHideDrv);
			this.tabRestrictDrive.Controls.Add(this.label2);
			this.tabRestrictDrive.Location = new System.Drawing.Point(4, 22);
			this.tabRestrictDrive.Name = "tabRestrictDrive";
			this.tabRestrictDrive.Padding = new Padding(3);
			this.tabRestrictDrive.Size = new System.Drawing.Size(330, 266);
			this.tabRestrictDrive.TabIndex = 0;
			this.tabRestrictDrive.Text = "Restrict Drive";
			this.tabRestrictDrive.ToolTipText = "Restrict access to selected drive from My Computer.";
			this.tabRestrictDrive.UseVisualStyleBackColor = true;
			this.tabRestrictDrive.Enter += new EventHandler(this.tabRestrictDrive_Enter);
			this.lstHideDrive.CheckBoxes = true;
			this.lstHideDrive.Columns.AddRange(new ColumnHeader[]
			{
				this.colDrive,
				this.colVolumeLabel,
				this.colDriveType
			});
			this.lstHideDrive.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lstHideDrive.Location = new System.Drawing.Point(12, 68);
			this.lstHideDrive.Name = "lstHideDrive";
			this.lstHideDrive.Size = new System.Drawing.Size(304, 164);
			this.lstHideDrive.SmallImageList = this.imgDrives;
			this.lstHideDrive.TabIndex = 15;
			this.lstHideDrive.UseCompatibleStateImageBehavior = false;
			this.lstHideDrive.View = View.Details;
			this.colDrive.Text = "Drive";
			this.colDrive.Width = 69;
			this.colVolumeLabel.Text = "Volume Label";
			this.colVolumeLabel.Width = 119;
			this.colDriveType.Text = "Drive Type";
			this.colDriveType.TextAlign = HorizontalAlignment.Right;
			this.colDriveType.Width = 104;
			this.imgDrives.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imgDrives.TransparentColor = System.Drawing.Color.Transparent;
			this.imgDrives.Images.SetKeyName(0, "FixedDrive.png");
			this.imgDrives.Images.SetKeyName(1, "CDDrive.png");
			this.imgDrives.Images.SetKeyName(2, "RemovableDrive.png");
			this.btnUnHide.Location = new System.Drawing.Point(160, 236);
			this.btnUnHide.Name = "btnUnHide";
			this.btnUnHide.Size = new System.Drawing.Size(75, 29);
			this.btnUnHide.TabIndex = 14;
			this.btnUnHide.Text = "&Unhide All";
			this.btnUnHide.UseVisualStyleBackColor = true;
			this.btnUnHide.Click += new EventHandler(this.btnUnHide_Click);
			this.btnHideDrv.Location = new System.Drawing.Point(241, 236);
			this.btnHideDrv.Name = "btnHideDrv";
			this.btnHideDrv.Size = new System.Drawing.Size(75, 29);
			this.btnHideDrv.TabIndex = 12;
			this.btnHideDrv.Text = "&Hide";
			this.btnHideDrv.UseVisualStyleBackColor = true;
			this.btnHideDrv.Click += new EventHandler(this.btnHideDrv_Click);
			this.tabVirtualDrive.Controls.Add(this.label5);
			this.tabVirtualDrive.Controls.Add(this.groupBox3);
			this.tabVirtualDrive.Controls.Add(this.groupBox4);
			this.tabVirtualDrive.Location = new System.Drawing.Point(4, 22);
			this.tabVirtualDrive.Name = "tabVirtualDrive";
			this.tabVirtualDrive.Padding = new Padding(3);
			this.tabVirtualDrive.Size = new System.Drawing.Size(330, 266);
			this.tabVirtualDrive.TabIndex = 2;
			this.tabVirtualDrive.Text = "Virtual Drive  ";
			this.tabVirtualDrive.UseVisualStyleBackColor = true;
			this.tabVirtualDrive.Enter += new EventHandler(this.tabVirtualDrive_Enter);
			this.label5.Location = new System.Drawing.Point(12, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(306, 74);
			this.label5.TabIndex = 22;
			this.label5.Text = "Associates a folder with a drive letter.\r\n\r\nThis feature is useful for deeply buried folders you use frequently as it offers quicker access from My Computer.";
			this.groupBox3.Controls.Add(this.cmbUsedDriveLetters);
			this.groupBox3.Controls.Add(this.btnRemoveVirtualDrive);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox3.Location = new System.Drawing.Point(8, 205);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(313, 53);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Remove Drive";
			this.cmbUsedDriveLetters.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUsedDriveLetters.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbUsedDriveLetters.FormattingEnabled = true;
			this.cmbUsedDriveLetters.Location = new System.Drawing.Point(81, 21);
			this.cmbUsedDriveLetters.Name = "cmbUsedDriveLetters";
			this.cmbUsedDriveLetters.Size = new System.Drawing.Size(143, 21);
			this.cmbUsedDriveLetters.TabIndex = 8;
			this.btnRemoveVirtualDrive.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnRemoveVirtualDrive.Location = new System.Drawing.Point(231, 17);
			this.btnRemoveVirtualDrive.Name = "btnRemoveVirtualDrive";
			this.btnRemoveVirtualDrive.Size = new System.Drawing.Size(75, 29);
			this.btnRemoveVirtualDrive.TabIndex = 6;
			this.btnRemoveVirtualDrive.Text = "Remove";
			this.btnRemoveVirtualDrive.UseVisualStyleBackColor = true;
			this.btnRemoveVirtualDrive.Click += new EventHandler(this.btnRemoveVirtualDrive_Click);
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.Location = new System.Drawing.Point(13, 25);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Drive Letter:";
			this.groupBox4.Controls.Add(this.btnRefreshDriveLetters);
			this.groupBox4.Controls.Add(this.lblBrowse);
			this.groupBox4.Controls.Add(this.txtFolderPath);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.btnCreateVirtualDrive);
			this.groupBox4.Controls.Add(this.cmbFreeDriveLetters);
			this.groupBox4.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.groupBox4.Location = new System.Drawing.Point(8, 84);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(313, 115);
			this.groupBox4.TabIndex = 19;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Create Drive";
			this.btnRefreshDriveLetters.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnRefreshDriveLetters.Location = new System.Drawing.Point(231, 46);
			this.btnRefreshDriveLetters.Name = "btnRefreshDriveLetters";
			this.btnRefreshDriveLetters.Size = new System.Drawing.Size(75, 29);
			this.btnRefreshDriveLetters.TabIndex = 6;
			this.btnRefreshDriveLetters.Text = "Refresh";
			this.btnRefreshDriveLetters.UseVisualStyleBackColor = true;
			this.btnRefreshDriveLetters.Click += new EventHandler(this.btnRefreshDriveLetters_Click);
			this.lblBrowse.Image = Class1.Bitmap_5;
			this.lblBrowse.Location = new System.Drawing.Point(280, 22);
			this.lblBrowse.Name = "lblBrowse";
			this.lblBrowse.Size = new System.Drawing.Size(22, 16);
			this.lblBrowse.TabIndex = 23;
			this.lblBrowse.Click += new EventHandler(this.lblBrowse_Click);
			this.txtFolderPath.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtFolderPath.Location = new System.Drawing.Point(81, 19);
			this.txtFolderPath.Name = "txtFolderPath";
			this.txtFolderPath.Size = new System.Drawing.Size(223, 22);
			this.txtFolderPath.TabIndex = 1;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label8.Location = new System.Drawing.Point(5, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Select Folder:";
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new System.Drawing.Point(13, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(68, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "Drive Letter:";
			this.btnCreateVirtualDrive.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCreateVirtualDrive.Location = new System.Drawing.Point(231, 79);
			this.btnCreateVirtualDrive.Name = "btnCreateVirtualDrive";
			this.btnCreateVirtualDrive.Size = new System.Drawing.Size(75, 29);
			this.btnCreateVirtualDrive.TabIndex = 5;
			this.btnCreateVirtualDrive.Text = "Create";
			this.btnCreateVirtualDrive.UseVisualStyleBackColor = true;
			this.btnCreateVirtualDrive.Click += new EventHandler(this.btnCreateVirtualDrive_Click);
			this.cmbFreeDriveLetters.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbFreeDriveLetters.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmbFreeDriveLetters.FormattingEnabled = true;
			this.cmbFreeDriveLetters.Location = new System.Drawing.Point(81, 50);
			this.cmbFreeDriveLetters.Name = "cmbFreeDriveLetters";
			this.cmbFreeDriveLetters.Size = new System.Drawing.Size(143, 21);
			this.cmbFreeDriveLetters.TabIndex = 4;
			this.tabDriveIcon.Controls.Add(this.label10);
			this.tabDriveIcon.Controls.Add(this.tableLayoutPanel1);
			this.tabDriveIcon.Location = new System.Drawing.Point(4, 22);
			this.tabDriveIcon.Name = "tabDriveIcon";
			this.tabDriveIcon.Padding = new Padding(3);
			this.tabDriveIcon.Size = new System.Drawing.Size(330, 266);
			this.tabDriveIcon.TabIndex = 1;
			this.tabDriveIcon.Text = "Drive Icon";
			this.tabDriveIcon.UseVisualStyleBackColor = true;
			this.tabDriveIcon.Enter += new EventHandler(this.tabDriveIcon_Enter);
			this.label10.Location = new System.Drawing.Point(15, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(301, 41);
			this.label10.TabIndex = 14;
			this.label10.Text = "Customize default display icon of any drive.";
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 59);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(283, 189);
			this.tableLayoutPanel1.TabIndex = 13;
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.btnBrowse);
			this.panel1.Controls.Add(this.cmbDriveIcon);
			this.panel1.Controls.Add(this.picIcon);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(4, 4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(275, 135);
			this.panel1.TabIndex = 0;
			this.btnBrowse.Location = new System.Drawing.Point(98, 67);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 29);
			this.btnBrowse.TabIndex = 13;
			this.btnBrowse.Text = "&Browse...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.cmbDriveIcon.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDriveIcon.FormattingEnabled = true;
			this.cmbDriveIcon.Location = new System.Drawing.Point(98, 29);
			this.cmbDriveIcon.Name = "cmbDriveIcon";
			this.cmbDriveIcon.Size = new System.Drawing.Size(160, 21);
			this.cmbDriveIcon.TabIndex = 1;
			this.cmbDriveIcon.SelectedIndexChanged += new EventHandler(this.cmbDriveIcon_SelectedIndexChanged);
			this.picIcon.BackgroundImageLayout = ImageLayout.Center;
			this.picIcon.BorderStyle = BorderStyle.Fixed3D;
			this.picIcon.Location = new System.Drawing.Point(185, 67);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(73, 61);
			this.picIcon.TabIndex = 12;
			this.picIcon.TabStop = false;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(23, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Select Drive:";
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(27, 75);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Select Icon:";
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.btnResetIcon);
			this.panel2.Controls.Add(this.btnDriveIcon);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(4, 146);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(275, 39);
			this.panel2.TabIndex = 1;
			this.btnResetIcon.Location = new System.Drawing.Point(98, 7);
			this.btnResetIcon.Name = "btnResetIcon";
			this.btnResetIcon.Size = new System.Drawing.Size(75, 29);
			this.btnResetIcon.TabIndex = 15;
			this.btnResetIcon.Text = "&Reset";
			this.btnResetIcon.UseVisualStyleBackColor = true;
			this.btnResetIcon.Click += new EventHandler(this.btnResetIcon_Click);
			this.btnDriveIcon.Location = new System.Drawing.Point(183, 7);
			this.btnDriveIcon.Name = "btnDriveIcon";
			this.btnDriveIcon.Size = new System.Drawing.Size(75, 29);
			this.btnDriveIcon.TabIndex = 14;
			this.btnDriveIcon.Text = "&Apply";
			this.btnDriveIcon.UseVisualStyleBackColor = true;
			this.btnDriveIcon.Click += new EventHandler(this.btnDriveIcon_Click);
			this.openIconDialog.DefaultExt = "Ico";
			this.openIconDialog.Filter = "Icon Files|*.ico;";
			this.pnlHeader.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlHeader.BackgroundImage");
			this.pnlHeader.BackgroundImageLayout = ImageLayout.None;
			this.pnlHeader.Controls.Add(this.lnkTrialExpired);
			this.pnlHeader.Dock = DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(338, 36);
			this.pnlHeader.TabIndex = 13;
			this.lnkTrialExpired.AutoSize = true;
			this.lnkTrialExpired.BackColor = System.Drawing.Color.Transparent;
			this.lnkTrialExpired.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lnkTrialExpired.LinkBehavior = LinkBehavior.AlwaysUnderline;
			this.lnkTrialExpired.LinkColor = System.Drawing.Color.White;
			this.lnkTrialExpired.Location = new System.Drawing.Point(260, 13);
			this.lnkTrialExpired.Name = "lnkTrialExpired";
			this.lnkTrialExpired.Size = new System.Drawing.Size(74, 20);
			this.lnkTrialExpired.TabIndex = 6;
			this.lnkTrialExpired.TabStop = true;
			this.lnkTrialExpired.Text = "Trial Expired!";
			this.lnkTrialExpired.UseCompatibleTextRendering = true;
			this.lnkTrialExpired.Visible = false;
			this.lnkTrialExpired.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTrialExpired_LinkClicked);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(338, 329);
			base.Controls.Add(this.pnlHeader);
			base.Controls.Add(this.tabControl1);
			base.DoubleBuffered = true;
			this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DriveManager";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Drive Manager";
			base.Load += new EventHandler(this.DriveManager_Load);
			base.Shown += new EventHandler(this.DriveManager_Shown);
			this.tabControl1.ResumeLayout(false);
			this.tabRestrictDrive.ResumeLayout(false);
			this.tabVirtualDrive.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabDriveIcon.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.picIcon).EndInit();
			this.panel2.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
