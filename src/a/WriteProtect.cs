/*
 * A small form that turns write protection for removable disks on or off. It does this through the
 * WriteProtect DWORD under HKLM StorageDevicePolicies. On load it reads the value and checks the
 * matching radio button. Each button's CheckedChanged handler then writes 0 or 1 back and swaps
 * the image. MouseEnter shows a hint for the button under the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	public class WriteProtect : Form
	{
		public WriteProtect()
		{
			this.InitializeComponent();
		}

		private void WriteProtect_Load(object sender, EventArgs e)
		{
			// CreateSubKey creates the key if it is missing. A missing value reads as 0, which
			// shows Allow.
			if (Convert.ToInt32(Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\StorageDevicePolicies").GetValue("WriteProtect", 0)) == 1)
			{
				this.lblImage.Image = Properties.Resources.UsbLocked;
				// Setting Checked here raises CheckedChanged, which writes the value that was just
				// read back to the registry.
				this.rdoDisAllow.Checked = true;
			}
			else
			{
				this.lblImage.Image = Properties.Resources.UsbUnlocked;
				this.rdoAllow.Checked = true;
			}
		}
		/// <summary>
		/// CheckedChanged fires on both the button being checked and the one being cleared. The
		/// Checked test means only the newly checked button writes.
		/// </summary>
		private void rdoAllow_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoAllow.Checked)
			{
				this.lblImage.Image = Properties.Resources.UsbUnlocked;
				Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\StorageDevicePolicies").SetValue("WriteProtect", 0, RegistryValueKind.DWord);
			}
		}

		private void rdoDisAllow_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoDisAllow.Checked)
			{
				this.lblImage.Image = Properties.Resources.UsbLocked;
				Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\StorageDevicePolicies").SetValue("WriteProtect", 1, RegistryValueKind.DWord);
			}
		}

		private void rdoAllow_MouseHover(object sender, EventArgs e)
		{
		}

		private void rdoDisAllow_MouseHover(object sender, EventArgs e)
		{
		}

		private void rdoAllow_MouseEnter(object sender, EventArgs e)
		{
			this.lblHint.Text = "Allow copying files from this computer to removable disk.\nRe-Plug removable disk for changes to take effect.";
		}

		private void rdoDisAllow_MouseEnter(object sender, EventArgs e)
		{
			this.lblHint.Text = "Prevent copying files from this computer to removable disk.\nRe-Plug removable disk for changes to take effect.";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// In this designer code, rdoAllow.Checked is set before its CheckedChanged handler is
		/// attached. Building the form therefore does not write to the registry.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(WriteProtect));
			this.lblImage = new Label();
			this.label2 = new Label();
			this.groupBox1 = new GroupBox();
			this.rdoDisAllow = new RadioButton();
			this.rdoAllow = new RadioButton();
			this.lblHint = new Label();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.lblImage.Image = Properties.Resources.UsbUnlocked;
			this.lblImage.Location = new Point(11, 12);
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new Size(0x49, 0x41);
			this.lblImage.TabIndex = 0;
			this.label2.Dock = DockStyle.Top;
			this.label2.Location = new Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(0x182, 0x2c);
			this.label2.TabIndex = 1;
			this.label2.Text = "Protect files on this computer by write protecting all removable disks.";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.groupBox1.Controls.Add(this.rdoDisAllow);
			this.groupBox1.Controls.Add(this.rdoAllow);
			this.groupBox1.Controls.Add(this.lblImage);
			this.groupBox1.Location = new Point(0x1d, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(0x148, 0x51);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.rdoDisAllow.AutoSize = true;
			this.rdoDisAllow.Location = new Point(0xb2, 0x35);
			this.rdoDisAllow.Name = "rdoDisAllow";
			this.rdoDisAllow.Size = new Size(0x34, 0x11);
			this.rdoDisAllow.TabIndex = 2;
			this.rdoDisAllow.TabStop = true;
			this.rdoDisAllow.Text = "Deny";
			this.rdoDisAllow.UseVisualStyleBackColor = true;
			this.rdoDisAllow.CheckedChanged += new EventHandler(this.rdoDisAllow_CheckedChanged);
			this.rdoDisAllow.MouseEnter += new EventHandler(this.rdoDisAllow_MouseEnter);
			this.rdoDisAllow.MouseHover += new EventHandler(this.rdoDisAllow_MouseHover);
			this.rdoAllow.AutoSize = true;
			this.rdoAllow.Checked = true;
			this.rdoAllow.Location = new Point(0xb2, 0x16);
			this.rdoAllow.Name = "rdoAllow";
			this.rdoAllow.Size = new Size(0x37, 0x11);
			this.rdoAllow.TabIndex = 1;
			this.rdoAllow.TabStop = true;
			this.rdoAllow.Text = "Allow";
			this.rdoAllow.UseVisualStyleBackColor = true;
			this.rdoAllow.CheckedChanged += new EventHandler(this.rdoAllow_CheckedChanged);
			this.rdoAllow.MouseEnter += new EventHandler(this.rdoAllow_MouseEnter);
			this.rdoAllow.MouseHover += new EventHandler(this.rdoAllow_MouseHover);
			this.lblHint.BackColor = Color.LightYellow;
			this.lblHint.BorderStyle = BorderStyle.Fixed3D;
			this.lblHint.Dock = DockStyle.Bottom;
			this.lblHint.Location = new Point(0, 0x7c);
			this.lblHint.Name = "lblHint";
			this.lblHint.Size = new Size(0x182, 0x23);
			this.lblHint.TabIndex = 3;
			this.AutoScaleDimensions = new SizeF(7f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(0x182, 0x9f);
			base.Controls.Add(this.lblHint);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.label2);
			this.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = ((Icon)(manager.GetObject("$this.Icon")));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "WriteProtect";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Write Protect USB";
			base.Load += new EventHandler(this.WriteProtect_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}


		private IContainer components;
		private Label lblImage;
		private Label label2;
		private GroupBox groupBox1;
		private RadioButton rdoDisAllow;
		private RadioButton rdoAllow;
		private Label lblHint;
	}
}
