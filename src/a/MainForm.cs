/*
 * Tracks folders in two tables of Program.Data, "LOCKED-FOLDER" (folder and mode number) and
 * "UNLOCKED-FOLDER", and changes their protection through FolderHelper. ProcessFolder first undoes
 * one set of protections, decrypting if asked, and then applies another set, encrypting if asked.
 * It moves the folder's row between the tables through the static row helpers. File work splits
 * one folder across three threads that drain a shared queue and share the counters, the current
 * file name and the failure flag. RefreshFolderList redraws the list from the tables, and the
 * close, exit and tray paths can secure all unlocked folders and write the data set to
 * Program.ConfigPath.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using System.Media;

namespace a
{
    /// <summary>
    /// Main form.
    /// </summary>
    internal sealed partial class MainForm : Form
    {
        /// <summary>
        /// True for the lock and unlock panels (constructor modes 3 and 4). While it is true,
        /// ApplyCloseAction skips securing folders and applying settings and only saves the data.
        /// </summary>
        private bool isContextMenuPanel = false;
        /// <summary>
        /// Holds the constructor mode, 1 to 4. It stays 0 when the parameterless constructor or an
        /// unknown mode is used.
        /// </summary>
        private int currentMode = 0;
        /// <summary>
        /// ApplyCloseAction acts on unlocked folders and settings only while this is true.
        /// </summary>
        private bool isSessionActive = false;
        /// <summary>
        /// When true, securing a folder in ProcessFolder writes no desktop.ini for it.
        /// </summary>
        internal static bool useDefaultIcon = false;
        /// <summary>
        /// Reset to 1 together with the "Time : 1 sec." label whenever RelockFolder starts a lock,
        /// so the count and the label begin in step.
        /// </summary>
        private int elapsedSeconds = 1;
        /// <summary>
        /// Counts the files taken from the queue in the current pass; each worker thread raises it
        /// under the queue lock. ProcessFolder sets it back to 0 after the remove phase and again
        /// at its end. Because it is static, the count is shared by every form instance.
        /// </summary>
        private static int processedCount = 0;
        /// <summary>
        /// Size of the queue when a pass starts. Together with processedCount it describes
        /// progress, e.g. 4 of 10 files taken.
        /// </summary>
        private int totalFileCount = 0;
        /// <summary>
        /// Replaced with a new queue before each encrypt or decrypt pass and never during one. The
        /// three threads of a pass lock on this queue object itself, so a new instance mid-pass
        /// would give them different locks.
        /// </summary>
        private volatile Queue<string> pendingFiles;
        /// <summary>
        /// Cleared at the start of ProcessFolder and set by any thread whose file fails, or by an
        /// exception caught in the pass. No thread clears it, so one failure marks the whole pass.
        /// </summary>
        private volatile bool fileFailed;
        /// <summary>
        /// Folder of the ProcessFolder call in progress, set before any work starts.
        /// </summary>
        private string currentFolder;
        /// <summary>
        /// Mode number using ProcessFolder's flags. In UpdateModeCheckBoxes the values 1, 2 and 4
        /// map to the lock, hide and encrypt check boxes, and RefreshFolderList labels them L, H
        /// and E. RelockFolder reads it after the Modes dialog closes, and ApplyCloseAction stores
        /// it in the MODE setting.
        /// </summary>
        internal static int securityMode = 0;
        /// <summary>
        /// Set from Program.AppTitle by the mode constructor.
        /// </summary>
        internal static string windowTitle;
        /// <summary>
        /// Lower-cased name of the file last taken by any worker thread. It is written outside the
        /// queue lock, so with three threads it holds whichever write landed last.
        /// </summary>
        internal static string currentFileName;
        /// <summary>
        /// Passed unchanged as the key to every FolderHelper.EncryptFile and DecryptFile call.
        /// </summary>
        internal static string encryptionKey = null;
        private string recoveryEmail;
        /// <summary>
        /// OnOpenWork reads this on the worker thread instead of the worker argument. It must
        /// therefore be set before openWorker starts and left alone until the worker finishes.
        /// </summary>
        internal static string selectedFolder;
        internal static string selectedFolderState;
        private bool mailSent = false;

        private IContainer components;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem addMenuItem;
        private ToolStripMenuItem changePasswordMenuItem;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem exitMenuItem;
        private TableLayoutPanel mainLayout;
        private StatusStrip statusBar;
        private Panel mainPanel;
        private Panel toolbarPanel;
        private Panel passwordPanel;
        private TextBox passwordBox;
        private Label passwordLabel;
        private FolderBrowserDialog folderDialog;
        private ToolStripStatusLabel securedStatusLabel;
        private ToolStripMenuItem helpMenuItem;
        private Panel unlockPanel;
        private Label unlockLogoLabel;
        private ToolStripStatusLabel insecureStatusLabel;
        private NotifyIcon trayIcon;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem trayShowItem;
        private ToolStripMenuItem trayLockAndExitItem;
        private ToolStripSeparator traySeparator1;
        private ToolStripMenuItem toolsMenuItem;
        private ToolStripMenuItem checkUpdatesMenuItem;
        private ToolStripSeparator menuSeparator5;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripStatusLabel updatingStatusLabel;
        private System.Windows.Forms.Timer panelProgressTimer;
        private Label unlockProgressLabel;
        private ToolStripStatusLabel trialStatusLabel;
        private ToolStripStatusLabel progressStatusLabel;
        private System.Windows.Forms.Timer exitTimer;
        private TableLayoutPanel decryptingLayout;
        private ToolTip toolTip;
        private TableLayoutPanel unlockPasswordLayout;
        private BackgroundWorker updateWorker;
        private Label lockProgressLabel;
        private TableLayoutPanel encryptingLayout;
        private TableLayoutPanel modeLayout;
        private Panel lockPanel;
        private BackgroundWorker lockWorker;
        private BackgroundWorker removeWorker;
        private BackgroundWorker secureWorker;
        private BackgroundWorker insecureWorker;
        private BackgroundWorker panelSecureWorker;
        private CheckBox cleanUpCheckBox;
        private BackgroundWorker dropWorker;
        private BackgroundWorker panelInsecureWorker;
        private Label passwordTitleLabel;
        private ToolStripMenuItem recoverFolderMenuItem;
        private ToolStripMenuItem reportBugsMenuItem;
        private BackgroundWorker exitWorker;
        private ToolStripMenuItem lockAndExitMenuItem;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem screenCaptureMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripMenuItem privacySweepMenuItem;
        private ToolStripMenuItem driveManagerMenuItem;
        private Label passwordLogoLabel;
        private Label copyrightLabel;
        private System.Windows.Forms.Timer unlockResetTimer;
        private System.Windows.Forms.Timer loginResetTimer;
        private LinkLabel unlockForgotLink;
        private TextBox hintBox;
        private Label hintLabel;
        private CheckBox topMostCheckBox;
        private CheckBox selectAllCheckBox;
        private Panel listPanel;
        private ListView folderList;
        private ColumnHeader folderColumn;
        private ColumnHeader modeColumn;
        /// <summary>
        /// Started by RelockFolder just before lockWorker begins.
        /// </summary>
        private System.Windows.Forms.Timer progressTimer;
        private TableLayoutPanel decryptingInnerLayout;
        private Panel decryptingPanel;
        private Label decryptingImageLabel;
        private Label decryptingFileLabel;
        private Label decryptingLabel;
        private TableLayoutPanel unlockPasswordInnerLayout;
        private Panel unlockPasswordPanel;
        private Label unlockPasswordLabel;
        private TextBox unlockPasswordBox;
        private TableLayoutPanel encryptingInnerLayout;
        private Panel encryptingPanel;
        private Label encryptingImageLabel;
        private Label encryptingLabel;
        private Label encryptingFileLabel;
        private TableLayoutPanel modeInnerLayout;
        private Panel modePanel;
        private CheckBox hideCheckBox;
        private CheckBox lockCheckBox;
        private CheckBox encryptCheckBox;
        private Label modeLabel;
        private Label lockLogoLabel;
        private ContextMenuStrip emptyContextMenu;
        private TextBox emailBox;
        private Label emailLabel;
        private Label unlockTitleLabel;
        private Label lockTitleLabel;
        private System.Windows.Forms.Timer statusIdleTimer;
        private OpenFileDialog openFileDialog;
        private BackgroundWorker recoveryMailWorker;
        private ToolTip helpToolTip;
        private Panel loginPanel;
        private Label loginTitleLabel;
        private Label loginLogoLabel;
        private Label loginPasswordLabel;
        private LinkLabel loginForgotLink;
        private ToolStripMenuItem minimizeToTrayMenuItem;
        private ToolStripSeparator menuSeparator3;
        private TextBox loginPasswordBox;
        private ContextMenuStrip folderContextMenu;
        private ToolStripMenuItem openInExplorerItem;
        private BackgroundWorker openWorker;
        private System.Windows.Forms.Timer logoTimer;
        /// <summary>
        /// Started, with elapsedSeconds reset to 1, when RelockFolder begins a lock.
        /// </summary>
        private System.Windows.Forms.Timer elapsedTimer;
        private ToolStripMenuItem troubleshootMenuItem;
        private ToolStripSeparator menuSeparator4;
        private ToolStripMenuItem startUpManagerMenuItem;
        private LinkLabel registerLink;
        private ToolStripMenuItem registerMenuItem;
        private ImageList iconList;
        private ToolStripMenuItem purchaseMenuItem;
        private Button loginButton;
        private Button setPasswordButton;
        private Button cancelButton;
        private Button panelInsecureButton;
        private Button panelSecureButton;
        private ProgressBar lockProgressBar;
        private ProgressBar unlockProgressBar;
        private Button addButton;
        private Button removeButton;
        private Button refreshButton;
        private Button insecureButton;
        private Button secureButton;
        private ToolStripMenuItem appBlockerMenuItem;
        private ToolStripMenuItem trayAppBlockerItem;
        private ToolStripMenuItem trayDriveManagerItem;
        private ToolStripMenuItem trayTroubleshootItem;
        private ToolStripMenuItem trayPrivacySweepItem;
        private ToolStripMenuItem trayScreenCaptureItem;
        private ToolStripMenuItem trayStartUpManagerItem;
        private ToolStripStatusLabel minimizeToTrayStatusLabel;
        private ToolStripMenuItem howToUseMenuItem;
        private ToolStripMenuItem websiteBlockerMenuItem;
        private ToolStripSeparator traySeparator2;
        private ToolStripMenuItem trayWebsiteBlockerItem;
        private Panel progressPanel;
        private Label progressImageLabel;
        private Label progressTextLabel;
        private GroupBox progressGroup;
        private Label timeLabel;
        private ProgressBar progressBar;
        private Label folderCaptionLabel;
        private Label progressCaptionLabel;
        private Label fileCaptionLabel;
        private Label counterLabel;
        private Label fileLabel;
        private Label currentFolderLabel;
        private Button skipButton;
        private CheckBox shutdownCheckBox;
        private CheckBox closeCheckBox;
        private BackgroundWorker unlockWorker;
        private Button stopButton;
        private Label showLoginPasswordLabel;
        private Label showUnlockPasswordLabel;
        private Label showNewPasswordLabel;
        private ToolStripMenuItem powerSwitchMenuItem;
        private ToolStripMenuItem writeProtectMenuItem;
        private System.Windows.Forms.Timer trialBlinkTimer;
        private ToolStripMenuItem trayWriteProtectItem;

        /// <summary>
        /// Undoes then applies protection on one folder. removeMode (1..7) selects what to remove
        /// and addMode (1..7) what to add; 0 skips that half. The values are bit flags: 1 =
        /// unprotect/protect, 2 = unlock/lock, 4 = decrypt/encrypt, so 3 = 1+2, 5 = 1+4, 6 = 2+4, 7
        /// = all three. A folder that does not exist is skipped, but the shared counters are still
        /// reset.
        /// </summary>
        public void ProcessFolder(string folder, int removeMode, int addMode, bool cleanEntry, bool openFolder)
        {
            // Cleared here so a failure from the previous folder cannot block this one. The same
            // form instance may process several folders in turn, as LockUnlockedFolders does.
            currentFolder = folder;
            fileFailed = false;

            // A missing folder skips both phases, the list changes and Explorer, but still falls
            // through to the counter reset at the end.
            if (Directory.Exists(folder))
            {
                // The remove phase always runs before the add phase. A call such as (folder, 7, 3,
                // ...) therefore first fully unsecures the folder and then locks and protects it
                // again.
                if (removeMode != 0)
                {
                    switch (removeMode)
                    {
                        case 1:
                            FolderHelper.UnprotectFolder(folder);
                            break;

                        case 2:
                            FolderHelper.UnlockFolder(folder);
                            break;

                        case 3:
                            FolderHelper.UnprotectFolder(folder);
                            FolderHelper.UnlockFolder(folder);
                            break;

                        // Decrypts only, with no unprotect or unlock.
                        case 4:
                            try
                            {
                                // Collects, from every subfolder, only files ending in ".xxx", the
                                // name EncryptQueuedFiles gives its output.
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                // Two extra threads and the calling thread drain the same queue,
                                // so up to three files are decrypted at once. Both threads are
                                // joined before the case ends, so the counters and fileFailed are
                                // final when the method reads them.
                                Thread f1 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                // An exception here, such as one from enumeration, counts as a
                                // failed file, so the folder stays secured below.
                                DecryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }
                            break;

                        case 5:
                            // In each combined case the folder is worked on while unprotected and
                            // unlocked. Removal undoes Protect and Lock before decrypting, and the
                            // add phase applies them only after encrypting.
                            FolderHelper.UnprotectFolder(folder);
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                DecryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }

                            break;

                        case 6:
                            FolderHelper.UnlockFolder(folder);
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                DecryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }

                            break;

                        // Mode 7 is the full undo that OnOpenWork uses before opening the folder
                        // in Explorer.
                        case 7:
                            FolderHelper.UnprotectFolder(folder);
                            FolderHelper.UnlockFolder(folder);
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.xxx", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(DecryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                DecryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }

                            break;
                    }

                    // Reset so that an add phase starts from zero. Without it, decrypting 10 files
                    // and then encrypting 10 would take processedCount to 20 against a total of
                    // 10.
                    processedCount = 0;
                    totalFileCount = 0;

                    // A file that could not be decrypted keeps the folder listed as secured, with
                    // its mode, so a later unlock decrypts what is left.
                    if (fileFailed)
                    {
                        // Returning here skips the add phase, the unlocked-list cleanup and
                        // Explorer; the counters were already reset above.
                        MessageBox.Show("Some files in \"" + folder + "\" could not be decrypted.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Called with false, the counterpart of the true call made when the folder is
                    // secured.
                    FolderHelper.SetDesktopIni(folder, false);

                    // Commits pending changes before the row moves. RemoveLockedFolder then
                    // deletes the folder's locked row; for a folder with no locked row, the failed
                    // lookup is swallowed and that table keeps its rows.
                    Program.Data.AcceptChanges();
                    RemoveLockedFolder(folder);
                    // AddUnlockedFolder ignores an add that fails, for example when the folder
                    // already has an unlocked row.
                    AddUnlockedFolder(folder);
                }
                if (addMode > 0)
                {
                    // The locked row is written before any protection is applied, and
                    // AddLockedFolder also removes the unlocked row, so the folder is listed as
                    // secured even if encryption later fails. The mode is stored as text: 5
                    // becomes "5", which RefreshFolderList shows as "L + E".
                    AddLockedFolder(folder, addMode.ToString());
                    // No desktop.ini is written while the default icon is kept.
                    if (!useDefaultIcon)
                        FolderHelper.SetDesktopIni(folder, true);
                    // Case 3 locks before it protects; cases 6 and 7 lock only after encrypting.
                    switch (addMode)
                    {
                        case 1:
                            FolderHelper.ProtectFolder(folder);
                            break;

                        case 2:
                            FolderHelper.LockFolder(folder);
                            break;

                        case 3:
                            FolderHelper.LockFolder(folder);
                            FolderHelper.ProtectFolder(folder);
                            break;

                        case 4:
                            try
                            {
                                // "*.*" takes every file in the tree. Each output is the input
                                // path plus ".xxx", e.g. "report.doc" becomes "report.doc.xxx".
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                EncryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }
                            break;

                        case 5:
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                EncryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }
                            // Runs even if encryption threw.
                            FolderHelper.ProtectFolder(folder);

                            break;

                        case 6:
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                EncryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }
                            // As in case 5, the lock is applied after the encryption attempt
                            // whether or not it threw.
                            FolderHelper.LockFolder(folder);

                            break;

                        case 7:
                            try
                            {
                                pendingFiles = new Queue<string>(Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories));
                                totalFileCount = pendingFiles.Count;
                                Thread f1 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                Thread f2 = new Thread(new ThreadStart(EncryptQueuedFiles));
                                f1.Start();
                                f2.Start();
                                EncryptQueuedFiles();

                                f1.Join();
                                f2.Join();
                            }
                            catch (Exception)
                            {
                                fileFailed = true;
                            }
                            // Locks and then protects, in the same order as case 3.
                            FolderHelper.LockFolder(folder);
                            FolderHelper.ProtectFolder(folder);

                            break;
                    }
                    // Unlike the decrypt failure, this only reports the problem. The folder stays
                    // in the locked table with its mode, and the method goes on to cleanEntry,
                    // openFolder and the counter reset.
                    if (fileFailed)
                    {
                        MessageBox.Show("Some files in \"" + folder + "\" could not be encrypted.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // cleanEntry removes the folder from the unlocked list without adding it anywhere
                // else; callers that secure a folder pass true.
                if (cleanEntry)
                {
                    // When addMode is nonzero, AddLockedFolder has already removed this row, so
                    // the lookup here finds something only when addMode is 0.
                    RemoveUnlockedFolder(folder);
                }
                if (openFolder)
                {
                    try
                    {
                        // Explorer's /e switch opens the folder with the folder tree shown, and
                        // the quotes keep a path with spaces as one argument. Any failure to start
                        // Explorer is ignored, so the counters are still reset below.
                        var info = new ProcessStartInfo("Explorer", "/e,\"" + folder + "\"");
                        Process.Start(info);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Reached on every path except the decrypt-failure return.
            processedCount = 0;
            totalFileCount = 0;
        }
        /// <summary>
        /// Worker loop run by the calling thread and two extra threads at once. Each turn dequeues
        /// one path and bumps processedCount under the queue lock, so no file is taken twice and
        /// the count matches the dequeues. The encryption itself runs outside the lock, so the
        /// three threads overlap. A failed file only sets fileFailed and the loop goes on with the
        /// rest; it ends once the queue is empty.
        /// </summary>
        private void EncryptQueuedFiles()
        {
            while (true)
            {
                string filePath;
                // Locks the queue instance that was set before the threads started; it stays the
                // same object for the whole pass.
                lock (pendingFiles)
                {
                    if (pendingFiles.Count == 0)
                        break;
                    filePath = pendingFiles.Dequeue();
                    processedCount++;
                }
                currentFileName = Path.GetFileName(filePath).ToLower();
                // The output path is the input path with ".xxx" appended, the suffix that the
                // decrypt pass searches for and strips.
                if (!FolderHelper.EncryptFile(filePath, filePath + ".xxx", encryptionKey))
                {
                    fileFailed = true;
                }
            }
        }
        /// <summary>
        /// Same pattern as EncryptQueuedFiles. The output name drops only the trailing ".xxx":
        /// "a.xxx.txt.xxx" becomes "a.xxx.txt".
        /// </summary>
        private void DecryptQueuedFiles()
        {
            while (true)
            {
                string filePath;
                lock (pendingFiles)
                {
                    if (pendingFiles.Count == 0)
                        break;
                    filePath = pendingFiles.Dequeue();
                    processedCount++;
                }
                currentFileName = Path.GetFileName(filePath).ToLower();
                // Cutting four characters assumes every queued path ends in ".xxx", which the
                // "*.xxx" search that filled the queue provides.
                if (!FolderHelper.DecryptFile(filePath, filePath.Substring(0, filePath.Length - 4), encryptionKey))
                {
                    fileFailed = true;
                }
            }
        }

        /// <summary>
        /// Names are copied into a list first because ProcessFolder deletes rows from
        /// UNLOCKED-FOLDER, and enumerating that row collection while it changes would throw. Each
        /// folder gets add mode 3, no remove phase, cleanEntry true and no Explorer window. The
        /// method runs on whatever thread calls it, including exitWorker's.
        /// </summary>
        private void LockUnlockedFolders()
        {
            List<string> folders = new List<string>();
            foreach (DataRow r in Program.Data.Tables["UNLOCKED-FOLDER"].Rows)
            {
                folders.Add(r["FOLDER"].ToString());
            }

            foreach (string folder in folders)
            {
                // Mode 3 applies both LockFolder and ProtectFolder, the pair that the close prompt
                // calls "Lock + Hide".
                this.ProcessFolder(folder, 0, 3, true, false);
            }
        }
        /// <summary>
        /// closeCheckBox adds 1 and shutdownCheckBox adds 2. A value of 1 means quit only; 2 or 3
        /// means shut down and quit, so shutdown implies exit. Either way the data is saved first,
        /// because Application.Exit does not write it.
        /// </summary>
        private void ApplyExitAction()
        {
            // Starts at 0, so with neither box checked the method does nothing.
            int options = 0;
            if (closeCheckBox.Checked)
            {
                options++;
            }
            if (shutdownCheckBox.Checked)
            {
                options = options + 2;
            }

            if (options == 1)
            {
                Program.Data.AcceptChanges();
                Program.Data.WriteXml(Program.ConfigPath);

                Application.Exit();
            }
            else if (options > 1)
            {
                Program.Data.AcceptChanges();
                Program.Data.WriteXml(Program.ConfigPath);

                // Schedules a system shutdown 30 seconds out ("-s" shuts down, "-t 30" sets the
                // delay), then quits at once.
                Process.Start("Shutdown.exe", "-s -t 30");

                Application.Exit();
            }
        }

        /// <summary>
        /// Rebuilds the list and status counts from the two tables. The Refresh and Remove buttons
        /// stay enabled as long as either table has rows; Secure and Insecure each need at least
        /// one row in the table it acts on.
        /// </summary>
        private void RefreshFolderList()
        {
            // Default and carry-over value. A row whose mode is outside 1 to 7 keeps the previous
            // locked row's text, or "L" if it is the first.
            string mode = "L";
            DataRowCollection unlockedFolders = Program.Data.Tables["UNLOCKED-FOLDER"].Rows;
            insecureStatusLabel.Text = " Insecured: " + (unlockedFolders.Count) + "  ";

            DataRowCollection lockedFolders = Program.Data.Tables["LOCKED-FOLDER"].Rows;
            securedStatusLabel.Text = " Secured: " + (lockedFolders.Count);

            // With both tables empty, every list button is disabled.
            if ((lockedFolders.Count + unlockedFolders.Count) == 0)
                removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = refreshButton.Enabled = false;
            else
            {
                removeButton.Enabled = refreshButton.Enabled = true;
                secureButton.Enabled = unlockedFolders.Count != 0;
                insecureButton.Enabled = lockedFolders.Count != 0;
            }

            // BeginUpdate and EndUpdate hold off redrawing while the items are rebuilt.
            folderList.BeginUpdate();
            folderList.Items.Clear();

            foreach (DataRow r in unlockedFolders)
            {
                // Unlocked rows use image 0 and the text "Unlocked"; locked rows below use image 1
                // and their mode letters.
                ListViewItem lvi = folderList.Items.Add(r[0].ToString());
                lvi.ImageIndex = 0;
                lvi.SubItems.Add("Unlocked");
            }

            foreach (DataRow r in lockedFolders)
            {
                // Column 1 holds the mode as text, e.g. "6" becomes 6 and shows "H + E". Text that
                // is not a number makes Convert.ToInt32 throw.
                switch (Convert.ToInt32((r[1].ToString())))
                {
                    case 1:
                        mode = "L";
                        break;
                    case 2:
                        mode = "H";
                        break;
                    case 3:
                        mode = "L + H";
                        break;
                    case 4:
                        mode = "E";
                        break;
                    case 5:
                        mode = "L + E";
                        break;
                    case 6:
                        mode = "H + E";
                        break;
                    case 7:
                        mode = "L + H + E";
                        break;
                }
                // Locked folders are shown lower-cased; unlocked ones are shown as stored, which
                // AddUnlockedFolder already lower-cases.
                ListViewItem lvi = folderList.Items.Add(r[0].ToString().ToLower());
                lvi.ImageIndex = 1;
                lvi.SubItems.Add(mode);
            }

            folderList.EndUpdate();
        }

        /// <summary>
        /// Runs the configured close action and then always saves. The folder work and settings run
        /// only for a window that is not a lock or unlock panel, with an active session and at
        /// least one unlocked folder. SETTINGS must hold a row, since Rows[0] is read directly.
        /// </summary>
        private void ApplyCloseAction()
        {
            if ((!isContextMenuPanel) && (isSessionActive) && (Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Count > 0))
            {
                int option2 = 2;
                // CLOSE-ACTION 0 asks first, 1 secures without asking, and any other number or
                // unparsable text secures nothing. TryParse overwrites the initial 2 in every
                // case.
                if (int.TryParse(Program.Data.Tables["SETTINGS"].Rows[0]["CLOSE-ACTION"].ToString(), out option2))
                {
                    if (option2 == 0)
                    {
                        if (MessageBox.Show("Do you want Secure Folder to secure [Lock + Hide] unlocked folders?", Program.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            this.LockUnlockedFolders();
                        }
                    }
                    else if (option2 == 1)
                    {
                        this.LockUnlockedFolders();
                    }
                }

                // Each setting counts as on only when it is exactly "1". HIDE-OPTION supplies the
                // value passed to SetShowSuperHidden, and SECURITY the value passed to
                // SetNoSecurityTab.
                FolderHelper.SetShowSuperHidden((Program.Data.Tables["SETTINGS"].Rows[0]["HIDE-OPTION"].ToString() == "1"));
                FolderHelper.SetNoSecurityTab((Program.Data.Tables["SETTINGS"].Rows[0]["SECURITY"].ToString() == "1"));
                // Keeps the last chosen mode; the save below writes it to disk.
                Program.Data.Tables["SETTINGS"].Rows[0]["MODE"] = securityMode.ToString();

                if (Program.Data.Tables["SETTINGS"].Rows[0]["RECENT"].ToString() == "1")
                    PrivacySweep.ClearRecentDocuments();
            }
            // Reached on every path, so the data set is written even when nothing above ran.
            Program.Data.AcceptChanges();
            Program.Data.WriteXml(Program.ConfigPath);
        }
        /// <summary>
        /// Removes the folder from the unlocked table before adding its locked row, so the folder
        /// is never in both. The path is lower-cased for storage and the mode is kept as text. Any
        /// exception, such as adding a folder that already has a locked row, is swallowed, and the
        /// unlocked row is gone even then.
        /// </summary>
        private static void AddLockedFolder(string folder, string mode)
        {
            try
            {
                RemoveUnlockedFolder(folder);
                var newRow = Program.Data.Tables["LOCKED-FOLDER"].NewRow();
                newRow["FOLDER"] = folder.ToLower();
                newRow["MODE"] = mode.ToString();

                Program.Data.Tables["LOCKED-FOLDER"].Rows.Add(newRow);
                Program.Data.AcceptChanges();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The AcceptChanges before the lookup commits earlier edits, and the one after commits the
        /// Delete, so the row leaves the table at once instead of staying in the Deleted state.
        /// When Find returns null for an unknown folder, the exception from Delete is swallowed and
        /// the table keeps its rows.
        /// </summary>
        private static void RemoveLockedFolder(string folder)
        {
            Program.Data.AcceptChanges();
            try
            {
                Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(folder).Delete();
            }
            catch
            {
            }
            Program.Data.AcceptChanges();
        }

        /// <summary>
        /// Stores the lower-cased path and commits at once. A failed add, such as a folder that is
        /// already listed, is ignored.
        /// </summary>
        private static void AddUnlockedFolder(string folder)
        {
            try
            {
                var newRow = Program.Data.Tables["UNLOCKED-FOLDER"].NewRow();
                newRow["FOLDER"] = folder.ToLower();

                Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Add(newRow);
                Program.Data.AcceptChanges();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Follows the same commit-around-delete pattern as RemoveLockedFolder. The table check
        /// lets it run even when the data set has no UNLOCKED-FOLDER table, and an unknown folder
        /// is ignored.
        /// </summary>
        private static void RemoveUnlockedFolder(string folder)
        {
            Program.Data.AcceptChanges();
            if (Program.Data.Tables.Contains("UNLOCKED-FOLDER"))
            {
                try
                {
                    Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Find(folder).Delete();
                }
                catch
                {
                }
            }
            Program.Data.AcceptChanges();
        }

        /// <summary>
        /// Returns true only for an exact match against these system and profile locations, each
        /// lower-cased with invariant rules, so the caller must pass the path in the same
        /// lower-case form. Subfolders do not match: a folder inside the system directory returns
        /// false.
        /// </summary>
        private static bool IsProtectedFolder(string folder)
        {
            List<string> lstFolder = new List<string>();
            lstFolder.Add(Application.StartupPath.ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.System).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.Startup).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.SendTo).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.Recent).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.Programs).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles).ToLowerInvariant());
            lstFolder.Add(Environment.SystemDirectory.ToLowerInvariant());
            lstFolder.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToLowerInvariant());
            // The system directory with "\system32" removed, e.g. "c:\windows\system32" gives
            // "c:\windows".
            lstFolder.Add(Environment.SystemDirectory.ToLowerInvariant().Replace("\\system32", ""));

            return lstFolder.Contains(folder);
        }

        /// <summary>
        /// Mirrors securityMode into the three check boxes using the bits 1 = lock, 2 = hide and 4
        /// = encrypt, e.g. 6 checks hide and encrypt. Any value outside 1 to 7 leaves the boxes as
        /// they are.
        /// </summary>
        private void UpdateModeCheckBoxes()
        {
            switch (securityMode)
            {
                case 1:
                    lockCheckBox.Checked = true;
                    hideCheckBox.Checked = encryptCheckBox.Checked = false;
                    break;

                case 2:
                    hideCheckBox.Checked = true;
                    encryptCheckBox.Checked = lockCheckBox.Checked = false;
                    break;

                case 3:
                    lockCheckBox.Checked = hideCheckBox.Checked = true;
                    encryptCheckBox.Checked = false;
                    break;

                case 4:
                    lockCheckBox.Checked = hideCheckBox.Checked = false;
                    encryptCheckBox.Checked = true;
                    break;

                case 5:
                    hideCheckBox.Checked = false;
                    encryptCheckBox.Checked = lockCheckBox.Checked = true;
                    break;

                case 6:
                    lockCheckBox.Checked = false;
                    hideCheckBox.Checked = encryptCheckBox.Checked = true;
                    break;

                case 7:
                    hideCheckBox.Checked = lockCheckBox.Checked = encryptCheckBox.Checked = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Starts securing one folder from the main window. TopMost is turned off while dialogs are
        /// open and restored at the end, together with its check box. A list holding more than one
        /// item only offers registration. Otherwise the Modes dialog, told whether the drive is
        /// NTFS, sets securityMode. Unless the folder already has a locked row, lockWorker then
        /// receives the folder with that mode and cleanEntry set.
        /// </summary>
        private void RelockFolder(string folder)
        {
            bool wasTopMost = TopMost;
            TopMost = false;

            if (folderList.Items.Count > 1)
            {
                if (MessageBox.Show("You can secure only one folder in unregistered version. Click \"Yes\" to register now.", WindowTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    new Register().ShowDialog();
                }
            }
            else
            {
                // GetPathRoot gives the drive root, e.g. "d:\data" gives "d:\". That drive's file
                // system decides the Modes argument.
                DriveInfo d = new DriveInfo(Path.GetPathRoot(folder));
                if (d.DriveFormat == "NTFS")
                {
                    new Modes(true).ShowDialog();
                }
                else
                {
                    new Modes(false).ShowDialog();
                }
                
                // Modes 4 to 7 include encryption and get the full progress panel in place of the
                // list; the other modes only disable the list.
                if (securityMode > 3)
                {
                    folderList.Visible = false;
                    progressImageLabel.Image = Properties.Resources.EncryptImage;
                    progressTextLabel.Image = Properties.Resources.LockingImage;
                    progressPanel.Visible = true;
                    progressPanel.Dock = DockStyle.Fill;
                }
                else
                {
                    folderList.Enabled = false;
                }
                // Every list and menu control is disabled before the check below; the
                // already-locked branch turns them back on.
                addButton.Enabled = mainMenu.Enabled = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = refreshButton.Enabled = addMenuItem.Enabled = false;

                // Contains looks the folder up by the table's key, the lower-cased path that
                // AddLockedFolder stored.
                if (Program.Data.Tables["LOCKED-FOLDER"].Rows.Contains(folder))
                {
                    addButton.Enabled = mainMenu.Enabled = addMenuItem.Enabled = folderList.Enabled = folderList.Visible = removeButton.Enabled = secureButton.Enabled = insecureButton.Enabled = refreshButton.Enabled = true;
                    progressPanel.Visible = false;
                    progressStatusLabel.Visible = false;
                    MessageBox.Show("Selected folder \"" + folder + "\" is already locked. \nUnlock the folder and try again.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    progressTimer.Start();
                    // The worker runs off the UI thread, while the timers started here and below
                    // tick on the UI thread.
                    this.lockWorker.RunWorkerAsync(new Arguments { Folder = folder, AddMode = securityMode, CleanEntry = true });
                    elapsedSeconds = 1;
                    timeLabel.Text = "Time : 1 sec.";
                    elapsedTimer.Start();
                }
            }

            TopMost = topMostCheckBox.Checked = wasTopMost;
        }

        /// <summary>
        /// Creates the form without calling InitializeComponent, so every control field stays null.
        /// </summary>
        internal MainForm()
        {
            
        }

        /// <summary>
        /// mode selects which single panel fills the window: 1 password, 2 login, 3 lock, 4
        /// unlock. The client size is shrunk to that panel. Any other value skips
        /// InitializeComponent and leaves every control null.
        /// </summary>
        internal MainForm(int mode)
        {
            // Set for every mode, including values that skip InitializeComponent.
            windowTitle = Program.AppTitle;
            switch (mode)
            {
                case 1:
                    this.InitializeComponent();
                    passwordPanel.Visible = true;
                    selectAllCheckBox.Visible = isContextMenuPanel = false;
                    // Each case places its panel at the origin and makes the client area exactly
                    // that panel's size, here 260 by 166.
                    passwordPanel.Size = new Size(260, 166);
                    passwordPanel.Location = new Point(0, 0);
                    base.ClientSize = new Size(260, 166);
                    passwordLabel.Text = "Password:";
                    passwordBox.Clear();
                    currentMode = mode;
                    break;

                case 2:
                    this.InitializeComponent();
                    // The login window also hides the tray icon.
                    trayIcon.Visible = isContextMenuPanel = selectAllCheckBox.Visible = false;
                    loginPanel.Visible = true;
                    loginPanel.Location = new Point(0, 0);
                    loginPanel.Size = new Size(260, 109);
                    base.ClientSize = new Size(260, 109);
                    // Gives the password box focus so typing starts there.
                    loginPasswordBox.Select();
                    currentMode = mode;
                    break;

                case 3:
                    this.InitializeComponent();
                    lockPanel.Visible = isContextMenuPanel = true;
                    lockPanel.Location = new Point(0, 0);
                    lockPanel.Size = new Size(299, 139);
                    base.ClientSize = new Size(299, 139);
                    currentMode = mode;
                    break;

                case 4:
                    this.InitializeComponent();
                    unlockPanel.Visible = isContextMenuPanel = true;
                    unlockPanel.Location = new Point(0, 0);
                    unlockPanel.Size = new Size(299, 139);
                    base.ClientSize = new Size(299, 139);
                    unlockPasswordBox.Select();
                    currentMode = mode;
                    break;
            }
        }

        /// <summary>
        /// Restores the window from the tray and also saves the data set to Program.ConfigPath;
        /// ShowFromTray does the same without saving.
        /// </summary>
        private void ShowAndSaveFromTray(object sender, EventArgs e)
        {
            base.Show();
            base.WindowState = FormWindowState.Normal;
            trayIcon.Visible = false;            

            Program.Data.AcceptChanges();
            Program.Data.WriteXml(Program.ConfigPath);
        }

        private void ShowFromTray(object sender, EventArgs e)
        {
            base.Show();
            base.WindowState = FormWindowState.Normal;
            trayIcon.Visible = false;
        }

        /// <summary>
        /// Hides the tray icon and the window first, then exitWorker secures every unlocked folder
        /// off the UI thread. OnExitCompleted quits only after that finishes.
        /// </summary>
        private void OnTrayLockAndExitClick(object sender, EventArgs e)
        {
            this.trayIcon.Visible = false;
            base.Hide();
            this.exitWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs the close action, which saves the data set.
        /// </summary>
        private void OnApplicationExit(object sender, EventArgs e)
        {
            this.ApplyCloseAction();
        }

        private void OnExitWork(object sender, DoWorkEventArgs e)
        {
            // Called on exitWorker's thread; the whole lock pass completes before the completed
            // event fires.
            this.LockUnlockedFolders();
        }

        private void OnExitCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Quits only once the lock pass is done.
            Application.Exit();
        }

        /// <summary>
        /// Runs on the worker thread with selectedFolder, not the argument passed to
        /// RunWorkerAsync. Mode 7 undoes everything and opens the folder in Explorer.
        /// </summary>
        private void OnOpenWork(object sender, DoWorkEventArgs e)
        {
            this.ProcessFolder(selectedFolder, 7, 0, false, true);
        }

        private void OnOpenWorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completed event runs on the UI thread when the worker was started from it, so
            // the list can be rebuilt and the status label hidden here.
            this.RefreshFolderList();
            progressStatusLabel.Visible = false;
        }

        /// <summary>
        /// Swaps the login logo for its hover image; OnLogoMouseLeave puts the normal logo back.
        /// </summary>
        private void OnLogoMouseHover(object sender, EventArgs e)
        {
            loginLogoLabel.Image = Properties.Resources.LogoHoverImage;
        }

        private void OnLogoMouseLeave(object sender, EventArgs e)
        {
            loginLogoLabel.Image = Properties.Resources.Logo;
        }
    }

    
}
