using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace a
{
    partial class AppBlocker
    {
        private IContainer components = null;
        private Panel panel2;
        private CheckedListBox AppBlockerList;
        private Button btnBlock;
        private Button btnUnBlock;
        private OpenFileDialog openFileDlg;
        private Label label2;
        private GroupBox grpApplication;
        private Panel pnlHeader;        

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppBlocker));
            this.AppBlockerList = new System.Windows.Forms.CheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnUnBlock = new System.Windows.Forms.Button();
            this.btnBlock = new System.Windows.Forms.Button();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.grpApplication = new System.Windows.Forms.GroupBox();
            this.pnlHeader = new System.Windows.Forms.Panel();            
            this.panel2.SuspendLayout();
            this.grpApplication.SuspendLayout();
            this.SuspendLayout();           
            // 
            // AppBlockerList
            // 
            this.AppBlockerList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AppBlockerList.CheckOnClick = true;
            this.AppBlockerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppBlockerList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppBlockerList.ForeColor = System.Drawing.Color.Black;
            this.AppBlockerList.FormattingEnabled = true;
            this.AppBlockerList.Location = new System.Drawing.Point(3, 18);
            this.AppBlockerList.Name = "AppBlockerList";
            this.AppBlockerList.Size = new System.Drawing.Size(326, 170);
            this.AppBlockerList.TabIndex = 0;
            this.AppBlockerList.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnUnBlock);
            this.panel2.Controls.Add(this.btnBlock);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 289);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnUnBlock
            // 
            this.btnUnBlock.Location = new System.Drawing.Point(177, 4);
            this.btnUnBlock.Name = "btnUnBlock";
            this.btnUnBlock.Size = new System.Drawing.Size(77, 28);
            this.btnUnBlock.TabIndex = 1;
            this.btnUnBlock.Text = "&Remove";
            this.btnUnBlock.UseVisualStyleBackColor = true;
            this.btnUnBlock.Click += new System.EventHandler(this.RemoveApplicationClick);
            // 
            // btnBlock
            // 
            this.btnBlock.Location = new System.Drawing.Point(257, 4);
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.Size = new System.Drawing.Size(77, 28);
            this.btnBlock.TabIndex = 0;
            this.btnBlock.Text = "&Add";
            this.btnBlock.UseVisualStyleBackColor = true;
            this.btnBlock.Click += new System.EventHandler(this.AddApplicationClick);
            // 
            // openFileDlg
            // 
            this.openFileDlg.Filter = "Applications|*.exe";
            this.openFileDlg.Title = "Select an application to block.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(331, 56);
            this.label2.TabIndex = 53;
            this.label2.Text = "Restrict access to programs by adding them to the list of disallowed applications" +
                ".\r\nYou may need to restart computer for changes to take effect.";
            // 
            // grpApplication
            // 
            this.grpApplication.Controls.Add(this.AppBlockerList);
            this.grpApplication.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpApplication.ForeColor = System.Drawing.Color.Black;
            this.grpApplication.Location = new System.Drawing.Point(3, 98);
            this.grpApplication.Name = "grpApplication";
            this.grpApplication.Size = new System.Drawing.Size(332, 193);
            this.grpApplication.TabIndex = 54;
            this.grpApplication.TabStop = false;
            this.grpApplication.Text = "Disallowed Applications";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.AppBlockerHeader));
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(339, 38);
            this.pnlHeader.TabIndex = 55;            
            // 
            // AppBlocker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(339, 325);
            this.Controls.Add(this.grpApplication);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppBlocker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Blocker";
            this.Load += new System.EventHandler(this.AppBlockerLoad);
            this.panel2.ResumeLayout(false);
            this.grpApplication.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
