using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    sealed partial class DriveManager
    {
        private System.ComponentModel.IContainer components;
        
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabRestrictDrive;
        private TabPage tabDriveIcon;
        private Label label4;
        private ComboBox cmbDriveIcon;
        private Label label3;
        private PictureBox picIcon;
        private OpenFileDialog openFileDialog1;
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
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label10;
        private Button btnUnHide;
        private Button btnHideDrv;
        private Button btnBrowse;
        private Button btnResetIcon;
        private Button btnDriveIcon;
        private ListView lstHideDrive;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private ImageList imageList1;
        private Panel pnlHeader;
        private ColumnHeader columnHeader2;
        private Label lblBrowse;
        private LinkLabel lnkTrialExpired;
    
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager res = new ComponentResourceManager(typeof(DriveManager));
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRestrictDrive = new System.Windows.Forms.TabPage();
            this.lstHideDrive = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnUnHide = new System.Windows.Forms.Button();
            this.btnHideDrv = new System.Windows.Forms.Button();
            this.tabVirtualDrive = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbUsedDriveLetters = new System.Windows.Forms.ComboBox();
            this.btnRemoveVirtualDrive = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnRefreshDriveLetters = new System.Windows.Forms.Button();
            this.lblBrowse = new System.Windows.Forms.Label();
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCreateVirtualDrive = new System.Windows.Forms.Button();
            this.cmbFreeDriveLetters = new System.Windows.Forms.ComboBox();
            this.tabDriveIcon = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.cmbDriveIcon = new System.Windows.Forms.ComboBox();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnResetIcon = new System.Windows.Forms.Button();
            this.btnDriveIcon = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lnkTrialExpired = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.tabRestrictDrive.SuspendLayout();
            this.tabVirtualDrive.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabDriveIcon.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(316, 61);
            this.label2.TabIndex = 7;
            this.label2.Text = "Restrict access to selected drives from My Computer and Windows Explorer.\r\nYou may need to restart computer for changes to take effect.";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabVirtualDrive);
            this.tabControl1.Controls.Add(this.tabRestrictDrive);
            this.tabControl1.Controls.Add(this.tabDriveIcon);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(338, 292);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 12;
            // 
            // tabRestrictDrive
            // 
            this.tabRestrictDrive.Controls.Add(this.lstHideDrive);
            this.tabRestrictDrive.Controls.Add(this.btnUnHide);
            this.tabRestrictDrive.Controls.Add(this.btnHideDrv);
            this.tabRestrictDrive.Controls.Add(this.label2);
            this.tabRestrictDrive.Location = new System.Drawing.Point(4, 22);
            this.tabRestrictDrive.Name = "tabRestrictDrive";
            this.tabRestrictDrive.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestrictDrive.Size = new System.Drawing.Size(330, 266);
            this.tabRestrictDrive.TabIndex = 0;
            this.tabRestrictDrive.Text = "Restrict Drive";
            this.tabRestrictDrive.ToolTipText = "Restrict access to selected drive from My Computer.";
            this.tabRestrictDrive.UseVisualStyleBackColor = true;
            this.tabRestrictDrive.Enter += new System.EventHandler(tabRestrictDrive_Enter);
            // 
            // lstHideDrive
            // 
            this.lstHideDrive.CheckBoxes = true;
            this.lstHideDrive.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstHideDrive.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstHideDrive.Location = new System.Drawing.Point(12, 68);
            this.lstHideDrive.Name = "lstHideDrive";
            this.lstHideDrive.Size = new System.Drawing.Size(304, 164);
            this.lstHideDrive.SmallImageList = this.imageList1;
            this.lstHideDrive.TabIndex = 15;
            this.lstHideDrive.UseCompatibleStateImageBehavior = false;
            this.lstHideDrive.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Drive";
            this.columnHeader1.Width = 69;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Volume Label";
            this.columnHeader2.Width = 119;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Drive Type";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 104;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(res.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FixedDrive.png");
            this.imageList1.Images.SetKeyName(1, "CDDrive.png");
            this.imageList1.Images.SetKeyName(2, "RemovableDrive.png");
            // 
            // btnUnHide
            // 
            this.btnUnHide.Location = new System.Drawing.Point(160, 236);
            this.btnUnHide.Name = "btnUnHide";
            this.btnUnHide.Size = new System.Drawing.Size(75, 29);
            this.btnUnHide.TabIndex = 14;
            this.btnUnHide.Text = "&Unhide All";
            this.btnUnHide.UseVisualStyleBackColor = true;
            this.btnUnHide.Click += new System.EventHandler(btnUnHide_Click);
            // 
            // btnHideDrv
            // 
            this.btnHideDrv.Location = new System.Drawing.Point(241, 236);
            this.btnHideDrv.Name = "btnHideDrv";
            this.btnHideDrv.Size = new System.Drawing.Size(75, 29);
            this.btnHideDrv.TabIndex = 12;
            this.btnHideDrv.Text = "&Hide";
            this.btnHideDrv.UseVisualStyleBackColor = true;
            this.btnHideDrv.Click += new System.EventHandler(btnHideDrv_Click);
            // 
            // tabVirtualDrive
            // 
            this.tabVirtualDrive.Controls.Add(this.label5);
            this.tabVirtualDrive.Controls.Add(this.groupBox3);
            this.tabVirtualDrive.Controls.Add(this.groupBox4);
            this.tabVirtualDrive.Location = new System.Drawing.Point(4, 22);
            this.tabVirtualDrive.Name = "tabVirtualDrive";
            this.tabVirtualDrive.Padding = new System.Windows.Forms.Padding(3);
            this.tabVirtualDrive.Size = new System.Drawing.Size(330, 266);
            this.tabVirtualDrive.TabIndex = 2;
            this.tabVirtualDrive.Text = "Virtual Drive  ";
            this.tabVirtualDrive.UseVisualStyleBackColor = true;
            this.tabVirtualDrive.Enter += new System.EventHandler(tabVirtualDrive_Enter);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(306, 74);
            this.label5.TabIndex = 22;
            this.label5.Text = "Associates a folder with a drive letter.\r\n\r\nThis feature is useful for deeply buried folders you use frequently as it offers quicker access from My Computer.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbUsedDriveLetters);
            this.groupBox3.Controls.Add(this.btnRemoveVirtualDrive);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 205);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(313, 53);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Remove Drive";
            // 
            // cmbUsedDriveLetters
            // 
            this.cmbUsedDriveLetters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsedDriveLetters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUsedDriveLetters.FormattingEnabled = true;
            this.cmbUsedDriveLetters.Location = new System.Drawing.Point(81, 21);
            this.cmbUsedDriveLetters.Name = "cmbUsedDriveLetters";
            this.cmbUsedDriveLetters.Size = new System.Drawing.Size(143, 21);
            this.cmbUsedDriveLetters.TabIndex = 8;
            // 
            // btnRemoveVirtualDrive
            // 
            this.btnRemoveVirtualDrive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveVirtualDrive.Location = new System.Drawing.Point(231, 17);
            this.btnRemoveVirtualDrive.Name = "btnRemoveVirtualDrive";
            this.btnRemoveVirtualDrive.Size = new System.Drawing.Size(75, 29);
            this.btnRemoveVirtualDrive.TabIndex = 6;
            this.btnRemoveVirtualDrive.Text = "Remove";
            this.btnRemoveVirtualDrive.UseVisualStyleBackColor = true;
            this.btnRemoveVirtualDrive.Click += new System.EventHandler(btnRemoveVirtualDrive_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(13, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Drive Letter:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnRefreshDriveLetters);
            this.groupBox4.Controls.Add(this.lblBrowse);
            this.groupBox4.Controls.Add(this.txtFolderPath);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.btnCreateVirtualDrive);
            this.groupBox4.Controls.Add(this.cmbFreeDriveLetters);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(8, 84);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(313, 115);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Create Drive";
            // 
            // btnRefreshDriveLetters
            // 
            this.btnRefreshDriveLetters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshDriveLetters.Location = new System.Drawing.Point(231, 46);
            this.btnRefreshDriveLetters.Name = "btnRefreshDriveLetters";
            this.btnRefreshDriveLetters.Size = new System.Drawing.Size(75, 29);
            this.btnRefreshDriveLetters.TabIndex = 6;
            this.btnRefreshDriveLetters.Text = "Refresh";
            this.btnRefreshDriveLetters.UseVisualStyleBackColor = true;
            this.btnRefreshDriveLetters.Click += new System.EventHandler(btnRefreshDriveLetters_Click);
            // 
            // lblBrowse
            // 
            this.lblBrowse.Image = a.ἒ.Ὤ.ὶ;
            this.lblBrowse.Location = new System.Drawing.Point(280, 22);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(22, 16);
            this.lblBrowse.TabIndex = 23;
            this.lblBrowse.Click += new System.EventHandler(lblBrowse_Click);
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolderPath.Location = new System.Drawing.Point(81, 19);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.Size = new System.Drawing.Size(223, 22);
            this.txtFolderPath.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Select Folder:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(13, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Drive Letter:";
            // 
            // btnCreateVirtualDrive
            // 
            this.btnCreateVirtualDrive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateVirtualDrive.Location = new System.Drawing.Point(231, 79);
            this.btnCreateVirtualDrive.Name = "btnCreateVirtualDrive";
            this.btnCreateVirtualDrive.Size = new System.Drawing.Size(75, 29);
            this.btnCreateVirtualDrive.TabIndex = 5;
            this.btnCreateVirtualDrive.Text = "Create";
            this.btnCreateVirtualDrive.UseVisualStyleBackColor = true;
            this.btnCreateVirtualDrive.Click += new System.EventHandler(btnCreateVirtualDrive_Click);
            // 
            // cmbFreeDriveLetters
            // 
            this.cmbFreeDriveLetters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreeDriveLetters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFreeDriveLetters.FormattingEnabled = true;
            this.cmbFreeDriveLetters.Location = new System.Drawing.Point(81, 50);
            this.cmbFreeDriveLetters.Name = "cmbFreeDriveLetters";
            this.cmbFreeDriveLetters.Size = new System.Drawing.Size(143, 21);
            this.cmbFreeDriveLetters.TabIndex = 4;
            // 
            // tabDriveIcon
            // 
            this.tabDriveIcon.Controls.Add(this.label10);
            this.tabDriveIcon.Controls.Add(this.tableLayoutPanel1);
            this.tabDriveIcon.Location = new System.Drawing.Point(4, 22);
            this.tabDriveIcon.Name = "tabDriveIcon";
            this.tabDriveIcon.Padding = new System.Windows.Forms.Padding(3);
            this.tabDriveIcon.Size = new System.Drawing.Size(330, 266);
            this.tabDriveIcon.TabIndex = 1;
            this.tabDriveIcon.Text = "Drive Icon";
            this.tabDriveIcon.UseVisualStyleBackColor = true;
            this.tabDriveIcon.Enter += new System.EventHandler(tabDriveIcon_Enter);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(301, 41);
            this.label10.TabIndex = 14;
            this.label10.Text = "Customize default display icon of any drive.";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(23, 59);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(283, 189);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.cmbDriveIcon);
            this.panel1.Controls.Add(this.picIcon);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(275, 135);
            this.panel1.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(98, 67);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 29);
            this.btnBrowse.TabIndex = 13;
            this.btnBrowse.Text = "&Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            // 
            // cmbDriveIcon
            // 
            this.cmbDriveIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriveIcon.FormattingEnabled = true;
            this.cmbDriveIcon.Location = new System.Drawing.Point(98, 29);
            this.cmbDriveIcon.Name = "cmbDriveIcon";
            this.cmbDriveIcon.Size = new System.Drawing.Size(160, 21);
            this.cmbDriveIcon.TabIndex = 1;
            this.cmbDriveIcon.SelectedIndexChanged += new System.EventHandler(cmbDriveIcon_SelectedIndexChanged);
            // 
            // picIcon
            // 
            this.picIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picIcon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picIcon.Location = new System.Drawing.Point(185, 67);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(73, 61);
            this.picIcon.TabIndex = 12;
            this.picIcon.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select Drive:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Select Icon:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnResetIcon);
            this.panel2.Controls.Add(this.btnDriveIcon);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(275, 39);
            this.panel2.TabIndex = 1;
            // 
            // btnResetIcon
            // 
            this.btnResetIcon.Location = new System.Drawing.Point(98, 7);
            this.btnResetIcon.Name = "btnResetIcon";
            this.btnResetIcon.Size = new System.Drawing.Size(75, 29);
            this.btnResetIcon.TabIndex = 15;
            this.btnResetIcon.Text = "&Reset";
            this.btnResetIcon.UseVisualStyleBackColor = true;
            this.btnResetIcon.Click += new System.EventHandler(btnResetIcon_Click);
            // 
            // btnDriveIcon
            // 
            this.btnDriveIcon.Location = new System.Drawing.Point(183, 7);
            this.btnDriveIcon.Name = "btnDriveIcon";
            this.btnDriveIcon.Size = new System.Drawing.Size(75, 29);
            this.btnDriveIcon.TabIndex = 14;
            this.btnDriveIcon.Text = "&Apply";
            this.btnDriveIcon.UseVisualStyleBackColor = true;
            this.btnDriveIcon.Click += new System.EventHandler(btnDriveIcon_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "Ico";
            this.openFileDialog1.Filter = "Icon Files|*.ico;";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(res.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlHeader.Controls.Add(this.lnkTrialExpired);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(338, 36);
            this.pnlHeader.TabIndex = 13;
            // 
            // lnkTrialExpired
            // 
            this.lnkTrialExpired.AutoSize = true;
            this.lnkTrialExpired.BackColor = System.Drawing.Color.Transparent;
            this.lnkTrialExpired.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkTrialExpired.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkTrialExpired.LinkColor = System.Drawing.Color.White;
            this.lnkTrialExpired.Location = new System.Drawing.Point(260, 13);
            this.lnkTrialExpired.Name = "lnkTrialExpired";
            this.lnkTrialExpired.Size = new System.Drawing.Size(74, 20);
            this.lnkTrialExpired.TabIndex = 6;
            this.lnkTrialExpired.TabStop = true;
            this.lnkTrialExpired.Text = "Trial Expired!";
            this.lnkTrialExpired.UseCompatibleTextRendering = true;
            this.lnkTrialExpired.Visible = false;
            this.lnkTrialExpired.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkTrialExpired_LinkClicked);
            // 
            // DriveManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(338, 329);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drive Manager";
            this.Load += new System.EventHandler(DriveManager_Load);
            this.Shown += new System.EventHandler(DriveManager_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
