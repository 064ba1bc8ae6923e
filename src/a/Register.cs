/*
 * Implements a registration dialog: the user enters a username and a code, and clicking Register
 * compares the code with a chained hash of the username. Static helpers turn an input string into
 * an uppercase hex digest using SHA-1, SHA-256, SHA-512 or MD5, each mixing in its own fixed text
 * or environment values. Clicking Register also disables the inputs and starts a five-second
 * timer, which re-enables them once the background worker is idle. InitializeComponent lays out
 * the controls and takes their images from the Resources class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;

namespace a
{
    internal sealed class Register : System.Windows.Forms.Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private TextBox txtUser;
        private TextBox txtRegCode;
        private Panel pnlRegCode;
        private Button btnVerify;
        private Button btnPurchase;
        private ToolTip toolTip;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Panel pnlProgress;
        private BackgroundWorker backgroundWorker;
        private Timer timer;
        private Label lblTitle;
        private ContextMenuStrip ctxNone;

        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hashes with SHA-1 the concatenation of four parts: a 51-character slice of firstSalt
        /// (the nested Substring calls start at 13 + 12 = index 25), then input, then a
        /// 53-character slice of secondSalt (starting at 34 + 17 = index 51), then input again. It
        /// returns 40 uppercase hex characters.
        /// </summary>
        internal static string HashWithSalt(string input)
        {
            string firstSalt = "5a6s4d65as4d6a5s4d6a s4df6a5s4d6a4d6as4da65 s4d6a5s 4dl6a54d6a5s4d6a5s4d6a5s4d  a65s4da6s54d6aszx321czx321c3zx2c158d4asd6s1 a65das68d9q7ws32zs1c32zx1c648a7d65as4d6a3s1d32zx1c3zxc6s697asd6as4d1321c32zx1cz5634xc68as";
            string secondSalt = "5a6s4d65as4d 6a5s4d6as 4d6a5s4d6a4d6 ask4da65s4d6a5s4d6af 54 d6a5s4d6a5 s4d6a5s4da65s4sda6s54d6aszx321czx321c3zx2c158d4asd6s1 a65das68d9q7ws32zs1c32zx1c648a7d65as4d6a3s1d32zx1c3zxc6s697asd6as4d1321c32zx1cz5634xc68as";
            SHA1Managed sha1 = new SHA1Managed();
            StringBuilder builder = new StringBuilder();
            byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes((firstSalt.Substring(13, 103).Substring(12, 51)) + input + (secondSalt.Substring(34, 97).Substring(17, 53)) + input));
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }
            sha1.Clear();
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// The digest mixes in the local clock as a long time string and the machine name. The same
        /// input therefore gives a different 128-character result once the formatted time changes,
        /// or when run on another machine.
        /// </summary>
        internal static string HashWithMachine(string input)
        {
            string timeText = DateTime.Now.ToLongTimeString();
            string machineName = Environment.MachineName;
            SHA512Managed sha512 = new SHA512Managed();
            StringBuilder builder = new StringBuilder();
            byte[] hash = sha512.ComputeHash(Encoding.UTF8.GetBytes(timeText + input + machineName));
            int i;
            for (i = 0; i < hash.Length; i++)
                builder.Append(hash[i].ToString("x2"));
            sha512.Clear();
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Hashes with SHA-256 the concatenation of fixed text plus the Windows user name, then the
        /// input, then fixed text plus the OS version string. The 64-character result varies with
        /// the user account and the OS version.
        /// </summary>
        internal static string HashWithUser(string input)
        {
            string userPart = ("54as6 5d4a 6s5d4a 565sd464as5d") + Environment.UserName;
            string osPart = " l l l l l l l  l   ll    a" + Environment.OSVersion.VersionString;
            SHA256Managed sha256 = new SHA256Managed();
            StringBuilder builder = new StringBuilder();
            byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(userPart + input + osPart));
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }
            sha256.Clear();
            return builder.ToString().ToUpper();
        }

        void Register_Load(object sender, EventArgs e)
        {
            Size = new Size(354, 168);
        }

        void btnPurchase_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/purchase");
        }

        /// <summary>
        /// Encoding.Default is the system ANSI code page, so non-ASCII input can produce different
        /// bytes and a different 32-character MD5 result on machines set to another code page.
        /// </summary>
        internal static string GetSerialCode(string input)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            StringBuilder builder = new StringBuilder();
            byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(input + "SerialCodeMD5"));
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }
            md5.Clear();
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// Same shape as GetSerialCode, but with SHA-1 and a different suffix, so the result is 40
        /// hex characters.
        /// </summary>
        internal static string GetActivationCode(string input)
        {
            SHA1Managed sha1 = new SHA1Managed();
            StringBuilder builder = new StringBuilder();
            byte[] hash = sha1.ComputeHash(Encoding.Default.GetBytes(input + "ActivationCodeSHA1"));
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }
            sha1.Clear();
            return builder.ToString().ToUpper();
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // The inputs stay disabled until timer_Tick re-enables them at least one timer
            // interval later.
            txtRegCode.Enabled = txtUser.Enabled = btnVerify.Enabled = false;
            timer.Start();
            {
                if (txtUser.Text.Trim().Length > 65 && txtUser.Text.Contains("@") && txtUser.Text.Contains("."))
                {
                    // The entered code must equal HashWithUser(HashWithMachine(username plus the
                    // fixed suffix)) exactly, including its uppercase letters.
                    if (txtRegCode.Text == HashWithUser(HashWithMachine(txtUser.Text + "$5$|!5 $5$ ")))
                    {
                        lblTitle.Visible = false;
                        pnlProgress.Visible = true;
                        MessageBox.Show("Thank you for registering Secure Folder!", Application.ProductName + " Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Invalid username or registration code!", Application.ProductName + " Registration", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // This runs every 5000 ms. While the worker reports busy, the inputs stay disabled and
            // the check repeats on the next tick.
            if (!backgroundWorker.IsBusy)
            {
                btnVerify.Enabled = txtRegCode.Enabled = txtUser.Enabled = true;
                btnPurchase.Focus();
                timer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Both text boxes get the empty ctxNone menu and ShortcutsEnabled set
        /// to false, which removes the right-click menu and keyboard shortcuts such as paste. The
        /// timer is also given its 5000 ms interval here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.ctxNone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtRegCode = new System.Windows.Forms.TextBox();
            this.pnlRegCode = new System.Windows.Forms.Panel();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlRegCode.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label1.Location = new System.Drawing.Point(60, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Username:";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.label2.Location = new System.Drawing.Point(19, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Registration Code:";
            this.txtUser.ContextMenuStrip = this.ctxNone;
            this.txtUser.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUser.ForeColor = System.Drawing.Color.Black;
            this.txtUser.Location = new System.Drawing.Point(125, 9);
            this.txtUser.MaxLength = 25;
            this.txtUser.Name = "txtUser";
            this.txtUser.ShortcutsEnabled = false;
            this.txtUser.Size = new System.Drawing.Size(213, 22);
            this.txtUser.TabIndex = 1;
            this.toolTip.SetToolTip(this.txtUser, "Enter your username.");
            this.txtUser.WordWrap = false;
            this.ctxNone.Name = "ctxNone";
            this.ctxNone.Size = new System.Drawing.Size(61, 4);
            this.txtRegCode.ContextMenuStrip = this.ctxNone;
            this.txtRegCode.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegCode.ForeColor = System.Drawing.Color.Black;
            this.txtRegCode.Location = new System.Drawing.Point(125, 36);
            this.txtRegCode.MaxLength = 15;
            this.txtRegCode.Name = "txtRegCode";
            this.txtRegCode.ShortcutsEnabled = false;
            this.txtRegCode.Size = new System.Drawing.Size(213, 22);
            this.txtRegCode.TabIndex = 2;
            this.toolTip.SetToolTip(this.txtRegCode, "Enter your registration code.");
            this.txtRegCode.WordWrap = false;
            this.pnlRegCode.Controls.Add(this.btnVerify);
            this.pnlRegCode.Controls.Add(this.btnPurchase);
            this.pnlRegCode.Controls.Add(this.txtUser);
            this.pnlRegCode.Controls.Add(this.txtRegCode);
            this.pnlRegCode.Controls.Add(this.label1);
            this.pnlRegCode.Controls.Add(this.label2);
            this.pnlRegCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRegCode.Location = new System.Drawing.Point(0, 41);
            this.pnlRegCode.Name = "pnlRegCode";
            this.pnlRegCode.Size = new System.Drawing.Size(348, 97);
            this.pnlRegCode.TabIndex = 5;
            this.btnVerify.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnVerify.Image = global::a.Properties.Resources.Trusted;
            this.btnVerify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerify.Location = new System.Drawing.Point(179, 64);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(143, 30);
            this.btnVerify.TabIndex = 4;
            this.btnVerify.Text = "&Register";
            this.toolTip.SetToolTip(this.btnVerify, "Register!");
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            this.btnPurchase.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPurchase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.btnPurchase.Image = global::a.Properties.Resources.Update;
            this.btnPurchase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPurchase.Location = new System.Drawing.Point(26, 64);
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.Size = new System.Drawing.Size(143, 30);
            this.btnPurchase.TabIndex = 3;
            this.btnPurchase.Text = "&Purchase Online";
            this.toolTip.SetToolTip(this.btnPurchase, "Visit purchase webpage.");
            this.btnPurchase.UseVisualStyleBackColor = true;
            this.btnPurchase.Click += new System.EventHandler(this.btnPurchase_Click);
            this.label3.Image = global::a.Properties.Resources.RegisterLogo;
            this.label3.Location = new System.Drawing.Point(4, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 37);
            this.label3.TabIndex = 14;
            this.toolTip.BackColor = System.Drawing.Color.White;
            this.toolTip.ForeColor = System.Drawing.Color.Black;
            this.label4.Image = global::a.Properties.Resources.Computer;
            this.label4.Location = new System.Drawing.Point(32, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 37);
            this.label4.TabIndex = 15;
            this.label5.Image = global::a.Properties.Resources.Server;
            this.label5.Location = new System.Drawing.Point(134, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 37);
            this.label5.TabIndex = 16;
            this.label6.Image = global::a.Properties.Resources.Loading;
            this.label6.Location = new System.Drawing.Point(67, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 37);
            this.label6.TabIndex = 17;
            this.pnlProgress.Controls.Add(this.label5);
            this.pnlProgress.Controls.Add(this.label6);
            this.pnlProgress.Controls.Add(this.label4);
            this.pnlProgress.Location = new System.Drawing.Point(74, 2);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(200, 41);
            this.pnlProgress.TabIndex = 18;
            this.pnlProgress.Visible = false;
            this.timer.Interval = 5000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.lblTitle.Image = global::a.Properties.Resources.SecureFolderLogo;
            this.lblTitle.Location = new System.Drawing.Point(69, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(211, 23);
            this.lblTitle.TabIndex = 49;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(348, 138);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pnlRegCode);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Secure Folder Registration";
            this.Load += new System.EventHandler(this.Register_Load);
            this.pnlRegCode.ResumeLayout(false);
            this.pnlRegCode.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
