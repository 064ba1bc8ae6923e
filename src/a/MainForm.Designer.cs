using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace a
{
    internal sealed partial class MainForm : Form
    {
        /// <summary>
        /// Layout stays suspended on every container until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            mainMenu = new MenuStrip();
            fileMenuItem = new ToolStripMenuItem();
            addMenuItem = new ToolStripMenuItem();
            changePasswordMenuItem = new ToolStripMenuItem();
            menuSeparator1 = new ToolStripSeparator();
            minimizeToTrayMenuItem = new ToolStripMenuItem();
            menuSeparator3 = new ToolStripSeparator();
            lockAndExitMenuItem = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            toolsMenuItem = new ToolStripMenuItem();
            appBlockerMenuItem = new ToolStripMenuItem();
            driveManagerMenuItem = new ToolStripMenuItem();
            powerSwitchMenuItem = new ToolStripMenuItem();
            privacySweepMenuItem = new ToolStripMenuItem();
            screenCaptureMenuItem = new ToolStripMenuItem();
            startUpManagerMenuItem = new ToolStripMenuItem();
            troubleshootMenuItem = new ToolStripMenuItem();
            websiteBlockerMenuItem = new ToolStripMenuItem();
            writeProtectMenuItem = new ToolStripMenuItem();
            menuSeparator2 = new ToolStripSeparator();
            recoverFolderMenuItem = new ToolStripMenuItem();
            menuSeparator4 = new ToolStripSeparator();
            optionsMenuItem = new ToolStripMenuItem();
            helpMenuItem = new ToolStripMenuItem();
            checkUpdatesMenuItem = new ToolStripMenuItem();
            howToUseMenuItem = new ToolStripMenuItem();
            reportBugsMenuItem = new ToolStripMenuItem();
            menuSeparator5 = new ToolStripSeparator();
            purchaseMenuItem = new ToolStripMenuItem();
            registerMenuItem = new ToolStripMenuItem();
            aboutMenuItem = new ToolStripMenuItem();
            mainLayout = new TableLayoutPanel();
            toolbarPanel = new Panel();
            refreshButton = new Button();
            insecureButton = new Button();
            secureButton = new Button();
            removeButton = new Button();
            addButton = new Button();
            listPanel = new Panel();
            progressPanel = new Panel();
            progressImageLabel = new Label();
            progressTextLabel = new Label();
            progressGroup = new GroupBox();
            timeLabel = new Label();
            progressBar = new ProgressBar();
            folderCaptionLabel = new Label();
            progressCaptionLabel = new Label();
            fileCaptionLabel = new Label();
            counterLabel = new Label();
            fileLabel = new Label();
            currentFolderLabel = new Label();
            skipButton = new Button();
            shutdownCheckBox = new CheckBox();
            closeCheckBox = new CheckBox();
            folderList = new ListView();
            folderColumn = new ColumnHeader();
            modeColumn = new ColumnHeader();
            iconList = new ImageList(components);
            statusBar = new StatusStrip();
            securedStatusLabel = new ToolStripStatusLabel();
            insecureStatusLabel = new ToolStripStatusLabel();
            trialStatusLabel = new ToolStripStatusLabel();
            updatingStatusLabel = new ToolStripStatusLabel();
            progressStatusLabel = new ToolStripStatusLabel();
            minimizeToTrayStatusLabel = new ToolStripStatusLabel();
            mainPanel = new Panel();
            passwordPanel = new Panel();
            showNewPasswordLabel = new Label();
            passwordLogoLabel = new Label();
            cancelButton = new Button();
            setPasswordButton = new Button();
            passwordTitleLabel = new Label();
            emailBox = new TextBox();
            emptyContextMenu = new ContextMenuStrip(components);
            emailLabel = new Label();
            hintBox = new TextBox();
            hintLabel = new Label();
            passwordBox = new TextBox();
            passwordLabel = new Label();
            folderDialog = new FolderBrowserDialog();
            unlockPanel = new Panel();
            unlockLogoLabel = new Label();
            unlockProgressBar = new ProgressBar();
            unlockForgotLink = new LinkLabel();
            copyrightLabel = new Label();
            unlockPasswordLayout = new TableLayoutPanel();
            unlockPasswordInnerLayout = new TableLayoutPanel();
            unlockPasswordPanel = new Panel();
            showUnlockPasswordLabel = new Label();
            unlockPasswordLabel = new Label();
            unlockPasswordBox = new TextBox();
            decryptingLayout = new TableLayoutPanel();
            decryptingInnerLayout = new TableLayoutPanel();
            decryptingPanel = new Panel();
            decryptingImageLabel = new Label();
            decryptingFileLabel = new Label();
            decryptingLabel = new Label();
            unlockProgressLabel = new Label();
            unlockTitleLabel = new Label();
            panelInsecureButton = new Button();
            trayIcon = new NotifyIcon(components);
            trayMenu = new ContextMenuStrip(components);
            trayShowItem = new ToolStripMenuItem();
            traySeparator2 = new ToolStripSeparator();
            trayAppBlockerItem = new ToolStripMenuItem();
            trayDriveManagerItem = new ToolStripMenuItem();
            trayTroubleshootItem = new ToolStripMenuItem();
            trayPrivacySweepItem = new ToolStripMenuItem();
            trayScreenCaptureItem = new ToolStripMenuItem();
            trayStartUpManagerItem = new ToolStripMenuItem();
            trayWebsiteBlockerItem = new ToolStripMenuItem();
            trayWriteProtectItem = new ToolStripMenuItem();
            traySeparator1 = new ToolStripSeparator();
            trayLockAndExitItem = new ToolStripMenuItem();
            panelProgressTimer = new Timer(components);
            exitTimer = new Timer(components);
            toolTip = new ToolTip(components);
            hideCheckBox = new CheckBox();
            lockCheckBox = new CheckBox();
            encryptCheckBox = new CheckBox();
            loginForgotLink = new LinkLabel();
            loginPasswordBox = new TextBox();
            topMostCheckBox = new CheckBox();
            selectAllCheckBox = new CheckBox();
            registerLink = new LinkLabel();
            showLoginPasswordLabel = new Label();
            updateWorker = new BackgroundWorker();
            encryptingLayout = new TableLayoutPanel();
            encryptingInnerLayout = new TableLayoutPanel();
            encryptingPanel = new Panel();
            encryptingImageLabel = new Label();
            encryptingLabel = new Label();
            encryptingFileLabel = new Label();
            modeLayout = new TableLayoutPanel();
            modeInnerLayout = new TableLayoutPanel();
            modePanel = new Panel();
            modeLabel = new Label();
            lockPanel = new Panel();
            stopButton = new Button();
            lockProgressBar = new ProgressBar();
            lockLogoLabel = new Label();
            cleanUpCheckBox = new CheckBox();
            lockProgressLabel = new Label();
            lockTitleLabel = new Label();
            panelSecureButton = new Button();
            lockWorker = new BackgroundWorker();
            removeWorker = new BackgroundWorker();
            secureWorker = new BackgroundWorker();
            insecureWorker = new BackgroundWorker();
            panelSecureWorker = new BackgroundWorker();
            dropWorker = new BackgroundWorker();
            panelInsecureWorker = new BackgroundWorker();
            exitWorker = new BackgroundWorker();
            unlockResetTimer = new Timer(components);
            loginResetTimer = new Timer(components);
            progressTimer = new Timer(components);
            statusIdleTimer = new Timer(components);
            openFileDialog = new OpenFileDialog();
            recoveryMailWorker = new BackgroundWorker();
            helpToolTip = new ToolTip(components);
            loginPanel = new Panel();
            loginButton = new Button();
            loginTitleLabel = new Label();
            loginPasswordLabel = new Label();
            loginLogoLabel = new Label();
            folderContextMenu = new ContextMenuStrip(components);
            openInExplorerItem = new ToolStripMenuItem();
            openWorker = new BackgroundWorker();
            logoTimer = new Timer(components);
            elapsedTimer = new Timer(components);
            unlockWorker = new BackgroundWorker();
            trialBlinkTimer = new Timer(components);
            mainMenu.SuspendLayout();
            mainLayout.SuspendLayout();
            toolbarPanel.SuspendLayout();
            listPanel.SuspendLayout();
            progressPanel.SuspendLayout();
            progressGroup.SuspendLayout();
            statusBar.SuspendLayout();
            mainPanel.SuspendLayout();
            passwordPanel.SuspendLayout();
            unlockPanel.SuspendLayout();
            unlockPasswordLayout.SuspendLayout();
            unlockPasswordInnerLayout.SuspendLayout();
            unlockPasswordPanel.SuspendLayout();
            decryptingLayout.SuspendLayout();
            decryptingInnerLayout.SuspendLayout();
            decryptingPanel.SuspendLayout();
            trayMenu.SuspendLayout();
            encryptingLayout.SuspendLayout();
            encryptingInnerLayout.SuspendLayout();
            encryptingPanel.SuspendLayout();
            modeLayout.SuspendLayout();
            modeInnerLayout.SuspendLayout();
            modePanel.SuspendLayout();
            lockPanel.SuspendLayout();
            loginPanel.SuspendLayout();
            folderContextMenu.SuspendLayout();
            SuspendLayout();
            // menuStrip1
            mainMenu.BackColor = Color.White;
            mainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            mainMenu.Enabled = false;
            mainMenu.Items.AddRange(new ToolStripItem[] {
                fileMenuItem,
                toolsMenuItem,
                helpMenuItem });
            mainMenu.Location = new Point(0, 0);
            mainMenu.Name = "menuStrip1";
            mainMenu.ShowItemToolTips = true;
            mainMenu.Size = new Size(697, 24);
            mainMenu.TabIndex = 10;
            mainMenu.Text = "menuStrip1";
            // fileToolStripMenuItem
            fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                addMenuItem,
                changePasswordMenuItem,
                menuSeparator1,
                minimizeToTrayMenuItem,
                menuSeparator3,
                lockAndExitMenuItem,
                exitMenuItem });
            fileMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            fileMenuItem.Name = "fileToolStripMenuItem";
            fileMenuItem.Size = new Size(37, 20);
            fileMenuItem.Text = "&File";
            // TSAdd
            addMenuItem.BackColor = Color.Transparent;
            addMenuItem.Image = Properties.Resources.AddFolder;
            addMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            addMenuItem.Name = "TSAdd";
            addMenuItem.Size = new Size(275, 22);
            addMenuItem.Text = "&Add...";
            addMenuItem.ToolTipText = "Secure a folder.";
            addMenuItem.Click += new System.EventHandler(OnAddMenuItemClick);
            // TSChangePass
            changePasswordMenuItem.BackColor = Color.Transparent;
            changePasswordMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            changePasswordMenuItem.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            changePasswordMenuItem.Name = "TSChangePass";
            changePasswordMenuItem.Size = new Size(275, 22);
            changePasswordMenuItem.Text = "&Change Password";
            changePasswordMenuItem.ToolTipText = "Set new password.";
            changePasswordMenuItem.Click += new System.EventHandler(OnChangePasswordClick);
            // toolStripMenuItem1
            menuSeparator1.Name = "toolStripMenuItem1";
            menuSeparator1.Size = new Size(272, 6);
            // minimisToolStripMenuItem
            minimizeToTrayMenuItem.Name = "minimisToolStripMenuItem";
            minimizeToTrayMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.M;
            minimizeToTrayMenuItem.Size = new Size(275, 22);
            minimizeToTrayMenuItem.Text = "&Minimize To System Tray";
            minimizeToTrayMenuItem.ToolTipText = "Minimize to System Tray.";
            minimizeToTrayMenuItem.Click += new System.EventHandler(MinimizeToTray);
            // toolStripSeparator3
            menuSeparator3.Name = "toolStripSeparator3";
            menuSeparator3.Size = new Size(272, 6);
            // TSLocknExit
            lockAndExitMenuItem.Name = "TSLocknExit";
            lockAndExitMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            lockAndExitMenuItem.Size = new Size(275, 22);
            lockAndExitMenuItem.Text = "Lock && &Exit";
            lockAndExitMenuItem.ToolTipText = "Lock all unsecured folders and exit.";
            lockAndExitMenuItem.Click += new System.EventHandler(OnLockAndExitClick);
            // TSExit
            exitMenuItem.BackColor = Color.Transparent;
            exitMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            exitMenuItem.Name = "TSExit";
            exitMenuItem.Size = new Size(275, 22);
            exitMenuItem.Text = "E&xit";
            exitMenuItem.ToolTipText = "Exit Secure Folder.";
            exitMenuItem.Click += new System.EventHandler(OnExitClick);
            // toolsToolStripMenuItem
            toolsMenuItem.BackColor = Color.Transparent;
            toolsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                appBlockerMenuItem,
                driveManagerMenuItem,
                powerSwitchMenuItem,
                privacySweepMenuItem,
                screenCaptureMenuItem,
                startUpManagerMenuItem,
                troubleshootMenuItem,
                websiteBlockerMenuItem,
                writeProtectMenuItem,
                menuSeparator2,
                recoverFolderMenuItem,
                menuSeparator4,
                optionsMenuItem });
            toolsMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            toolsMenuItem.Name = "toolsToolStripMenuItem";
            toolsMenuItem.Size = new Size(48, 20);
            toolsMenuItem.Text = "&Tools";
            // appBlockerToolStripMenuItem
            appBlockerMenuItem.Image = Properties.Resources.AppBlocker;
            appBlockerMenuItem.Name = "appBlockerToolStripMenuItem";
            appBlockerMenuItem.Size = new Size(193, 22);
            appBlockerMenuItem.Text = "&Application Blocker";
            appBlockerMenuItem.ToolTipText = "Restrict access to applications.";
            appBlockerMenuItem.Click += new System.EventHandler(ShowAppBlocker);
            // TSHideDrive
            driveManagerMenuItem.Image = Properties.Resources.DriveManager;
            driveManagerMenuItem.Name = "TSHideDrive";
            driveManagerMenuItem.Size = new Size(193, 22);
            driveManagerMenuItem.Text = "&Drive Manager";
            driveManagerMenuItem.ToolTipText = "Manage drives on your system.";
            driveManagerMenuItem.Click += new System.EventHandler(OnDriveManagerClick);
            // powerSwitchToolStripMenuItem
            powerSwitchMenuItem.Image = Properties.Resources.PowerSwitch;
            powerSwitchMenuItem.Name = "powerSwitchToolStripMenuItem";
            powerSwitchMenuItem.Size = new Size(193, 22);
            powerSwitchMenuItem.Text = "Power S&witch";
            powerSwitchMenuItem.ToolTipText = "Automatically switch between power plans.";
            powerSwitchMenuItem.Click += new System.EventHandler(LaunchPowerSwitch);
            // TSPrivacySweep
            privacySweepMenuItem.Image = (Image)resources.GetObject("TSPrivacySweep.Image");
            privacySweepMenuItem.Name = "TSPrivacySweep";
            privacySweepMenuItem.Size = new Size(193, 22);
            privacySweepMenuItem.Text = "&Privacy Sweep";
            privacySweepMenuItem.ToolTipText = "Clears records of recently accessed documents and junks.";
            privacySweepMenuItem.Click += new System.EventHandler(OnPrivacySweepClick);
            // TSScreenShot
            screenCaptureMenuItem.Image = (Image)resources.GetObject("TSScreenShot.Image");
            screenCaptureMenuItem.Name = "TSScreenShot";
            screenCaptureMenuItem.Size = new Size(193, 22);
            screenCaptureMenuItem.Text = "Screen &Capture";
            screenCaptureMenuItem.ToolTipText = "Capture screenshot.";
            screenCaptureMenuItem.Click += new System.EventHandler(OnScreenCaptureClick);
            // startUpManagerToolStripMenuItem
            startUpManagerMenuItem.Image = Properties.Resources.StartUpManager;
            startUpManagerMenuItem.Name = "startUpManagerToolStripMenuItem";
            startUpManagerMenuItem.Size = new Size(193, 22);
            startUpManagerMenuItem.Text = "Start&Up Manager";
            startUpManagerMenuItem.ToolTipText = "Manage startup entries.";
            startUpManagerMenuItem.Click += new System.EventHandler(ShowStartUpManager);
            // systemToolStripMenuItem
            troubleshootMenuItem.Image = Properties.Resources.TroubleshootSystem;
            troubleshootMenuItem.Name = "systemToolStripMenuItem";
            troubleshootMenuItem.Size = new Size(193, 22);
            troubleshootMenuItem.Text = "&Troubleshoot System";
            troubleshootMenuItem.ToolTipText = "Scan and fix system errors and restrictions applied by viruses.";
            troubleshootMenuItem.Click += new System.EventHandler(ShowTroubleShoot);
            // websiteBlockerToolStripMenuItem
            websiteBlockerMenuItem.Image = Properties.Resources.WebsiteBlocker;
            websiteBlockerMenuItem.Name = "websiteBlockerToolStripMenuItem";
            websiteBlockerMenuItem.Size = new Size(193, 22);
            websiteBlockerMenuItem.Text = "Website Blocker";
            websiteBlockerMenuItem.ToolTipText = "Prevent access to websites.";
            websiteBlockerMenuItem.Click += new System.EventHandler(ShowWebBlocker);
            // copyProtectToolStripMenuItem
            writeProtectMenuItem.Image = Properties.Resources.WriteProtectUsb;
            writeProtectMenuItem.Name = "copyProtectToolStripMenuItem";
            writeProtectMenuItem.Size = new Size(193, 22);
            writeProtectMenuItem.Text = "Write Pro&tect USB";
            writeProtectMenuItem.ToolTipText = "Allow/Deny copying files from this computer to removable disks.";
            writeProtectMenuItem.Click += new System.EventHandler(ShowWriteProtect);
            // toolStripSeparator2
            menuSeparator2.Name = "toolStripSeparator2";
            menuSeparator2.Size = new Size(190, 6);
            // TSRecoverFolder
            recoverFolderMenuItem.Image = Properties.Resources.RecoverFolder;
            recoverFolderMenuItem.Name = "TSRecoverFolder";
            recoverFolderMenuItem.Size = new Size(193, 22);
            recoverFolderMenuItem.Text = "&Recover Locked Folder";
            recoverFolderMenuItem.ToolTipText = "Click to Recover Locked Folder.";
            recoverFolderMenuItem.Click += new System.EventHandler(OnRecoverFolderClick);
            // toolStripSeparator4
            menuSeparator4.Name = "toolStripSeparator4";
            menuSeparator4.Size = new Size(190, 6);
            // TSOptions
            optionsMenuItem.Image = Properties.Resources.Options;
            optionsMenuItem.Name = "TSOptions";
            optionsMenuItem.Size = new Size(193, 22);
            optionsMenuItem.Text = "&Options";
            optionsMenuItem.ToolTipText = "Change Secure Folder settings.";
            optionsMenuItem.Click += new System.EventHandler(OnOptionsClick);
            // aboutToolStripMenuItem
            helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                checkUpdatesMenuItem,
                howToUseMenuItem,
                reportBugsMenuItem,
                menuSeparator5,
                purchaseMenuItem,
                registerMenuItem,
                aboutMenuItem });
            helpMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            helpMenuItem.Name = "aboutToolStripMenuItem";
            helpMenuItem.Size = new Size(44, 20);
            helpMenuItem.Text = "&Help";
            // TSCheckUpdate
            checkUpdatesMenuItem.BackColor = Color.Transparent;
            checkUpdatesMenuItem.Image = Properties.Resources.CheckUpdate;
            checkUpdatesMenuItem.Name = "TSCheckUpdate";
            checkUpdatesMenuItem.Size = new Size(196, 22);
            checkUpdatesMenuItem.Text = "Check for &Updates";
            checkUpdatesMenuItem.ToolTipText = "Check for Updates.";
            checkUpdatesMenuItem.Click += new System.EventHandler(OnCheckUpdatesClick);
            // howToUseToolStripMenuItem
            howToUseMenuItem.Name = "howToUseToolStripMenuItem";
            howToUseMenuItem.Size = new Size(196, 22);
            howToUseMenuItem.Text = "&How to Use";
            howToUseMenuItem.ToolTipText = "Visit Secure Folder's online help manual.";
            howToUseMenuItem.Visible = false;
            howToUseMenuItem.Click += new System.EventHandler(OpenQuickTipsPage);
            // TSReportBug
            reportBugsMenuItem.Name = "TSReportBug";
            reportBugsMenuItem.Size = new Size(196, 22);
            reportBugsMenuItem.Text = "&Report Bugs";
            reportBugsMenuItem.ToolTipText = "Send feedback, bug report and suggestions to Developer.";
            reportBugsMenuItem.Click += new System.EventHandler(OnFeedbackClick);
            // toolStripMenuItem2
            menuSeparator5.BackColor = Color.White;
            menuSeparator5.ForeColor = Color.White;
            menuSeparator5.Name = "toolStripMenuItem2";
            menuSeparator5.Size = new Size(193, 6);
            // TSPurchase
            purchaseMenuItem.Image = Properties.Resources.Purchase;
            purchaseMenuItem.Name = "TSPurchase";
            purchaseMenuItem.Size = new Size(196, 22);
            purchaseMenuItem.Text = "Purchase Secure F&older";
            purchaseMenuItem.ToolTipText = "Order Secure Folder online.";
            purchaseMenuItem.Click += new System.EventHandler(OpenPurchaseFromMenu);
            // TSRegister
            registerMenuItem.Name = "TSRegister";
            registerMenuItem.Size = new Size(196, 22);
            registerMenuItem.Text = "R&egister";
            registerMenuItem.ToolTipText = "Register Secure Folder.";
            registerMenuItem.Click += new System.EventHandler(ShowRegister);
            // TSAbout
            aboutMenuItem.BackColor = Color.Transparent;
            aboutMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            aboutMenuItem.Name = "TSAbout";
            aboutMenuItem.Size = new Size(196, 22);
            aboutMenuItem.Tag = "";
            aboutMenuItem.Text = "&About";
            aboutMenuItem.ToolTipText = "About Secure Folder";
            aboutMenuItem.Click += new System.EventHandler(OnAboutClick);
            // tableLayoutPanel1
            mainLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            mainLayout.ColumnCount = 1;
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            mainLayout.Controls.Add(toolbarPanel, 0, 0);
            mainLayout.Controls.Add(listPanel, 0, 1);
            mainLayout.Dock = DockStyle.Fill;
            mainLayout.Location = new Point(0, 0);
            mainLayout.Name = "tableLayoutPanel1";
            mainLayout.RowCount = 2;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.0625f));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 90.9375f));
            mainLayout.Size = new Size(697, 369);
            mainLayout.TabIndex = 3;
            // panel2
            toolbarPanel.BackColor = Color.Transparent;
            toolbarPanel.Controls.Add(refreshButton);
            toolbarPanel.Controls.Add(insecureButton);
            toolbarPanel.Controls.Add(secureButton);
            toolbarPanel.Controls.Add(removeButton);
            toolbarPanel.Controls.Add(addButton);
            toolbarPanel.Dock = DockStyle.Fill;
            toolbarPanel.Location = new Point(4, 4);
            toolbarPanel.Name = "panel2";
            toolbarPanel.Size = new Size(689, 27);
            toolbarPanel.TabIndex = 10;
            // panelSecureButton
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
            refreshButton.Click += new System.EventHandler(OnRefreshClick);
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
            insecureButton.Click += new System.EventHandler(OnInsecureClick);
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
            secureButton.Click += new System.EventHandler(OnSecureClick);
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
            removeButton.Click += new System.EventHandler(OnRemoveClick);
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
            addButton.Click += new System.EventHandler(OnAddFolderClick);
            // panel7
            listPanel.Controls.Add(progressPanel);
            listPanel.Controls.Add(folderList);
            listPanel.Dock = DockStyle.Fill;
            listPanel.Location = new Point(4, 38);
            listPanel.Name = "panel7";
            listPanel.Size = new Size(689, 327);
            listPanel.TabIndex = 11;
            // ribbonGroup1
            progressPanel.BackColor = Color.White;
            progressPanel.Controls.Add(progressImageLabel);
            progressPanel.Controls.Add(progressTextLabel);
            progressPanel.Controls.Add(progressGroup);
            progressPanel.Controls.Add(skipButton);
            progressPanel.Controls.Add(shutdownCheckBox);
            progressPanel.Controls.Add(closeCheckBox);
            progressPanel.Location = new Point(1, 4);
            progressPanel.Name = "ribbonGroup1";
            progressPanel.Size = new Size(363, 322);
            progressPanel.TabIndex = 33;
            progressPanel.Visible = false;
            progressPanel.VisibleChanged += new System.EventHandler(OnProgressPanelVisibleChanged);
            // lblProgressIMG
            progressImageLabel.Image = Properties.Resources.ProgressImage;
            progressImageLabel.Location = new Point(5, 17);
            progressImageLabel.Name = "lblProgressIMG";
            progressImageLabel.Size = new Size(52, 47);
            progressImageLabel.TabIndex = 57;
            // lblProgressText
            progressTextLabel.Font = new Font("Segoe UI", 20.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            progressTextLabel.ForeColor = Color.YellowGreen;
            progressTextLabel.Image = Properties.Resources.ProgressText;
            progressTextLabel.Location = new Point(79, 29);
            progressTextLabel.Name = "lblProgressText";
            progressTextLabel.Size = new Size(204, 33);
            progressTextLabel.TabIndex = 58;
            progressTextLabel.TextAlign = ContentAlignment.TopCenter;
            // groupBox1
            progressGroup.BackColor = Color.Transparent;
            progressGroup.Controls.Add(timeLabel);
            progressGroup.Controls.Add(progressBar);
            progressGroup.Controls.Add(folderCaptionLabel);
            progressGroup.Controls.Add(progressCaptionLabel);
            progressGroup.Controls.Add(fileCaptionLabel);
            progressGroup.Controls.Add(counterLabel);
            progressGroup.Controls.Add(fileLabel);
            progressGroup.Controls.Add(currentFolderLabel);
            progressGroup.Location = new Point(11, 114);
            progressGroup.Name = "groupBox1";
            progressGroup.Size = new Size(346, 136);
            progressGroup.TabIndex = 56;
            progressGroup.TabStop = false;
            // lblTimer
            timeLabel.AutoSize = true;
            timeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            timeLabel.Location = new Point(30, 18);
            timeLabel.Name = "lblTimer";
            timeLabel.Size = new Size(41, 13);
            timeLabel.TabIndex = 11;
            timeLabel.Text = "Time :";
            // progressBar1
            progressBar.Location = new Point(5, 114);
            progressBar.Name = "progressBar1";
            progressBar.Size = new Size(336, 15);
            progressBar.TabIndex = 12;
            // label5
            folderCaptionLabel.AutoSize = true;
            folderCaptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            folderCaptionLabel.Location = new Point(23, 68);
            folderCaptionLabel.Name = "label5";
            folderCaptionLabel.Size = new Size(48, 13);
            folderCaptionLabel.TabIndex = 8;
            folderCaptionLabel.Text = "Folder :";
            // label7
            progressCaptionLabel.AutoSize = true;
            progressCaptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            progressCaptionLabel.Location = new Point(8, 43);
            progressCaptionLabel.Name = "label7";
            progressCaptionLabel.Size = new Size(63, 13);
            progressCaptionLabel.TabIndex = 10;
            progressCaptionLabel.Text = "Progress :";
            // label1
            fileCaptionLabel.AutoSize = true;
            fileCaptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            fileCaptionLabel.Location = new Point(39, 93);
            fileCaptionLabel.Name = "label1";
            fileCaptionLabel.Size = new Size(32, 13);
            fileCaptionLabel.TabIndex = 6;
            fileCaptionLabel.Text = "File :";
            // lblCounter
            counterLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            counterLabel.ForeColor = Color.DarkGreen;
            counterLabel.Location = new Point(70, 43);
            counterLabel.Name = "lblCounter";
            counterLabel.Size = new Size(266, 13);
            counterLabel.TabIndex = 4;
            counterLabel.Text = "0/0";
            // lblFile
            fileLabel.ForeColor = Color.DarkGreen;
            fileLabel.Location = new Point(70, 93);
            fileLabel.Name = "lblFile";
            fileLabel.Size = new Size(271, 13);
            fileLabel.TabIndex = 7;
            // lblCurrentFolder
            currentFolderLabel.ForeColor = Color.DarkGreen;
            currentFolderLabel.Location = new Point(70, 68);
            currentFolderLabel.Name = "lblCurrentFolder";
            currentFolderLabel.Size = new Size(271, 13);
            currentFolderLabel.TabIndex = 9;
            // btnStop
            skipButton.ImageAlign = ContentAlignment.MiddleLeft;
            skipButton.Location = new Point(297, 286);
            skipButton.Name = "btnStop";
            skipButton.Size = new Size(60, 24);
            skipButton.TabIndex = 54;
            skipButton.Text = "&Skip";
            skipButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip.SetToolTip(skipButton, "Skip encryption of remaining files of selected folder.");
            skipButton.UseVisualStyleBackColor = true;
            skipButton.Click += new System.EventHandler(OnSkipClick);
            // chkShutDown
            shutdownCheckBox.AutoSize = true;
            shutdownCheckBox.ForeColor = Color.Black;
            shutdownCheckBox.Location = new Point(9, 295);
            shutdownCheckBox.Name = "chkShutDown";
            shutdownCheckBox.Size = new Size(169, 17);
            shutdownCheckBox.TabIndex = 6;
            shutdownCheckBox.Text = "&Turn off computer when done";
            shutdownCheckBox.UseVisualStyleBackColor = true;
            // chkClose
            closeCheckBox.AutoSize = true;
            closeCheckBox.ForeColor = Color.Black;
            closeCheckBox.Location = new Point(9, 276);
            closeCheckBox.Name = "chkClose";
            closeCheckBox.Size = new Size(177, 17);
            closeCheckBox.TabIndex = 7;
            closeCheckBox.Text = "&Close Secure Folder when done";
            closeCheckBox.UseVisualStyleBackColor = true;
            // FolderListView
            folderList.AllowDrop = true;
            folderList.BackColor = Color.White;
            folderList.CheckBoxes = true;
            folderList.Columns.AddRange(new ColumnHeader[] {
                folderColumn,
                modeColumn });
            folderList.Dock = DockStyle.Fill;
            folderList.Enabled = false;
            folderList.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            folderList.ForeColor = Color.FromArgb(64, 64, 64);
            folderList.FullRowSelect = true;
            folderList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            folderList.Location = new Point(0, 0);
            folderList.MultiSelect = false;
            folderList.Name = "FolderListView";
            folderList.ShowItemToolTips = true;
            folderList.Size = new Size(689, 327);
            folderList.SmallImageList = iconList;
            folderList.TabIndex = 12;
            folderList.UseCompatibleStateImageBehavior = false;
            folderList.View = View.Details;
            folderList.ItemMouseHover += new ListViewItemMouseHoverEventHandler(OnListItemHover);
            folderList.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(OnListItemSelected);
            folderList.DragDrop += new DragEventHandler(OnDragDrop);
            folderList.DragEnter += new DragEventHandler(OnDragEnter);
            folderList.DoubleClick += new System.EventHandler(OnFolderListDoubleClick);
            folderList.ContextMenuStrip = folderContextMenu;
            // folderColumnHeader
            folderColumn.Text = "Folders";
            folderColumn.Width = 280;
            // modeColumnHeader
            modeColumn.Text = "Mode";
            modeColumn.Width = 76;
            // imageList1
            iconList.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            iconList.TransparentColor = Color.Transparent;
            iconList.Images.SetKeyName(0, "InSecure.png");
            iconList.Images.SetKeyName(1, "Secure.png");
            iconList.Images.SetKeyName(2, "Usb.png");
            // statusStrip1
            statusBar.BackColor = Color.Transparent;
            statusBar.BackgroundImageLayout = ImageLayout.Stretch;
            statusBar.Enabled = false;
            statusBar.Items.AddRange(new ToolStripItem[] {
                securedStatusLabel,
                insecureStatusLabel,
                trialStatusLabel,
                updatingStatusLabel,
                progressStatusLabel,
                minimizeToTrayStatusLabel });
            statusBar.Location = new Point(0, 393);
            statusBar.Name = "statusStrip1";
            statusBar.Size = new Size(697, 22);
            statusBar.SizingGrip = false;
            statusBar.TabIndex = 3;
            statusBar.Text = "statusStrip1";
            // lblSecuredCount
            securedStatusLabel.ForeColor = Color.FromArgb(64, 64, 64);
            securedStatusLabel.Name = "lblSecuredCount";
            securedStatusLabel.Size = new Size(61, 17);
            securedStatusLabel.Text = "Secured: 0";
            // lblInSecuredCount
            insecureStatusLabel.ForeColor = Color.FromArgb(64, 64, 64);
            insecureStatusLabel.Name = "lblInSecuredCount";
            insecureStatusLabel.Size = new Size(77, 17);
            insecureStatusLabel.Text = "  InSecured: 0";
            // TSSTrial
            trialStatusLabel.ActiveLinkColor = Color.DeepSkyBlue;
            trialStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            trialStatusLabel.ForeColor = Color.DarkRed;
            trialStatusLabel.IsLink = true;
            trialStatusLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            trialStatusLabel.LinkColor = Color.Red;
            trialStatusLabel.Name = "TSSTrial";
            trialStatusLabel.Size = new Size(272, 17);
            trialStatusLabel.Spring = true;
            trialStatusLabel.Text = "    ";
            trialStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            trialStatusLabel.VisitedLinkColor = Color.Red;
            trialStatusLabel.Click += new System.EventHandler(OpenPurchasePage);
            // SSUpdating
            updatingStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            updatingStatusLabel.Image = Properties.Resources.Updating;
            updatingStatusLabel.ImageAlign = ContentAlignment.MiddleRight;
            updatingStatusLabel.ImageScaling = ToolStripItemImageScaling.None;
            updatingStatusLabel.Name = "SSUpdating";
            updatingStatusLabel.Size = new Size(89, 17);
            updatingStatusLabel.Text = "   Updating: ";
            updatingStatusLabel.TextAlign = ContentAlignment.MiddleRight;
            updatingStatusLabel.TextImageRelation = TextImageRelation.TextBeforeImage;
            updatingStatusLabel.Visible = false;
            // SSProgress
            progressStatusLabel.Image = (Image)resources.GetObject("SSProgress.Image");
            progressStatusLabel.ImageScaling = ToolStripItemImageScaling.None;
            progressStatusLabel.Name = "SSProgress";
            progressStatusLabel.Size = new Size(16, 17);
            progressStatusLabel.Visible = false;
            // btnminimizeToTray
            minimizeToTrayStatusLabel.AutoToolTip = true;
            minimizeToTrayStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            minimizeToTrayStatusLabel.Image = Properties.Resources.MinimizeToTray;
            minimizeToTrayStatusLabel.ImageAlign = ContentAlignment.TopRight;
            minimizeToTrayStatusLabel.IsLink = true;
            minimizeToTrayStatusLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            minimizeToTrayStatusLabel.LinkColor = Color.White;
            minimizeToTrayStatusLabel.Name = "btnminimizeToTray";
            minimizeToTrayStatusLabel.Size = new Size(272, 17);
            minimizeToTrayStatusLabel.Spring = true;
            minimizeToTrayStatusLabel.Text = "Minimize To Tray";
            minimizeToTrayStatusLabel.Click += new System.EventHandler(MinimizeAndSave);
            minimizeToTrayStatusLabel.MouseHover += new System.EventHandler(ShowTrayHint);
            // panel1
            mainPanel.Controls.Add(mainLayout);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 24);
            mainPanel.Name = "panel1";
            mainPanel.Size = new Size(697, 369);
            mainPanel.TabIndex = 4;
            // panelSetPassword
            passwordPanel.BackColor = Color.Transparent;
            passwordPanel.BackgroundImage = (Image)resources.GetObject("panelSetPassword.BackgroundImage");
            passwordPanel.BackgroundImageLayout = ImageLayout.None;
            passwordPanel.Controls.Add(showNewPasswordLabel);
            passwordPanel.Controls.Add(passwordLogoLabel);
            passwordPanel.Controls.Add(cancelButton);
            passwordPanel.Controls.Add(setPasswordButton);
            passwordPanel.Controls.Add(passwordTitleLabel);
            passwordPanel.Controls.Add(emailBox);
            passwordPanel.Controls.Add(emailLabel);
            passwordPanel.Controls.Add(hintBox);
            passwordPanel.Controls.Add(hintLabel);
            passwordPanel.Controls.Add(passwordBox);
            passwordPanel.Controls.Add(passwordLabel);
            passwordPanel.ForeColor = Color.Black;
            passwordPanel.Location = new Point(279, 92);
            passwordPanel.Name = "panelSetPassword";
            passwordPanel.Size = new Size(260, 166);
            passwordPanel.TabIndex = 5;
            passwordPanel.TabStop = true;
            passwordPanel.Visible = false;
            // lblShowNewPass
            showNewPasswordLabel.BackColor = Color.Transparent;
            showNewPasswordLabel.Cursor = Cursors.Hand;
            showNewPasswordLabel.Image = Properties.Resources.ShowPassword;
            showNewPasswordLabel.ImageAlign = ContentAlignment.TopLeft;
            showNewPasswordLabel.Location = new Point(234, 64);
            showNewPasswordLabel.Name = "lblShowNewPass";
            showNewPasswordLabel.Size = new Size(19, 17);
            showNewPasswordLabel.TabIndex = 54;
            showNewPasswordLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(showNewPasswordLabel, "Show password");
            showNewPasswordLabel.MouseDown += new MouseEventHandler(RevealNewPassword);
            showNewPasswordLabel.MouseUp += new MouseEventHandler(HideNewPassword);
            // lblLogo
            passwordLogoLabel.Image = Properties.Resources.Logo;
            passwordLogoLabel.Location = new Point(4, 7);
            passwordLogoLabel.Name = "lblLogo";
            passwordLogoLabel.Size = new Size(39, 48);
            passwordLogoLabel.TabIndex = 47;
            // skipButton
            cancelButton.ForeColor = Color.FromArgb(41, 41, 41);
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(195, 138);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(60, 24);
            cancelButton.TabIndex = 53;
            cancelButton.Text = "&Cancel";
            cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(OnCancelPasswordClick);
            // setPassButton
            setPasswordButton.ForeColor = Color.FromArgb(41, 41, 41);
            setPasswordButton.ImageAlign = ContentAlignment.MiddleLeft;
            setPasswordButton.Location = new Point(134, 138);
            setPasswordButton.Name = "setPassButton";
            setPasswordButton.Size = new Size(60, 24);
            setPasswordButton.TabIndex = 52;
            setPasswordButton.Text = "&Set";
            setPasswordButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            setPasswordButton.UseVisualStyleBackColor = true;
            setPasswordButton.Click += new System.EventHandler(OnSetPasswordClick);
            // lblTitle
            passwordTitleLabel.Image = Properties.Resources.Title;
            passwordTitleLabel.Location = new Point(64, 35);
            passwordTitleLabel.Name = "lblTitle";
            passwordTitleLabel.Size = new Size(178, 23);
            passwordTitleLabel.TabIndex = 45;
            // txtEmail
            emailBox.BackColor = Color.White;
            emailBox.CharacterCasing = CharacterCasing.Lower;
            emailBox.ContextMenuStrip = emptyContextMenu;
            emailBox.Location = new Point(91, 88);
            emailBox.MaxLength = 60;
            emailBox.Name = "txtEmail";
            emailBox.Size = new Size(164, 21);
            emailBox.TabIndex = 3;
            toolTip.SetToolTip(emailBox, "Your password recovery email address.");
            emailBox.TextChanged += new System.EventHandler(OnEmailBoxTextChanged);
            emailBox.Enter += new System.EventHandler(OnEmailBoxEnter);
            emailBox.Leave += new System.EventHandler(OnEmailBoxLeave);
            // ContextMenuNull
            emptyContextMenu.Name = "ContextMenuNull";
            emptyContextMenu.Size = new Size(61, 4);
            // label20
            emailLabel.ForeColor = Color.FromArgb(41, 41, 41);
            emailLabel.Location = new Point(6, 93);
            emailLabel.Name = "label20";
            emailLabel.Size = new Size(87, 13);
            emailLabel.TabIndex = 51;
            emailLabel.Text = "Recovery Email:";
            emailLabel.TextAlign = ContentAlignment.MiddleRight;
            // txtPassHint
            hintBox.BackColor = Color.White;
            hintBox.ContextMenuStrip = emptyContextMenu;
            hintBox.Location = new Point(91, 113);
            hintBox.MaxLength = 20;
            hintBox.Name = "txtPassHint";
            hintBox.Size = new Size(164, 21);
            hintBox.TabIndex = 4;
            toolTip.SetToolTip(hintBox, "Password hint.");
            hintBox.Enter += new System.EventHandler(OnHintBoxEnter);
            hintBox.Leave += new System.EventHandler(OnHintBoxLeave);
            // label19
            hintLabel.ForeColor = Color.FromArgb(41, 41, 41);
            hintLabel.Location = new Point(6, 118);
            hintLabel.Name = "label19";
            hintLabel.Size = new Size(87, 13);
            hintLabel.TabIndex = 49;
            hintLabel.Text = "Password Hint:";
            hintLabel.TextAlign = ContentAlignment.MiddleRight;
            // txtNewPass
            passwordBox.BackColor = Color.White;
            passwordBox.ContextMenuStrip = emptyContextMenu;
            passwordBox.Location = new Point(91, 63);
            passwordBox.MaxLength = 20;
            passwordBox.Name = "txtNewPass";
            passwordBox.Size = new Size(164, 21);
            passwordBox.TabIndex = 2;
            toolTip.SetToolTip(passwordBox, "Enter new password.");
            passwordBox.UseSystemPasswordChar = true;
            passwordBox.TextChanged += new System.EventHandler(OnPasswordBoxTextChanged);
            passwordBox.Enter += new System.EventHandler(OnPasswordBoxEnter);
            passwordBox.Leave += new System.EventHandler(OnPasswordBoxLeave);
            // label4
            passwordLabel.ForeColor = Color.FromArgb(41, 41, 41);
            passwordLabel.Location = new Point(6, 68);
            passwordLabel.Name = "label4";
            passwordLabel.Size = new Size(87, 13);
            passwordLabel.TabIndex = 20;
            passwordLabel.Text = "New Password:";
            passwordLabel.TextAlign = ContentAlignment.MiddleRight;
            // folderBrowserDialog1
            folderDialog.Description = "Select a folder to secure.";
            // panelSHUnlock
            unlockPanel.BackColor = Color.Transparent;
            unlockPanel.BackgroundImage = Properties.Resources.PanelBackground;
            unlockPanel.BackgroundImageLayout = ImageLayout.None;
            unlockPanel.Controls.Add(unlockLogoLabel);
            unlockPanel.Controls.Add(unlockProgressBar);
            unlockPanel.Controls.Add(unlockForgotLink);
            unlockPanel.Controls.Add(copyrightLabel);
            unlockPanel.Controls.Add(unlockPasswordLayout);
            unlockPanel.Controls.Add(decryptingLayout);
            unlockPanel.Controls.Add(unlockProgressLabel);
            unlockPanel.Controls.Add(unlockTitleLabel);
            unlockPanel.Controls.Add(panelInsecureButton);
            unlockPanel.ForeColor = Color.Black;
            unlockPanel.Location = new Point(376, 63);
            unlockPanel.Name = "panelSHUnlock";
            unlockPanel.Size = new Size(299, 139);
            unlockPanel.TabIndex = 6;
            unlockPanel.Visible = false;
            // label8
            unlockLogoLabel.Image = Properties.Resources.Logo;
            unlockLogoLabel.Location = new Point(13, 7);
            unlockLogoLabel.Name = "label8";
            unlockLogoLabel.Size = new Size(38, 45);
            unlockLogoLabel.TabIndex = 20;
            // shProgInSecure
            unlockProgressBar.ForeColor = Color.LimeGreen;
            unlockProgressBar.Location = new Point(24, 115);
            unlockProgressBar.Name = "shProgInSecure";
            unlockProgressBar.Size = new Size(249, 14);
            unlockProgressBar.TabIndex = 52;
            unlockProgressBar.Visible = false;
            // lnkForgotPass
            unlockForgotLink.ActiveLinkColor = Color.YellowGreen;
            unlockForgotLink.AutoSize = true;
            unlockForgotLink.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            unlockForgotLink.ImageAlign = ContentAlignment.MiddleLeft;
            unlockForgotLink.LinkBehavior = LinkBehavior.HoverUnderline;
            unlockForgotLink.LinkColor = Color.FromArgb(0, 134, 223);
            unlockForgotLink.Location = new Point(127, 117);
            unlockForgotLink.Name = "lnkForgotPass";
            unlockForgotLink.Size = new Size(97, 14);
            unlockForgotLink.TabIndex = 46;
            unlockForgotLink.TabStop = true;
            unlockForgotLink.Text = "Forgot password?";
            toolTip.SetToolTip(unlockForgotLink, "Click here to recover password.");
            unlockForgotLink.VisitedLinkColor = Color.DodgerBlue;
            unlockForgotLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnForgotPasswordClick);
            // label18
            copyrightLabel.AutoSize = true;
            copyrightLabel.BackColor = Color.FromArgb(255, 255, 192);
            copyrightLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            copyrightLabel.Location = new Point(60, 113);
            copyrightLabel.Name = "label18";
            copyrightLabel.Size = new Size(0, 13);
            copyrightLabel.TabIndex = 45;
            // tableLayoutPanel5
            unlockPasswordLayout.BackColor = Color.GhostWhite;
            unlockPasswordLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            unlockPasswordLayout.ColumnCount = 1;
            unlockPasswordLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            unlockPasswordLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            unlockPasswordLayout.Controls.Add(unlockPasswordInnerLayout, 0, 0);
            unlockPasswordLayout.Location = new Point(7, 54);
            unlockPasswordLayout.Name = "tableLayoutPanel5";
            unlockPasswordLayout.RowCount = 1;
            unlockPasswordLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            unlockPasswordLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            unlockPasswordLayout.Size = new Size(285, 54);
            unlockPasswordLayout.TabIndex = 43;
            // tableLayoutPanel8
            unlockPasswordInnerLayout.BackColor = Color.White;
            unlockPasswordInnerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            unlockPasswordInnerLayout.ColumnCount = 1;
            unlockPasswordInnerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            unlockPasswordInnerLayout.Controls.Add(unlockPasswordPanel, 0, 0);
            unlockPasswordInnerLayout.Dock = DockStyle.Fill;
            unlockPasswordInnerLayout.Location = new Point(4, 4);
            unlockPasswordInnerLayout.Name = "tableLayoutPanel8";
            unlockPasswordInnerLayout.RowCount = 1;
            unlockPasswordInnerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            unlockPasswordInnerLayout.Size = new Size(277, 46);
            unlockPasswordInnerLayout.TabIndex = 0;
            // panel10
            unlockPasswordPanel.BackColor = Color.White;
            unlockPasswordPanel.Controls.Add(showUnlockPasswordLabel);
            unlockPasswordPanel.Controls.Add(unlockPasswordLabel);
            unlockPasswordPanel.Controls.Add(unlockPasswordBox);
            unlockPasswordPanel.ForeColor = Color.Black;
            unlockPasswordPanel.Location = new Point(4, 4);
            unlockPasswordPanel.Name = "panel10";
            unlockPasswordPanel.Size = new Size(269, 38);
            unlockPasswordPanel.TabIndex = 1;
            // lblSHShowPass
            showUnlockPasswordLabel.BackColor = Color.Transparent;
            showUnlockPasswordLabel.Cursor = Cursors.Hand;
            showUnlockPasswordLabel.Image = Properties.Resources.ShowPassword;
            showUnlockPasswordLabel.ImageAlign = ContentAlignment.TopLeft;
            showUnlockPasswordLabel.Location = new Point(222, 10);
            showUnlockPasswordLabel.Name = "lblSHShowPass";
            showUnlockPasswordLabel.Size = new Size(19, 17);
            showUnlockPasswordLabel.TabIndex = 49;
            showUnlockPasswordLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(showUnlockPasswordLabel, "Show password");
            showUnlockPasswordLabel.MouseDown += new MouseEventHandler(RevealUnlockPassword);
            showUnlockPasswordLabel.MouseUp += new MouseEventHandler(HideUnlockPassword);
            // label6
            unlockPasswordLabel.AutoSize = true;
            unlockPasswordLabel.ForeColor = Color.FromArgb(41, 41, 41);
            unlockPasswordLabel.Location = new Point(26, 13);
            unlockPasswordLabel.Name = "label6";
            unlockPasswordLabel.Size = new Size(57, 13);
            unlockPasswordLabel.TabIndex = 15;
            unlockPasswordLabel.Text = "Password:";
            // txtShPass
            unlockPasswordBox.BackColor = Color.White;
            unlockPasswordBox.ContextMenuStrip = emptyContextMenu;
            unlockPasswordBox.ForeColor = Color.Black;
            unlockPasswordBox.Location = new Point(84, 9);
            unlockPasswordBox.MaxLength = 20;
            unlockPasswordBox.Name = "txtShPass";
            unlockPasswordBox.Size = new Size(159, 21);
            unlockPasswordBox.TabIndex = 2;
            unlockPasswordBox.UseSystemPasswordChar = true;
            unlockPasswordBox.Enter += new System.EventHandler(OnUnlockPasswordEnter);
            unlockPasswordBox.KeyDown += new KeyEventHandler(OnUnlockPasswordKeyDown);
            unlockPasswordBox.Leave += new System.EventHandler(OnUnlockPasswordLeave);
            // tableLayoutPanel3
            decryptingLayout.BackColor = Color.WhiteSmoke;
            decryptingLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            decryptingLayout.ColumnCount = 1;
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            decryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            decryptingLayout.Controls.Add(decryptingInnerLayout, 0, 0);
            decryptingLayout.Location = new Point(7, 54);
            decryptingLayout.Name = "tableLayoutPanel3";
            decryptingLayout.RowCount = 1;
            decryptingLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            decryptingLayout.Size = new Size(285, 54);
            decryptingLayout.TabIndex = 42;
            decryptingLayout.Visible = false;
            // tableLayoutPanel7
            decryptingInnerLayout.BackColor = Color.White;
            decryptingInnerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            decryptingInnerLayout.ColumnCount = 1;
            decryptingInnerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            decryptingInnerLayout.Controls.Add(decryptingPanel, 0, 0);
            decryptingInnerLayout.Dock = DockStyle.Fill;
            decryptingInnerLayout.Location = new Point(4, 4);
            decryptingInnerLayout.Name = "tableLayoutPanel7";
            decryptingInnerLayout.RowCount = 1;
            decryptingInnerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            decryptingInnerLayout.Size = new Size(277, 46);
            decryptingInnerLayout.TabIndex = 0;
            // panel9
            decryptingPanel.BackColor = Color.White;
            decryptingPanel.Controls.Add(decryptingImageLabel);
            decryptingPanel.Controls.Add(decryptingFileLabel);
            decryptingPanel.Controls.Add(decryptingLabel);
            decryptingPanel.Dock = DockStyle.Fill;
            decryptingPanel.Location = new Point(4, 4);
            decryptingPanel.Name = "panel9";
            decryptingPanel.Size = new Size(269, 38);
            decryptingPanel.TabIndex = 1;
            // label10
            decryptingImageLabel.BackColor = Color.Transparent;
            decryptingImageLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            decryptingImageLabel.ForeColor = Color.FromArgb(64, 64, 64);
            decryptingImageLabel.Image = (Image)resources.GetObject("label10.Image");
            decryptingImageLabel.Location = new Point(3, 18);
            decryptingImageLabel.Name = "label10";
            decryptingImageLabel.Size = new Size(16, 16);
            decryptingImageLabel.TabIndex = 46;
            // label17
            decryptingFileLabel.AutoSize = true;
            decryptingFileLabel.Location = new Point(23, 20);
            decryptingFileLabel.Name = "label17";
            decryptingFileLabel.Size = new Size(0, 13);
            decryptingFileLabel.TabIndex = 43;
            // label15
            decryptingLabel.AutoSize = true;
            decryptingLabel.BackColor = Color.Transparent;
            decryptingLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            decryptingLabel.ForeColor = Color.FromArgb(64, 64, 64);
            decryptingLabel.Location = new Point(3, 2);
            decryptingLabel.Name = "label15";
            decryptingLabel.Size = new Size(62, 13);
            decryptingLabel.TabIndex = 41;
            decryptingLabel.Text = "Unlocked ";
            decryptingLabel.Visible = false;
            // lblUnlockProgress
            unlockProgressLabel.Image = Properties.Resources.Loading;
            unlockProgressLabel.ImageAlign = ContentAlignment.BottomCenter;
            unlockProgressLabel.Location = new Point(268, 113);
            unlockProgressLabel.Name = "lblUnlockProgress";
            unlockProgressLabel.Size = new Size(27, 24);
            unlockProgressLabel.TabIndex = 39;
            unlockProgressLabel.Visible = false;
            // label21
            unlockTitleLabel.Image = Properties.Resources.Title;
            unlockTitleLabel.Location = new Point(81, 30);
            unlockTitleLabel.Name = "label21";
            unlockTitleLabel.Size = new Size(170, 23);
            unlockTitleLabel.TabIndex = 48;
            // shInsecure
            panelInsecureButton.ForeColor = Color.FromArgb(41, 41, 41);
            panelInsecureButton.Location = new Point(229, 110);
            panelInsecureButton.Name = "shInsecure";
            panelInsecureButton.Size = new Size(63, 23);
            panelInsecureButton.TabIndex = 49;
            panelInsecureButton.Text = "&InSecure";
            panelInsecureButton.UseVisualStyleBackColor = true;
            panelInsecureButton.Click += new System.EventHandler(OnPanelInsecureClick);
            // notifyIcon1
            trayIcon.ContextMenuStrip = trayMenu;
            trayIcon.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            trayIcon.Text = "Secure Folder";
            trayIcon.DoubleClick += new System.EventHandler(ShowFromTray);
            // contextMenuStrip1
            trayMenu.Items.AddRange(new ToolStripItem[] {
                trayShowItem,
                traySeparator2,
                trayAppBlockerItem,
                trayDriveManagerItem,
                trayTroubleshootItem,
                trayPrivacySweepItem,
                trayScreenCaptureItem,
                trayStartUpManagerItem,
                trayWebsiteBlockerItem,
                trayWriteProtectItem,
                traySeparator1,
                trayLockAndExitItem });
            trayMenu.Name = "contextMenuStrip1";
            trayMenu.Size = new Size(187, 236);
            // CMOpen
            trayShowItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            trayShowItem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
            trayShowItem.Image = Properties.Resources.TrayOpen;
            trayShowItem.Name = "CMOpen";
            trayShowItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.F11;
            trayShowItem.ShowShortcutKeys = false;
            trayShowItem.Size = new Size(186, 22);
            trayShowItem.Text = "&Secure Folder";
            trayShowItem.Click += new System.EventHandler(ShowAndSaveFromTray);
            // toolStripSeparator5
            traySeparator2.Name = "toolStripSeparator5";
            traySeparator2.Size = new Size(183, 6);
            // appBlockerToolStripMenuItem1
            trayAppBlockerItem.Image = Properties.Resources.AppBlocker;
            trayAppBlockerItem.Name = "appBlockerToolStripMenuItem1";
            trayAppBlockerItem.Size = new Size(186, 22);
            trayAppBlockerItem.Text = "&AppBlocker";
            trayAppBlockerItem.Click += new System.EventHandler(OpenAppBlockerCentered);
            // driveManagerToolStripMenuItem
            trayDriveManagerItem.Image = Properties.Resources.DriveManager;
            trayDriveManagerItem.Name = "driveManagerToolStripMenuItem";
            trayDriveManagerItem.Size = new Size(186, 22);
            trayDriveManagerItem.Text = "Drive Manager";
            trayDriveManagerItem.Click += new System.EventHandler(OpenDriveManagerCentered);
            // fixSystemErrorsToolStripMenuItem
            trayTroubleshootItem.Image = Properties.Resources.TroubleshootSystem;
            trayTroubleshootItem.Name = "fixSystemErrorsToolStripMenuItem";
            trayTroubleshootItem.Size = new Size(186, 22);
            trayTroubleshootItem.Text = "Troubleshoot System";
            trayTroubleshootItem.Click += new System.EventHandler(OpenTroubleShootCentered);
            // privacySweepToolStripMenuItem
            trayPrivacySweepItem.Image = Properties.Resources.PrivacySweep;
            trayPrivacySweepItem.Name = "privacySweepToolStripMenuItem";
            trayPrivacySweepItem.Size = new Size(186, 22);
            trayPrivacySweepItem.Text = "Privacy Sweep";
            trayPrivacySweepItem.Click += new System.EventHandler(OpenPrivacySweepCentered);
            // screenCaptureToolStripMenuItem
            trayScreenCaptureItem.Image = (Image)resources.GetObject("screenCaptureToolStripMenuItem.Image");
            trayScreenCaptureItem.Name = "screenCaptureToolStripMenuItem";
            trayScreenCaptureItem.Size = new Size(186, 22);
            trayScreenCaptureItem.Text = "Screen Capture";
            trayScreenCaptureItem.Click += new System.EventHandler(LaunchScreenCapture);
            // startUpManagerToolStripMenuItem1
            trayStartUpManagerItem.Image = Properties.Resources.StartUpManager;
            trayStartUpManagerItem.Name = "startUpManagerToolStripMenuItem1";
            trayStartUpManagerItem.Size = new Size(186, 22);
            trayStartUpManagerItem.Text = "StartUp Manager";
            trayStartUpManagerItem.Click += new System.EventHandler(OpenStartUpManagerCentered);
            // websiteBlockerToolStripMenuItem1
            trayWebsiteBlockerItem.Image = Properties.Resources.WebsiteBlocker;
            trayWebsiteBlockerItem.Name = "websiteBlockerToolStripMenuItem1";
            trayWebsiteBlockerItem.Size = new Size(186, 22);
            trayWebsiteBlockerItem.Text = "&Website Blocker";
            trayWebsiteBlockerItem.ToolTipText = "Prevent access to websites.";
            trayWebsiteBlockerItem.Click += new System.EventHandler(OpenWebBlockerCentered);
            // writeProtectUSBToolStripMenuItem
            trayWriteProtectItem.Image = Properties.Resources.WriteProtectUsb;
            trayWriteProtectItem.Name = "writeProtectUSBToolStripMenuItem";
            trayWriteProtectItem.Size = new Size(186, 22);
            trayWriteProtectItem.Text = "Write Protect USB";
            trayWriteProtectItem.ToolTipText = "Allow/Deny copying files from this computer to revomable disks.";
            trayWriteProtectItem.Click += new System.EventHandler(ShowTrayWriteProtect);
            // toolStripSeparator1
            traySeparator1.Name = "toolStripSeparator1";
            traySeparator1.Size = new Size(183, 6);
            // CMLocknExit
            trayLockAndExitItem.Name = "CMLocknExit";
            trayLockAndExitItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            trayLockAndExitItem.ShowShortcutKeys = false;
            trayLockAndExitItem.Size = new Size(186, 22);
            trayLockAndExitItem.Text = "Lock && Exit";
            trayLockAndExitItem.Click += new System.EventHandler(OnTrayLockAndExitClick);
            // timer1
            panelProgressTimer.Interval = 50;
            panelProgressTimer.Tick += new System.EventHandler(OnPanelProgressTick);
            // timer2
            exitTimer.Interval = 2000;
            exitTimer.Tick += new System.EventHandler(OnForceExit);
            // toolTip1
            toolTip.AutoPopDelay = 5000;
            toolTip.BackColor = Color.White;
            toolTip.ForeColor = Color.FromArgb(64, 64, 64);
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            // chkSHHide
            hideCheckBox.AutoSize = true;
            hideCheckBox.Checked = true;
            hideCheckBox.CheckState = CheckState.Checked;
            hideCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            hideCheckBox.Location = new Point(127, 11);
            hideCheckBox.Name = "chkSHHide";
            hideCheckBox.Size = new Size(47, 17);
            hideCheckBox.TabIndex = 41;
            hideCheckBox.Text = "&Hide";
            toolTip.SetToolTip(hideCheckBox, "Hide selected folder.");
            hideCheckBox.UseVisualStyleBackColor = true;
            // chkSHLock
            lockCheckBox.AutoSize = true;
            lockCheckBox.Checked = true;
            lockCheckBox.CheckState = CheckState.Checked;
            lockCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            lockCheckBox.Location = new Point(65, 11);
            lockCheckBox.Name = "chkSHLock";
            lockCheckBox.Size = new Size(47, 17);
            lockCheckBox.TabIndex = 40;
            lockCheckBox.Text = "&Lock";
            toolTip.SetToolTip(lockCheckBox, "Lock selected folder.");
            lockCheckBox.UseVisualStyleBackColor = true;
            // chkSHEncrypt
            encryptCheckBox.AutoSize = true;
            encryptCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            encryptCheckBox.Location = new Point(189, 11);
            encryptCheckBox.Name = "chkSHEncrypt";
            encryptCheckBox.Size = new Size(63, 17);
            encryptCheckBox.TabIndex = 39;
            encryptCheckBox.Text = "&Encrypt";
            toolTip.SetToolTip(encryptCheckBox, "Encrypt selected folder.");
            encryptCheckBox.UseVisualStyleBackColor = true;
            // lnkSHForgotPass
            loginForgotLink.ActiveLinkColor = Color.YellowGreen;
            loginForgotLink.AutoSize = true;
            loginForgotLink.BackColor = Color.Transparent;
            loginForgotLink.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            loginForgotLink.ImageAlign = ContentAlignment.MiddleLeft;
            loginForgotLink.LinkBehavior = LinkBehavior.HoverUnderline;
            loginForgotLink.LinkColor = Color.FromArgb(0, 134, 223);
            loginForgotLink.Location = new Point(89, 86);
            loginForgotLink.Name = "lnkSHForgotPass";
            loginForgotLink.Size = new Size(97, 14);
            loginForgotLink.TabIndex = 3;
            loginForgotLink.TabStop = true;
            loginForgotLink.Text = "&Forgot password?";
            toolTip.SetToolTip(loginForgotLink, "Click here to recover password.");
            loginForgotLink.VisitedLinkColor = Color.DodgerBlue;
            loginForgotLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnForgotPasswordClick);
            // txtPassword
            loginPasswordBox.BackColor = Color.White;
            loginPasswordBox.CausesValidation = false;
            loginPasswordBox.ContextMenuStrip = emptyContextMenu;
            loginPasswordBox.ForeColor = Color.Black;
            loginPasswordBox.Location = new Point(87, 57);
            loginPasswordBox.MaxLength = 20;
            loginPasswordBox.Name = "txtPassword";
            loginPasswordBox.Size = new Size(164, 21);
            loginPasswordBox.TabIndex = 1;
            toolTip.SetToolTip(loginPasswordBox, "Enter your password.");
            loginPasswordBox.UseSystemPasswordChar = true;
            loginPasswordBox.Enter += new System.EventHandler(OnLoginPasswordEnter);
            loginPasswordBox.KeyDown += new KeyEventHandler(OnLoginPasswordKeyDown);
            loginPasswordBox.Leave += new System.EventHandler(OnLoginPasswordLeave);
            // chkTopMost
            topMostCheckBox.AutoSize = true;
            topMostCheckBox.BackColor = Color.Transparent;
            topMostCheckBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            topMostCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            topMostCheckBox.Location = new Point(304, 5);
            topMostCheckBox.Name = "chkTopMost";
            topMostCheckBox.Size = new Size(67, 17);
            topMostCheckBox.TabIndex = 5;
            topMostCheckBox.Text = "T&opMost";
            toolTip.SetToolTip(topMostCheckBox, "Keep Secure Folder on top of all other windows.");
            topMostCheckBox.UseVisualStyleBackColor = false;
            topMostCheckBox.Visible = false;
            topMostCheckBox.CheckedChanged += new System.EventHandler(OnTopMostChanged);
            // chkSelectAll
            selectAllCheckBox.AutoSize = true;
            selectAllCheckBox.BackColor = Color.Transparent;
            selectAllCheckBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            selectAllCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            selectAllCheckBox.Location = new Point(228, 5);
            selectAllCheckBox.Name = "chkSelectAll";
            selectAllCheckBox.Size = new Size(69, 17);
            selectAllCheckBox.TabIndex = 4;
            selectAllCheckBox.Text = "S&elect All";
            toolTip.SetToolTip(selectAllCheckBox, "Select all folders.");
            selectAllCheckBox.UseVisualStyleBackColor = false;
            selectAllCheckBox.Visible = false;
            selectAllCheckBox.CheckedChanged += new System.EventHandler(OnSelectAllChanged);
            // lnkRegister
            registerLink.ActiveLinkColor = Color.YellowGreen;
            registerLink.AutoSize = true;
            registerLink.BackColor = Color.Transparent;
            registerLink.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            registerLink.ImageAlign = ContentAlignment.MiddleLeft;
            registerLink.LinkBehavior = LinkBehavior.AlwaysUnderline;
            registerLink.LinkColor = Color.White;
            registerLink.Location = new Point(125, 11);
            registerLink.Name = "lnkRegister";
            registerLink.LinkClicked += new LinkLabelLinkClickedEventHandler(RegisterLinkClicked);
            registerLink.Size = new Size(132, 14);
            registerLink.TabIndex = 4;
            registerLink.TabStop = true;
            registerLink.Text = "Registered To Contoso";
            toolTip.SetToolTip(registerLink, "www.contoso.example");
            registerLink.VisitedLinkColor = Color.White;
            // lblShowPass
            showLoginPasswordLabel.BackColor = Color.Transparent;
            showLoginPasswordLabel.Cursor = Cursors.Hand;
            showLoginPasswordLabel.Image = Properties.Resources.ShowPassword;
            showLoginPasswordLabel.ImageAlign = ContentAlignment.TopLeft;
            showLoginPasswordLabel.Location = new Point(230, 58);
            showLoginPasswordLabel.Name = "lblShowPass";
            showLoginPasswordLabel.Size = new Size(19, 17);
            showLoginPasswordLabel.TabIndex = 48;
            showLoginPasswordLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(showLoginPasswordLabel, "Show password");
            showLoginPasswordLabel.MouseDown += new MouseEventHandler(RevealLoginPassword);
            showLoginPasswordLabel.MouseUp += new MouseEventHandler(HideLoginPassword);
            // backgroundWorker1
            updateWorker.DoWork += new DoWorkEventHandler(OnUpdateCheckWork);
            updateWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnUpdateCheckCompleted);
            // tableLayoutPanel4
            encryptingLayout.BackColor = Color.WhiteSmoke;
            encryptingLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            encryptingLayout.ColumnCount = 1;
            encryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            encryptingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            encryptingLayout.Controls.Add(encryptingInnerLayout, 0, 0);
            encryptingLayout.Location = new Point(7, 53);
            encryptingLayout.Name = "tableLayoutPanel4";
            encryptingLayout.RowCount = 1;
            encryptingLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            encryptingLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            encryptingLayout.Size = new Size(285, 54);
            encryptingLayout.TabIndex = 43;
            encryptingLayout.Visible = false;
            // tableLayoutPanel10
            encryptingInnerLayout.BackColor = Color.White;
            encryptingInnerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            encryptingInnerLayout.ColumnCount = 1;
            encryptingInnerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            encryptingInnerLayout.Controls.Add(encryptingPanel, 0, 0);
            encryptingInnerLayout.Dock = DockStyle.Fill;
            encryptingInnerLayout.Location = new Point(4, 4);
            encryptingInnerLayout.Name = "tableLayoutPanel10";
            encryptingInnerLayout.RowCount = 1;
            encryptingInnerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            encryptingInnerLayout.Size = new Size(277, 46);
            encryptingInnerLayout.TabIndex = 0;
            // panel8
            encryptingPanel.BackColor = Color.White;
            encryptingPanel.Controls.Add(encryptingImageLabel);
            encryptingPanel.Controls.Add(encryptingLabel);
            encryptingPanel.Controls.Add(encryptingFileLabel);
            encryptingPanel.Dock = DockStyle.Fill;
            encryptingPanel.Location = new Point(4, 4);
            encryptingPanel.Name = "panel8";
            encryptingPanel.Size = new Size(269, 38);
            encryptingPanel.TabIndex = 1;
            // label9
            encryptingImageLabel.BackColor = Color.Transparent;
            encryptingImageLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            encryptingImageLabel.ForeColor = Color.FromArgb(64, 64, 64);
            encryptingImageLabel.Image = (Image)resources.GetObject("label9.Image");
            encryptingImageLabel.Location = new Point(4, 19);
            encryptingImageLabel.Name = "label9";
            encryptingImageLabel.Size = new Size(16, 16);
            encryptingImageLabel.TabIndex = 45;
            // label14
            encryptingLabel.AutoSize = true;
            encryptingLabel.BackColor = Color.Transparent;
            encryptingLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            encryptingLabel.ForeColor = Color.FromArgb(64, 64, 64);
            encryptingLabel.Location = new Point(2, 2);
            encryptingLabel.Name = "label14";
            encryptingLabel.Size = new Size(47, 13);
            encryptingLabel.TabIndex = 44;
            encryptingLabel.Text = "Locked";
            encryptingLabel.Visible = false;
            // label16
            encryptingFileLabel.AutoSize = true;
            encryptingFileLabel.Location = new Point(22, 20);
            encryptingFileLabel.Name = "label16";
            encryptingFileLabel.Size = new Size(0, 13);
            encryptingFileLabel.TabIndex = 41;
            // tableLayoutPanel2
            modeLayout.BackColor = Color.GhostWhite;
            modeLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            modeLayout.ColumnCount = 1;
            modeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            modeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            modeLayout.Controls.Add(modeInnerLayout, 0, 0);
            modeLayout.Location = new Point(7, 53);
            modeLayout.Name = "tableLayoutPanel2";
            modeLayout.RowCount = 1;
            modeLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            modeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            modeLayout.Size = new Size(285, 54);
            modeLayout.TabIndex = 31;
            // tableLayoutPanel9
            modeInnerLayout.BackColor = Color.White;
            modeInnerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            modeInnerLayout.ColumnCount = 1;
            modeInnerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            modeInnerLayout.Controls.Add(modePanel, 0, 0);
            modeInnerLayout.Dock = DockStyle.Fill;
            modeInnerLayout.Location = new Point(4, 4);
            modeInnerLayout.Name = "tableLayoutPanel9";
            modeInnerLayout.RowCount = 1;
            modeInnerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            modeInnerLayout.Size = new Size(277, 46);
            modeInnerLayout.TabIndex = 0;
            // panel6
            modePanel.BackColor = Color.White;
            modePanel.Controls.Add(hideCheckBox);
            modePanel.Controls.Add(lockCheckBox);
            modePanel.Controls.Add(encryptCheckBox);
            modePanel.Controls.Add(modeLabel);
            modePanel.Dock = DockStyle.Fill;
            modePanel.ForeColor = Color.Black;
            modePanel.Location = new Point(4, 4);
            modePanel.Name = "panel6";
            modePanel.Size = new Size(269, 38);
            modePanel.TabIndex = 1;
            // label11
            modeLabel.AutoSize = true;
            modeLabel.BackColor = Color.Transparent;
            modeLabel.ForeColor = Color.FromArgb(41, 41, 41);
            modeLabel.Location = new Point(16, 13);
            modeLabel.Name = "label11";
            modeLabel.Size = new Size(37, 13);
            modeLabel.TabIndex = 34;
            modeLabel.Text = "Mode:";
            // panelSHLock
            lockPanel.BackColor = Color.Transparent;
            lockPanel.BackgroundImage = Properties.Resources.PanelBackground;
            lockPanel.BackgroundImageLayout = ImageLayout.None;
            lockPanel.Controls.Add(stopButton);
            lockPanel.Controls.Add(lockProgressBar);
            lockPanel.Controls.Add(lockLogoLabel);
            lockPanel.Controls.Add(cleanUpCheckBox);
            lockPanel.Controls.Add(modeLayout);
            lockPanel.Controls.Add(encryptingLayout);
            lockPanel.Controls.Add(lockProgressLabel);
            lockPanel.Controls.Add(lockTitleLabel);
            lockPanel.Controls.Add(panelSecureButton);
            lockPanel.ForeColor = Color.Black;
            lockPanel.Location = new Point(374, 203);
            lockPanel.Name = "panelSHLock";
            lockPanel.Size = new Size(299, 139);
            lockPanel.TabIndex = 11;
            lockPanel.Visible = false;
            // btnSHStop
            stopButton.Location = new Point(229, 111);
            stopButton.Name = "btnSHStop";
            stopButton.Size = new Size(63, 23);
            stopButton.TabIndex = 53;
            stopButton.Text = "&Stop";
            stopButton.UseVisualStyleBackColor = true;
            stopButton.Visible = false;
            stopButton.Click += new System.EventHandler(OnStopClick);
            // shProgSecure
            lockProgressBar.ForeColor = Color.LimeGreen;
            lockProgressBar.Location = new Point(7, 117);
            lockProgressBar.Name = "shProgSecure";
            lockProgressBar.Size = new Size(218, 14);
            lockProgressBar.TabIndex = 51;
            lockProgressBar.Visible = false;
            // label13
            lockLogoLabel.Image = Properties.Resources.Logo;
            lockLogoLabel.Location = new Point(3, 6);
            lockLogoLabel.Name = "label13";
            lockLogoLabel.Size = new Size(45, 45);
            lockLogoLabel.TabIndex = 45;
            // chkCleanUp
            cleanUpCheckBox.AutoSize = true;
            cleanUpCheckBox.Location = new Point(7, 116);
            cleanUpCheckBox.Name = "chkCleanUp";
            cleanUpCheckBox.Size = new Size(125, 17);
            cleanUpCheckBox.TabIndex = 44;
            cleanUpCheckBox.Text = "Run System Cleanup";
            cleanUpCheckBox.UseVisualStyleBackColor = true;
            cleanUpCheckBox.CheckedChanged += new System.EventHandler(OnCleanUpChanged);
            // lblLockProgress
            lockProgressLabel.Image = Properties.Resources.Loading;
            lockProgressLabel.ImageAlign = ContentAlignment.BottomCenter;
            lockProgressLabel.Location = new Point(270, 112);
            lockProgressLabel.Name = "lblLockProgress";
            lockProgressLabel.Size = new Size(27, 25);
            lockProgressLabel.TabIndex = 38;
            lockProgressLabel.Visible = false;
            // label12
            lockTitleLabel.Image = Properties.Resources.Title;
            lockTitleLabel.Location = new Point(81, 29);
            lockTitleLabel.Name = "label12";
            lockTitleLabel.Size = new Size(174, 23);
            lockTitleLabel.TabIndex = 49;
            // shSecureButton
            panelSecureButton.ForeColor = Color.FromArgb(41, 41, 41);
            panelSecureButton.Location = new Point(229, 111);
            panelSecureButton.Name = "shSecureButton";
            panelSecureButton.Size = new Size(63, 23);
            panelSecureButton.TabIndex = 50;
            panelSecureButton.Text = "&Secure";
            panelSecureButton.UseVisualStyleBackColor = true;
            panelSecureButton.Click += new System.EventHandler(OnPanelSecureClick);
            // backgroundWorker2
            lockWorker.WorkerReportsProgress = true;
            lockWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            lockWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnAddWorkCompleted);
            // backgroundWorker3
            removeWorker.WorkerReportsProgress = true;
            removeWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            removeWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker4
            secureWorker.WorkerSupportsCancellation = true;
            secureWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            secureWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker5
            insecureWorker.WorkerSupportsCancellation = true;
            insecureWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            insecureWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker6
            panelSecureWorker.WorkerSupportsCancellation = true;
            panelSecureWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            panelSecureWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnPanelWorkCompleted);
            // backgroundWorker7
            dropWorker.WorkerSupportsCancellation = true;
            dropWorker.DoWork += new DoWorkEventHandler(OnDropWork);
            dropWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnDropWorkCompleted);
            // backgroundWorker8
            panelInsecureWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            panelInsecureWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnPanelWorkCompleted);
            // backgroundWorker9
            exitWorker.DoWork += new DoWorkEventHandler(OnExitWork);
            exitWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnExitCompleted);
            // timer3
            unlockResetTimer.Interval = 1000;
            unlockResetTimer.Tick += new System.EventHandler(OnUnlockResetTick);
            // timer4
            loginResetTimer.Interval = 1000;
            loginResetTimer.Tick += new System.EventHandler(OnLoginResetTick);
            // timer5
            progressTimer.Interval = 250;
            progressTimer.Tick += new System.EventHandler(OnProgressTick);
            // timer6
            statusIdleTimer.Interval = 2000;
            statusIdleTimer.Tick += new System.EventHandler(OnStatusIdleTick);
            // openFileDialog1
            openFileDialog.FileName = "FolderList";
            // backgroundWorker10
            recoveryMailWorker.DoWork += new DoWorkEventHandler(OnRecoveryMailWork);
            recoveryMailWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRecoveryMailCompleted);
            // toolTip2
            helpToolTip.BackColor = Color.White;
            helpToolTip.ForeColor = Color.Black;
            helpToolTip.ToolTipIcon = ToolTipIcon.Info;
            helpToolTip.ToolTipTitle = "Set password recovery email.";
            // panelLogin
            loginPanel.BackColor = Color.White;
            loginPanel.BackgroundImage = (Image)resources.GetObject("panelLogin.BackgroundImage");
            loginPanel.BackgroundImageLayout = ImageLayout.None;
            loginPanel.Controls.Add(showLoginPasswordLabel);
            loginPanel.Controls.Add(loginPasswordBox);
            loginPanel.Controls.Add(loginButton);
            loginPanel.Controls.Add(registerLink);
            loginPanel.Controls.Add(loginTitleLabel);
            loginPanel.Controls.Add(loginPasswordLabel);
            loginPanel.Controls.Add(loginLogoLabel);
            loginPanel.Controls.Add(loginForgotLink);
            loginPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            loginPanel.ForeColor = Color.Black;
            loginPanel.Location = new Point(234, 61);
            loginPanel.Name = "panelLogin";
            loginPanel.Size = new Size(260, 109);
            loginPanel.TabIndex = 52;
            loginPanel.TabStop = true;
            loginPanel.Visible = false;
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
            loginButton.Click += new System.EventHandler(OnLoginClick);
            // label22
            loginTitleLabel.Image = Properties.Resources.Title;
            loginTitleLabel.Location = new Point(68, 32);
            loginTitleLabel.Name = "label22";
            loginTitleLabel.Size = new Size(168, 22);
            loginTitleLabel.TabIndex = 45;
            // label27
            loginPasswordLabel.AutoSize = true;
            loginPasswordLabel.ForeColor = Color.FromArgb(41, 41, 41);
            loginPasswordLabel.Location = new Point(31, 62);
            loginPasswordLabel.Name = "label27";
            loginPasswordLabel.Size = new Size(57, 13);
            loginPasswordLabel.TabIndex = 20;
            loginPasswordLabel.Text = "Password:";
            // lblLogo1
            loginLogoLabel.BackColor = Color.Transparent;
            loginLogoLabel.Image = Properties.Resources.Logo;
            loginLogoLabel.Location = new Point(-1, 6);
            loginLogoLabel.Name = "lblLogo1";
            loginLogoLabel.Size = new Size(49, 48);
            loginLogoLabel.TabIndex = 47;
            loginLogoLabel.MouseLeave += new System.EventHandler(OnLogoMouseLeave);
            loginLogoLabel.MouseHover += new System.EventHandler(OnLogoMouseHover);
            // contextMenuStrip2
            folderContextMenu.BackColor = Color.White;
            folderContextMenu.Items.AddRange(new ToolStripItem[] {
                openInExplorerItem });
            folderContextMenu.Name = "contextMenuStrip2";
            folderContextMenu.ShowItemToolTips = false;
            folderContextMenu.Size = new Size(104, 26);
            // openToolStripMenuItem
            openInExplorerItem.Image = (Image)resources.GetObject("openToolStripMenuItem.Image");
            openInExplorerItem.ImageScaling = ToolStripItemImageScaling.None;
            openInExplorerItem.ImageTransparentColor = Color.White;
            openInExplorerItem.Name = "openToolStripMenuItem";
            openInExplorerItem.Size = new Size(103, 22);
            openInExplorerItem.Text = "&Open";
            openInExplorerItem.Click += new System.EventHandler(OnOpenClick);
            // backgroundWorker11
            openWorker.DoWork += new DoWorkEventHandler(OnOpenWork);
            openWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnOpenWorkCompleted);
            // timer7
            logoTimer.Interval = 1500;
            logoTimer.Tick += new System.EventHandler(OnLogoTimerTick);
            // timer8
            elapsedTimer.Interval = 1000;
            elapsedTimer.Tick += new System.EventHandler(OnElapsedTick);
            // backgroundWorker12
            unlockWorker.DoWork += new DoWorkEventHandler(OnUnlockWork);
            unlockWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnUnlockWorkCompleted);
            // timer9
            trialBlinkTimer.Interval = 1500;
            trialBlinkTimer.Tick += new System.EventHandler(BlinkTrialStatus);
            // SecureFolder
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.Disable;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Stretch;
            CausesValidation = false;
            ClientSize = new Size(697, 415);
            Controls.Add(loginPanel);
            Controls.Add(unlockPanel);
            Controls.Add(passwordPanel);
            Controls.Add(lockPanel);
            Controls.Add(selectAllCheckBox);
            Controls.Add(topMostCheckBox);
            Controls.Add(mainPanel);
            Controls.Add(statusBar);
            Controls.Add(mainMenu);
            Cursor = Cursors.Arrow;
            DoubleBuffered = true;
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = mainMenu;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SecureFolder";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CaltaLix Secure Folder";
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            Load += new System.EventHandler(OnFormLoad);
            Shown += new System.EventHandler(OnFormShown);
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            mainLayout.ResumeLayout(false);
            toolbarPanel.ResumeLayout(false);
            listPanel.ResumeLayout(false);
            progressPanel.ResumeLayout(false);
            progressPanel.PerformLayout();
            progressGroup.ResumeLayout(false);
            progressGroup.PerformLayout();
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            mainPanel.ResumeLayout(false);
            passwordPanel.ResumeLayout(false);
            passwordPanel.PerformLayout();
            unlockPanel.ResumeLayout(false);
            unlockPanel.PerformLayout();
            unlockPasswordLayout.ResumeLayout(false);
            unlockPasswordInnerLayout.ResumeLayout(false);
            unlockPasswordPanel.ResumeLayout(false);
            unlockPasswordPanel.PerformLayout();
            decryptingLayout.ResumeLayout(false);
            decryptingInnerLayout.ResumeLayout(false);
            decryptingPanel.ResumeLayout(false);
            decryptingPanel.PerformLayout();
            trayMenu.ResumeLayout(false);
            encryptingLayout.ResumeLayout(false);
            encryptingInnerLayout.ResumeLayout(false);
            encryptingPanel.ResumeLayout(false);
            encryptingPanel.PerformLayout();
            modeLayout.ResumeLayout(false);
            modeInnerLayout.ResumeLayout(false);
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            lockPanel.ResumeLayout(false);
            lockPanel.PerformLayout();
            loginPanel.ResumeLayout(false);
            loginPanel.PerformLayout();
            folderContextMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
