using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecureFolderApp
{
    internal sealed partial class SecureFolder : Form
    {
        /// <summary>
        /// Layout stays suspended on every container until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SecureFolder));
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            TSAdd = new ToolStripMenuItem();
            TSChangePass = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            minimisToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            TSLocknExit = new ToolStripMenuItem();
            TSExit = new ToolStripMenuItem();
            toolsToolStripMenuItem = new ToolStripMenuItem();
            appBlockerToolStripMenuItem = new ToolStripMenuItem();
            TSHideDrive = new ToolStripMenuItem();
            powerSwitchToolStripMenuItem = new ToolStripMenuItem();
            TSPrivacySweep = new ToolStripMenuItem();
            TSScreenShot = new ToolStripMenuItem();
            startUpManagerToolStripMenuItem = new ToolStripMenuItem();
            systemToolStripMenuItem = new ToolStripMenuItem();
            websiteBlockerToolStripMenuItem = new ToolStripMenuItem();
            copyProtectToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            TSRecoverFolder = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            TSOptions = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            TSCheckUpdate = new ToolStripMenuItem();
            howToUseToolStripMenuItem = new ToolStripMenuItem();
            TSReportBug = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            TSPurchase = new ToolStripMenuItem();
            TSRegister = new ToolStripMenuItem();
            TSAbout = new ToolStripMenuItem();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            refreshButton = new Button();
            insecureButton = new Button();
            secureButton = new Button();
            removeButton = new Button();
            addButton = new Button();
            panel7 = new Panel();
            ribbonGroup1 = new Panel();
            lblProgressIMG = new Label();
            lblProgressText = new Label();
            groupBox1 = new GroupBox();
            lblTimer = new Label();
            progressBar1 = new ProgressBar();
            label5 = new Label();
            label7 = new Label();
            label1 = new Label();
            lblCounter = new Label();
            lblFile = new Label();
            lblCurrentFolder = new Label();
            btnStop = new Button();
            chkShutDown = new CheckBox();
            chkClose = new CheckBox();
            FolderListView = new ListView();
            folderColumnHeader = new ColumnHeader();
            modeColumnHeader = new ColumnHeader();
            imageList1 = new ImageList(components);
            statusStrip1 = new StatusStrip();
            lblSecuredCount = new ToolStripStatusLabel();
            lblInSecuredCount = new ToolStripStatusLabel();
            TSSTrial = new ToolStripStatusLabel();
            SSUpdating = new ToolStripStatusLabel();
            SSProgress = new ToolStripStatusLabel();
            btnminimizeToTray = new ToolStripStatusLabel();
            panel1 = new Panel();
            panelSetPassword = new Panel();
            lblShowNewPass = new Label();
            lblLogo = new Label();
            cancelButton = new Button();
            setPassButton = new Button();
            lblTitle = new Label();
            txtEmail = new TextBox();
            ContextMenuNull = new ContextMenuStrip(components);
            label20 = new Label();
            txtPassHint = new TextBox();
            label19 = new Label();
            txtNewPass = new TextBox();
            label4 = new Label();
            folderBrowserDialog1 = new FolderBrowserDialog();
            panelSHUnlock = new Panel();
            label8 = new Label();
            shProgInSecure = new ProgressBar();
            lnkForgotPass = new LinkLabel();
            label18 = new Label();
            tableLayoutPanel5 = new TableLayoutPanel();
            tableLayoutPanel8 = new TableLayoutPanel();
            panel10 = new Panel();
            lblSHShowPass = new Label();
            label6 = new Label();
            txtShPass = new TextBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel7 = new TableLayoutPanel();
            panel9 = new Panel();
            label10 = new Label();
            label17 = new Label();
            label15 = new Label();
            lblUnlockProgress = new Label();
            label21 = new Label();
            shInsecure = new Button();
            notifyIcon1 = new NotifyIcon(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            CMOpen = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            appBlockerToolStripMenuItem1 = new ToolStripMenuItem();
            driveManagerToolStripMenuItem = new ToolStripMenuItem();
            fixSystemErrorsToolStripMenuItem = new ToolStripMenuItem();
            privacySweepToolStripMenuItem = new ToolStripMenuItem();
            screenCaptureToolStripMenuItem = new ToolStripMenuItem();
            startUpManagerToolStripMenuItem1 = new ToolStripMenuItem();
            websiteBlockerToolStripMenuItem1 = new ToolStripMenuItem();
            writeProtectUSBToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            CMLocknExit = new ToolStripMenuItem();
            timer1 = new Timer(components);
            timer2 = new Timer(components);
            toolTip1 = new ToolTip(components);
            chkSHHide = new CheckBox();
            chkSHLock = new CheckBox();
            chkSHEncrypt = new CheckBox();
            lnkSHForgotPass = new LinkLabel();
            txtPassword = new TextBox();
            chkTopMost = new CheckBox();
            chkSelectAll = new CheckBox();
            lnkRegister = new LinkLabel();
            lblShowPass = new Label();
            backgroundWorker1 = new BackgroundWorker();
            tableLayoutPanel4 = new TableLayoutPanel();
            tableLayoutPanel10 = new TableLayoutPanel();
            panel8 = new Panel();
            label9 = new Label();
            label14 = new Label();
            label16 = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel9 = new TableLayoutPanel();
            panel6 = new Panel();
            label11 = new Label();
            panelSHLock = new Panel();
            btnSHStop = new Button();
            shProgSecure = new ProgressBar();
            label13 = new Label();
            chkCleanUp = new CheckBox();
            lblLockProgress = new Label();
            label12 = new Label();
            shSecureButton = new Button();
            backgroundWorker2 = new BackgroundWorker();
            backgroundWorker3 = new BackgroundWorker();
            backgroundWorker4 = new BackgroundWorker();
            backgroundWorker5 = new BackgroundWorker();
            backgroundWorker6 = new BackgroundWorker();
            backgroundWorker7 = new BackgroundWorker();
            backgroundWorker8 = new BackgroundWorker();
            backgroundWorker9 = new BackgroundWorker();
            timer3 = new Timer(components);
            timer4 = new Timer(components);
            timer5 = new Timer(components);
            timer6 = new Timer(components);
            openFileDialog1 = new OpenFileDialog();
            backgroundWorker10 = new BackgroundWorker();
            toolTip2 = new ToolTip(components);
            panelLogin = new Panel();
            loginButton = new Button();
            label22 = new Label();
            label27 = new Label();
            lblLogo1 = new Label();
            contextMenuStrip2 = new ContextMenuStrip(components);
            openToolStripMenuItem = new ToolStripMenuItem();
            backgroundWorker11 = new BackgroundWorker();
            timer7 = new Timer(components);
            timer8 = new Timer(components);
            backgroundWorker12 = new BackgroundWorker();
            timer9 = new Timer(components);
            menuStrip1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel7.SuspendLayout();
            ribbonGroup1.SuspendLayout();
            groupBox1.SuspendLayout();
            statusStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panelSetPassword.SuspendLayout();
            panelSHUnlock.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            panel10.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            panel9.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            panel8.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            panel6.SuspendLayout();
            panelSHLock.SuspendLayout();
            panelLogin.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            SuspendLayout();
            // menuStrip1
            menuStrip1.BackColor = Color.White;
            menuStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            menuStrip1.Enabled = false;
            menuStrip1.Items.AddRange(new ToolStripItem[] {
                fileToolStripMenuItem,
                toolsToolStripMenuItem,
                aboutToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.ShowItemToolTips = true;
            menuStrip1.Size = new Size(697, 24);
            menuStrip1.TabIndex = 10;
            menuStrip1.Text = "menuStrip1";
            // fileToolStripMenuItem
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                TSAdd,
                TSChangePass,
                toolStripMenuItem1,
                minimisToolStripMenuItem,
                toolStripSeparator3,
                TSLocknExit,
                TSExit });
            fileToolStripMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(37, 20);
            fileToolStripMenuItem.Text = "&File";
            // TSAdd
            TSAdd.BackColor = Color.Transparent;
            TSAdd.Image = Properties.Resources.AddFolder;
            TSAdd.ImageScaling = ToolStripItemImageScaling.None;
            TSAdd.Name = "TSAdd";
            TSAdd.Size = new Size(275, 22);
            TSAdd.Text = "&Add...";
            TSAdd.ToolTipText = "Secure a folder.";
            TSAdd.Click += new System.EventHandler(TSAdd_Click);
            // TSChangePass
            TSChangePass.BackColor = Color.Transparent;
            TSChangePass.DisplayStyle = ToolStripItemDisplayStyle.Text;
            TSChangePass.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            TSChangePass.Name = "TSChangePass";
            TSChangePass.Size = new Size(275, 22);
            TSChangePass.Text = "&Change Password";
            TSChangePass.ToolTipText = "Set new password.";
            TSChangePass.Click += new System.EventHandler(TSChangePass_Click);
            // toolStripMenuItem1
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(272, 6);
            // minimisToolStripMenuItem
            minimisToolStripMenuItem.Name = "minimisToolStripMenuItem";
            minimisToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.M;
            minimisToolStripMenuItem.Size = new Size(275, 22);
            minimisToolStripMenuItem.Text = "&Minimize To System Tray";
            minimisToolStripMenuItem.ToolTipText = "Minimize to System Tray.";
            minimisToolStripMenuItem.Click += new System.EventHandler(minimisToolStripMenuItem_Click);
            // toolStripSeparator3
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(272, 6);
            // TSLocknExit
            TSLocknExit.Name = "TSLocknExit";
            TSLocknExit.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            TSLocknExit.Size = new Size(275, 22);
            TSLocknExit.Text = "Lock && &Exit";
            TSLocknExit.ToolTipText = "Lock all unsecured folders and exit.";
            TSLocknExit.Click += new System.EventHandler(TSLocknExit_Click);
            // TSExit
            TSExit.BackColor = Color.Transparent;
            TSExit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            TSExit.Name = "TSExit";
            TSExit.Size = new Size(275, 22);
            TSExit.Text = "E&xit";
            TSExit.ToolTipText = "Exit Secure Folder.";
            TSExit.Click += new System.EventHandler(TSExit_Click);
            // toolsToolStripMenuItem
            toolsToolStripMenuItem.BackColor = Color.Transparent;
            toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                appBlockerToolStripMenuItem,
                TSHideDrive,
                powerSwitchToolStripMenuItem,
                TSPrivacySweep,
                TSScreenShot,
                startUpManagerToolStripMenuItem,
                systemToolStripMenuItem,
                websiteBlockerToolStripMenuItem,
                copyProtectToolStripMenuItem,
                toolStripSeparator2,
                TSRecoverFolder,
                toolStripSeparator4,
                TSOptions });
            toolsToolStripMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new Size(48, 20);
            toolsToolStripMenuItem.Text = "&Tools";
            // appBlockerToolStripMenuItem
            appBlockerToolStripMenuItem.Image = Properties.Resources.AppBlocker;
            appBlockerToolStripMenuItem.Name = "appBlockerToolStripMenuItem";
            appBlockerToolStripMenuItem.Size = new Size(193, 22);
            appBlockerToolStripMenuItem.Text = "&Application Blocker";
            appBlockerToolStripMenuItem.ToolTipText = "Restrict access to applications.";
            appBlockerToolStripMenuItem.Click += new System.EventHandler(appBlockerToolStripMenuItem_Click);
            // TSHideDrive
            TSHideDrive.Image = Properties.Resources.DriveManager;
            TSHideDrive.Name = "TSHideDrive";
            TSHideDrive.Size = new Size(193, 22);
            TSHideDrive.Text = "&Drive Manager";
            TSHideDrive.ToolTipText = "Manage drives on your system.";
            TSHideDrive.Click += new System.EventHandler(TSHideDrive_Click);
            // powerSwitchToolStripMenuItem
            powerSwitchToolStripMenuItem.Image = Properties.Resources.PowerSwitch;
            powerSwitchToolStripMenuItem.Name = "powerSwitchToolStripMenuItem";
            powerSwitchToolStripMenuItem.Size = new Size(193, 22);
            powerSwitchToolStripMenuItem.Text = "Power S&witch";
            powerSwitchToolStripMenuItem.ToolTipText = "Automatically switch between power plans.";
            powerSwitchToolStripMenuItem.Click += new System.EventHandler(powerSwitchToolStripMenuItem_Click);
            // TSPrivacySweep
            TSPrivacySweep.Image = (Image)resources.GetObject("TSPrivacySweep.Image");
            TSPrivacySweep.Name = "TSPrivacySweep";
            TSPrivacySweep.Size = new Size(193, 22);
            TSPrivacySweep.Text = "&Privacy Sweep";
            TSPrivacySweep.ToolTipText = "Clears records of recently accessed documents and junks.";
            TSPrivacySweep.Click += new System.EventHandler(TSPrivacySweep_Click);
            // TSScreenShot
            TSScreenShot.Image = (Image)resources.GetObject("TSScreenShot.Image");
            TSScreenShot.Name = "TSScreenShot";
            TSScreenShot.Size = new Size(193, 22);
            TSScreenShot.Text = "Screen &Capture";
            TSScreenShot.ToolTipText = "Capture screenshot.";
            TSScreenShot.Click += new System.EventHandler(TSScreenShot_Click);
            // startUpManagerToolStripMenuItem
            startUpManagerToolStripMenuItem.Image = Properties.Resources.StartUpManager;
            startUpManagerToolStripMenuItem.Name = "startUpManagerToolStripMenuItem";
            startUpManagerToolStripMenuItem.Size = new Size(193, 22);
            startUpManagerToolStripMenuItem.Text = "Start&Up Manager";
            startUpManagerToolStripMenuItem.ToolTipText = "Manage startup entries.";
            startUpManagerToolStripMenuItem.Click += new System.EventHandler(startUpManagerToolStripMenuItem_Click);
            // systemToolStripMenuItem
            systemToolStripMenuItem.Image = Properties.Resources.TroubleshootSystem;
            systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            systemToolStripMenuItem.Size = new Size(193, 22);
            systemToolStripMenuItem.Text = "&Troubleshoot System";
            systemToolStripMenuItem.ToolTipText = "Scan and fix system errors and restrictions applied by viruses.";
            systemToolStripMenuItem.Click += new System.EventHandler(systemToolStripMenuItem_Click);
            // websiteBlockerToolStripMenuItem
            websiteBlockerToolStripMenuItem.Image = Properties.Resources.WebsiteBlocker;
            websiteBlockerToolStripMenuItem.Name = "websiteBlockerToolStripMenuItem";
            websiteBlockerToolStripMenuItem.Size = new Size(193, 22);
            websiteBlockerToolStripMenuItem.Text = "Website Blocker";
            websiteBlockerToolStripMenuItem.ToolTipText = "Prevent access to websites.";
            websiteBlockerToolStripMenuItem.Click += new System.EventHandler(websiteBlockerToolStripMenuItem_Click);
            // copyProtectToolStripMenuItem
            copyProtectToolStripMenuItem.Image = Properties.Resources.WriteProtectUsb;
            copyProtectToolStripMenuItem.Name = "copyProtectToolStripMenuItem";
            copyProtectToolStripMenuItem.Size = new Size(193, 22);
            copyProtectToolStripMenuItem.Text = "Write Pro&tect USB";
            copyProtectToolStripMenuItem.ToolTipText = "Allow/Deny copying files from this computer to removable disks.";
            copyProtectToolStripMenuItem.Click += new System.EventHandler(copyProtectToolStripMenuItem_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(190, 6);
            // TSRecoverFolder
            TSRecoverFolder.Image = Properties.Resources.RecoverFolder;
            TSRecoverFolder.Name = "TSRecoverFolder";
            TSRecoverFolder.Size = new Size(193, 22);
            TSRecoverFolder.Text = "&Recover Locked Folder";
            TSRecoverFolder.ToolTipText = "Click to Recover Locked Folder.";
            TSRecoverFolder.Click += new System.EventHandler(TSRecoverFolder_Click);
            // toolStripSeparator4
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(190, 6);
            // TSOptions
            TSOptions.Image = Properties.Resources.Options;
            TSOptions.Name = "TSOptions";
            TSOptions.Size = new Size(193, 22);
            TSOptions.Text = "&Options";
            TSOptions.ToolTipText = "Change Secure Folder settings.";
            TSOptions.Click += new System.EventHandler(TSOptions_Click);
            // aboutToolStripMenuItem
            aboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                TSCheckUpdate,
                howToUseToolStripMenuItem,
                TSReportBug,
                toolStripMenuItem2,
                TSAbout });
            aboutToolStripMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(44, 20);
            aboutToolStripMenuItem.Text = "&Help";
            // TSCheckUpdate
            TSCheckUpdate.BackColor = Color.Transparent;
            TSCheckUpdate.Image = Properties.Resources.CheckUpdate;
            TSCheckUpdate.Name = "TSCheckUpdate";
            TSCheckUpdate.Size = new Size(196, 22);
            TSCheckUpdate.Text = "Check for &Updates";
            TSCheckUpdate.ToolTipText = "Check for Updates.";
            TSCheckUpdate.Click += new System.EventHandler(TSCheckUpdate_Click);
            // howToUseToolStripMenuItem
            howToUseToolStripMenuItem.Name = "howToUseToolStripMenuItem";
            howToUseToolStripMenuItem.Size = new Size(196, 22);
            howToUseToolStripMenuItem.Text = "&How to Use";
            howToUseToolStripMenuItem.ToolTipText = "Visit Secure Folder's online help manual.";
            howToUseToolStripMenuItem.Visible = false;
            howToUseToolStripMenuItem.Click += new System.EventHandler(howToUseToolStripMenuItem_Click);
            // TSReportBug
            TSReportBug.Name = "TSReportBug";
            TSReportBug.Size = new Size(196, 22);
            TSReportBug.Text = "&Report Bugs";
            TSReportBug.ToolTipText = "Send feedback, bug report and suggestions to Developer.";
            TSReportBug.Click += new System.EventHandler(TSReportBug_Click);
            // toolStripMenuItem2
            toolStripMenuItem2.BackColor = Color.White;
            toolStripMenuItem2.ForeColor = Color.White;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(193, 6);
            // TSPurchase
            TSPurchase.Image = Properties.Resources.Purchase;
            TSPurchase.Name = "TSPurchase";
            TSPurchase.Size = new Size(196, 22);
            TSPurchase.Text = "Purchase Secure F&older";
            TSPurchase.ToolTipText = "Order Secure Folder online.";
            TSPurchase.Click += new System.EventHandler(TSPurchase_Click);
            // TSRegister
            TSRegister.Name = "TSRegister";
            TSRegister.Size = new Size(196, 22);
            TSRegister.Text = "R&egister";
            TSRegister.ToolTipText = "Register Secure Folder.";
            TSRegister.Click += new System.EventHandler(TSRegister_Click);
            // TSAbout
            TSAbout.BackColor = Color.Transparent;
            TSAbout.DisplayStyle = ToolStripItemDisplayStyle.Text;
            TSAbout.Name = "TSAbout";
            TSAbout.Size = new Size(196, 22);
            TSAbout.Tag = "";
            TSAbout.Text = "&About";
            TSAbout.ToolTipText = "About Secure Folder";
            TSAbout.Click += new System.EventHandler(TSAbout_Click);
            // tableLayoutPanel1
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel7, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.0625f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 90.9375f));
            tableLayoutPanel1.Size = new Size(697, 369);
            tableLayoutPanel1.TabIndex = 3;
            // panel2
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(refreshButton);
            panel2.Controls.Add(insecureButton);
            panel2.Controls.Add(secureButton);
            panel2.Controls.Add(removeButton);
            panel2.Controls.Add(addButton);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(4, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(689, 27);
            panel2.TabIndex = 10;
            // refreshButton
            refreshButton.Enabled = false;
            refreshButton.Image = (Image)resources.GetObject("refreshButton.Image");
            refreshButton.ImageAlign = ContentAlignment.BottomLeft;
            refreshButton.Location = new Point(293, -1);
            refreshButton.Name = "refreshButton";
            refreshButton.Size = new Size(73, 27);
            refreshButton.TabIndex = 35;
            refreshButton.Text = "Re&fresh";
            refreshButton.TextAlign = ContentAlignment.MiddleRight;
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += new System.EventHandler(refreshButton_Click);
            // insecureButton
            insecureButton.Enabled = false;
            insecureButton.Image = Properties.Resources.InsecureButton;
            insecureButton.ImageAlign = ContentAlignment.BottomLeft;
            insecureButton.Location = new Point(220, -1);
            insecureButton.Name = "insecureButton";
            insecureButton.Size = new Size(73, 27);
            insecureButton.TabIndex = 34;
            insecureButton.Text = "&Insecure";
            insecureButton.TextAlign = ContentAlignment.MiddleRight;
            insecureButton.UseVisualStyleBackColor = true;
            insecureButton.Click += new System.EventHandler(insecureButton_Click);
            // secureButton
            secureButton.Enabled = false;
            secureButton.Image = Properties.Resources.SecureButton;
            secureButton.ImageAlign = ContentAlignment.BottomLeft;
            secureButton.Location = new Point(147, -1);
            secureButton.Name = "secureButton";
            secureButton.Size = new Size(73, 27);
            secureButton.TabIndex = 33;
            secureButton.Text = "&Secure ";
            secureButton.TextAlign = ContentAlignment.MiddleRight;
            secureButton.UseVisualStyleBackColor = true;
            secureButton.Click += new System.EventHandler(secureButton_Click);
            // removeButton
            removeButton.Enabled = false;
            removeButton.Image = Properties.Resources.RemoveButton;
            removeButton.ImageAlign = ContentAlignment.BottomLeft;
            removeButton.Location = new Point(74, -1);
            removeButton.Name = "removeButton";
            removeButton.Size = new Size(73, 27);
            removeButton.TabIndex = 32;
            removeButton.Text = "&Remove";
            removeButton.TextAlign = ContentAlignment.MiddleRight;
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += new System.EventHandler(removeButton_Click);
            // addButton
            addButton.Enabled = false;
            addButton.Image = (Image)resources.GetObject("addButton.Image");
            addButton.ImageAlign = ContentAlignment.BottomLeft;
            addButton.Location = new Point(1, -1);
            addButton.Name = "addButton";
            addButton.Size = new Size(73, 27);
            addButton.TabIndex = 31;
            addButton.Text = "&Add";
            addButton.TextAlign = ContentAlignment.MiddleRight;
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new System.EventHandler(addButton_Click);
            // panel7
            panel7.Controls.Add(ribbonGroup1);
            panel7.Controls.Add(FolderListView);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(4, 38);
            panel7.Name = "panel7";
            panel7.Size = new Size(689, 327);
            panel7.TabIndex = 11;
            // ribbonGroup1
            ribbonGroup1.BackColor = Color.White;
            ribbonGroup1.Controls.Add(lblProgressIMG);
            ribbonGroup1.Controls.Add(lblProgressText);
            ribbonGroup1.Controls.Add(groupBox1);
            ribbonGroup1.Controls.Add(btnStop);
            ribbonGroup1.Controls.Add(chkShutDown);
            ribbonGroup1.Controls.Add(chkClose);
            ribbonGroup1.Location = new Point(1, 4);
            ribbonGroup1.Name = "ribbonGroup1";
            ribbonGroup1.Size = new Size(363, 322);
            ribbonGroup1.TabIndex = 33;
            ribbonGroup1.Visible = false;
            // lblProgressIMG
            lblProgressIMG.Image = Properties.Resources.ProgressImage;
            lblProgressIMG.Location = new Point(5, 17);
            lblProgressIMG.Name = "lblProgressIMG";
            lblProgressIMG.Size = new Size(52, 47);
            lblProgressIMG.TabIndex = 57;
            // lblProgressText
            lblProgressText.Font = new Font("Segoe UI", 20.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            lblProgressText.ForeColor = Color.YellowGreen;
            lblProgressText.Image = Properties.Resources.ProgressText;
            lblProgressText.Location = new Point(79, 29);
            lblProgressText.Name = "lblProgressText";
            lblProgressText.Size = new Size(204, 33);
            lblProgressText.TabIndex = 58;
            lblProgressText.TextAlign = ContentAlignment.TopCenter;
            // groupBox1
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(lblTimer);
            groupBox1.Controls.Add(progressBar1);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(lblCounter);
            groupBox1.Controls.Add(lblFile);
            groupBox1.Controls.Add(lblCurrentFolder);
            groupBox1.Location = new Point(11, 114);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(346, 136);
            groupBox1.TabIndex = 56;
            groupBox1.TabStop = false;
            // lblTimer
            lblTimer.AutoSize = true;
            lblTimer.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTimer.Location = new Point(30, 18);
            lblTimer.Name = "lblTimer";
            lblTimer.Size = new Size(41, 13);
            lblTimer.TabIndex = 11;
            lblTimer.Text = "Time :";
            // progressBar1
            progressBar1.Location = new Point(5, 114);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(336, 15);
            progressBar1.TabIndex = 12;
            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(23, 68);
            label5.Name = "label5";
            label5.Size = new Size(48, 13);
            label5.TabIndex = 8;
            label5.Text = "Folder :";
            // label7
            label7.AutoSize = true;
            label7.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(8, 43);
            label7.Name = "label7";
            label7.Size = new Size(63, 13);
            label7.TabIndex = 10;
            label7.Text = "Progress :";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(39, 93);
            label1.Name = "label1";
            label1.Size = new Size(32, 13);
            label1.TabIndex = 6;
            label1.Text = "File :";
            // lblCounter
            lblCounter.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCounter.ForeColor = Color.DarkGreen;
            lblCounter.Location = new Point(70, 43);
            lblCounter.Name = "lblCounter";
            lblCounter.Size = new Size(266, 13);
            lblCounter.TabIndex = 4;
            lblCounter.Text = "0/0";
            // lblFile
            lblFile.ForeColor = Color.DarkGreen;
            lblFile.Location = new Point(70, 93);
            lblFile.Name = "lblFile";
            lblFile.Size = new Size(271, 13);
            lblFile.TabIndex = 7;
            // lblCurrentFolder
            lblCurrentFolder.ForeColor = Color.DarkGreen;
            lblCurrentFolder.Location = new Point(70, 68);
            lblCurrentFolder.Name = "lblCurrentFolder";
            lblCurrentFolder.Size = new Size(271, 13);
            lblCurrentFolder.TabIndex = 9;
            // btnStop
            btnStop.ImageAlign = ContentAlignment.MiddleLeft;
            btnStop.Location = new Point(297, 286);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(60, 24);
            btnStop.TabIndex = 54;
            btnStop.Text = "&Skip";
            btnStop.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btnStop, "Skip encryption of remaining files of selected folder.");
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += new System.EventHandler(btnStop_Click);
            // chkShutDown
            chkShutDown.AutoSize = true;
            chkShutDown.ForeColor = Color.Black;
            chkShutDown.Location = new Point(9, 295);
            chkShutDown.Name = "chkShutDown";
            chkShutDown.Size = new Size(169, 17);
            chkShutDown.TabIndex = 6;
            chkShutDown.Text = "&Turn off computer when done";
            chkShutDown.UseVisualStyleBackColor = true;
            // chkClose
            chkClose.AutoSize = true;
            chkClose.ForeColor = Color.Black;
            chkClose.Location = new Point(9, 276);
            chkClose.Name = "chkClose";
            chkClose.Size = new Size(177, 17);
            chkClose.TabIndex = 7;
            chkClose.Text = "&Close Secure Folder when done";
            chkClose.UseVisualStyleBackColor = true;
            // FolderListView
            FolderListView.AllowDrop = true;
            FolderListView.BackColor = Color.White;
            FolderListView.CheckBoxes = true;
            FolderListView.Columns.AddRange(new ColumnHeader[] {
                folderColumnHeader,
                modeColumnHeader });
            FolderListView.Dock = DockStyle.Fill;
            FolderListView.Enabled = false;
            FolderListView.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FolderListView.ForeColor = Color.FromArgb(64, 64, 64);
            FolderListView.FullRowSelect = true;
            FolderListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            FolderListView.Location = new Point(0, 0);
            FolderListView.MultiSelect = false;
            FolderListView.Name = "FolderListView";
            FolderListView.ShowItemToolTips = true;
            FolderListView.Size = new Size(689, 327);
            FolderListView.SmallImageList = imageList1;
            FolderListView.TabIndex = 12;
            FolderListView.UseCompatibleStateImageBehavior = false;
            FolderListView.View = View.Details;
            FolderListView.ItemMouseHover += new ListViewItemMouseHoverEventHandler(FolderListView_ItemMouseHover);
            FolderListView.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(FolderListView_ItemSelectionChanged);
            FolderListView.DragDrop += new DragEventHandler(FolderListView_DragDrop);
            FolderListView.DragEnter += new DragEventHandler(FolderListView_DragEnter);
            FolderListView.DoubleClick += new System.EventHandler(FolderListView_DoubleClick);
            // folderColumnHeader
            folderColumnHeader.Text = "Folders";
            folderColumnHeader.Width = 280;
            // modeColumnHeader
            modeColumnHeader.Text = "Mode";
            modeColumnHeader.Width = 76;
            // imageList1
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "InSecure.png");
            imageList1.Images.SetKeyName(1, "Secure.png");
            imageList1.Images.SetKeyName(2, "Usb.png");
            // statusStrip1
            statusStrip1.BackColor = Color.Transparent;
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Enabled = false;
            statusStrip1.Items.AddRange(new ToolStripItem[] {
                lblSecuredCount,
                lblInSecuredCount,
                SSUpdating,
                SSProgress,
                btnminimizeToTray });
            statusStrip1.Location = new Point(0, 393);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(697, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // lblSecuredCount
            lblSecuredCount.ForeColor = Color.FromArgb(64, 64, 64);
            lblSecuredCount.Name = "lblSecuredCount";
            lblSecuredCount.Size = new Size(61, 17);
            lblSecuredCount.Text = "Secured: 0";
            // lblInSecuredCount
            lblInSecuredCount.ForeColor = Color.FromArgb(64, 64, 64);
            lblInSecuredCount.Name = "lblInSecuredCount";
            lblInSecuredCount.Size = new Size(77, 17);
            lblInSecuredCount.Text = "  InSecured: 0";
            // TSSTrial
            TSSTrial.ActiveLinkColor = Color.DeepSkyBlue;
            TSSTrial.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            TSSTrial.ForeColor = Color.DarkRed;
            TSSTrial.IsLink = true;
            TSSTrial.LinkBehavior = LinkBehavior.HoverUnderline;
            TSSTrial.LinkColor = Color.Red;
            TSSTrial.Name = "TSSTrial";
            TSSTrial.Size = new Size(272, 17);
            TSSTrial.Spring = true;
            TSSTrial.Text = "    ";
            TSSTrial.TextAlign = ContentAlignment.MiddleLeft;
            TSSTrial.VisitedLinkColor = Color.Red;
            TSSTrial.Click += new System.EventHandler(TSSTrial_Click);
            // SSUpdating
            SSUpdating.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            SSUpdating.Image = Properties.Resources.Updating;
            SSUpdating.ImageAlign = ContentAlignment.MiddleRight;
            SSUpdating.ImageScaling = ToolStripItemImageScaling.None;
            SSUpdating.Name = "SSUpdating";
            SSUpdating.Size = new Size(89, 17);
            SSUpdating.Text = "   Updating: ";
            SSUpdating.TextAlign = ContentAlignment.MiddleRight;
            SSUpdating.TextImageRelation = TextImageRelation.TextBeforeImage;
            SSUpdating.Visible = false;
            // SSProgress
            SSProgress.Image = (Image)resources.GetObject("SSProgress.Image");
            SSProgress.ImageScaling = ToolStripItemImageScaling.None;
            SSProgress.Name = "SSProgress";
            SSProgress.Size = new Size(16, 17);
            SSProgress.Visible = false;
            // btnminimizeToTray
            btnminimizeToTray.AutoToolTip = true;
            btnminimizeToTray.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnminimizeToTray.Image = Properties.Resources.MinimizeToTray;
            btnminimizeToTray.ImageAlign = ContentAlignment.TopRight;
            btnminimizeToTray.IsLink = true;
            btnminimizeToTray.LinkBehavior = LinkBehavior.HoverUnderline;
            btnminimizeToTray.LinkColor = Color.White;
            btnminimizeToTray.Name = "btnminimizeToTray";
            btnminimizeToTray.Size = new Size(272, 17);
            btnminimizeToTray.Spring = true;
            btnminimizeToTray.Text = "Minimize To Tray";
            btnminimizeToTray.Click += new System.EventHandler(btnminimizeToTray_Click);
            btnminimizeToTray.MouseHover += new System.EventHandler(btnminimizeToTray_MouseHover);
            // panel1
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new Size(697, 369);
            panel1.TabIndex = 4;
            // panelSetPassword
            panelSetPassword.BackColor = Color.Transparent;
            panelSetPassword.BackgroundImage = (Image)resources.GetObject("panelSetPassword.BackgroundImage");
            panelSetPassword.BackgroundImageLayout = ImageLayout.None;
            panelSetPassword.Controls.Add(lblShowNewPass);
            panelSetPassword.Controls.Add(lblLogo);
            panelSetPassword.Controls.Add(cancelButton);
            panelSetPassword.Controls.Add(setPassButton);
            panelSetPassword.Controls.Add(lblTitle);
            panelSetPassword.Controls.Add(txtEmail);
            panelSetPassword.Controls.Add(label20);
            panelSetPassword.Controls.Add(txtPassHint);
            panelSetPassword.Controls.Add(label19);
            panelSetPassword.Controls.Add(txtNewPass);
            panelSetPassword.Controls.Add(label4);
            panelSetPassword.ForeColor = Color.Black;
            panelSetPassword.Location = new Point(279, 92);
            panelSetPassword.Name = "panelSetPassword";
            panelSetPassword.Size = new Size(260, 166);
            panelSetPassword.TabIndex = 5;
            panelSetPassword.TabStop = true;
            panelSetPassword.Visible = false;
            // lblShowNewPass
            lblShowNewPass.BackColor = Color.Transparent;
            lblShowNewPass.Cursor = Cursors.Hand;
            lblShowNewPass.Image = Properties.Resources.ShowPassword;
            lblShowNewPass.ImageAlign = ContentAlignment.TopLeft;
            lblShowNewPass.Location = new Point(234, 64);
            lblShowNewPass.Name = "lblShowNewPass";
            lblShowNewPass.Size = new Size(19, 17);
            lblShowNewPass.TabIndex = 54;
            lblShowNewPass.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lblShowNewPass, "Show password");
            lblShowNewPass.MouseDown += new MouseEventHandler(lblShowNewPass_MouseDown);
            lblShowNewPass.MouseUp += new MouseEventHandler(lblShowNewPass_MouseUp);
            // lblLogo
            lblLogo.Image = Properties.Resources.Logo;
            lblLogo.Location = new Point(4, 7);
            lblLogo.Name = "lblLogo";
            lblLogo.Size = new Size(39, 48);
            lblLogo.TabIndex = 47;
            // cancelButton
            cancelButton.ForeColor = Color.FromArgb(41, 41, 41);
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(195, 138);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(60, 24);
            cancelButton.TabIndex = 53;
            cancelButton.Text = "&Cancel";
            cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            // setPassButton
            setPassButton.ForeColor = Color.FromArgb(41, 41, 41);
            setPassButton.ImageAlign = ContentAlignment.MiddleLeft;
            setPassButton.Location = new Point(134, 138);
            setPassButton.Name = "setPassButton";
            setPassButton.Size = new Size(60, 24);
            setPassButton.TabIndex = 52;
            setPassButton.Text = "&Set";
            setPassButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            setPassButton.UseVisualStyleBackColor = true;
            setPassButton.Click += new System.EventHandler(setPassButton_Click);
            // lblTitle
            lblTitle.Image = Properties.Resources.Title;
            lblTitle.Location = new Point(64, 35);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(178, 23);
            lblTitle.TabIndex = 45;
            // txtEmail
            txtEmail.BackColor = Color.White;
            txtEmail.CharacterCasing = CharacterCasing.Lower;
            txtEmail.ContextMenuStrip = ContextMenuNull;
            txtEmail.Location = new Point(91, 88);
            txtEmail.MaxLength = 60;
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(164, 21);
            txtEmail.TabIndex = 3;
            toolTip1.SetToolTip(txtEmail, "Your password recovery email address.");
            txtEmail.TextChanged += new System.EventHandler(txtEmail_TextChanged);
            txtEmail.Enter += new System.EventHandler(txtEmail_Enter);
            txtEmail.Leave += new System.EventHandler(txtEmail_Leave);
            // ContextMenuNull
            ContextMenuNull.Name = "ContextMenuNull";
            ContextMenuNull.Size = new Size(61, 4);
            // label20
            label20.ForeColor = Color.FromArgb(41, 41, 41);
            label20.Location = new Point(6, 93);
            label20.Name = "label20";
            label20.Size = new Size(87, 13);
            label20.TabIndex = 51;
            label20.Text = "Recovery Email:";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // txtPassHint
            txtPassHint.BackColor = Color.White;
            txtPassHint.ContextMenuStrip = ContextMenuNull;
            txtPassHint.Location = new Point(91, 113);
            txtPassHint.MaxLength = 20;
            txtPassHint.Name = "txtPassHint";
            txtPassHint.Size = new Size(164, 21);
            txtPassHint.TabIndex = 4;
            toolTip1.SetToolTip(txtPassHint, "Password hint.");
            txtPassHint.Enter += new System.EventHandler(txtPassHint_Enter);
            txtPassHint.Leave += new System.EventHandler(txtPassHint_Leave);
            // label19
            label19.ForeColor = Color.FromArgb(41, 41, 41);
            label19.Location = new Point(6, 118);
            label19.Name = "label19";
            label19.Size = new Size(87, 13);
            label19.TabIndex = 49;
            label19.Text = "Password Hint:";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // txtNewPass
            txtNewPass.BackColor = Color.White;
            txtNewPass.ContextMenuStrip = ContextMenuNull;
            txtNewPass.Location = new Point(91, 63);
            txtNewPass.MaxLength = 20;
            txtNewPass.Name = "txtNewPass";
            txtNewPass.Size = new Size(164, 21);
            txtNewPass.TabIndex = 2;
            toolTip1.SetToolTip(txtNewPass, "Enter new password.");
            txtNewPass.UseSystemPasswordChar = true;
            txtNewPass.TextChanged += new System.EventHandler(txtNewPass_TextChanged);
            txtNewPass.Enter += new System.EventHandler(txtNewPass_Enter);
            txtNewPass.Leave += new System.EventHandler(txtNewPass_Leave);
            // label4
            label4.ForeColor = Color.FromArgb(41, 41, 41);
            label4.Location = new Point(6, 68);
            label4.Name = "label4";
            label4.Size = new Size(87, 13);
            label4.TabIndex = 20;
            label4.Text = "New Password:";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // folderBrowserDialog1
            folderBrowserDialog1.Description = "Select a folder to secure.";
            // panelSHUnlock
            panelSHUnlock.BackColor = Color.Transparent;
            panelSHUnlock.BackgroundImage = Properties.Resources.PanelBackground;
            panelSHUnlock.BackgroundImageLayout = ImageLayout.None;
            panelSHUnlock.Controls.Add(label8);
            panelSHUnlock.Controls.Add(shProgInSecure);
            panelSHUnlock.Controls.Add(lnkForgotPass);
            panelSHUnlock.Controls.Add(label18);
            panelSHUnlock.Controls.Add(tableLayoutPanel5);
            panelSHUnlock.Controls.Add(tableLayoutPanel3);
            panelSHUnlock.Controls.Add(lblUnlockProgress);
            panelSHUnlock.Controls.Add(label21);
            panelSHUnlock.Controls.Add(shInsecure);
            panelSHUnlock.ForeColor = Color.Black;
            panelSHUnlock.Location = new Point(376, 63);
            panelSHUnlock.Name = "panelSHUnlock";
            panelSHUnlock.Size = new Size(299, 139);
            panelSHUnlock.TabIndex = 6;
            panelSHUnlock.Visible = false;
            // label8
            label8.Image = Properties.Resources.Logo;
            label8.Location = new Point(13, 7);
            label8.Name = "label8";
            label8.Size = new Size(38, 45);
            label8.TabIndex = 20;
            // shProgInSecure
            shProgInSecure.ForeColor = Color.LimeGreen;
            shProgInSecure.Location = new Point(24, 115);
            shProgInSecure.Name = "shProgInSecure";
            shProgInSecure.Size = new Size(249, 14);
            shProgInSecure.TabIndex = 52;
            shProgInSecure.Visible = false;
            // lnkForgotPass
            lnkForgotPass.ActiveLinkColor = Color.YellowGreen;
            lnkForgotPass.AutoSize = true;
            lnkForgotPass.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnkForgotPass.ImageAlign = ContentAlignment.MiddleLeft;
            lnkForgotPass.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkForgotPass.LinkColor = Color.FromArgb(0, 134, 223);
            lnkForgotPass.Location = new Point(127, 117);
            lnkForgotPass.Name = "lnkForgotPass";
            lnkForgotPass.Size = new Size(97, 14);
            lnkForgotPass.TabIndex = 46;
            lnkForgotPass.TabStop = true;
            lnkForgotPass.Text = "Forgot password?";
            toolTip1.SetToolTip(lnkForgotPass, "Click here to recover password.");
            lnkForgotPass.VisitedLinkColor = Color.DodgerBlue;
            lnkForgotPass.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSHForgotPass_LinkClicked);
            // label18
            label18.AutoSize = true;
            label18.BackColor = Color.FromArgb(255, 255, 192);
            label18.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.Location = new Point(60, 113);
            label18.Name = "label18";
            label18.Size = new Size(0, 13);
            label18.TabIndex = 45;
            // tableLayoutPanel5
            tableLayoutPanel5.BackColor = Color.GhostWhite;
            tableLayoutPanel5.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel5.Controls.Add(tableLayoutPanel8, 0, 0);
            tableLayoutPanel5.Location = new Point(7, 54);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            tableLayoutPanel5.Size = new Size(285, 54);
            tableLayoutPanel5.TabIndex = 43;
            // tableLayoutPanel8
            tableLayoutPanel8.BackColor = Color.White;
            tableLayoutPanel8.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel8.Controls.Add(panel10, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(4, 4);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel8.Size = new Size(277, 46);
            tableLayoutPanel8.TabIndex = 0;
            // panel10
            panel10.BackColor = Color.White;
            panel10.Controls.Add(lblSHShowPass);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(txtShPass);
            panel10.ForeColor = Color.Black;
            panel10.Location = new Point(4, 4);
            panel10.Name = "panel10";
            panel10.Size = new Size(269, 38);
            panel10.TabIndex = 1;
            // lblSHShowPass
            lblSHShowPass.BackColor = Color.Transparent;
            lblSHShowPass.Cursor = Cursors.Hand;
            lblSHShowPass.Image = Properties.Resources.ShowPassword;
            lblSHShowPass.ImageAlign = ContentAlignment.TopLeft;
            lblSHShowPass.Location = new Point(222, 10);
            lblSHShowPass.Name = "lblSHShowPass";
            lblSHShowPass.Size = new Size(19, 17);
            lblSHShowPass.TabIndex = 49;
            lblSHShowPass.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lblSHShowPass, "Show password");
            lblSHShowPass.MouseDown += new MouseEventHandler(lblSHShowPass_MouseDown);
            lblSHShowPass.MouseUp += new MouseEventHandler(lblSHShowPass_MouseUp);
            // label6
            label6.AutoSize = true;
            label6.ForeColor = Color.FromArgb(41, 41, 41);
            label6.Location = new Point(26, 13);
            label6.Name = "label6";
            label6.Size = new Size(57, 13);
            label6.TabIndex = 15;
            label6.Text = "Password:";
            // txtShPass
            txtShPass.BackColor = Color.White;
            txtShPass.ContextMenuStrip = ContextMenuNull;
            txtShPass.ForeColor = Color.Black;
            txtShPass.Location = new Point(84, 9);
            txtShPass.MaxLength = 20;
            txtShPass.Name = "txtShPass";
            txtShPass.Size = new Size(159, 21);
            txtShPass.TabIndex = 2;
            txtShPass.UseSystemPasswordChar = true;
            txtShPass.Enter += new System.EventHandler(txtShPass_Enter);
            txtShPass.KeyDown += new KeyEventHandler(txtShPass_KeyDown);
            // tableLayoutPanel3
            tableLayoutPanel3.BackColor = Color.WhiteSmoke;
            tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel3.Controls.Add(tableLayoutPanel7, 0, 0);
            tableLayoutPanel3.Location = new Point(7, 54);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel3.Size = new Size(285, 54);
            tableLayoutPanel3.TabIndex = 42;
            tableLayoutPanel3.Visible = false;
            // tableLayoutPanel7
            tableLayoutPanel7.BackColor = Color.White;
            tableLayoutPanel7.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel7.Controls.Add(panel9, 0, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(4, 4);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel7.Size = new Size(277, 46);
            tableLayoutPanel7.TabIndex = 0;
            // panel9
            panel9.BackColor = Color.White;
            panel9.Controls.Add(label10);
            panel9.Controls.Add(label17);
            panel9.Controls.Add(label15);
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point(4, 4);
            panel9.Name = "panel9";
            panel9.Size = new Size(269, 38);
            panel9.TabIndex = 1;
            // label10
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(64, 64, 64);
            label10.Image = (Image)resources.GetObject("label10.Image");
            label10.Location = new Point(3, 18);
            label10.Name = "label10";
            label10.Size = new Size(16, 16);
            label10.TabIndex = 46;
            // label17
            label17.AutoSize = true;
            label17.Location = new Point(23, 20);
            label17.Name = "label17";
            label17.Size = new Size(0, 13);
            label17.TabIndex = 43;
            // label15
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label15.ForeColor = Color.FromArgb(64, 64, 64);
            label15.Location = new Point(3, 2);
            label15.Name = "label15";
            label15.Size = new Size(62, 13);
            label15.TabIndex = 41;
            label15.Text = "Unlocked ";
            label15.Visible = false;
            // lblUnlockProgress
            lblUnlockProgress.Image = Properties.Resources.Loading;
            lblUnlockProgress.ImageAlign = ContentAlignment.BottomCenter;
            lblUnlockProgress.Location = new Point(268, 113);
            lblUnlockProgress.Name = "lblUnlockProgress";
            lblUnlockProgress.Size = new Size(27, 24);
            lblUnlockProgress.TabIndex = 39;
            lblUnlockProgress.Visible = false;
            // label21
            label21.Image = Properties.Resources.Title;
            label21.Location = new Point(81, 30);
            label21.Name = "label21";
            label21.Size = new Size(170, 23);
            label21.TabIndex = 48;
            // shInsecure
            shInsecure.ForeColor = Color.FromArgb(41, 41, 41);
            shInsecure.Location = new Point(229, 110);
            shInsecure.Name = "shInsecure";
            shInsecure.Size = new Size(63, 23);
            shInsecure.TabIndex = 49;
            shInsecure.Text = "&InSecure";
            shInsecure.UseVisualStyleBackColor = true;
            shInsecure.Click += new System.EventHandler(shInsecure_Click);
            // notifyIcon1
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "Secure Folder";
            notifyIcon1.DoubleClick += new System.EventHandler(notifyIcon1_DoubleClick);
            // contextMenuStrip1
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                CMOpen,
                toolStripSeparator5,
                appBlockerToolStripMenuItem1,
                driveManagerToolStripMenuItem,
                fixSystemErrorsToolStripMenuItem,
                privacySweepToolStripMenuItem,
                screenCaptureToolStripMenuItem,
                startUpManagerToolStripMenuItem1,
                websiteBlockerToolStripMenuItem1,
                writeProtectUSBToolStripMenuItem,
                toolStripSeparator1,
                CMLocknExit });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(187, 236);
            // CMOpen
            CMOpen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            CMOpen.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            CMOpen.Image = Properties.Resources.TrayOpen;
            CMOpen.Name = "CMOpen";
            CMOpen.ShortcutKeys = Keys.Control | Keys.Shift | Keys.F11;
            CMOpen.ShowShortcutKeys = false;
            CMOpen.Size = new Size(186, 22);
            CMOpen.Text = "&Secure Folder";
            CMOpen.Click += new System.EventHandler(CMOpen_Click);
            // toolStripSeparator5
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(183, 6);
            // appBlockerToolStripMenuItem1
            appBlockerToolStripMenuItem1.Image = Properties.Resources.AppBlocker;
            appBlockerToolStripMenuItem1.Name = "appBlockerToolStripMenuItem1";
            appBlockerToolStripMenuItem1.Size = new Size(186, 22);
            appBlockerToolStripMenuItem1.Text = "&AppBlocker";
            appBlockerToolStripMenuItem1.Click += new System.EventHandler(appBlockerToolStripMenuItem1_Click);
            // driveManagerToolStripMenuItem
            driveManagerToolStripMenuItem.Image = Properties.Resources.DriveManager;
            driveManagerToolStripMenuItem.Name = "driveManagerToolStripMenuItem";
            driveManagerToolStripMenuItem.Size = new Size(186, 22);
            driveManagerToolStripMenuItem.Text = "Drive Manager";
            driveManagerToolStripMenuItem.Click += new System.EventHandler(driveManagerToolStripMenuItem_Click);
            // fixSystemErrorsToolStripMenuItem
            fixSystemErrorsToolStripMenuItem.Image = Properties.Resources.TroubleshootSystem;
            fixSystemErrorsToolStripMenuItem.Name = "fixSystemErrorsToolStripMenuItem";
            fixSystemErrorsToolStripMenuItem.Size = new Size(186, 22);
            fixSystemErrorsToolStripMenuItem.Text = "Troubleshoot System";
            fixSystemErrorsToolStripMenuItem.Click += new System.EventHandler(fixSystemErrorsToolStripMenuItem_Click);
            // privacySweepToolStripMenuItem
            privacySweepToolStripMenuItem.Image = Properties.Resources.PrivacySweep;
            privacySweepToolStripMenuItem.Name = "privacySweepToolStripMenuItem";
            privacySweepToolStripMenuItem.Size = new Size(186, 22);
            privacySweepToolStripMenuItem.Text = "Privacy Sweep";
            privacySweepToolStripMenuItem.Click += new System.EventHandler(privacySweepToolStripMenuItem_Click);
            // screenCaptureToolStripMenuItem
            screenCaptureToolStripMenuItem.Image = (Image)resources.GetObject("screenCaptureToolStripMenuItem.Image");
            screenCaptureToolStripMenuItem.Name = "screenCaptureToolStripMenuItem";
            screenCaptureToolStripMenuItem.Size = new Size(186, 22);
            screenCaptureToolStripMenuItem.Text = "Screen Capture";
            screenCaptureToolStripMenuItem.Click += new System.EventHandler(screenCaptureToolStripMenuItem_Click);
            // startUpManagerToolStripMenuItem1
            startUpManagerToolStripMenuItem1.Image = Properties.Resources.StartUpManager;
            startUpManagerToolStripMenuItem1.Name = "startUpManagerToolStripMenuItem1";
            startUpManagerToolStripMenuItem1.Size = new Size(186, 22);
            startUpManagerToolStripMenuItem1.Text = "StartUp Manager";
            startUpManagerToolStripMenuItem1.Click += new System.EventHandler(startUpManagerToolStripMenuItem1_Click);
            // websiteBlockerToolStripMenuItem1
            websiteBlockerToolStripMenuItem1.Image = Properties.Resources.WebsiteBlocker;
            websiteBlockerToolStripMenuItem1.Name = "websiteBlockerToolStripMenuItem1";
            websiteBlockerToolStripMenuItem1.Size = new Size(186, 22);
            websiteBlockerToolStripMenuItem1.Text = "&Website Blocker";
            websiteBlockerToolStripMenuItem1.ToolTipText = "Prevent access to websites.";
            websiteBlockerToolStripMenuItem1.Click += new System.EventHandler(websiteBlockerToolStripMenuItem1_Click);
            // writeProtectUSBToolStripMenuItem
            writeProtectUSBToolStripMenuItem.Image = Properties.Resources.WriteProtectUsb;
            writeProtectUSBToolStripMenuItem.Name = "writeProtectUSBToolStripMenuItem";
            writeProtectUSBToolStripMenuItem.Size = new Size(186, 22);
            writeProtectUSBToolStripMenuItem.Text = "Write Protect USB";
            writeProtectUSBToolStripMenuItem.ToolTipText = "Allow/Deny copying files from this computer to revomable disks.";
            writeProtectUSBToolStripMenuItem.Click += new System.EventHandler(writeProtectUSBToolStripMenuItem_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(183, 6);
            // CMLocknExit
            CMLocknExit.Name = "CMLocknExit";
            CMLocknExit.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            CMLocknExit.ShowShortcutKeys = false;
            CMLocknExit.Size = new Size(186, 22);
            CMLocknExit.Text = "Lock && Exit";
            CMLocknExit.Click += new System.EventHandler(CMLocknExit_Click);
            // timer1
            timer1.Interval = 50;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // timer2
            timer2.Interval = 2000;
            timer2.Tick += new System.EventHandler(timer2_Tick);
            // toolTip1
            toolTip1.AutoPopDelay = 5000;
            toolTip1.BackColor = Color.White;
            toolTip1.ForeColor = Color.FromArgb(64, 64, 64);
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            // chkSHHide
            chkSHHide.AutoSize = true;
            chkSHHide.Checked = true;
            chkSHHide.CheckState = CheckState.Checked;
            chkSHHide.ForeColor = Color.FromArgb(41, 41, 41);
            chkSHHide.Location = new Point(127, 11);
            chkSHHide.Name = "chkSHHide";
            chkSHHide.Size = new Size(47, 17);
            chkSHHide.TabIndex = 41;
            chkSHHide.Text = "&Hide";
            toolTip1.SetToolTip(chkSHHide, "Hide selected folder.");
            chkSHHide.UseVisualStyleBackColor = true;
            // chkSHLock
            chkSHLock.AutoSize = true;
            chkSHLock.Checked = true;
            chkSHLock.CheckState = CheckState.Checked;
            chkSHLock.ForeColor = Color.FromArgb(41, 41, 41);
            chkSHLock.Location = new Point(65, 11);
            chkSHLock.Name = "chkSHLock";
            chkSHLock.Size = new Size(47, 17);
            chkSHLock.TabIndex = 40;
            chkSHLock.Text = "&Lock";
            toolTip1.SetToolTip(chkSHLock, "Lock selected folder.");
            chkSHLock.UseVisualStyleBackColor = true;
            // chkSHEncrypt
            chkSHEncrypt.AutoSize = true;
            chkSHEncrypt.ForeColor = Color.FromArgb(41, 41, 41);
            chkSHEncrypt.Location = new Point(189, 11);
            chkSHEncrypt.Name = "chkSHEncrypt";
            chkSHEncrypt.Size = new Size(63, 17);
            chkSHEncrypt.TabIndex = 39;
            chkSHEncrypt.Text = "&Encrypt";
            toolTip1.SetToolTip(chkSHEncrypt, "Encrypt selected folder.");
            chkSHEncrypt.UseVisualStyleBackColor = true;
            // lnkSHForgotPass
            lnkSHForgotPass.ActiveLinkColor = Color.YellowGreen;
            lnkSHForgotPass.AutoSize = true;
            lnkSHForgotPass.BackColor = Color.Transparent;
            lnkSHForgotPass.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnkSHForgotPass.ImageAlign = ContentAlignment.MiddleLeft;
            lnkSHForgotPass.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkSHForgotPass.LinkColor = Color.FromArgb(0, 134, 223);
            lnkSHForgotPass.Location = new Point(89, 86);
            lnkSHForgotPass.Name = "lnkSHForgotPass";
            lnkSHForgotPass.Size = new Size(97, 14);
            lnkSHForgotPass.TabIndex = 3;
            lnkSHForgotPass.TabStop = true;
            lnkSHForgotPass.Text = "&Forgot password?";
            toolTip1.SetToolTip(lnkSHForgotPass, "Click here to recover password.");
            lnkSHForgotPass.VisitedLinkColor = Color.DodgerBlue;
            lnkSHForgotPass.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSHForgotPass_LinkClicked);
            // txtPassword
            txtPassword.BackColor = Color.White;
            txtPassword.CausesValidation = false;
            txtPassword.ContextMenuStrip = ContextMenuNull;
            txtPassword.ForeColor = Color.Black;
            txtPassword.Location = new Point(87, 57);
            txtPassword.MaxLength = 20;
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(164, 21);
            txtPassword.TabIndex = 1;
            toolTip1.SetToolTip(txtPassword, "Enter your password.");
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.Enter += new System.EventHandler(txtPassword_Enter);
            txtPassword.KeyDown += new KeyEventHandler(txtPassword_KeyDown);
            txtPassword.Leave += new System.EventHandler(txtPassword_Leave);
            // chkTopMost
            chkTopMost.AutoSize = true;
            chkTopMost.BackColor = Color.Transparent;
            chkTopMost.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkTopMost.ForeColor = Color.FromArgb(41, 41, 41);
            chkTopMost.Location = new Point(304, 5);
            chkTopMost.Name = "chkTopMost";
            chkTopMost.Size = new Size(67, 17);
            chkTopMost.TabIndex = 5;
            chkTopMost.Text = "T&opMost";
            toolTip1.SetToolTip(chkTopMost, "Keep Secure Folder on top of all other windows.");
            chkTopMost.UseVisualStyleBackColor = false;
            chkTopMost.Visible = false;
            chkTopMost.CheckedChanged += new System.EventHandler(chkTopMost_CheckedChanged);
            // chkSelectAll
            chkSelectAll.AutoSize = true;
            chkSelectAll.BackColor = Color.Transparent;
            chkSelectAll.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkSelectAll.ForeColor = Color.FromArgb(41, 41, 41);
            chkSelectAll.Location = new Point(228, 5);
            chkSelectAll.Name = "chkSelectAll";
            chkSelectAll.Size = new Size(69, 17);
            chkSelectAll.TabIndex = 4;
            chkSelectAll.Text = "S&elect All";
            toolTip1.SetToolTip(chkSelectAll, "Select all folders.");
            chkSelectAll.UseVisualStyleBackColor = false;
            chkSelectAll.Visible = false;
            chkSelectAll.CheckedChanged += new System.EventHandler(chkSelectAll_CheckedChanged);
            // lnkRegister
            lnkRegister.ActiveLinkColor = Color.YellowGreen;
            lnkRegister.AutoSize = true;
            lnkRegister.BackColor = Color.Transparent;
            lnkRegister.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lnkRegister.ImageAlign = ContentAlignment.MiddleLeft;
            lnkRegister.LinkBehavior = LinkBehavior.AlwaysUnderline;
            lnkRegister.LinkColor = Color.White;
            lnkRegister.Location = new Point(125, 11);
            lnkRegister.Name = "lnkRegister";
            lnkRegister.Size = new Size(132, 14);
            lnkRegister.TabIndex = 4;
            lnkRegister.TabStop = true;
            lnkRegister.Text = "Registered To Contoso";
            toolTip1.SetToolTip(lnkRegister, "www.contoso.example");
            lnkRegister.VisitedLinkColor = Color.White;
            // lblShowPass
            lblShowPass.BackColor = Color.Transparent;
            lblShowPass.Cursor = Cursors.Hand;
            lblShowPass.Image = Properties.Resources.ShowPassword;
            lblShowPass.ImageAlign = ContentAlignment.TopLeft;
            lblShowPass.Location = new Point(230, 58);
            lblShowPass.Name = "lblShowPass";
            lblShowPass.Size = new Size(19, 17);
            lblShowPass.TabIndex = 48;
            lblShowPass.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lblShowPass, "Show password");
            lblShowPass.MouseDown += new MouseEventHandler(lblShowPass_MouseDown);
            lblShowPass.MouseUp += new MouseEventHandler(lblShowPass_MouseUp);
            // backgroundWorker1
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // tableLayoutPanel4
            tableLayoutPanel4.BackColor = Color.WhiteSmoke;
            tableLayoutPanel4.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel4.Controls.Add(tableLayoutPanel10, 0, 0);
            tableLayoutPanel4.Location = new Point(7, 53);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            tableLayoutPanel4.Size = new Size(285, 54);
            tableLayoutPanel4.TabIndex = 43;
            tableLayoutPanel4.Visible = false;
            // tableLayoutPanel10
            tableLayoutPanel10.BackColor = Color.White;
            tableLayoutPanel10.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel10.ColumnCount = 1;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel10.Controls.Add(panel8, 0, 0);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(4, 4);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 1;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel10.Size = new Size(277, 46);
            tableLayoutPanel10.TabIndex = 0;
            // panel8
            panel8.BackColor = Color.White;
            panel8.Controls.Add(label9);
            panel8.Controls.Add(label14);
            panel8.Controls.Add(label16);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(4, 4);
            panel8.Name = "panel8";
            panel8.Size = new Size(269, 38);
            panel8.TabIndex = 1;
            // label9
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.FromArgb(64, 64, 64);
            label9.Image = (Image)resources.GetObject("label9.Image");
            label9.Location = new Point(4, 19);
            label9.Name = "label9";
            label9.Size = new Size(16, 16);
            label9.TabIndex = 45;
            // label14
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.FromArgb(64, 64, 64);
            label14.Location = new Point(2, 2);
            label14.Name = "label14";
            label14.Size = new Size(47, 13);
            label14.TabIndex = 44;
            label14.Text = "Locked";
            label14.Visible = false;
            // label16
            label16.AutoSize = true;
            label16.Location = new Point(22, 20);
            label16.Name = "label16";
            label16.Size = new Size(0, 13);
            label16.TabIndex = 41;
            // tableLayoutPanel2
            tableLayoutPanel2.BackColor = Color.GhostWhite;
            tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            tableLayoutPanel2.Controls.Add(tableLayoutPanel9, 0, 0);
            tableLayoutPanel2.Location = new Point(7, 53);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            tableLayoutPanel2.Size = new Size(285, 54);
            tableLayoutPanel2.TabIndex = 31;
            // tableLayoutPanel9
            tableLayoutPanel9.BackColor = Color.White;
            tableLayoutPanel9.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel9.ColumnCount = 1;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tableLayoutPanel9.Controls.Add(panel6, 0, 0);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(4, 4);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            tableLayoutPanel9.Size = new Size(277, 46);
            tableLayoutPanel9.TabIndex = 0;
            // panel6
            panel6.BackColor = Color.White;
            panel6.Controls.Add(chkSHHide);
            panel6.Controls.Add(chkSHLock);
            panel6.Controls.Add(chkSHEncrypt);
            panel6.Controls.Add(label11);
            panel6.Dock = DockStyle.Fill;
            panel6.ForeColor = Color.Black;
            panel6.Location = new Point(4, 4);
            panel6.Name = "panel6";
            panel6.Size = new Size(269, 38);
            panel6.TabIndex = 1;
            // label11
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.FromArgb(41, 41, 41);
            label11.Location = new Point(16, 13);
            label11.Name = "label11";
            label11.Size = new Size(37, 13);
            label11.TabIndex = 34;
            label11.Text = "Mode:";
            // panelSHLock
            panelSHLock.BackColor = Color.Transparent;
            panelSHLock.BackgroundImage = Properties.Resources.PanelBackground;
            panelSHLock.BackgroundImageLayout = ImageLayout.None;
            panelSHLock.Controls.Add(btnSHStop);
            panelSHLock.Controls.Add(shProgSecure);
            panelSHLock.Controls.Add(label13);
            panelSHLock.Controls.Add(chkCleanUp);
            panelSHLock.Controls.Add(tableLayoutPanel2);
            panelSHLock.Controls.Add(tableLayoutPanel4);
            panelSHLock.Controls.Add(lblLockProgress);
            panelSHLock.Controls.Add(label12);
            panelSHLock.Controls.Add(shSecureButton);
            panelSHLock.ForeColor = Color.Black;
            panelSHLock.Location = new Point(374, 203);
            panelSHLock.Name = "panelSHLock";
            panelSHLock.Size = new Size(299, 139);
            panelSHLock.TabIndex = 11;
            panelSHLock.Visible = false;
            // btnSHStop
            btnSHStop.Location = new Point(229, 111);
            btnSHStop.Name = "btnSHStop";
            btnSHStop.Size = new Size(63, 23);
            btnSHStop.TabIndex = 53;
            btnSHStop.Text = "&Stop";
            btnSHStop.UseVisualStyleBackColor = true;
            btnSHStop.Visible = false;
            btnSHStop.Click += new System.EventHandler(btnSHStop_Click);
            // shProgSecure
            shProgSecure.ForeColor = Color.LimeGreen;
            shProgSecure.Location = new Point(7, 117);
            shProgSecure.Name = "shProgSecure";
            shProgSecure.Size = new Size(218, 14);
            shProgSecure.TabIndex = 51;
            shProgSecure.Visible = false;
            // label13
            label13.Image = Properties.Resources.Logo;
            label13.Location = new Point(3, 6);
            label13.Name = "label13";
            label13.Size = new Size(45, 45);
            label13.TabIndex = 45;
            // chkCleanUp
            chkCleanUp.AutoSize = true;
            chkCleanUp.Location = new Point(7, 116);
            chkCleanUp.Name = "chkCleanUp";
            chkCleanUp.Size = new Size(125, 17);
            chkCleanUp.TabIndex = 44;
            chkCleanUp.Text = "Run System Cleanup";
            chkCleanUp.UseVisualStyleBackColor = true;
            chkCleanUp.CheckedChanged += new System.EventHandler(chkCleanUp_CheckedChanged);
            // lblLockProgress
            lblLockProgress.Image = Properties.Resources.Loading;
            lblLockProgress.ImageAlign = ContentAlignment.BottomCenter;
            lblLockProgress.Location = new Point(270, 112);
            lblLockProgress.Name = "lblLockProgress";
            lblLockProgress.Size = new Size(27, 25);
            lblLockProgress.TabIndex = 38;
            lblLockProgress.Visible = false;
            // label12
            label12.Image = Properties.Resources.Title;
            label12.Location = new Point(81, 29);
            label12.Name = "label12";
            label12.Size = new Size(174, 23);
            label12.TabIndex = 49;
            // shSecureButton
            shSecureButton.ForeColor = Color.FromArgb(41, 41, 41);
            shSecureButton.Location = new Point(229, 111);
            shSecureButton.Name = "shSecureButton";
            shSecureButton.Size = new Size(63, 23);
            shSecureButton.TabIndex = 50;
            shSecureButton.Text = "&Secure";
            shSecureButton.UseVisualStyleBackColor = true;
            shSecureButton.Click += new System.EventHandler(shSecureButton_Click);
            // backgroundWorker2
            backgroundWorker2.WorkerReportsProgress = true;
            backgroundWorker2.DoWork += new DoWorkEventHandler(backgroundWorker2_DoWork);
            backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker2_RunWorkerCompleted);
            // backgroundWorker3
            backgroundWorker3.WorkerReportsProgress = true;
            backgroundWorker3.DoWork += new DoWorkEventHandler(backgroundWorker3_DoWork);
            backgroundWorker3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker3_RunWorkerCompleted);
            // backgroundWorker4
            backgroundWorker4.WorkerSupportsCancellation = true;
            backgroundWorker4.DoWork += new DoWorkEventHandler(backgroundWorker4_DoWork);
            backgroundWorker4.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker4_RunWorkerCompleted);
            // backgroundWorker5
            backgroundWorker5.WorkerSupportsCancellation = true;
            backgroundWorker5.DoWork += new DoWorkEventHandler(backgroundWorker5_DoWork);
            backgroundWorker5.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker5_RunWorkerCompleted);
            // backgroundWorker6
            backgroundWorker6.WorkerSupportsCancellation = true;
            backgroundWorker6.DoWork += new DoWorkEventHandler(backgroundWorker6_DoWork);
            backgroundWorker6.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker6_RunWorkerCompleted);
            // backgroundWorker7
            backgroundWorker7.WorkerSupportsCancellation = true;
            backgroundWorker7.DoWork += new DoWorkEventHandler(backgroundWorker7_DoWork);
            backgroundWorker7.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker7_RunWorkerCompleted);
            // backgroundWorker8
            backgroundWorker8.DoWork += new DoWorkEventHandler(backgroundWorker8_DoWork);
            backgroundWorker8.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker8_RunWorkerCompleted);
            // backgroundWorker9
            backgroundWorker9.DoWork += new DoWorkEventHandler(backgroundWorker9_DoWork);
            backgroundWorker9.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker9_RunWorkerCompleted);
            // timer3
            timer3.Interval = 1000;
            timer3.Tick += new System.EventHandler(timer3_Tick);
            // timer4
            timer4.Interval = 1000;
            timer4.Tick += new System.EventHandler(timer4_Tick);
            // timer5
            timer5.Interval = 250;
            timer5.Tick += new System.EventHandler(timer5_Tick);
            // timer6
            timer6.Interval = 2000;
            timer6.Tick += new System.EventHandler(timer6_Tick);
            // openFileDialog1
            openFileDialog1.FileName = "FolderList";
            // backgroundWorker10
            backgroundWorker10.DoWork += new DoWorkEventHandler(backgroundWorker10_DoWork);
            backgroundWorker10.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker10_RunWorkerCompleted);
            // toolTip2
            toolTip2.BackColor = Color.White;
            toolTip2.ForeColor = Color.Black;
            toolTip2.ToolTipIcon = ToolTipIcon.Info;
            toolTip2.ToolTipTitle = "Set password recovery email.";
            // panelLogin
            panelLogin.BackColor = Color.White;
            panelLogin.BackgroundImage = (Image)resources.GetObject("panelLogin.BackgroundImage");
            panelLogin.BackgroundImageLayout = ImageLayout.None;
            panelLogin.Controls.Add(lblShowPass);
            panelLogin.Controls.Add(txtPassword);
            panelLogin.Controls.Add(loginButton);
            panelLogin.Controls.Add(lnkRegister);
            panelLogin.Controls.Add(label22);
            panelLogin.Controls.Add(label27);
            panelLogin.Controls.Add(lblLogo1);
            panelLogin.Controls.Add(lnkSHForgotPass);
            panelLogin.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelLogin.ForeColor = Color.Black;
            panelLogin.Location = new Point(234, 61);
            panelLogin.Name = "panelLogin";
            panelLogin.Size = new Size(260, 109);
            panelLogin.TabIndex = 52;
            panelLogin.TabStop = true;
            panelLogin.Visible = false;
            // loginButton
            loginButton.ForeColor = Color.FromArgb(41, 41, 41);
            loginButton.ImageAlign = ContentAlignment.MiddleLeft;
            loginButton.Location = new Point(193, 81);
            loginButton.Name = "loginButton";
            loginButton.Size = new Size(60, 24);
            loginButton.TabIndex = 2;
            loginButton.Text = "&Login";
            loginButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            loginButton.UseVisualStyleBackColor = true;
            loginButton.Click += new System.EventHandler(loginButton_Click);
            // label22
            label22.Image = Properties.Resources.Title;
            label22.Location = new Point(68, 32);
            label22.Name = "label22";
            label22.Size = new Size(168, 22);
            label22.TabIndex = 45;
            // label27
            label27.AutoSize = true;
            label27.ForeColor = Color.FromArgb(41, 41, 41);
            label27.Location = new Point(31, 62);
            label27.Name = "label27";
            label27.Size = new Size(57, 13);
            label27.TabIndex = 20;
            label27.Text = "Password:";
            // lblLogo1
            lblLogo1.BackColor = Color.Transparent;
            lblLogo1.Image = Properties.Resources.Logo;
            lblLogo1.Location = new Point(-1, 6);
            lblLogo1.Name = "lblLogo1";
            lblLogo1.Size = new Size(49, 48);
            lblLogo1.TabIndex = 47;
            lblLogo1.MouseLeave += new System.EventHandler(lblLogo1_MouseLeave);
            lblLogo1.MouseHover += new System.EventHandler(lblLogo1_MouseHover);
            // contextMenuStrip2
            contextMenuStrip2.BackColor = Color.White;
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
                openToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.ShowItemToolTips = false;
            contextMenuStrip2.Size = new Size(104, 26);
            // openToolStripMenuItem
            openToolStripMenuItem.Image = (Image)resources.GetObject("openToolStripMenuItem.Image");
            openToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            openToolStripMenuItem.ImageTransparentColor = Color.White;
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new Size(103, 22);
            openToolStripMenuItem.Text = "&Open";
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripMenuItem_Click);
            // backgroundWorker11
            backgroundWorker11.DoWork += new DoWorkEventHandler(backgroundWorker11_DoWork);
            backgroundWorker11.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker11_RunWorkerCompleted);
            // timer7
            timer7.Interval = 1500;
            timer7.Tick += new System.EventHandler(timer7_Tick);
            // timer8
            timer8.Interval = 1000;
            timer8.Tick += new System.EventHandler(timer8_Tick);
            // backgroundWorker12
            backgroundWorker12.DoWork += new DoWorkEventHandler(backgroundWorker12_DoWork);
            backgroundWorker12.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker12_RunWorkerCompleted);
            // timer9
            timer9.Interval = 1500;
            timer9.Tick += new System.EventHandler(timer9_Tick);
            // SecureFolder
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.Disable;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Stretch;
            CausesValidation = false;
            ClientSize = new Size(697, 415);
            Controls.Add(panelLogin);
            Controls.Add(panelSHUnlock);
            Controls.Add(panelSetPassword);
            Controls.Add(panelSHLock);
            Controls.Add(chkSelectAll);
            Controls.Add(chkTopMost);
            Controls.Add(panel1);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Cursor = Cursors.Arrow;
            DoubleBuffered = true;
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SecureFolder";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CaltaLix Secure Folder";
            FormClosing += new FormClosingEventHandler(SecureFolder_FormClosing);
            Load += new System.EventHandler(SecureFolder_Load);
            Shown += new System.EventHandler(SecureFolder_Shown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ribbonGroup1.ResumeLayout(false);
            ribbonGroup1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panelSetPassword.ResumeLayout(false);
            panelSetPassword.PerformLayout();
            panelSHUnlock.ResumeLayout(false);
            panelSHUnlock.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panelSHLock.ResumeLayout(false);
            panelSHLock.PerformLayout();
            panelLogin.ResumeLayout(false);
            panelLogin.PerformLayout();
            contextMenuStrip2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
