/*
 * Lets the current user add and remove programs in the per-user Explorer DisallowRun policy
 * through a checklist. Add writes the chosen executable to the registry and to the list. Remove
 * deletes the checked entries. The form's Load event and Remove both rebuild the list from the
 * registry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using SecureFolder.Properties;

namespace SecureFolder
{
	public class AppBlocker : Form
	{
		private IContainer components;

		private Panel panel2;

		private CheckedListBox AppBlockerList;

		private Button btnBlock;

		private Button btnUnBlock;

		private OpenFileDialog openFileDialog;

		private Label label2;

		private GroupBox grpApplication;

		private Panel pnlHeader;

		public AppBlocker()
		{
			InitializeComponent();
		}

		private void btnBlock_Click(object sender, EventArgs e)
		{
            if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting DisallowRun to 1 turns the policy on; e.g. C:\Apps\Game.exe is stored as
                // value name c:\apps\game.exe with data Game.exe.
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer").SetValue("DisallowRun", 1, RegistryValueKind.DWord);
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun").SetValue(openFileDialog.FileName.ToLower(), Path.GetFileName(this.openFileDialog.FileName), RegistryValueKind.String);
                AppBlockerList.Items.Add(openFileDialog.FileName.ToLower());
                openFileDialog.FileName = string.Empty;
            }
		}
		
		private void LoadBlockedApplications()
		{
			AppBlockerList.Items.Clear();
			try
			{
				// The list shows value names, the lowercased paths, so each checked item can go
				// straight to DeleteValue. If the key is missing, the failure is swallowed and the
				// list stays empty.
				string[] valueNames = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer\\DisallowRun").GetValueNames();
				foreach (string valueName in valueNames)
				{
					AppBlockerList.Items.Add(valueName);
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppBlocker_Load(object sender, EventArgs e)
		{
			LoadBlockedApplications();
            if (AppState.IsRestricted)
            {
                btnBlock.Enabled = false;
            }
		}

		private void btnUnBlock_Click(object sender, EventArgs e)
		{
			foreach (object checkedItem in AppBlockerList.CheckedItems)
			{
				// Passing false makes an already-missing value a no-op instead of an exception.
				Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun").DeleteValue(checkedItem.ToString(), false);
			}
			LoadBlockedApplications();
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AppBlocker));
			AppBlockerList = new CheckedListBox();
			panel2 = new Panel();
			btnUnBlock = new Button();
			btnBlock = new Button();
			openFileDialog = new OpenFileDialog();
			label2 = new Label();
			grpApplication = new GroupBox();
			pnlHeader = new Panel();
			panel2.SuspendLayout();
			grpApplication.SuspendLayout();
			SuspendLayout();
			AppBlockerList.BorderStyle = BorderStyle.None;
			AppBlockerList.CheckOnClick = true;
			AppBlockerList.Dock = DockStyle.Fill;
			AppBlockerList.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			AppBlockerList.ForeColor = Color.Black;
			AppBlockerList.FormattingEnabled = true;
			AppBlockerList.Location = new Point(3, 18);
			AppBlockerList.Name = "AppBlockerList";
			AppBlockerList.Size = new Size(326, 170);
			AppBlockerList.TabIndex = 0;
			AppBlockerList.UseCompatibleTextRendering = true;
			panel2.Controls.Add(btnUnBlock);
			panel2.Controls.Add(btnBlock);
			panel2.Dock = DockStyle.Bottom;
			panel2.Location = new Point(0, 289);
			panel2.Name = "panel2";
			panel2.Size = new Size(339, 36);
			panel2.TabIndex = 1;
			btnUnBlock.Location = new Point(177, 4);
			btnUnBlock.Name = "btnUnBlock";
			btnUnBlock.Size = new Size(77, 28);
			btnUnBlock.TabIndex = 1;
			btnUnBlock.Text = "&Remove";
			btnUnBlock.UseVisualStyleBackColor = true;
			btnUnBlock.Click += btnUnBlock_Click;
			btnBlock.Location = new Point(257, 4);
			btnBlock.Name = "btnBlock";
			btnBlock.Size = new Size(77, 28);
			btnBlock.TabIndex = 0;
			btnBlock.Text = "&Add";
			btnBlock.UseVisualStyleBackColor = true;
			btnBlock.Click += btnBlock_Click;
			openFileDialog.Filter = "Applications|*.exe";
			openFileDialog.Title = "Select an application to block.";
			label2.Location = new Point(4, 41);
			label2.Name = "label2";
			label2.Size = new Size(331, 56);
			label2.TabIndex = 53;
			label2.Text = "Restrict access to programs by adding them to the list of disallowed applications.\r\nYou may need to restart computer for changes to take effect.";
			grpApplication.Controls.Add(AppBlockerList);
			grpApplication.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			grpApplication.ForeColor = Color.Black;
			grpApplication.Location = new Point(3, 98);
			grpApplication.Name = "grpApplication";
			grpApplication.Size = new Size(332, 193);
			grpApplication.TabIndex = 54;
			grpApplication.TabStop = false;
			grpApplication.Text = "Disallowed Applications";
			pnlHeader.BackgroundImage = Resources.AppBlockerHeader;
			pnlHeader.BackgroundImageLayout = ImageLayout.None;
			pnlHeader.Dock = DockStyle.Top;
			pnlHeader.Location = new Point(0, 0);
			pnlHeader.Name = "pnlHeader";
			pnlHeader.Size = new Size(339, 38);
			pnlHeader.TabIndex = 55;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new Size(339, 325);
			base.Controls.Add(grpApplication);
			base.Controls.Add(pnlHeader);
			base.Controls.Add(panel2);
			base.Controls.Add(label2);
			DoubleBuffered = true;
			base.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AppBlocker";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Application Blocker";
			base.Load += AppBlocker_Load;
			panel2.ResumeLayout(false);
			grpApplication.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
