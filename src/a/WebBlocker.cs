/*
 * Blocks websites through the Windows hosts file in the system drivers\etc folder, where each
 * blocked site is a line that maps it to 127.0.0.1. On load, the form lists those lines, makes a
 * hosts.bak copy if none exists, and disables adding when Program.TrialExpired is set. Block
 * appends a line, UnBlock rewrites the file without the checked entries, and Restore moves
 * hosts.bak back in place. Each of these ends by calling LoadBlockedSites, so the list and count
 * follow the file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace a;


internal class WebBlocker : Form
{
	private IContainer components;

	private Panel panel2;

	private CheckedListBox chkList;

	private Button btnUnBlock;

	private Button btnRestore;

	private OpenFileDialog openFileDialog;

	private Label label2;

	private GroupBox grpApplication;

	private Panel pnlHeader;

	private GroupBox groupBox1;

	private Button btnBlock;

	private TextBox txtURL;

	private Label lblCount;

	private LinkLabel lnkTrialExpired;

	public WebBlocker()
	{
		InitializeComponent();
	}

	private void btnBlock_Click(object sender, EventArgs e)
	{
		// Accepts any text longer than four characters that contains a dot, so "a.com" passes and
		// "a.co" is refused. txtURL lowercases input as it is typed.
		if (txtURL.Text.Length > 4 && txtURL.Text.Contains("."))
		{
			FileStream stream = new FileStream(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"), FileMode.Append, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(stream);
			// The leading newline keeps the entry on its own line even when the file lacks a final
			// newline, and it adds a blank line before each entry.
			streamWriter.WriteLine(Environment.NewLine + "127.0.0.1 " + txtURL.Text);
			streamWriter.Close();
			txtURL.Clear();
			LoadBlockedSites();
		}
		else
		{
			MessageBox.Show("Enter a valid website URL!  ", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void LoadBlockedSites()
	{
		chkList.Items.Clear();
		// The file is opened outside the try, so a failure to open reaches the caller. Read errors
		// inside the try are swallowed, and the count is still refreshed.
		FileStream stream = new FileStream(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"), FileMode.Open, FileAccess.Read);
		try
		{
			StreamReader streamReader = new StreamReader(stream);
			string line;
			while ((line = streamReader.ReadLine()) != null)
			{
				if (line.StartsWith("127.0.0.1 ") && !line.Contains("localhost"))
				{
					chkList.Items.Add(line.Replace("127.0.0.1 ", ""));
				}
			}
		}
		catch (Exception)
		{
		}
		finally
		{
			stream.Close();
			lblCount.Text = "Total Blocked: " + chkList.Items.Count;
		}
	}

	private void WebBlocker_Load(object sender, EventArgs e)
	{
		LoadBlockedSites();
		// The backup is made only when none exists, after the list is read, so it holds hosts as
		// it was at that opening.
		if (!File.Exists(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts.bak")))
		{
			File.Copy(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"), Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts.bak"));
		}
		if (Program.TrialExpired)
		{
			TextBox textBox = txtURL;
			btnBlock.Enabled = false;
			textBox.Enabled = false;
			groupBox1.Text = "Trial Expired";
			lnkTrialExpired.Visible = true;
		}
		else
		{
			txtURL.Select();
		}
	}

	private void btnRestore_Click(object sender, EventArgs e)
	{
		// Acts only on Yes when a backup exists; otherwise nothing changes. Moving the backup over
		// hosts uses it up, so the next load makes a fresh backup from the restored file.
		if (MessageBox.Show("Are you sure to restore to default settings?", Program.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && File.Exists(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts.bak")))
		{
			File.Delete(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"));
			File.Move(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts.bak"), Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"));
			LoadBlockedSites();
		}
	}

	private void btnUnBlock_Click(object sender, EventArgs e)
	{
		// Each checked item causes a full read and rewrite, so later items are removed from the
		// file already written for earlier ones.
		foreach (object item in chkList.CheckedItems)
		{
			FileStream stream = new FileStream(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"), FileMode.Open, FileAccess.Read);
			StreamReader streamReader = new StreamReader(stream);
			ArrayList lines = new ArrayList();
			string line;
			while ((line = streamReader.ReadLine()) != null)
			{
				lines.Add(line);
			}
			stream.Close();
			ArrayList keptLines = new ArrayList(lines);
			int index = 0;
			foreach (string entry in lines)
			{
				// Matches the same prefix-stripped text that LoadBlockedSites shows, so every
				// duplicate line for that site is dropped while comments and other addresses stay.
				if (entry.StartsWith("127.0.0.1 ") && entry.Replace("127.0.0.1 ", "") == item.ToString())
				{
					keptLines.RemoveAt(index);
					// index tracks the position in keptLines, which shrinks as lines are removed.
					// After removing at 2, the next kept line sits at 2.
					index--;
				}
				index++;
			}
			// FileMode.Create truncates the file, so it ends up holding exactly keptLines.
			FileStream writeStream = new FileStream(Path.Combine(Environment.SystemDirectory, "drivers", "etc", "hosts"), FileMode.Create, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(writeStream);
			foreach (string keptLine in keptLines)
			{
				streamWriter.WriteLine(keptLine);
			}
			streamWriter.Close();
		}
		txtURL.Clear();
		LoadBlockedSites();
	}

	private void lnkTrialExpired_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		Process.Start("http://www.vendor.example/purchase");
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the form and wires Load, the Block, Restore and UnBlock clicks, and the trial link.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebBlocker));
		chkList = new System.Windows.Forms.CheckedListBox();
		panel2 = new System.Windows.Forms.Panel();
		lblCount = new System.Windows.Forms.Label();
		btnRestore = new System.Windows.Forms.Button();
		btnUnBlock = new System.Windows.Forms.Button();
		openFileDialog = new System.Windows.Forms.OpenFileDialog();
		label2 = new System.Windows.Forms.Label();
		grpApplication = new System.Windows.Forms.GroupBox();
		pnlHeader = new System.Windows.Forms.Panel();
		lnkTrialExpired = new System.Windows.Forms.LinkLabel();
		groupBox1 = new System.Windows.Forms.GroupBox();
		btnBlock = new System.Windows.Forms.Button();
		txtURL = new System.Windows.Forms.TextBox();
		panel2.SuspendLayout();
		grpApplication.SuspendLayout();
		pnlHeader.SuspendLayout();
		groupBox1.SuspendLayout();
		SuspendLayout();
		chkList.BorderStyle = System.Windows.Forms.BorderStyle.None;
		chkList.CheckOnClick = true;
		chkList.Dock = System.Windows.Forms.DockStyle.Fill;
		chkList.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		chkList.ForeColor = System.Drawing.Color.Black;
		chkList.FormattingEnabled = true;
		chkList.Location = new System.Drawing.Point(3, 18);
		chkList.Name = "chkList";
		chkList.Size = new System.Drawing.Size(326, 170);
		chkList.TabIndex = 2;
		panel2.Controls.Add(lblCount);
		panel2.Controls.Add(btnRestore);
		panel2.Controls.Add(btnUnBlock);
		panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		panel2.Location = new System.Drawing.Point(0, 365);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(339, 36);
		panel2.TabIndex = 1;
		lblCount.AutoSize = true;
		lblCount.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lblCount.Location = new System.Drawing.Point(7, 18);
		lblCount.Name = "lblCount";
		lblCount.Size = new System.Drawing.Size(0, 13);
		lblCount.TabIndex = 2;
		btnRestore.Location = new System.Drawing.Point(177, 4);
		btnRestore.Name = "btnRestore";
		btnRestore.Size = new System.Drawing.Size(77, 28);
		btnRestore.TabIndex = 4;
		btnRestore.Text = "&Restore";
		btnRestore.UseVisualStyleBackColor = true;
		btnRestore.Click += new System.EventHandler(btnRestore_Click);
		btnUnBlock.Location = new System.Drawing.Point(257, 4);
		btnUnBlock.Name = "btnUnBlock";
		btnUnBlock.Size = new System.Drawing.Size(77, 28);
		btnUnBlock.TabIndex = 3;
		btnUnBlock.Text = "&UnBlock";
		btnUnBlock.UseVisualStyleBackColor = true;
		btnUnBlock.Click += new System.EventHandler(btnUnBlock_Click);
		openFileDialog.Filter = "Applications|*.exe";
		openFileDialog.Title = "Select an application to block.";
		label2.Location = new System.Drawing.Point(4, 41);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(331, 56);
		label2.TabIndex = 53;
		label2.Text = "Restrict access to websites by adding them to the list of blocked websites.\r\nYou may need to restart browser for changes to take effect.";
		grpApplication.Controls.Add(chkList);
		grpApplication.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		grpApplication.ForeColor = System.Drawing.Color.Black;
		grpApplication.Location = new System.Drawing.Point(3, 168);
		grpApplication.Name = "grpApplication";
		grpApplication.Size = new System.Drawing.Size(332, 193);
		grpApplication.TabIndex = 54;
		grpApplication.TabStop = false;
		grpApplication.Text = "Blocked Websites";
		pnlHeader.BackgroundImage = Properties.Resources.WebBlockerHeader;
		pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		pnlHeader.Controls.Add(lnkTrialExpired);
		pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
		pnlHeader.Location = new System.Drawing.Point(0, 0);
		pnlHeader.Name = "pnlHeader";
		pnlHeader.Size = new System.Drawing.Size(339, 36);
		pnlHeader.TabIndex = 55;
		lnkTrialExpired.AutoSize = true;
		lnkTrialExpired.BackColor = System.Drawing.Color.Transparent;
		lnkTrialExpired.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		lnkTrialExpired.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
		lnkTrialExpired.LinkColor = System.Drawing.Color.White;
		lnkTrialExpired.Location = new System.Drawing.Point(263, 14);
		lnkTrialExpired.Name = "lnkTrialExpired";
		lnkTrialExpired.Size = new System.Drawing.Size(75, 20);
		lnkTrialExpired.TabIndex = 5;
		lnkTrialExpired.TabStop = true;
		lnkTrialExpired.Text = "Trial Expired!";
		lnkTrialExpired.UseCompatibleTextRendering = true;
		lnkTrialExpired.Visible = false;
		lnkTrialExpired.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkTrialExpired_LinkClicked);
		groupBox1.Controls.Add(btnBlock);
		groupBox1.Controls.Add(txtURL);
		groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		groupBox1.Location = new System.Drawing.Point(3, 99);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new System.Drawing.Size(332, 57);
		groupBox1.TabIndex = 56;
		groupBox1.TabStop = false;
		groupBox1.Text = "Enter URL";
		btnBlock.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btnBlock.Location = new System.Drawing.Point(249, 19);
		btnBlock.Name = "btnBlock";
		btnBlock.Size = new System.Drawing.Size(77, 28);
		btnBlock.TabIndex = 1;
		btnBlock.Text = "&Block";
		btnBlock.UseVisualStyleBackColor = true;
		btnBlock.Click += new System.EventHandler(btnBlock_Click);
		txtURL.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
		txtURL.Location = new System.Drawing.Point(10, 22);
		txtURL.Name = "txtURL";
		txtURL.Size = new System.Drawing.Size(236, 22);
		txtURL.TabIndex = 0;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.White;
		BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		ClientSize = new System.Drawing.Size(339, 401);
		Controls.Add(groupBox1);
		Controls.Add(grpApplication);
		Controls.Add(pnlHeader);
		Controls.Add(panel2);
		Controls.Add(label2);
		DoubleBuffered = true;
		Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "WebBlocker";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "Website Blocker";
		Load += new System.EventHandler(WebBlocker_Load);
		panel2.ResumeLayout(false);
		panel2.PerformLayout();
		grpApplication.ResumeLayout(false);
		pnlHeader.ResumeLayout(false);
		pnlHeader.PerformLayout();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
