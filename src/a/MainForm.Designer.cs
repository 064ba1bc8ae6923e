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
            lockMenuItem = new ToolStripMenuItem();
            unlockMenuItem = new ToolStripMenuItem();
            menuSeparator1 = new ToolStripSeparator();
            saveMenuItem = new ToolStripMenuItem();
            menuSeparator3 = new ToolStripSeparator();
            aboutMenuItem = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            trayUnlockItem = new ToolStripMenuItem();
            toolsMenuItem = new ToolStripMenuItem();
            languageMenuItem = new ToolStripMenuItem();
            settingsMenuItem = new ToolStripMenuItem();
            donateMenuItem = new ToolStripMenuItem();
            checkUpdatesItem = new ToolStripMenuItem();
            recentMenuItem = new ToolStripMenuItem();
            sendToMenuItem = new ToolStripMenuItem();
            licenseMenuItem = new ToolStripMenuItem();
            changePasswordMenuItem = new ToolStripMenuItem();
            menuSeparator2 = new ToolStripSeparator();
            viewMenuItem = new ToolStripMenuItem();
            menuSeparator4 = new ToolStripSeparator();
            feedbackMenuItem = new ToolStripMenuItem();
            helpMenuItem = new ToolStripMenuItem();
            trayExitItem = new ToolStripMenuItem();
            preferencesMenuItem = new ToolStripMenuItem();
            optionsMenuItem = new ToolStripMenuItem();
            traySeparator2 = new ToolStripSeparator();
            backupMenuItem = new ToolStripMenuItem();
            reportMenuItem = new ToolStripMenuItem();
            traySettingsItem = new ToolStripMenuItem();
            mainLayout = new TableLayoutPanel();
            bodyPanel = new Panel();
            unlockAllButton = new Button();
            unlockSelectedButton = new Button();
            lockSelectedButton = new Button();
            lockAllButton = new Button();
            addFolderButton = new Button();
            listPanel = new Panel();
            emptyPanel = new Panel();
            lockedIconLabel = new Label();
            unlockedIconLabel = new Label();
            detailsGroup = new GroupBox();
            timeLabel = new Label();
            detailProgressBar = new ProgressBar();
            detailNameLabel = new Label();
            detailPathLabel = new Label();
            detailSizeLabel = new Label();
            detailStateLabel = new Label();
            detailCountLabel = new Label();
            detailHintLabel = new Label();
            cancelButton = new Button();
            shutdownCheckBox = new CheckBox();
            exitCheckBox = new CheckBox();
            folderList = new ListView();
            nameColumn = new ColumnHeader();
            statusColumn = new ColumnHeader();
            iconList = new ImageList(components);
            statusBar = new StatusStrip();
            securedStatusLabel = new ToolStripStatusLabel();
            insecureStatusLabel = new ToolStripStatusLabel();
            linkStatusLabel = new ToolStripStatusLabel();
            timeStatusLabel = new ToolStripStatusLabel();
            busyStatusLabel = new ToolStripStatusLabel();
            lockStatusLabel = new ToolStripStatusLabel();
            headerPanel = new Panel();
            passwordPanel = new Panel();
            optionNoteLabel = new Label();
            versionLabel = new Label();
            hideButton = new Button();
            unlockButton = new Button();
            statusTextLabel = new Label();
            searchBox = new TextBox();
            listContextMenu = new ContextMenuStrip(components);
            searchLabel = new Label();
            confirmPasswordBox = new TextBox();
            hintLabel = new Label();
            passwordBox = new TextBox();
            passwordLabel = new Label();
            folderDialog = new FolderBrowserDialog();
            registerPanel = new Panel();
            registerLabel = new Label();
            unlockProgressBar = new ProgressBar();
            purchaseLink = new LinkLabel();
            copyrightLabel = new Label();
            listLayout = new TableLayoutPanel();
            sideLayout = new TableLayoutPanel();
            modePanel = new Panel();
            optionInfoLabel = new Label();
            modeLabel = new Label();
            confirmPasswordBox2 = new TextBox();
            optionsLayout = new TableLayoutPanel();
            listButtonsLayout = new TableLayoutPanel();
            sidePanel = new Panel();
            sideTitleLabel = new Label();
            sideInfoLabel = new Label();
            sideHintLabel = new Label();
            progressLabel = new Label();
            emptyListLabel = new Label();
            closeButton = new Button();
            trayIcon = new NotifyIcon(components);
            trayMenu = new ContextMenuStrip(components);
            trayShowItem = new ToolStripMenuItem();
            menuSeparator5 = new ToolStripSeparator();
            addFolderMenuItem = new ToolStripMenuItem();
            removeFolderMenuItem = new ToolStripMenuItem();
            lockAllMenuItem = new ToolStripMenuItem();
            unlockAllMenuItem = new ToolStripMenuItem();
            restoreMenuItem = new ToolStripMenuItem();
            closeMenuItem = new ToolStripMenuItem();
            exportMenuItem = new ToolStripMenuItem();
            quitMenuItem = new ToolStripMenuItem();
            traySeparator1 = new ToolStripSeparator();
            trayOpenItem = new ToolStripMenuItem();
            progressTimer = new Timer(components);
            elapsedTimer = new Timer(components);
            toolTip = new ToolTip(components);
            hideCheckBox = new CheckBox();
            lockCheckBox = new CheckBox();
            encryptCheckBox = new CheckBox();
            forgotLink = new LinkLabel();
            loginPasswordBox = new TextBox();
            topMostCheckBox = new CheckBox();
            showPasswordCheckBox = new CheckBox();
            supportLink = new LinkLabel();
            optionTitleLabel = new Label();
            unlockWorker = new BackgroundWorker();
            toolbarLayout = new TableLayoutPanel();
            registerLayout = new TableLayoutPanel();
            hidePanel = new Panel();
            hideTitleLabel = new Label();
            hideInfoLabel = new Label();
            hideHintLabel = new Label();
            footerLayout = new TableLayoutPanel();
            checkboxLayout = new TableLayoutPanel();
            checkboxPanel = new Panel();
            lockLabel = new Label();
            setupPanel = new Panel();
            applyButton = new Button();
            lockProgressBar = new ProgressBar();
            hideLabel = new Label();
            hideOnCloseCheckBox = new CheckBox();
            summaryLabel = new Label();
            footerLabel = new Label();
            refreshButton = new Button();
            lockWorker = new BackgroundWorker();
            hideWorker = new BackgroundWorker();
            encryptWorker = new BackgroundWorker();
            decryptWorker = new BackgroundWorker();
            importWorker = new BackgroundWorker();
            backupWorker = new BackgroundWorker();
            restoreWorker = new BackgroundWorker();
            exitWorker = new BackgroundWorker();
            autoLockTimer = new Timer(components);
            autoHideTimer = new Timer(components);
            lockTimer = new Timer(components);
            refreshTimer = new Timer(components);
            openFileDialog = new OpenFileDialog();
            closeWorker = new BackgroundWorker();
            helpToolTip = new ToolTip(components);
            loginPanel = new Panel();
            lockButton = new Button();
            titleLabel = new Label();
            subtitleLabel = new Label();
            iconLabel = new Label();
            folderContextMenu = new ContextMenuStrip(components);
            openInExplorerItem = new ToolStripMenuItem();
            encryptAllWorker = new BackgroundWorker();
            animationTimer = new Timer(components);
            lockProgressTimer = new Timer(components);
            shutdownWorker = new BackgroundWorker();
            statusTimer = new Timer(components);
            mainMenu.SuspendLayout();
            mainLayout.SuspendLayout();
            bodyPanel.SuspendLayout();
            listPanel.SuspendLayout();
            emptyPanel.SuspendLayout();
            detailsGroup.SuspendLayout();
            statusBar.SuspendLayout();
            headerPanel.SuspendLayout();
            passwordPanel.SuspendLayout();
            registerPanel.SuspendLayout();
            listLayout.SuspendLayout();
            sideLayout.SuspendLayout();
            modePanel.SuspendLayout();
            optionsLayout.SuspendLayout();
            listButtonsLayout.SuspendLayout();
            sidePanel.SuspendLayout();
            trayMenu.SuspendLayout();
            toolbarLayout.SuspendLayout();
            registerLayout.SuspendLayout();
            hidePanel.SuspendLayout();
            footerLayout.SuspendLayout();
            checkboxLayout.SuspendLayout();
            checkboxPanel.SuspendLayout();
            setupPanel.SuspendLayout();
            loginPanel.SuspendLayout();
            folderContextMenu.SuspendLayout();
            SuspendLayout();
            // menuStrip1
            mainMenu.BackColor = Color.White;
            mainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            mainMenu.Enabled = false;
            mainMenu.Items.AddRange(new ToolStripItem[] {
                fileMenuItem,
                trayUnlockItem,
                helpMenuItem });
            mainMenu.Location = new Point(0, 0);
            mainMenu.Name = "menuStrip1";
            mainMenu.ShowItemToolTips = true;
            mainMenu.Size = new Size(697, 24);
            mainMenu.TabIndex = 10;
            mainMenu.Text = "menuStrip1";
            // fileToolStripMenuItem
            fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                lockMenuItem,
                unlockMenuItem,
                menuSeparator1,
                saveMenuItem,
                menuSeparator3,
                aboutMenuItem,
                exitMenuItem });
            fileMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            fileMenuItem.Name = "fileToolStripMenuItem";
            fileMenuItem.Size = new Size(37, 20);
            fileMenuItem.Text = "&File";
            // TSAdd
            lockMenuItem.BackColor = Color.Transparent;
            lockMenuItem.Image = Properties.Resources.AddFolder;
            lockMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            lockMenuItem.Name = "TSAdd";
            lockMenuItem.Size = new Size(275, 22);
            lockMenuItem.Text = "&Add...";
            lockMenuItem.ToolTipText = "Secure a folder.";
            lockMenuItem.Click += new System.EventHandler(OnAddFolderNamedClick);
            // TSChangePass
            unlockMenuItem.BackColor = Color.Transparent;
            unlockMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            unlockMenuItem.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            unlockMenuItem.Name = "TSChangePass";
            unlockMenuItem.Size = new Size(275, 22);
            unlockMenuItem.Text = "&Change Password";
            unlockMenuItem.ToolTipText = "Set new password.";
            unlockMenuItem.Click += new System.EventHandler(OnChangePasswordClick);
            // toolStripMenuItem1
            menuSeparator1.Name = "toolStripMenuItem1";
            menuSeparator1.Size = new Size(272, 6);
            // minimisToolStripMenuItem
            saveMenuItem.Name = "minimisToolStripMenuItem";
            saveMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.M;
            saveMenuItem.Size = new Size(275, 22);
            saveMenuItem.Text = "&Minimize To System Tray";
            saveMenuItem.ToolTipText = "Minimize to System Tray.";
            saveMenuItem.Click += new System.EventHandler(MinimizeToTray);
            // toolStripSeparator3
            menuSeparator3.Name = "toolStripSeparator3";
            menuSeparator3.Size = new Size(272, 6);
            // TSLocknExit
            aboutMenuItem.Name = "TSLocknExit";
            aboutMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            aboutMenuItem.Size = new Size(275, 22);
            aboutMenuItem.Text = "Lock && &Exit";
            aboutMenuItem.ToolTipText = "Lock all unsecured folders and exit.";
            aboutMenuItem.Click += new System.EventHandler(OnHideToBackgroundClick);
            // TSExit
            exitMenuItem.BackColor = Color.Transparent;
            exitMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            exitMenuItem.Name = "TSExit";
            exitMenuItem.Size = new Size(275, 22);
            exitMenuItem.Text = "E&xit";
            exitMenuItem.ToolTipText = "Exit Secure Folder.";
            exitMenuItem.Click += new System.EventHandler(OnExitClick);
            // toolsToolStripMenuItem
            trayUnlockItem.BackColor = Color.Transparent;
            trayUnlockItem.DropDownItems.AddRange(new ToolStripItem[] {
                toolsMenuItem,
                languageMenuItem,
                settingsMenuItem,
                donateMenuItem,
                checkUpdatesItem,
                recentMenuItem,
                sendToMenuItem,
                licenseMenuItem,
                changePasswordMenuItem,
                menuSeparator2,
                viewMenuItem,
                menuSeparator4,
                feedbackMenuItem });
            trayUnlockItem.ForeColor = Color.FromArgb(41, 41, 41);
            trayUnlockItem.Name = "toolsToolStripMenuItem";
            trayUnlockItem.Size = new Size(48, 20);
            trayUnlockItem.Text = "&Tools";
            // appBlockerToolStripMenuItem
            toolsMenuItem.Image = Properties.Resources.AppBlocker;
            toolsMenuItem.Name = "appBlockerToolStripMenuItem";
            toolsMenuItem.Size = new Size(193, 22);
            toolsMenuItem.Text = "&Application Blocker";
            toolsMenuItem.ToolTipText = "Restrict access to applications.";
            toolsMenuItem.Click += new System.EventHandler(ShowAppBlocker);
            // TSHideDrive
            languageMenuItem.Image = Properties.Resources.DriveManager;
            languageMenuItem.Name = "TSHideDrive";
            languageMenuItem.Size = new Size(193, 22);
            languageMenuItem.Text = "&Drive Manager";
            languageMenuItem.ToolTipText = "Manage drives on your system.";
            languageMenuItem.Click += new System.EventHandler(OnSettingsClick);
            // powerSwitchToolStripMenuItem
            settingsMenuItem.Image = Properties.Resources.PowerSwitch;
            settingsMenuItem.Name = "powerSwitchToolStripMenuItem";
            settingsMenuItem.Size = new Size(193, 22);
            settingsMenuItem.Text = "Power S&witch";
            settingsMenuItem.ToolTipText = "Automatically switch between power plans.";
            settingsMenuItem.Click += new System.EventHandler(LaunchPowerSwitch);
            // TSPrivacySweep
            donateMenuItem.Image = (Image)resources.GetObject("TSPrivacySweep.Image");
            donateMenuItem.Name = "TSPrivacySweep";
            donateMenuItem.Size = new Size(193, 22);
            donateMenuItem.Text = "&Privacy Sweep";
            donateMenuItem.ToolTipText = "Clears records of recently accessed documents and junks.";
            donateMenuItem.Click += new System.EventHandler(OnHelpClick);
            // TSScreenShot
            checkUpdatesItem.Image = (Image)resources.GetObject("TSScreenShot.Image");
            checkUpdatesItem.Name = "TSScreenShot";
            checkUpdatesItem.Size = new Size(193, 22);
            checkUpdatesItem.Text = "Screen &Capture";
            checkUpdatesItem.ToolTipText = "Capture screenshot.";
            checkUpdatesItem.Click += new System.EventHandler(OnScreenCaptureClick);
            // startUpManagerToolStripMenuItem
            recentMenuItem.Image = Properties.Resources.StartUpManager;
            recentMenuItem.Name = "startUpManagerToolStripMenuItem";
            recentMenuItem.Size = new Size(193, 22);
            recentMenuItem.Text = "Start&Up Manager";
            recentMenuItem.ToolTipText = "Manage startup entries.";
            recentMenuItem.Click += new System.EventHandler(ShowStartUpManager);
            // systemToolStripMenuItem
            sendToMenuItem.Image = Properties.Resources.TroubleshootSystem;
            sendToMenuItem.Name = "systemToolStripMenuItem";
            sendToMenuItem.Size = new Size(193, 22);
            sendToMenuItem.Text = "&Troubleshoot System";
            sendToMenuItem.ToolTipText = "Scan and fix system errors and restrictions applied by viruses.";
            sendToMenuItem.Click += new System.EventHandler(ShowTroubleShoot);
            // websiteBlockerToolStripMenuItem
            licenseMenuItem.Image = Properties.Resources.WebsiteBlocker;
            licenseMenuItem.Name = "websiteBlockerToolStripMenuItem";
            licenseMenuItem.Size = new Size(193, 22);
            licenseMenuItem.Text = "Website Blocker";
            licenseMenuItem.ToolTipText = "Prevent access to websites.";
            licenseMenuItem.Click += new System.EventHandler(ShowQuickTips);
            // copyProtectToolStripMenuItem
            changePasswordMenuItem.Image = Properties.Resources.WriteProtectUsb;
            changePasswordMenuItem.Name = "copyProtectToolStripMenuItem";
            changePasswordMenuItem.Size = new Size(193, 22);
            changePasswordMenuItem.Text = "Write Pro&tect USB";
            changePasswordMenuItem.ToolTipText = "Allow/Deny copying files from this computer to removable disks.";
            changePasswordMenuItem.Click += new System.EventHandler(ShowWriteProtect);
            // toolStripSeparator2
            menuSeparator2.Name = "toolStripSeparator2";
            menuSeparator2.Size = new Size(190, 6);
            // TSRecoverFolder
            viewMenuItem.Image = Properties.Resources.RecoverFolder;
            viewMenuItem.Name = "TSRecoverFolder";
            viewMenuItem.Size = new Size(193, 22);
            viewMenuItem.Text = "&Recover Locked Folder";
            viewMenuItem.ToolTipText = "Click to Recover Locked Folder.";
            viewMenuItem.Click += new System.EventHandler(OnFolderSelectClick);
            // toolStripSeparator4
            menuSeparator4.Name = "toolStripSeparator4";
            menuSeparator4.Size = new Size(190, 6);
            // TSOptions
            feedbackMenuItem.Image = Properties.Resources.Options;
            feedbackMenuItem.Name = "TSOptions";
            feedbackMenuItem.Size = new Size(193, 22);
            feedbackMenuItem.Text = "&Options";
            feedbackMenuItem.ToolTipText = "Change Secure Folder settings.";
            feedbackMenuItem.Click += new System.EventHandler(OnOptionsClick);
            // aboutToolStripMenuItem
            helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                trayExitItem,
                preferencesMenuItem,
                optionsMenuItem,
                traySeparator2,
                backupMenuItem,
                reportMenuItem,
                traySettingsItem });
            helpMenuItem.ForeColor = Color.FromArgb(41, 41, 41);
            helpMenuItem.Name = "aboutToolStripMenuItem";
            helpMenuItem.Size = new Size(44, 20);
            helpMenuItem.Text = "&Help";
            // TSCheckUpdate
            trayExitItem.BackColor = Color.Transparent;
            trayExitItem.Image = Properties.Resources.CheckUpdate;
            trayExitItem.Name = "TSCheckUpdate";
            trayExitItem.Size = new Size(196, 22);
            trayExitItem.Text = "Check for &Updates";
            trayExitItem.ToolTipText = "Check for Updates.";
            trayExitItem.Click += new System.EventHandler(OnSaveClick);
            // howToUseToolStripMenuItem
            preferencesMenuItem.Name = "howToUseToolStripMenuItem";
            preferencesMenuItem.Size = new Size(196, 22);
            preferencesMenuItem.Text = "&How to Use";
            preferencesMenuItem.ToolTipText = "Visit Secure Folder's online help manual.";
            preferencesMenuItem.Visible = false;
            preferencesMenuItem.Click += new System.EventHandler(OpenQuickTipsPage);
            // TSReportBug
            optionsMenuItem.Name = "TSReportBug";
            optionsMenuItem.Size = new Size(196, 22);
            optionsMenuItem.Text = "&Report Bugs";
            optionsMenuItem.ToolTipText = "Send feedback, bug report and suggestions to Developer.";
            optionsMenuItem.Click += new System.EventHandler(OnFeedbackClick);
            // toolStripMenuItem2
            traySeparator2.BackColor = Color.White;
            traySeparator2.ForeColor = Color.White;
            traySeparator2.Name = "toolStripMenuItem2";
            traySeparator2.Size = new Size(193, 6);
            // TSPurchase
            backupMenuItem.Image = Properties.Resources.Purchase;
            backupMenuItem.Name = "TSPurchase";
            backupMenuItem.Size = new Size(196, 22);
            backupMenuItem.Text = "Purchase Secure F&older";
            backupMenuItem.ToolTipText = "Order Secure Folder online.";
            backupMenuItem.Click += new System.EventHandler(OpenPurchaseFromMenu);
            // TSRegister
            reportMenuItem.Name = "TSRegister";
            reportMenuItem.Size = new Size(196, 22);
            reportMenuItem.Text = "R&egister";
            reportMenuItem.ToolTipText = "Register Secure Folder.";
            reportMenuItem.Click += new System.EventHandler(ShowRegister);
            // TSAbout
            traySettingsItem.BackColor = Color.Transparent;
            traySettingsItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            traySettingsItem.Name = "TSAbout";
            traySettingsItem.Size = new Size(196, 22);
            traySettingsItem.Tag = "";
            traySettingsItem.Text = "&About";
            traySettingsItem.ToolTipText = "About Secure Folder";
            traySettingsItem.Click += new System.EventHandler(OnContextMenuSetupClick);
            // tableLayoutPanel1
            mainLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            mainLayout.ColumnCount = 1;
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            mainLayout.Controls.Add(bodyPanel, 0, 0);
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
            bodyPanel.BackColor = Color.Transparent;
            bodyPanel.Controls.Add(unlockAllButton);
            bodyPanel.Controls.Add(unlockSelectedButton);
            bodyPanel.Controls.Add(lockSelectedButton);
            bodyPanel.Controls.Add(lockAllButton);
            bodyPanel.Controls.Add(addFolderButton);
            bodyPanel.Dock = DockStyle.Fill;
            bodyPanel.Location = new Point(4, 4);
            bodyPanel.Name = "panel2";
            bodyPanel.Size = new Size(689, 27);
            bodyPanel.TabIndex = 10;
            // refreshButton
            unlockAllButton.Enabled = false;
            unlockAllButton.Image = (Image)resources.GetObject("refreshButton.Image");
            unlockAllButton.ImageAlign = ContentAlignment.BottomLeft;
            unlockAllButton.Location = new Point(293, -1);
            unlockAllButton.Name = "refreshButton";
            unlockAllButton.Size = new Size(73, 27);
            unlockAllButton.TabIndex = 35;
            unlockAllButton.Text = "Re&fresh";
            unlockAllButton.TextAlign = ContentAlignment.MiddleRight;
            unlockAllButton.UseVisualStyleBackColor = true;
            unlockAllButton.Click += new System.EventHandler(OnRefreshClick);
            // insecureButton
            unlockSelectedButton.Enabled = false;
            unlockSelectedButton.Image = Properties.Resources.InsecureButton;
            unlockSelectedButton.ImageAlign = ContentAlignment.BottomLeft;
            unlockSelectedButton.Location = new Point(220, -1);
            unlockSelectedButton.Name = "insecureButton";
            unlockSelectedButton.Size = new Size(73, 27);
            unlockSelectedButton.TabIndex = 34;
            unlockSelectedButton.Text = "&Insecure";
            unlockSelectedButton.TextAlign = ContentAlignment.MiddleRight;
            unlockSelectedButton.UseVisualStyleBackColor = true;
            unlockSelectedButton.Click += new System.EventHandler(OnInsecureClick);
            // secureButton
            lockSelectedButton.Enabled = false;
            lockSelectedButton.Image = Properties.Resources.SecureButton;
            lockSelectedButton.ImageAlign = ContentAlignment.BottomLeft;
            lockSelectedButton.Location = new Point(147, -1);
            lockSelectedButton.Name = "secureButton";
            lockSelectedButton.Size = new Size(73, 27);
            lockSelectedButton.TabIndex = 33;
            lockSelectedButton.Text = "&Secure ";
            lockSelectedButton.TextAlign = ContentAlignment.MiddleRight;
            lockSelectedButton.UseVisualStyleBackColor = true;
            lockSelectedButton.Click += new System.EventHandler(OnSecureClick);
            // removeButton
            lockAllButton.Enabled = false;
            lockAllButton.Image = Properties.Resources.RemoveButton;
            lockAllButton.ImageAlign = ContentAlignment.BottomLeft;
            lockAllButton.Location = new Point(74, -1);
            lockAllButton.Name = "removeButton";
            lockAllButton.Size = new Size(73, 27);
            lockAllButton.TabIndex = 32;
            lockAllButton.Text = "&Remove";
            lockAllButton.TextAlign = ContentAlignment.MiddleRight;
            lockAllButton.UseVisualStyleBackColor = true;
            lockAllButton.Click += new System.EventHandler(OnRemoveClick);
            // addButton
            addFolderButton.Enabled = false;
            addFolderButton.Image = (Image)resources.GetObject("addButton.Image");
            addFolderButton.ImageAlign = ContentAlignment.BottomLeft;
            addFolderButton.Location = new Point(1, -1);
            addFolderButton.Name = "addButton";
            addFolderButton.Size = new Size(73, 27);
            addFolderButton.TabIndex = 31;
            addFolderButton.Text = "&Add";
            addFolderButton.TextAlign = ContentAlignment.MiddleRight;
            addFolderButton.UseVisualStyleBackColor = true;
            addFolderButton.Click += new System.EventHandler(OnAddFolderClick);
            // panel7
            listPanel.Controls.Add(emptyPanel);
            listPanel.Controls.Add(folderList);
            listPanel.Dock = DockStyle.Fill;
            listPanel.Location = new Point(4, 38);
            listPanel.Name = "panel7";
            listPanel.Size = new Size(689, 327);
            listPanel.TabIndex = 11;
            // ribbonGroup1
            emptyPanel.BackColor = Color.White;
            emptyPanel.Controls.Add(lockedIconLabel);
            emptyPanel.Controls.Add(unlockedIconLabel);
            emptyPanel.Controls.Add(detailsGroup);
            emptyPanel.Controls.Add(cancelButton);
            emptyPanel.Controls.Add(shutdownCheckBox);
            emptyPanel.Controls.Add(exitCheckBox);
            emptyPanel.Location = new Point(1, 4);
            emptyPanel.Name = "ribbonGroup1";
            emptyPanel.Size = new Size(363, 322);
            emptyPanel.TabIndex = 33;
            emptyPanel.Visible = false;
            emptyPanel.VisibleChanged += new System.EventHandler(OnPanelVisibleCheck);
            // lblProgressIMG
            lockedIconLabel.Image = Properties.Resources.ProgressImage;
            lockedIconLabel.Location = new Point(5, 17);
            lockedIconLabel.Name = "lblProgressIMG";
            lockedIconLabel.Size = new Size(52, 47);
            lockedIconLabel.TabIndex = 57;
            // lblProgressText
            unlockedIconLabel.Font = new Font("Segoe UI", 20.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            unlockedIconLabel.ForeColor = Color.YellowGreen;
            unlockedIconLabel.Image = Properties.Resources.ProgressText;
            unlockedIconLabel.Location = new Point(79, 29);
            unlockedIconLabel.Name = "lblProgressText";
            unlockedIconLabel.Size = new Size(204, 33);
            unlockedIconLabel.TabIndex = 58;
            unlockedIconLabel.TextAlign = ContentAlignment.TopCenter;
            // groupBox1
            detailsGroup.BackColor = Color.Transparent;
            detailsGroup.Controls.Add(timeLabel);
            detailsGroup.Controls.Add(detailProgressBar);
            detailsGroup.Controls.Add(detailNameLabel);
            detailsGroup.Controls.Add(detailPathLabel);
            detailsGroup.Controls.Add(detailSizeLabel);
            detailsGroup.Controls.Add(detailStateLabel);
            detailsGroup.Controls.Add(detailCountLabel);
            detailsGroup.Controls.Add(detailHintLabel);
            detailsGroup.Location = new Point(11, 114);
            detailsGroup.Name = "groupBox1";
            detailsGroup.Size = new Size(346, 136);
            detailsGroup.TabIndex = 56;
            detailsGroup.TabStop = false;
            // lblTimer
            timeLabel.AutoSize = true;
            timeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            timeLabel.Location = new Point(30, 18);
            timeLabel.Name = "lblTimer";
            timeLabel.Size = new Size(41, 13);
            timeLabel.TabIndex = 11;
            timeLabel.Text = "Time :";
            // progressBar1
            detailProgressBar.Location = new Point(5, 114);
            detailProgressBar.Name = "progressBar1";
            detailProgressBar.Size = new Size(336, 15);
            detailProgressBar.TabIndex = 12;
            // label5
            detailNameLabel.AutoSize = true;
            detailNameLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            detailNameLabel.Location = new Point(23, 68);
            detailNameLabel.Name = "label5";
            detailNameLabel.Size = new Size(48, 13);
            detailNameLabel.TabIndex = 8;
            detailNameLabel.Text = "Folder :";
            // label7
            detailPathLabel.AutoSize = true;
            detailPathLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            detailPathLabel.Location = new Point(8, 43);
            detailPathLabel.Name = "label7";
            detailPathLabel.Size = new Size(63, 13);
            detailPathLabel.TabIndex = 10;
            detailPathLabel.Text = "Progress :";
            // label1
            detailSizeLabel.AutoSize = true;
            detailSizeLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            detailSizeLabel.Location = new Point(39, 93);
            detailSizeLabel.Name = "label1";
            detailSizeLabel.Size = new Size(32, 13);
            detailSizeLabel.TabIndex = 6;
            detailSizeLabel.Text = "File :";
            // lblCounter
            detailStateLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            detailStateLabel.ForeColor = Color.DarkGreen;
            detailStateLabel.Location = new Point(70, 43);
            detailStateLabel.Name = "lblCounter";
            detailStateLabel.Size = new Size(266, 13);
            detailStateLabel.TabIndex = 4;
            detailStateLabel.Text = "0/0";
            // lblFile
            detailCountLabel.ForeColor = Color.DarkGreen;
            detailCountLabel.Location = new Point(70, 93);
            detailCountLabel.Name = "lblFile";
            detailCountLabel.Size = new Size(271, 13);
            detailCountLabel.TabIndex = 7;
            // lblCurrentFolder
            detailHintLabel.ForeColor = Color.DarkGreen;
            detailHintLabel.Location = new Point(70, 68);
            detailHintLabel.Name = "lblCurrentFolder";
            detailHintLabel.Size = new Size(271, 13);
            detailHintLabel.TabIndex = 9;
            // btnStop
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(297, 286);
            cancelButton.Name = "btnStop";
            cancelButton.Size = new Size(60, 24);
            cancelButton.TabIndex = 54;
            cancelButton.Text = "&Skip";
            cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip.SetToolTip(cancelButton, "Skip encryption of remaining files of selected folder.");
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(OnClearListClick);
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
            exitCheckBox.AutoSize = true;
            exitCheckBox.ForeColor = Color.Black;
            exitCheckBox.Location = new Point(9, 276);
            exitCheckBox.Name = "chkClose";
            exitCheckBox.Size = new Size(177, 17);
            exitCheckBox.TabIndex = 7;
            exitCheckBox.Text = "&Close Secure Folder when done";
            exitCheckBox.UseVisualStyleBackColor = true;
            // FolderListView
            folderList.AllowDrop = true;
            folderList.BackColor = Color.White;
            folderList.CheckBoxes = true;
            folderList.Columns.AddRange(new ColumnHeader[] {
                nameColumn,
                statusColumn });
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
            folderList.DragEnter += new DragEventHandler(OnDragOver);
            folderList.DoubleClick += new System.EventHandler(OnLockButtonClick);
            folderList.ContextMenuStrip = folderContextMenu;
            // folderColumnHeader
            nameColumn.Text = "Folders";
            nameColumn.Width = 280;
            // modeColumnHeader
            statusColumn.Text = "Mode";
            statusColumn.Width = 76;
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
                linkStatusLabel,
                timeStatusLabel,
                busyStatusLabel,
                lockStatusLabel });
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
            linkStatusLabel.ActiveLinkColor = Color.DeepSkyBlue;
            linkStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            linkStatusLabel.ForeColor = Color.DarkRed;
            linkStatusLabel.IsLink = true;
            linkStatusLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            linkStatusLabel.LinkColor = Color.Red;
            linkStatusLabel.Name = "TSSTrial";
            linkStatusLabel.Size = new Size(272, 17);
            linkStatusLabel.Spring = true;
            linkStatusLabel.Text = "    ";
            linkStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            linkStatusLabel.VisitedLinkColor = Color.Red;
            linkStatusLabel.Click += new System.EventHandler(OpenPurchasePage);
            // SSUpdating
            timeStatusLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            timeStatusLabel.Image = Properties.Resources.Updating;
            timeStatusLabel.ImageAlign = ContentAlignment.MiddleRight;
            timeStatusLabel.ImageScaling = ToolStripItemImageScaling.None;
            timeStatusLabel.Name = "SSUpdating";
            timeStatusLabel.Size = new Size(89, 17);
            timeStatusLabel.Text = "   Updating: ";
            timeStatusLabel.TextAlign = ContentAlignment.MiddleRight;
            timeStatusLabel.TextImageRelation = TextImageRelation.TextBeforeImage;
            timeStatusLabel.Visible = false;
            // SSProgress
            busyStatusLabel.Image = (Image)resources.GetObject("SSProgress.Image");
            busyStatusLabel.ImageScaling = ToolStripItemImageScaling.None;
            busyStatusLabel.Name = "SSProgress";
            busyStatusLabel.Size = new Size(16, 17);
            busyStatusLabel.Visible = false;
            // btnminimizeToTray
            lockStatusLabel.AutoToolTip = true;
            lockStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            lockStatusLabel.Image = Properties.Resources.MinimizeToTray;
            lockStatusLabel.ImageAlign = ContentAlignment.TopRight;
            lockStatusLabel.IsLink = true;
            lockStatusLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            lockStatusLabel.LinkColor = Color.White;
            lockStatusLabel.Name = "btnminimizeToTray";
            lockStatusLabel.Size = new Size(272, 17);
            lockStatusLabel.Spring = true;
            lockStatusLabel.Text = "Minimize To Tray";
            lockStatusLabel.Click += new System.EventHandler(MinimizeAndSave);
            lockStatusLabel.MouseHover += new System.EventHandler(ShowTrayHint);
            // panel1
            headerPanel.Controls.Add(mainLayout);
            headerPanel.Dock = DockStyle.Fill;
            headerPanel.Location = new Point(0, 24);
            headerPanel.Name = "panel1";
            headerPanel.Size = new Size(697, 369);
            headerPanel.TabIndex = 4;
            // panelSetPassword
            passwordPanel.BackColor = Color.Transparent;
            passwordPanel.BackgroundImage = (Image)resources.GetObject("panelSetPassword.BackgroundImage");
            passwordPanel.BackgroundImageLayout = ImageLayout.None;
            passwordPanel.Controls.Add(optionNoteLabel);
            passwordPanel.Controls.Add(versionLabel);
            passwordPanel.Controls.Add(hideButton);
            passwordPanel.Controls.Add(unlockButton);
            passwordPanel.Controls.Add(statusTextLabel);
            passwordPanel.Controls.Add(searchBox);
            passwordPanel.Controls.Add(searchLabel);
            passwordPanel.Controls.Add(confirmPasswordBox);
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
            optionNoteLabel.BackColor = Color.Transparent;
            optionNoteLabel.Cursor = Cursors.Hand;
            optionNoteLabel.Image = Properties.Resources.ShowPassword;
            optionNoteLabel.ImageAlign = ContentAlignment.TopLeft;
            optionNoteLabel.Location = new Point(234, 64);
            optionNoteLabel.Name = "lblShowNewPass";
            optionNoteLabel.Size = new Size(19, 17);
            optionNoteLabel.TabIndex = 54;
            optionNoteLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(optionNoteLabel, "Show password");
            optionNoteLabel.MouseDown += new MouseEventHandler(RevealPassword);
            optionNoteLabel.MouseUp += new MouseEventHandler(HidePassword);
            // lblLogo
            versionLabel.Image = Properties.Resources.Logo;
            versionLabel.Location = new Point(4, 7);
            versionLabel.Name = "lblLogo";
            versionLabel.Size = new Size(39, 48);
            versionLabel.TabIndex = 47;
            // cancelButton
            hideButton.ForeColor = Color.FromArgb(41, 41, 41);
            hideButton.ImageAlign = ContentAlignment.MiddleLeft;
            hideButton.Location = new Point(195, 138);
            hideButton.Name = "cancelButton";
            hideButton.Size = new Size(60, 24);
            hideButton.TabIndex = 53;
            hideButton.Text = "&Cancel";
            hideButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            hideButton.UseVisualStyleBackColor = true;
            hideButton.Click += new System.EventHandler(OnCancelPasswordClick);
            // setPassButton
            unlockButton.ForeColor = Color.FromArgb(41, 41, 41);
            unlockButton.ImageAlign = ContentAlignment.MiddleLeft;
            unlockButton.Location = new Point(134, 138);
            unlockButton.Name = "setPassButton";
            unlockButton.Size = new Size(60, 24);
            unlockButton.TabIndex = 52;
            unlockButton.Text = "&Set";
            unlockButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            unlockButton.UseVisualStyleBackColor = true;
            unlockButton.Click += new System.EventHandler(OnSetPasswordClick);
            // lblTitle
            statusTextLabel.Image = Properties.Resources.Title;
            statusTextLabel.Location = new Point(64, 35);
            statusTextLabel.Name = "lblTitle";
            statusTextLabel.Size = new Size(178, 23);
            statusTextLabel.TabIndex = 45;
            // txtEmail
            searchBox.BackColor = Color.White;
            searchBox.CharacterCasing = CharacterCasing.Lower;
            searchBox.ContextMenuStrip = listContextMenu;
            searchBox.Location = new Point(91, 88);
            searchBox.MaxLength = 60;
            searchBox.Name = "txtEmail";
            searchBox.Size = new Size(164, 21);
            searchBox.TabIndex = 3;
            toolTip.SetToolTip(searchBox, "Your password recovery email address.");
            searchBox.TextChanged += new System.EventHandler(OnSearchBoxEnter);
            searchBox.Enter += new System.EventHandler(OnSearchBoxFocus);
            searchBox.Leave += new System.EventHandler(OnSearchBoxLeave);
            // ContextMenuNull
            listContextMenu.Name = "ContextMenuNull";
            listContextMenu.Size = new Size(61, 4);
            // label20
            searchLabel.ForeColor = Color.FromArgb(41, 41, 41);
            searchLabel.Location = new Point(6, 93);
            searchLabel.Name = "label20";
            searchLabel.Size = new Size(87, 13);
            searchLabel.TabIndex = 51;
            searchLabel.Text = "Recovery Email:";
            searchLabel.TextAlign = ContentAlignment.MiddleRight;
            // txtPassHint
            confirmPasswordBox.BackColor = Color.White;
            confirmPasswordBox.ContextMenuStrip = listContextMenu;
            confirmPasswordBox.Location = new Point(91, 113);
            confirmPasswordBox.MaxLength = 20;
            confirmPasswordBox.Name = "txtPassHint";
            confirmPasswordBox.Size = new Size(164, 21);
            confirmPasswordBox.TabIndex = 4;
            toolTip.SetToolTip(confirmPasswordBox, "Password hint.");
            confirmPasswordBox.Enter += new System.EventHandler(OnHintBoxEnter);
            confirmPasswordBox.Leave += new System.EventHandler(OnHintBoxLeave);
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
            passwordBox.ContextMenuStrip = listContextMenu;
            passwordBox.Location = new Point(91, 63);
            passwordBox.MaxLength = 20;
            passwordBox.Name = "txtNewPass";
            passwordBox.Size = new Size(164, 21);
            passwordBox.TabIndex = 2;
            toolTip.SetToolTip(passwordBox, "Enter new password.");
            passwordBox.UseSystemPasswordChar = true;
            passwordBox.TextChanged += new System.EventHandler(OnNameFieldChanged);
            passwordBox.Enter += new System.EventHandler(OnNameFieldEnter);
            passwordBox.Leave += new System.EventHandler(OnNameFieldLeave);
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
            registerPanel.BackColor = Color.Transparent;
            registerPanel.BackgroundImage = Properties.Resources.PanelBackground;
            registerPanel.BackgroundImageLayout = ImageLayout.None;
            registerPanel.Controls.Add(registerLabel);
            registerPanel.Controls.Add(unlockProgressBar);
            registerPanel.Controls.Add(purchaseLink);
            registerPanel.Controls.Add(copyrightLabel);
            registerPanel.Controls.Add(listLayout);
            registerPanel.Controls.Add(optionsLayout);
            registerPanel.Controls.Add(progressLabel);
            registerPanel.Controls.Add(emptyListLabel);
            registerPanel.Controls.Add(closeButton);
            registerPanel.ForeColor = Color.Black;
            registerPanel.Location = new Point(376, 63);
            registerPanel.Name = "panelSHUnlock";
            registerPanel.Size = new Size(299, 139);
            registerPanel.TabIndex = 6;
            registerPanel.Visible = false;
            // label8
            registerLabel.Image = Properties.Resources.Logo;
            registerLabel.Location = new Point(13, 7);
            registerLabel.Name = "label8";
            registerLabel.Size = new Size(38, 45);
            registerLabel.TabIndex = 20;
            // shProgInSecure
            unlockProgressBar.ForeColor = Color.LimeGreen;
            unlockProgressBar.Location = new Point(24, 115);
            unlockProgressBar.Name = "shProgInSecure";
            unlockProgressBar.Size = new Size(249, 14);
            unlockProgressBar.TabIndex = 52;
            unlockProgressBar.Visible = false;
            // lnkForgotPass
            purchaseLink.ActiveLinkColor = Color.YellowGreen;
            purchaseLink.AutoSize = true;
            purchaseLink.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            purchaseLink.ImageAlign = ContentAlignment.MiddleLeft;
            purchaseLink.LinkBehavior = LinkBehavior.HoverUnderline;
            purchaseLink.LinkColor = Color.FromArgb(0, 134, 223);
            purchaseLink.Location = new Point(127, 117);
            purchaseLink.Name = "lnkForgotPass";
            purchaseLink.Size = new Size(97, 14);
            purchaseLink.TabIndex = 46;
            purchaseLink.TabStop = true;
            purchaseLink.Text = "Forgot password?";
            toolTip.SetToolTip(purchaseLink, "Click here to recover password.");
            purchaseLink.VisitedLinkColor = Color.DodgerBlue;
            purchaseLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnForgotPasswordClick);
            // label18
            copyrightLabel.AutoSize = true;
            copyrightLabel.BackColor = Color.FromArgb(255, 255, 192);
            copyrightLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            copyrightLabel.Location = new Point(60, 113);
            copyrightLabel.Name = "label18";
            copyrightLabel.Size = new Size(0, 13);
            copyrightLabel.TabIndex = 45;
            // tableLayoutPanel5
            listLayout.BackColor = Color.GhostWhite;
            listLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            listLayout.ColumnCount = 1;
            listLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            listLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            listLayout.Controls.Add(sideLayout, 0, 0);
            listLayout.Location = new Point(7, 54);
            listLayout.Name = "tableLayoutPanel5";
            listLayout.RowCount = 1;
            listLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            listLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            listLayout.Size = new Size(285, 54);
            listLayout.TabIndex = 43;
            // tableLayoutPanel8
            sideLayout.BackColor = Color.White;
            sideLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            sideLayout.ColumnCount = 1;
            sideLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            sideLayout.Controls.Add(modePanel, 0, 0);
            sideLayout.Dock = DockStyle.Fill;
            sideLayout.Location = new Point(4, 4);
            sideLayout.Name = "tableLayoutPanel8";
            sideLayout.RowCount = 1;
            sideLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            sideLayout.Size = new Size(277, 46);
            sideLayout.TabIndex = 0;
            // panel10
            modePanel.BackColor = Color.White;
            modePanel.Controls.Add(optionInfoLabel);
            modePanel.Controls.Add(modeLabel);
            modePanel.Controls.Add(confirmPasswordBox2);
            modePanel.ForeColor = Color.Black;
            modePanel.Location = new Point(4, 4);
            modePanel.Name = "panel10";
            modePanel.Size = new Size(269, 38);
            modePanel.TabIndex = 1;
            // lblSHShowPass
            optionInfoLabel.BackColor = Color.Transparent;
            optionInfoLabel.Cursor = Cursors.Hand;
            optionInfoLabel.Image = Properties.Resources.ShowPassword;
            optionInfoLabel.ImageAlign = ContentAlignment.TopLeft;
            optionInfoLabel.Location = new Point(222, 10);
            optionInfoLabel.Name = "lblSHShowPass";
            optionInfoLabel.Size = new Size(19, 17);
            optionInfoLabel.TabIndex = 49;
            optionInfoLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(optionInfoLabel, "Show password");
            optionInfoLabel.MouseDown += new MouseEventHandler(RevealConfirmPassword);
            optionInfoLabel.MouseUp += new MouseEventHandler(HideConfirmPassword);
            // label6
            modeLabel.AutoSize = true;
            modeLabel.ForeColor = Color.FromArgb(41, 41, 41);
            modeLabel.Location = new Point(26, 13);
            modeLabel.Name = "label6";
            modeLabel.Size = new Size(57, 13);
            modeLabel.TabIndex = 15;
            modeLabel.Text = "Password:";
            // txtShPass
            confirmPasswordBox2.BackColor = Color.White;
            confirmPasswordBox2.ContextMenuStrip = listContextMenu;
            confirmPasswordBox2.ForeColor = Color.Black;
            confirmPasswordBox2.Location = new Point(84, 9);
            confirmPasswordBox2.MaxLength = 20;
            confirmPasswordBox2.Name = "txtShPass";
            confirmPasswordBox2.Size = new Size(159, 21);
            confirmPasswordBox2.TabIndex = 2;
            confirmPasswordBox2.UseSystemPasswordChar = true;
            confirmPasswordBox2.Enter += new System.EventHandler(OnConfirmFieldLeave);
            confirmPasswordBox2.KeyDown += new KeyEventHandler(OnUnlockPasswordKeyDown);
            confirmPasswordBox2.Leave += new System.EventHandler(OnConfirmFieldChanged);
            // tableLayoutPanel3
            optionsLayout.BackColor = Color.WhiteSmoke;
            optionsLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            optionsLayout.ColumnCount = 1;
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            optionsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            optionsLayout.Controls.Add(listButtonsLayout, 0, 0);
            optionsLayout.Location = new Point(7, 54);
            optionsLayout.Name = "tableLayoutPanel3";
            optionsLayout.RowCount = 1;
            optionsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            optionsLayout.Size = new Size(285, 54);
            optionsLayout.TabIndex = 42;
            optionsLayout.Visible = false;
            // tableLayoutPanel7
            listButtonsLayout.BackColor = Color.White;
            listButtonsLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            listButtonsLayout.ColumnCount = 1;
            listButtonsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            listButtonsLayout.Controls.Add(sidePanel, 0, 0);
            listButtonsLayout.Dock = DockStyle.Fill;
            listButtonsLayout.Location = new Point(4, 4);
            listButtonsLayout.Name = "tableLayoutPanel7";
            listButtonsLayout.RowCount = 1;
            listButtonsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            listButtonsLayout.Size = new Size(277, 46);
            listButtonsLayout.TabIndex = 0;
            // panel9
            sidePanel.BackColor = Color.White;
            sidePanel.Controls.Add(sideTitleLabel);
            sidePanel.Controls.Add(sideInfoLabel);
            sidePanel.Controls.Add(sideHintLabel);
            sidePanel.Dock = DockStyle.Fill;
            sidePanel.Location = new Point(4, 4);
            sidePanel.Name = "panel9";
            sidePanel.Size = new Size(269, 38);
            sidePanel.TabIndex = 1;
            // label10
            sideTitleLabel.BackColor = Color.Transparent;
            sideTitleLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            sideTitleLabel.ForeColor = Color.FromArgb(64, 64, 64);
            sideTitleLabel.Image = (Image)resources.GetObject("label10.Image");
            sideTitleLabel.Location = new Point(3, 18);
            sideTitleLabel.Name = "label10";
            sideTitleLabel.Size = new Size(16, 16);
            sideTitleLabel.TabIndex = 46;
            // label17
            sideInfoLabel.AutoSize = true;
            sideInfoLabel.Location = new Point(23, 20);
            sideInfoLabel.Name = "label17";
            sideInfoLabel.Size = new Size(0, 13);
            sideInfoLabel.TabIndex = 43;
            // label15
            sideHintLabel.AutoSize = true;
            sideHintLabel.BackColor = Color.Transparent;
            sideHintLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            sideHintLabel.ForeColor = Color.FromArgb(64, 64, 64);
            sideHintLabel.Location = new Point(3, 2);
            sideHintLabel.Name = "label15";
            sideHintLabel.Size = new Size(62, 13);
            sideHintLabel.TabIndex = 41;
            sideHintLabel.Text = "Unlocked ";
            sideHintLabel.Visible = false;
            // lblUnlockProgress
            progressLabel.Image = Properties.Resources.Loading;
            progressLabel.ImageAlign = ContentAlignment.BottomCenter;
            progressLabel.Location = new Point(268, 113);
            progressLabel.Name = "lblUnlockProgress";
            progressLabel.Size = new Size(27, 24);
            progressLabel.TabIndex = 39;
            progressLabel.Visible = false;
            // label21
            emptyListLabel.Image = Properties.Resources.Title;
            emptyListLabel.Location = new Point(81, 30);
            emptyListLabel.Name = "label21";
            emptyListLabel.Size = new Size(170, 23);
            emptyListLabel.TabIndex = 48;
            // shInsecure
            closeButton.ForeColor = Color.FromArgb(41, 41, 41);
            closeButton.Location = new Point(229, 110);
            closeButton.Name = "shInsecure";
            closeButton.Size = new Size(63, 23);
            closeButton.TabIndex = 49;
            closeButton.Text = "&InSecure";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(OnPanelInsecureClick);
            // notifyIcon1
            trayIcon.ContextMenuStrip = trayMenu;
            trayIcon.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            trayIcon.Text = "Secure Folder";
            trayIcon.DoubleClick += new System.EventHandler(ShowFromTray);
            // contextMenuStrip1
            trayMenu.Items.AddRange(new ToolStripItem[] {
                trayShowItem,
                menuSeparator5,
                addFolderMenuItem,
                removeFolderMenuItem,
                lockAllMenuItem,
                unlockAllMenuItem,
                restoreMenuItem,
                closeMenuItem,
                exportMenuItem,
                quitMenuItem,
                traySeparator1,
                trayOpenItem });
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
            menuSeparator5.Name = "toolStripSeparator5";
            menuSeparator5.Size = new Size(183, 6);
            // appBlockerToolStripMenuItem1
            addFolderMenuItem.Image = Properties.Resources.AppBlocker;
            addFolderMenuItem.Name = "appBlockerToolStripMenuItem1";
            addFolderMenuItem.Size = new Size(186, 22);
            addFolderMenuItem.Text = "&AppBlocker";
            addFolderMenuItem.Click += new System.EventHandler(OpenAppBlockerCentered);
            // driveManagerToolStripMenuItem
            removeFolderMenuItem.Image = Properties.Resources.DriveManager;
            removeFolderMenuItem.Name = "driveManagerToolStripMenuItem";
            removeFolderMenuItem.Size = new Size(186, 22);
            removeFolderMenuItem.Text = "Drive Manager";
            removeFolderMenuItem.Click += new System.EventHandler(OpenSettingsCentered);
            // fixSystemErrorsToolStripMenuItem
            lockAllMenuItem.Image = Properties.Resources.TroubleshootSystem;
            lockAllMenuItem.Name = "fixSystemErrorsToolStripMenuItem";
            lockAllMenuItem.Size = new Size(186, 22);
            lockAllMenuItem.Text = "Troubleshoot System";
            lockAllMenuItem.Click += new System.EventHandler(OpenTroubleShootCentered);
            // privacySweepToolStripMenuItem
            unlockAllMenuItem.Image = Properties.Resources.PrivacySweep;
            unlockAllMenuItem.Name = "privacySweepToolStripMenuItem";
            unlockAllMenuItem.Size = new Size(186, 22);
            unlockAllMenuItem.Text = "Privacy Sweep";
            unlockAllMenuItem.Click += new System.EventHandler(OpenHelpCentered);
            // screenCaptureToolStripMenuItem
            restoreMenuItem.Image = (Image)resources.GetObject("screenCaptureToolStripMenuItem.Image");
            restoreMenuItem.Name = "screenCaptureToolStripMenuItem";
            restoreMenuItem.Size = new Size(186, 22);
            restoreMenuItem.Text = "Screen Capture";
            restoreMenuItem.Click += new System.EventHandler(LaunchScreenCapture);
            // startUpManagerToolStripMenuItem1
            closeMenuItem.Image = Properties.Resources.StartUpManager;
            closeMenuItem.Name = "startUpManagerToolStripMenuItem1";
            closeMenuItem.Size = new Size(186, 22);
            closeMenuItem.Text = "StartUp Manager";
            closeMenuItem.Click += new System.EventHandler(OpenStartUpManagerCentered);
            // websiteBlockerToolStripMenuItem1
            exportMenuItem.Image = Properties.Resources.WebsiteBlocker;
            exportMenuItem.Name = "websiteBlockerToolStripMenuItem1";
            exportMenuItem.Size = new Size(186, 22);
            exportMenuItem.Text = "&Website Blocker";
            exportMenuItem.ToolTipText = "Prevent access to websites.";
            exportMenuItem.Click += new System.EventHandler(OpenQuickTipsCentered);
            // writeProtectUSBToolStripMenuItem
            quitMenuItem.Image = Properties.Resources.WriteProtectUsb;
            quitMenuItem.Name = "writeProtectUSBToolStripMenuItem";
            quitMenuItem.Size = new Size(186, 22);
            quitMenuItem.Text = "Write Protect USB";
            quitMenuItem.ToolTipText = "Allow/Deny copying files from this computer to revomable disks.";
            quitMenuItem.Click += new System.EventHandler(ShowTrayWriteProtect);
            // toolStripSeparator1
            traySeparator1.Name = "toolStripSeparator1";
            traySeparator1.Size = new Size(183, 6);
            // CMLocknExit
            trayOpenItem.Name = "CMLocknExit";
            trayOpenItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            trayOpenItem.ShowShortcutKeys = false;
            trayOpenItem.Size = new Size(186, 22);
            trayOpenItem.Text = "Lock && Exit";
            trayOpenItem.Click += new System.EventHandler(HideToTray);
            // timer1
            progressTimer.Interval = 50;
            progressTimer.Tick += new System.EventHandler(OnStatusProgressTick);
            // timer2
            elapsedTimer.Interval = 2000;
            elapsedTimer.Tick += new System.EventHandler(OnForceExit);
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
            forgotLink.ActiveLinkColor = Color.YellowGreen;
            forgotLink.AutoSize = true;
            forgotLink.BackColor = Color.Transparent;
            forgotLink.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            forgotLink.ImageAlign = ContentAlignment.MiddleLeft;
            forgotLink.LinkBehavior = LinkBehavior.HoverUnderline;
            forgotLink.LinkColor = Color.FromArgb(0, 134, 223);
            forgotLink.Location = new Point(89, 86);
            forgotLink.Name = "lnkSHForgotPass";
            forgotLink.Size = new Size(97, 14);
            forgotLink.TabIndex = 3;
            forgotLink.TabStop = true;
            forgotLink.Text = "&Forgot password?";
            toolTip.SetToolTip(forgotLink, "Click here to recover password.");
            forgotLink.VisitedLinkColor = Color.DodgerBlue;
            forgotLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnForgotPasswordClick);
            // txtPassword
            loginPasswordBox.BackColor = Color.White;
            loginPasswordBox.CausesValidation = false;
            loginPasswordBox.ContextMenuStrip = listContextMenu;
            loginPasswordBox.ForeColor = Color.Black;
            loginPasswordBox.Location = new Point(87, 57);
            loginPasswordBox.MaxLength = 20;
            loginPasswordBox.Name = "txtPassword";
            loginPasswordBox.Size = new Size(164, 21);
            loginPasswordBox.TabIndex = 1;
            toolTip.SetToolTip(loginPasswordBox, "Enter your password.");
            loginPasswordBox.UseSystemPasswordChar = true;
            loginPasswordBox.Enter += new System.EventHandler(OnLoginPasswordFocus);
            loginPasswordBox.KeyDown += new KeyEventHandler(OnLoginPasswordKeyDown);
            loginPasswordBox.Leave += new System.EventHandler(OnPasswordFieldLeave);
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
            showPasswordCheckBox.AutoSize = true;
            showPasswordCheckBox.BackColor = Color.Transparent;
            showPasswordCheckBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            showPasswordCheckBox.ForeColor = Color.FromArgb(41, 41, 41);
            showPasswordCheckBox.Location = new Point(228, 5);
            showPasswordCheckBox.Name = "chkSelectAll";
            showPasswordCheckBox.Size = new Size(69, 17);
            showPasswordCheckBox.TabIndex = 4;
            showPasswordCheckBox.Text = "S&elect All";
            toolTip.SetToolTip(showPasswordCheckBox, "Select all folders.");
            showPasswordCheckBox.UseVisualStyleBackColor = false;
            showPasswordCheckBox.Visible = false;
            showPasswordCheckBox.CheckedChanged += new System.EventHandler(OnSelectAllChanged);
            // lnkRegister
            supportLink.ActiveLinkColor = Color.YellowGreen;
            supportLink.AutoSize = true;
            supportLink.BackColor = Color.Transparent;
            supportLink.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            supportLink.ImageAlign = ContentAlignment.MiddleLeft;
            supportLink.LinkBehavior = LinkBehavior.AlwaysUnderline;
            supportLink.LinkColor = Color.White;
            supportLink.Location = new Point(125, 11);
            supportLink.Name = "lnkRegister";
            supportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(RegisterLinkClicked);
            supportLink.Size = new Size(132, 14);
            supportLink.TabIndex = 4;
            supportLink.TabStop = true;
            supportLink.Text = "Registered To Contoso";
            toolTip.SetToolTip(supportLink, "www.contoso.example");
            supportLink.VisitedLinkColor = Color.White;
            // lblShowPass
            optionTitleLabel.BackColor = Color.Transparent;
            optionTitleLabel.Cursor = Cursors.Hand;
            optionTitleLabel.Image = Properties.Resources.ShowPassword;
            optionTitleLabel.ImageAlign = ContentAlignment.TopLeft;
            optionTitleLabel.Location = new Point(230, 58);
            optionTitleLabel.Name = "lblShowPass";
            optionTitleLabel.Size = new Size(19, 17);
            optionTitleLabel.TabIndex = 48;
            optionTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(optionTitleLabel, "Show password");
            optionTitleLabel.MouseDown += new MouseEventHandler(RevealNewPassword);
            optionTitleLabel.MouseUp += new MouseEventHandler(HideNewPassword);
            // backgroundWorker1
            unlockWorker.DoWork += new DoWorkEventHandler(OnBackgroundSaveWork);
            unlockWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSaveCompleted);
            // tableLayoutPanel4
            toolbarLayout.BackColor = Color.WhiteSmoke;
            toolbarLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            toolbarLayout.ColumnCount = 1;
            toolbarLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            toolbarLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            toolbarLayout.Controls.Add(registerLayout, 0, 0);
            toolbarLayout.Location = new Point(7, 53);
            toolbarLayout.Name = "tableLayoutPanel4";
            toolbarLayout.RowCount = 1;
            toolbarLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            toolbarLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            toolbarLayout.Size = new Size(285, 54);
            toolbarLayout.TabIndex = 43;
            toolbarLayout.Visible = false;
            // tableLayoutPanel10
            registerLayout.BackColor = Color.White;
            registerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            registerLayout.ColumnCount = 1;
            registerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            registerLayout.Controls.Add(hidePanel, 0, 0);
            registerLayout.Dock = DockStyle.Fill;
            registerLayout.Location = new Point(4, 4);
            registerLayout.Name = "tableLayoutPanel10";
            registerLayout.RowCount = 1;
            registerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            registerLayout.Size = new Size(277, 46);
            registerLayout.TabIndex = 0;
            // panel8
            hidePanel.BackColor = Color.White;
            hidePanel.Controls.Add(hideTitleLabel);
            hidePanel.Controls.Add(hideInfoLabel);
            hidePanel.Controls.Add(hideHintLabel);
            hidePanel.Dock = DockStyle.Fill;
            hidePanel.Location = new Point(4, 4);
            hidePanel.Name = "panel8";
            hidePanel.Size = new Size(269, 38);
            hidePanel.TabIndex = 1;
            // label9
            hideTitleLabel.BackColor = Color.Transparent;
            hideTitleLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            hideTitleLabel.ForeColor = Color.FromArgb(64, 64, 64);
            hideTitleLabel.Image = (Image)resources.GetObject("label9.Image");
            hideTitleLabel.Location = new Point(4, 19);
            hideTitleLabel.Name = "label9";
            hideTitleLabel.Size = new Size(16, 16);
            hideTitleLabel.TabIndex = 45;
            // label14
            hideInfoLabel.AutoSize = true;
            hideInfoLabel.BackColor = Color.Transparent;
            hideInfoLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            hideInfoLabel.ForeColor = Color.FromArgb(64, 64, 64);
            hideInfoLabel.Location = new Point(2, 2);
            hideInfoLabel.Name = "label14";
            hideInfoLabel.Size = new Size(47, 13);
            hideInfoLabel.TabIndex = 44;
            hideInfoLabel.Text = "Locked";
            hideInfoLabel.Visible = false;
            // label16
            hideHintLabel.AutoSize = true;
            hideHintLabel.Location = new Point(22, 20);
            hideHintLabel.Name = "label16";
            hideHintLabel.Size = new Size(0, 13);
            hideHintLabel.TabIndex = 41;
            // tableLayoutPanel2
            footerLayout.BackColor = Color.GhostWhite;
            footerLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            footerLayout.ColumnCount = 1;
            footerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            footerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            footerLayout.Controls.Add(checkboxLayout, 0, 0);
            footerLayout.Location = new Point(7, 53);
            footerLayout.Name = "tableLayoutPanel2";
            footerLayout.RowCount = 1;
            footerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            footerLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 53f));
            footerLayout.Size = new Size(285, 54);
            footerLayout.TabIndex = 31;
            // tableLayoutPanel9
            checkboxLayout.BackColor = Color.White;
            checkboxLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            checkboxLayout.ColumnCount = 1;
            checkboxLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            checkboxLayout.Controls.Add(checkboxPanel, 0, 0);
            checkboxLayout.Dock = DockStyle.Fill;
            checkboxLayout.Location = new Point(4, 4);
            checkboxLayout.Name = "tableLayoutPanel9";
            checkboxLayout.RowCount = 1;
            checkboxLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            checkboxLayout.Size = new Size(277, 46);
            checkboxLayout.TabIndex = 0;
            // panel6
            checkboxPanel.BackColor = Color.White;
            checkboxPanel.Controls.Add(hideCheckBox);
            checkboxPanel.Controls.Add(lockCheckBox);
            checkboxPanel.Controls.Add(encryptCheckBox);
            checkboxPanel.Controls.Add(lockLabel);
            checkboxPanel.Dock = DockStyle.Fill;
            checkboxPanel.ForeColor = Color.Black;
            checkboxPanel.Location = new Point(4, 4);
            checkboxPanel.Name = "panel6";
            checkboxPanel.Size = new Size(269, 38);
            checkboxPanel.TabIndex = 1;
            // label11
            lockLabel.AutoSize = true;
            lockLabel.BackColor = Color.Transparent;
            lockLabel.ForeColor = Color.FromArgb(41, 41, 41);
            lockLabel.Location = new Point(16, 13);
            lockLabel.Name = "label11";
            lockLabel.Size = new Size(37, 13);
            lockLabel.TabIndex = 34;
            lockLabel.Text = "Mode:";
            // panelSHLock
            setupPanel.BackColor = Color.Transparent;
            setupPanel.BackgroundImage = Properties.Resources.PanelBackground;
            setupPanel.BackgroundImageLayout = ImageLayout.None;
            setupPanel.Controls.Add(applyButton);
            setupPanel.Controls.Add(lockProgressBar);
            setupPanel.Controls.Add(hideLabel);
            setupPanel.Controls.Add(hideOnCloseCheckBox);
            setupPanel.Controls.Add(footerLayout);
            setupPanel.Controls.Add(toolbarLayout);
            setupPanel.Controls.Add(summaryLabel);
            setupPanel.Controls.Add(footerLabel);
            setupPanel.Controls.Add(refreshButton);
            setupPanel.ForeColor = Color.Black;
            setupPanel.Location = new Point(374, 203);
            setupPanel.Name = "panelSHLock";
            setupPanel.Size = new Size(299, 139);
            setupPanel.TabIndex = 11;
            setupPanel.Visible = false;
            // btnSHStop
            applyButton.Location = new Point(229, 111);
            applyButton.Name = "btnSHStop";
            applyButton.Size = new Size(63, 23);
            applyButton.TabIndex = 53;
            applyButton.Text = "&Stop";
            applyButton.UseVisualStyleBackColor = true;
            applyButton.Visible = false;
            applyButton.Click += new System.EventHandler(OnClearAndDisableClick);
            // shProgSecure
            lockProgressBar.ForeColor = Color.LimeGreen;
            lockProgressBar.Location = new Point(7, 117);
            lockProgressBar.Name = "shProgSecure";
            lockProgressBar.Size = new Size(218, 14);
            lockProgressBar.TabIndex = 51;
            lockProgressBar.Visible = false;
            // label13
            hideLabel.Image = Properties.Resources.Logo;
            hideLabel.Location = new Point(3, 6);
            hideLabel.Name = "label13";
            hideLabel.Size = new Size(45, 45);
            hideLabel.TabIndex = 45;
            // chkCleanUp
            hideOnCloseCheckBox.AutoSize = true;
            hideOnCloseCheckBox.Location = new Point(7, 116);
            hideOnCloseCheckBox.Name = "chkCleanUp";
            hideOnCloseCheckBox.Size = new Size(125, 17);
            hideOnCloseCheckBox.TabIndex = 44;
            hideOnCloseCheckBox.Text = "Run System Cleanup";
            hideOnCloseCheckBox.UseVisualStyleBackColor = true;
            hideOnCloseCheckBox.CheckedChanged += new System.EventHandler(OnRecentChanged);
            // lblLockProgress
            summaryLabel.Image = Properties.Resources.Loading;
            summaryLabel.ImageAlign = ContentAlignment.BottomCenter;
            summaryLabel.Location = new Point(270, 112);
            summaryLabel.Name = "lblLockProgress";
            summaryLabel.Size = new Size(27, 25);
            summaryLabel.TabIndex = 38;
            summaryLabel.Visible = false;
            // label12
            footerLabel.Image = Properties.Resources.Title;
            footerLabel.Location = new Point(81, 29);
            footerLabel.Name = "label12";
            footerLabel.Size = new Size(174, 23);
            footerLabel.TabIndex = 49;
            // shSecureButton
            refreshButton.ForeColor = Color.FromArgb(41, 41, 41);
            refreshButton.Location = new Point(229, 111);
            refreshButton.Name = "shSecureButton";
            refreshButton.Size = new Size(63, 23);
            refreshButton.TabIndex = 50;
            refreshButton.Text = "&Secure";
            refreshButton.UseVisualStyleBackColor = true;
            refreshButton.Click += new System.EventHandler(OnPanelSecureClick);
            // backgroundWorker2
            lockWorker.WorkerReportsProgress = true;
            lockWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            lockWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnAddWorkCompleted);
            // backgroundWorker3
            hideWorker.WorkerReportsProgress = true;
            hideWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            hideWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker4
            encryptWorker.WorkerSupportsCancellation = true;
            encryptWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            encryptWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker5
            decryptWorker.WorkerSupportsCancellation = true;
            decryptWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            decryptWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRemoveWorkCompleted);
            // backgroundWorker6
            importWorker.WorkerSupportsCancellation = true;
            importWorker.DoWork += new DoWorkEventHandler(OnAddModeWork);
            importWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnPanelWorkCompleted);
            // backgroundWorker7
            backupWorker.WorkerSupportsCancellation = true;
            backupWorker.DoWork += new DoWorkEventHandler(OnLockWork2);
            backupWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLockWorkCompleted);
            // backgroundWorker8
            restoreWorker.DoWork += new DoWorkEventHandler(OnRemoveWork);
            restoreWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnPanelWorkCompleted);
            // backgroundWorker9
            exitWorker.DoWork += new DoWorkEventHandler(UnlockAllWork);
            exitWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnExitCompleted);
            // timer3
            autoLockTimer.Interval = 1000;
            autoLockTimer.Tick += new System.EventHandler(OnPasswordBoxEnter);
            // timer4
            autoHideTimer.Interval = 1000;
            autoHideTimer.Tick += new System.EventHandler(OnPasswordBoxLeave);
            // timer5
            lockTimer.Interval = 250;
            lockTimer.Tick += new System.EventHandler(OnProgressTick);
            // timer6
            refreshTimer.Interval = 2000;
            refreshTimer.Tick += new System.EventHandler(OnSpinnerTick);
            // openFileDialog1
            openFileDialog.FileName = "FolderList";
            // backgroundWorker10
            closeWorker.DoWork += new DoWorkEventHandler(OnRecoveryMailWork);
            closeWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RecoveryMailCompleted);
            // toolTip2
            helpToolTip.BackColor = Color.White;
            helpToolTip.ForeColor = Color.Black;
            helpToolTip.ToolTipIcon = ToolTipIcon.Info;
            helpToolTip.ToolTipTitle = "Set password recovery email.";
            // panelLogin
            loginPanel.BackColor = Color.White;
            loginPanel.BackgroundImage = (Image)resources.GetObject("panelLogin.BackgroundImage");
            loginPanel.BackgroundImageLayout = ImageLayout.None;
            loginPanel.Controls.Add(optionTitleLabel);
            loginPanel.Controls.Add(loginPasswordBox);
            loginPanel.Controls.Add(lockButton);
            loginPanel.Controls.Add(supportLink);
            loginPanel.Controls.Add(titleLabel);
            loginPanel.Controls.Add(subtitleLabel);
            loginPanel.Controls.Add(iconLabel);
            loginPanel.Controls.Add(forgotLink);
            loginPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            loginPanel.ForeColor = Color.Black;
            loginPanel.Location = new Point(234, 61);
            loginPanel.Name = "panelLogin";
            loginPanel.Size = new Size(260, 109);
            loginPanel.TabIndex = 52;
            loginPanel.TabStop = true;
            loginPanel.Visible = false;
            // loginButton
            lockButton.ForeColor = Color.FromArgb(41, 41, 41);
            lockButton.ImageAlign = ContentAlignment.MiddleLeft;
            lockButton.Location = new Point(193, 81);
            lockButton.Name = "loginButton";
            lockButton.Size = new Size(60, 24);
            lockButton.TabIndex = 2;
            lockButton.Text = "&Login";
            lockButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            lockButton.UseVisualStyleBackColor = true;
            lockButton.Click += new System.EventHandler(OnLoginClick);
            // label22
            titleLabel.Image = Properties.Resources.Title;
            titleLabel.Location = new Point(68, 32);
            titleLabel.Name = "label22";
            titleLabel.Size = new Size(168, 22);
            titleLabel.TabIndex = 45;
            // label27
            subtitleLabel.AutoSize = true;
            subtitleLabel.ForeColor = Color.FromArgb(41, 41, 41);
            subtitleLabel.Location = new Point(31, 62);
            subtitleLabel.Name = "label27";
            subtitleLabel.Size = new Size(57, 13);
            subtitleLabel.TabIndex = 20;
            subtitleLabel.Text = "Password:";
            // lblLogo1
            iconLabel.BackColor = Color.Transparent;
            iconLabel.Image = Properties.Resources.Logo;
            iconLabel.Location = new Point(-1, 6);
            iconLabel.Name = "lblLogo1";
            iconLabel.Size = new Size(49, 48);
            iconLabel.TabIndex = 47;
            iconLabel.MouseLeave += new System.EventHandler(OnLogoMouseLeave);
            iconLabel.MouseHover += new System.EventHandler(OnLogoMouseEnter);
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
            openInExplorerItem.Click += new System.EventHandler(StartEncryptAll);
            // backgroundWorker11
            encryptAllWorker.DoWork += new DoWorkEventHandler(OnLockWork);
            encryptAllWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLockCompleted);
            // timer7
            animationTimer.Interval = 1500;
            animationTimer.Tick += new System.EventHandler(OnAnimationTimerTick);
            // timer8
            lockProgressTimer.Interval = 1000;
            lockProgressTimer.Tick += new System.EventHandler(OnElapsedTick);
            // backgroundWorker12
            shutdownWorker.DoWork += new DoWorkEventHandler(OnWorkerDoWork);
            shutdownWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);
            // timer9
            statusTimer.Interval = 1500;
            statusTimer.Tick += new System.EventHandler(BlinkLinkStatus);
            // SecureFolder
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.Disable;
            BackColor = Color.White;
            BackgroundImageLayout = ImageLayout.Stretch;
            CausesValidation = false;
            ClientSize = new Size(697, 415);
            Controls.Add(loginPanel);
            Controls.Add(registerPanel);
            Controls.Add(passwordPanel);
            Controls.Add(setupPanel);
            Controls.Add(showPasswordCheckBox);
            Controls.Add(topMostCheckBox);
            Controls.Add(headerPanel);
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
            Load += new System.EventHandler(OnCursorMoveTick);
            Shown += new System.EventHandler(OnFormLoad);
            mainMenu.ResumeLayout(false);
            mainMenu.PerformLayout();
            mainLayout.ResumeLayout(false);
            bodyPanel.ResumeLayout(false);
            listPanel.ResumeLayout(false);
            emptyPanel.ResumeLayout(false);
            emptyPanel.PerformLayout();
            detailsGroup.ResumeLayout(false);
            detailsGroup.PerformLayout();
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            headerPanel.ResumeLayout(false);
            passwordPanel.ResumeLayout(false);
            passwordPanel.PerformLayout();
            registerPanel.ResumeLayout(false);
            registerPanel.PerformLayout();
            listLayout.ResumeLayout(false);
            sideLayout.ResumeLayout(false);
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            optionsLayout.ResumeLayout(false);
            listButtonsLayout.ResumeLayout(false);
            sidePanel.ResumeLayout(false);
            sidePanel.PerformLayout();
            trayMenu.ResumeLayout(false);
            toolbarLayout.ResumeLayout(false);
            registerLayout.ResumeLayout(false);
            hidePanel.ResumeLayout(false);
            hidePanel.PerformLayout();
            footerLayout.ResumeLayout(false);
            checkboxLayout.ResumeLayout(false);
            checkboxPanel.ResumeLayout(false);
            checkboxPanel.PerformLayout();
            setupPanel.ResumeLayout(false);
            setupPanel.PerformLayout();
            loginPanel.ResumeLayout(false);
            loginPanel.PerformLayout();
            folderContextMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
