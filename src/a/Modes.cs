/*
 * Shows a borderless dialog that checks three protection boxes from MainForm.securityMode when it
 * loads and offers four folder icons on a track bar. On Secure, it writes the combined bit mask
 * back to MainForm.securityMode and the chosen icon number to IconStyle, then closes. Cancel
 * writes 3 instead. GetSelectedMode is static, so other forms can turn their own boxes into the
 * same mask.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a;


/// <summary>
/// Lets the user pick a protection mode and an icon style. The result goes to
/// MainForm.securityMode and IconStyle.
/// </summary>
internal class Modes : Form
{
	/// <summary>
	/// Holds an icon number from 1 to 4. It is set on every scroll and again on Secure, so a scroll
	/// made before Cancel still leaves its value here.
	/// </summary>
	internal static int IconStyle;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel1;

	private Panel panel1;

	private TableLayoutPanel tableLayoutPanel2;

	private Panel panel2;

	private CheckBox chkEncrypt;

	private CheckBox chkHide;

	private CheckBox chkLock;

	private Label label10;

	private Button btnCancel;

	private Button btnSecure;

	private ToolTip toolTip;

	private Label label1;

	private Label lblFolderIcon;

	private TrackBar iconTrackBar;

	private GroupBox groupBox1;

	public Modes()
	{
		InitializeComponent();
	}

	/// <summary>
	/// When false, Lock is greyed out. The box still shows the check Modes_Load gives it, but
	/// GetSelectedMode leaves bit 1 out.
	/// </summary>
	public Modes(bool lockEnabled)
	{
		InitializeComponent();
		chkLock.Enabled = lockEnabled;
	}

	/// <summary>
	/// Builds a bit mask from the boxes: Lock is 1, Hide is 2 and Encrypt is 4. For example, Lock
	/// plus Encrypt gives 5. No box checked gives 0. A disabled Lock box (no NTFS) counts as
	/// unchecked. The lock panel of the main window reads its boxes through this too.
	/// </summary>
	internal static int GetSelectedMode(CheckBox chkLock, CheckBox chkHide, CheckBox chkEncrypt)
	{
		int mode = 0;
		if (chkLock.Checked && chkLock.Enabled)
		{
			mode++;
		}
		if (chkHide.Checked)
		{
			mode += 2;
		}
		if (chkEncrypt.Checked)
		{
			mode += 4;
		}
		return mode;
	}

	private void Modes_Load(object sender, EventArgs e)
	{
		// Moves the mouse pointer onto the Secure button, measured from the form's top-left
		// corner, and gives that button focus.
		Cursor.Position = new Point(Location.X + btnSecure.Location.X + 30, Location.Y + btnSecure.Location.Y + 25);
		btnSecure.Select();
		// Starts the slider at icon 1, which matches the FolderIcon1 preview set in
		// InitializeComponent.
		iconTrackBar.Value = 1;
		// Unpacks the stored mask into the boxes. Mode 3, mode 0 and any other unlisted value fall
		// to default, which checks Lock and Hide. For example, 6 checks Hide and Encrypt.
		switch (MainForm.securityMode)
		{
		case 1:
			chkLock.Checked = true;
			chkHide.Checked = false;
			chkEncrypt.Checked = false;
			break;
		case 2:
			chkLock.Checked = false;
			chkHide.Checked = true;
			chkEncrypt.Checked = false;
			break;
		default:
			chkHide.Checked = true;
			chkLock.Checked = true;
			chkEncrypt.Checked = false;
			break;
		case 4:
			chkLock.Checked = false;
			chkHide.Checked = false;
			chkEncrypt.Checked = true;
			break;
		case 5:
			chkLock.Checked = true;
			chkHide.Checked = false;
			chkEncrypt.Checked = true;
			break;
		case 6:
			chkEncrypt.Checked = true;
			chkHide.Checked = true;
			chkLock.Checked = false;
			break;
		case 7:
			chkLock.Checked = true;
			chkHide.Checked = true;
			chkEncrypt.Checked = true;
			break;
		}
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		// Cancel writes 3, which the default case in Modes_Load shows as Lock plus Hide. IconStyle
		// keeps whatever the last scroll set.
		MainForm.securityMode = 3;
		Close();
	}

	private void btnSecure_Click(object sender, EventArgs e)
	{
		MainForm.securityMode = GetSelectedMode(chkLock, chkHide, chkEncrypt);
		IconStyle = iconTrackBar.Value;
		Close();
	}

	private void iconTrackBar_Scroll(object sender, EventArgs e)
	{
		// Picks the preview resource for the slider value. The slider's range of 1 to 4 is fixed
		// in InitializeComponent.
		switch (iconTrackBar.Value)
		{
		case 1:
			lblFolderIcon.Image = Properties.Resources.FolderIcon1;
			break;
		case 2:
			lblFolderIcon.Image = Properties.Resources.FolderIcon2;
			break;
		case 3:
			lblFolderIcon.Image = Properties.Resources.FolderIcon3;
			break;
		case 4:
			lblFolderIcon.Image = Properties.Resources.FolderIcon4;
			break;
		}
		IconStyle = iconTrackBar.Value;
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
	/// Builds the layout and wires the Load, Scroll and two button Click handlers. Lock and Hide
	/// start checked here, and Modes_Load then overrides them.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		panel1 = new System.Windows.Forms.Panel();
		tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
		panel2 = new System.Windows.Forms.Panel();
		groupBox1 = new System.Windows.Forms.GroupBox();
		chkLock = new System.Windows.Forms.CheckBox();
		lblFolderIcon = new System.Windows.Forms.Label();
		label10 = new System.Windows.Forms.Label();
		iconTrackBar = new System.Windows.Forms.TrackBar();
		chkHide = new System.Windows.Forms.CheckBox();
		label1 = new System.Windows.Forms.Label();
		chkEncrypt = new System.Windows.Forms.CheckBox();
		btnSecure = new System.Windows.Forms.Button();
		btnCancel = new System.Windows.Forms.Button();
		toolTip = new System.Windows.Forms.ToolTip(components);
		tableLayoutPanel1.SuspendLayout();
		panel1.SuspendLayout();
		tableLayoutPanel2.SuspendLayout();
		panel2.SuspendLayout();
		groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)iconTrackBar).BeginInit();
		SuspendLayout();
		tableLayoutPanel1.BackColor = System.Drawing.Color.LightSkyBlue;
		tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel1.Controls.Add(panel1, 0, 0);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel1.Size = new System.Drawing.Size(263, 120);
		tableLayoutPanel1.TabIndex = 1;
		panel1.Controls.Add(tableLayoutPanel2);
		panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		panel1.Location = new System.Drawing.Point(4, 4);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(255, 112);
		panel1.TabIndex = 0;
		tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
		tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
		tableLayoutPanel2.ColumnCount = 1;
		tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel2.Controls.Add(panel2, 0, 0);
		tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		tableLayoutPanel2.RowCount = 1;
		tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
		tableLayoutPanel2.Size = new System.Drawing.Size(255, 112);
		tableLayoutPanel2.TabIndex = 0;
		panel2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
		panel2.Controls.Add(groupBox1);
		panel2.Controls.Add(btnSecure);
		panel2.Controls.Add(btnCancel);
		panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		panel2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		panel2.Location = new System.Drawing.Point(4, 4);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(247, 104);
		panel2.TabIndex = 0;
		groupBox1.Controls.Add(chkLock);
		groupBox1.Controls.Add(lblFolderIcon);
		groupBox1.Controls.Add(label10);
		groupBox1.Controls.Add(iconTrackBar);
		groupBox1.Controls.Add(chkHide);
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(chkEncrypt);
		groupBox1.Location = new System.Drawing.Point(5, 1);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new System.Drawing.Size(236, 72);
		groupBox1.TabIndex = 41;
		groupBox1.TabStop = false;
		chkLock.AutoSize = true;
		chkLock.BackColor = System.Drawing.Color.Transparent;
		chkLock.Checked = true;
		chkLock.CheckState = System.Windows.Forms.CheckState.Checked;
		chkLock.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		chkLock.ForeColor = System.Drawing.Color.FromArgb(44, 44, 44);
		chkLock.Location = new System.Drawing.Point(54, 14);
		chkLock.Name = "chkLock";
		chkLock.Size = new System.Drawing.Size(53, 18);
		chkLock.TabIndex = 1;
		chkLock.Text = "&Lock";
		toolTip.SetToolTip(chkLock, "Lock a folder.");
		chkLock.UseVisualStyleBackColor = false;
		lblFolderIcon.Image = Properties.Resources.FolderIcon1;
		lblFolderIcon.Location = new System.Drawing.Point(197, 38);
		lblFolderIcon.Name = "lblLogo";
		lblFolderIcon.Size = new System.Drawing.Size(30, 28);
		lblFolderIcon.TabIndex = 40;
		label10.AutoSize = true;
		label10.BackColor = System.Drawing.Color.Transparent;
		label10.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label10.ForeColor = System.Drawing.Color.FromArgb(44, 44, 44);
		label10.Location = new System.Drawing.Point(5, 16);
		label10.Name = "label10";
		label10.Size = new System.Drawing.Size(41, 14);
		label10.TabIndex = 37;
		label10.Text = "Mode:";
		iconTrackBar.AutoSize = false;
		iconTrackBar.LargeChange = 1;
		iconTrackBar.Location = new System.Drawing.Point(46, 41);
		iconTrackBar.Maximum = 4;
		iconTrackBar.Minimum = 1;
		iconTrackBar.Name = "trackBar1";
		iconTrackBar.Size = new System.Drawing.Size(138, 23);
		iconTrackBar.TabIndex = 39;
		iconTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
		iconTrackBar.Value = 1;
		iconTrackBar.Scroll += new System.EventHandler(iconTrackBar_Scroll);
		chkHide.AutoSize = true;
		chkHide.BackColor = System.Drawing.Color.Transparent;
		chkHide.Checked = true;
		chkHide.CheckState = System.Windows.Forms.CheckState.Checked;
		chkHide.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		chkHide.ForeColor = System.Drawing.Color.FromArgb(44, 44, 44);
		chkHide.Location = new System.Drawing.Point(110, 14);
		chkHide.Name = "chkHide";
		chkHide.Size = new System.Drawing.Size(50, 18);
		chkHide.TabIndex = 2;
		chkHide.Text = "&Hide";
		toolTip.SetToolTip(chkHide, "Hide folder from Windows explorer.");
		chkHide.UseVisualStyleBackColor = false;
		label1.AutoSize = true;
		label1.BackColor = System.Drawing.Color.Transparent;
		label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		label1.ForeColor = System.Drawing.Color.FromArgb(44, 44, 44);
		label1.Location = new System.Drawing.Point(13, 45);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(33, 14);
		label1.TabIndex = 38;
		label1.Text = "Icon:";
		chkEncrypt.AutoSize = true;
		chkEncrypt.BackColor = System.Drawing.Color.Transparent;
		chkEncrypt.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		chkEncrypt.ForeColor = System.Drawing.Color.FromArgb(44, 44, 44);
		chkEncrypt.Location = new System.Drawing.Point(164, 14);
		chkEncrypt.Name = "chkEncrypt";
		chkEncrypt.Size = new System.Drawing.Size(67, 18);
		chkEncrypt.TabIndex = 3;
		chkEncrypt.Text = "&Encrypt";
		toolTip.SetToolTip(chkEncrypt, "Encrypt files with 256-Bit AES Encryption.");
		chkEncrypt.UseVisualStyleBackColor = false;
		btnSecure.Location = new System.Drawing.Point(57, 77);
		btnSecure.Name = "btnSecure";
		btnSecure.Size = new System.Drawing.Size(63, 23);
		btnSecure.TabIndex = 4;
		btnSecure.Text = "&Secure";
		btnSecure.UseVisualStyleBackColor = true;
		btnSecure.Click += new System.EventHandler(btnSecure_Click);
		btnCancel.Location = new System.Drawing.Point(127, 77);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(63, 23);
		btnCancel.TabIndex = 5;
		btnCancel.Text = "&Cancel";
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += new System.EventHandler(btnCancel_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.White;
		BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		ClientSize = new System.Drawing.Size(263, 120);
		Controls.Add(tableLayoutPanel1);
		DoubleBuffered = true;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "Modes";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Select Modes";
		TransparencyKey = System.Drawing.Color.Transparent;
		Load += new System.EventHandler(Modes_Load);
		tableLayoutPanel1.ResumeLayout(false);
		panel1.ResumeLayout(false);
		tableLayoutPanel2.ResumeLayout(false);
		panel2.ResumeLayout(false);
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)iconTrackBar).EndInit();
		ResumeLayout(false);
	}
}
