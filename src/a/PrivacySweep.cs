/*
 * Shows three sweeps, all checked at start, and on Clean runs the checked ones in list order, adds
 * up the files each one deletes and reports the sum. Every sweep ends in ClearFolder, which works
 * depth first: it deletes a folder's files, empties and removes each subfolder, and keeps the
 * folder it was given. ClearRecentDocuments also removes a registry list, which adds nothing to
 * the count.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	/// <summary>
	/// Clears records of recently accessed documents and junks: the recent documents, the
	/// temporary files and the recycle bin folders that can be found.
	/// </summary>
	internal sealed class PrivacySweep : Form
	{
		private Panel pnlHeader;
		private Label label2;
		private GroupBox grpItems;
		private CheckedListBox SweepList;
		private Panel panel2;
		private Button btnClean;

		public PrivacySweep()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The folder Windows keeps its shortcuts to recently opened documents in.
		/// </summary>
		internal static string RecentFolder
		{
			get
			{
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Windows", "Recent");
			}
		}

		/// <summary>
		/// Deletes the recent document shortcuts and Explorer's RecentDocs list. Runs at exit when
		/// RECENT is "1".
		/// </summary>
		internal static int ClearRecentDocuments()
		{
			// With false, a missing key raises no error.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Explorer\RecentDocs", false);
			return ClearFolder(RecentFolder);
		}

		/// <summary>
		/// Deletes what it can below folder, leaving the folder itself; files in use are skipped,
		/// and so are names starting with a dot, which in a shared temporary folder are other
		/// programs' sockets and locks. Returns the number of files deleted.
		/// </summary>
		private static int ClearFolder(string folder)
		{
			int count = 0;
			// A missing folder, such as a drive with no $Recycle.Bin, gives 0.
			if (!Directory.Exists(folder))
			{
				return count;
			}
			foreach (string file in Directory.GetFiles(folder))
			{
				if (Path.GetFileName(file).StartsWith("."))
				{
					continue;
				}
				try
				{
					// Read-only is cleared first because File.Delete refuses read-only files; any
					// failure leaves the file uncounted.
					File.SetAttributes(file, FileAttributes.Normal);
					File.Delete(file);
					count++;
				}
				catch (Exception)
				{
				}
			}
			foreach (string dir in Directory.GetDirectories(folder))
			{
				if (Path.GetFileName(dir).StartsWith("."))
				{
					continue;
				}
				// Recursing first empties the subfolder. Directory.Delete without recursion fails
				// on a folder that still holds a skipped file, and that failure is ignored.
				// Folders never add to the count.
				count += ClearFolder(dir);
				try
				{
					Directory.Delete(dir);
				}
				catch (Exception)
				{
				}
			}
			return count;
		}

		private static int ClearRecycleBins()
		{
			int count = ClearFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trash"));
			foreach (DriveInfo drive in DriveInfo.GetDrives())
			{
				// Drive names end in a separator, so "C:\" gives "C:\$Recycle.Bin".
				count += ClearFolder(Path.Combine(drive.Name, "$Recycle.Bin"));
			}
			return count;
		}

		private void CleanClick(object sender, EventArgs e)
		{
			int count = 0;
			// Indexes 0 to 2 follow the order of Items.AddRange in InitializeComponent, so
			// reordering the items there changes which sweep each box runs.
			if (SweepList.GetItemChecked(0))
			{
				count += ClearRecentDocuments();
			}
			if (SweepList.GetItemChecked(1))
			{
				count += ClearFolder(Path.GetTempPath());
			}
			if (SweepList.GetItemChecked(2))
			{
				count += ClearRecycleBins();
			}
			MessageBox.Show(count + " item(s) cleared.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void InitializeComponent()
		{
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.grpItems = new System.Windows.Forms.GroupBox();
			this.SweepList = new System.Windows.Forms.CheckedListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnClean = new System.Windows.Forms.Button();
			this.grpItems.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			this.pnlHeader.BackgroundImage = Properties.Resources.PrivacyHeader;
			this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Size = new System.Drawing.Size(339, 38);
			this.label2.Location = new System.Drawing.Point(4, 41);
			this.label2.Size = new System.Drawing.Size(331, 42);
			this.label2.Text = "Clears records of recently accessed documents and junks.";
			this.SweepList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SweepList.CheckOnClick = true;
			this.SweepList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SweepList.Items.AddRange(new object[] { "Recent Documents", "Temporary Files", "Recycle Bin" });
			this.SweepList.SetItemChecked(0, true);
			this.SweepList.SetItemChecked(1, true);
			this.SweepList.SetItemChecked(2, true);
			this.grpItems.Controls.Add(this.SweepList);
			this.grpItems.Location = new System.Drawing.Point(3, 86);
			this.grpItems.Size = new System.Drawing.Size(332, 100);
			this.grpItems.Text = "Clear";
			this.btnClean.Location = new System.Drawing.Point(257, 4);
			this.btnClean.Size = new System.Drawing.Size(77, 28);
			this.btnClean.Text = "&Clean";
			this.btnClean.Click += new System.EventHandler(this.CleanClick);
			this.panel2.Controls.Add(this.btnClean);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Size = new System.Drawing.Size(339, 36);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(339, 226);
			this.Controls.Add(this.grpItems);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Privacy Sweep";
			this.grpItems.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
