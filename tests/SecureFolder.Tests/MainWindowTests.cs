/*
 * Drives a logged-in MainForm through its private handlers, called by name as its controls would
 * call them. Folders are dropped with a FileDrop DragEventArgs and rows are checked in folderList.
 * After each action, Ui.WaitFor gets the condition that the named BackgroundWorker is idle and the
 * progress panel is hidden; the row's second column and the files on disk are read after that.
 * Secured and Run chain these helpers. The Modes dialog is answered by the callback LoggedIn
 * installs, so dropped folders get Encrypt only, shown as "E".
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class MainWindowTests
    {
        /// <summary>A logged-in main window; the Modes dialog is answered with Encrypt only.</summary>
        private static MainForm LoggedIn()
        {
            MainForm main = Ui.LoggedIn();
            Ui.OnForm = form =>
            {
                if (!(form is Modes))
                {
                    return false;
                }
                Ui.Get<CheckBox>(form, "chkLock").Checked = Ui.Get<CheckBox>(form, "chkHide").Checked = false;
                Ui.Get<CheckBox>(form, "chkEncrypt").Checked = true;
                Ui.Call(form, "btnSecure_Click");
                return true;
            };
            return main;
        }

        private static void Drop(MainForm main, string folder)
        {
            // A single path in FileDrop format, with key state 0, point (0, 0) and Copy as both
            // the allowed and the chosen effect.
            Ui.Call(main, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static void WaitIdle(MainForm main, string worker)
        {
            // IsBusy turns false just before RunWorkerCompleted is raised, so it alone does not
            // show the work is finished; the hidden progress panel is required as well.
            Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(main, worker).IsBusy && !Ui.Get<Panel>(main, "progressPanel").Visible);
        }

        private static ListViewItem Item(MainForm main, string folder)
        {
            // Rows are matched on the lower-cased path; the result is null when no row has it,
            // which State passes on.
            return Ui.Get<ListView>(main, "folderList").Items.Cast<ListViewItem>().FirstOrDefault(item => item.Text == folder.ToLower());
        }

        private static string State(MainForm main, string folder)
        {
            return Item(main, folder)?.SubItems[1].Text;
        }

        /// <summary>Checks and selects the folder's row only.</summary>
        private static void Check(MainForm main, string folder)
        {
            foreach (ListViewItem item in Ui.Get<ListView>(main, "folderList").Items)
            {
                item.Checked = false;
            }
            Item(main, folder).Checked = true;
            // Checking a row does not select it, so the selection handler is called directly; the
            // index passed is 0 wherever the row sits.
            Ui.Call(main, "OnListItemSelected", new ListViewItemSelectionChangedEventArgs(Item(main, folder), 0, true));
        }

        /// <summary>A folder with two files, dropped on the list and secured with Encrypt.</summary>
        private static string Secured(MainForm main)
        {
            string folder = Ui.NewFolder("a.txt", "b.txt");
            Drop(main, folder);
            WaitIdle(main, "dropWorker");
            return folder;
        }

        private static void Run(MainForm main, string folder, string handler, string worker)
        {
            Check(main, folder);
            Ui.Call(main, handler);
            WaitIdle(main, worker);
        }

        [Fact]
        public void ADroppedFolderIsSecuredWithTheChosenMode()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            Assert.Equal("E", State(main, folder));
            Assert.True(File.Exists(Path.Combine(folder, "a.txt.xxx")));
            Assert.False(File.Exists(Path.Combine(folder, "a.txt")));
        }

        [Fact]
        public void DoubleClickUnlocksASecuredFolderAndSecuresAnUnlockedOne()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            // One handler does both jobs, picked by the row's state: an "E" row leads to
            // unlockWorker, an "Unlocked" row to lockWorker.
            Run(main, folder, "OnFolderListDoubleClick", "unlockWorker");
            Assert.Equal("Unlocked", State(main, folder));
            Assert.Equal("content of a.txt", File.ReadAllText(Path.Combine(folder, "a.txt")));
            Run(main, folder, "OnFolderListDoubleClick", "lockWorker");
            Assert.Equal("E", State(main, folder));
            Assert.True(File.Exists(Path.Combine(folder, "a.txt.xxx")));
        }

        [Fact]
        public void SecuringAFolderThatIsAlreadySecuredGivesTheWindowBack()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            Run(main, folder, "OnFolderListDoubleClick", "unlockWorker");
            Check(main, folder);
            // Secured meanwhile by another start of the program, while still selected as unlocked.
            new MainForm().ProcessFolder(folder, 0, 3, true, false);
            // The double-click must refuse with a message and give the window back: menu enabled,
            // list shown, progress panel hidden, with no wait in between.
            Ui.Call(main, "OnFolderListDoubleClick");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Selected folder \"" + folder.ToLower() + "\" is already locked."));
            Assert.True(Ui.Get<MenuStrip>(main, "mainMenu").Enabled);
            Assert.True(Ui.Get<ListView>(main, "folderList").Visible);
            Assert.False(Ui.Get<Panel>(main, "progressPanel").Visible);
        }

        [Fact]
        public void LockIsLeftOutOfTheModeWhereTheDriveCannotTakeIt()
        {
            Ui.Reset();
            // securityMode is static and set to 3 before the dialog opens; with Modes built with
            // false, pressing Secure turns it into 2.
            MainForm.securityMode = 3;
            Modes modes = new Modes(false);
            modes.Show();
            Ui.Call(modes, "btnSecure_Click");
            Assert.Equal(2, MainForm.securityMode);
        }

        [Fact]
        public void InsecureKeepsTheFolderListedAsUnlockedAndSecureSecuresItAgain()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            // Insecure leaves the row as "Unlocked" with the files readable; Secure then encrypts
            // them again under the same row.
            Run(main, folder, "OnInsecureClick", "insecureWorker");
            Assert.Equal("Unlocked", State(main, folder));
            Assert.Equal("content of b.txt", File.ReadAllText(Path.Combine(folder, "b.txt")));
            Run(main, folder, "OnSecureClick", "secureWorker");
            Assert.Equal("E", State(main, folder));
            Assert.True(File.Exists(Path.Combine(folder, "b.txt.xxx")));
        }

        [Fact]
        public void RemoveUndoesTheFolderAndDropsItFromTheList()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            Run(main, folder, "OnRemoveClick", "removeWorker");
            Assert.Null(State(main, folder));
            Assert.Equal("content of b.txt", File.ReadAllText(Path.Combine(folder, "b.txt")));
            Assert.Equal(0, Program.Data.Tables["LOCKED-FOLDER"].Rows.Count + Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Count);
        }

        [Fact]
        public void ASecondFolderIsRefusedWithTheRegistrationPrompt()
        {
            MainForm main = LoggedIn();
            Secured(main);
            // No wait follows this drop: the refusal is expected at once, and the table still
            // holds only the first folder.
            Drop(main, Ui.NewFolder("c.txt"));
            Assert.Contains(Ui.Messages, m => m.StartsWith("You can secure only one folder"));
            Assert.Equal(1, Program.Data.Tables["LOCKED-FOLDER"].Rows.Count);
        }

        [Fact]
        public void AnExpiredTrialRefusesAdding()
        {
            Ui.Reset();
            // The trial start is set 22 days back, one day past the 21 days the message names, and
            // written in the current culture's date format.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\SecureFolder").SetValue("Trial", DateTime.Today.AddDays(-22).ToString());
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\SecureFolder").SetValue(Ui.PasswordValue, FolderHelper.HashString("pw"));
            Ui.Main("/AUTO");
            Assert.True(Program.TrialExpired);
            // With Program.TrialExpired set by that start, the add handler of a new window must
            // refuse.
            MainForm main = new MainForm(2);
            Ui.Call(main, "OnAddFolderClick");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Your 21 days free trial has expired!"));
        }

        [Fact]
        public void SystemFoldersAndDriveRootsAreRefused()
        {
            MainForm main = LoggedIn();
            // The Documents folder and the root of the drive holding the temp folder, such as
            // "C:\", are both dropped; neither may reach the locked table.
            Drop(main, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            WaitIdle(main, "dropWorker");
            Drop(main, Path.GetPathRoot(Path.GetTempPath()));
            WaitIdle(main, "dropWorker");
            Assert.Equal(0, Program.Data.Tables["LOCKED-FOLDER"].Rows.Count);
        }

        [Fact]
        public void LockAndExitSecuresTheUnlockedFolderAndEndsTheProgram()
        {
            MainForm main = LoggedIn();
            string folder = Secured(main);
            Run(main, folder, "OnFolderListDoubleClick", "unlockWorker");
            // Lock & Exit from the tray menu, inside the program's own message loop, which the
            // exit ends; a timer ends it too if the program never exits.
            bool exited = true;
            // Windows Forms timers tick on the thread running Application.Run, so the handler runs
            // inside that loop; the start timer stops itself first, so it fires only once.
            Timer start = new Timer { Interval = 100 };
            start.Tick += (s, e) => { start.Stop(); Ui.Call(main, "OnTrayLockAndExitClick"); };
            Timer limit = new Timer { Interval = 10000 };
            // exited stays true unless this 10-second limit fires; ExitThread then ends the loop,
            // so the test cannot hang.
            limit.Tick += (s, e) => { exited = false; Application.ExitThread(); };
            start.Start();
            limit.Start();
            Application.Run();
            limit.Stop();
            Assert.True(exited);
            // The relocked folder is found by its lower-cased path with MODE "3", and the saved
            // config file already holds the locked table.
            Assert.Equal("3", Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(folder.ToLower())["MODE"]);
            Assert.Equal(0, Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Count);
            Assert.Contains("LOCKED-FOLDER", File.ReadAllText(Program.ConfigPath));
        }
    }
}
