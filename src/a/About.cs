/*
 * Builds a fixed-size, centered About dialog showing the logo, Program.AppTitle and
 * Program.ReleaseDate, closed by its OK accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
	/// <summary>
	/// Help > About: the program's title and version and its release date.
	/// </summary>
	internal sealed class About : Form
	{
		private Label lblLogo;
		private Label lblTitle;
		private Label lblDate;
		private Button btnOK;

		public About()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblLogo = new Label();
			this.lblTitle = new Label();
			this.lblDate = new Label();
			this.btnOK = new Button();
			this.SuspendLayout();
			this.lblLogo.Image = Properties.Resources.SecureFolderLogo;
			this.lblLogo.Location = new Point(8, 8);
			this.lblLogo.Size = new Size(64, 64);
			this.lblTitle.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTitle.Location = new Point(80, 14);
			this.lblTitle.Size = new Size(200, 22);
			this.lblTitle.Text = Program.AppTitle;
			this.lblDate.Location = new Point(80, 40);
			this.lblDate.Size = new Size(200, 20);
			this.lblDate.Text = "Release Date: " + Program.ReleaseDate;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(205, 76);
			this.btnOK.Size = new Size(77, 28);
			this.btnOK.Text = "&OK";
			this.AcceptButton = this.btnOK;
			this.BackColor = Color.White;
			this.ClientSize = new Size(290, 112);
			this.Controls.Add(this.lblLogo);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.btnOK);
			this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
