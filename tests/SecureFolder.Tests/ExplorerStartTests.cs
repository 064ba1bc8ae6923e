/*
 * Each test calls Ui.StartWithPassword with "pw" and prepares folders and saved data. It then
 * passes a folder path or "/AUTO" to Ui.Main and checks the files on disk, the LOCKED-FOLDER and
 * UNLOCKED-FOLDER tables of Program.Data and the text of the config file. Where a form must be
 * answered, the lambda set as Ui.OnForm sets named controls, calls handlers by name and returns
 * true.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using a;

namespace SecureFolder.Tests
{
    public class ExplorerStartTests
    {
        [Fact]
        public void TheLockPanelSecuresTheFolderWithTheCheckedModesAndExits()
        {
            Ui.StartWithPassword("pw");
            string folder = Ui.NewFolder("a.txt");
            Ui.OnForm = form =>
            {
                // Lock stays as the panel shows it: checked, but disabled, as no drive here is NTFS.
                Ui.Get<CheckBox>(form, "hideCheckBox").Checked = false;
                Ui.Get<CheckBox>(form, "encryptCheckBox").Checked = true;
                Ui.Call(form, "OnPanelSecureClick");
                return true;
            };
            Ui.Main(folder);
            Assert.True(File.Exists(Path.Combine(folder, "a.txt.xxx")));
            // MODE comes out as "4" although Lock is still checked, so a disabled Lock adds
            // nothing to the mode.
            Assert.Equal("4", Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(folder)["MODE"]);
            // Finding the folder's path in the config file's text shows the tables were saved, not
            // only changed in memory.
            Assert.Contains(folder, File.ReadAllText(Program.ConfigPath));
        }

        [Fact]
        public void TheUnlockPanelRefusesAWrongPasswordAndUnlocksWithTheRightOne()
        {
            Ui.StartWithPassword("pw");
            string folder = Ui.NewFolder("a.txt");
            MainForm.encryptionKey = "pw";
            // ProcessFolder gets 4, the mode the first test saves for Encrypt only, under
            // encryptionKey "pw". The tables are then written, so the start below finds the folder
            // in the saved data.
            new MainForm().ProcessFolder(folder, 0, 4, true, false);
            Program.Data.WriteXml(Program.ConfigPath);
            string refused = null;
            Ui.OnForm = form =>
            {
                TextBox box = Ui.Get<TextBox>(form, "unlockPasswordBox");
                box.Text = "wrong";
                Ui.Call(form, "OnUnlockPasswordKeyDown", new KeyEventArgs(Keys.Enter));
                // The refusal shows in the password box itself and is read before
                // OnUnlockResetTick runs. The right password then goes through the insecure
                // handler.
                refused = box.Text;
                Ui.Call(form, "OnUnlockResetTick");
                box.Text = "pw";
                Ui.Call(form, "OnPanelInsecureClick");
                return true;
            };
            Ui.Main(folder);
            Assert.Equal("Wrong password!", refused);
            Assert.Equal("content of a.txt", File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.True(Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Contains(folder));
            Assert.False(Program.Data.Tables["LOCKED-FOLDER"].Rows.Contains(folder));
        }

        [Fact]
        public void AutoRelocksEveryUnlockedFolder()
        {
            Ui.StartWithPassword("pw");
            string folder = Ui.NewFolder("a.txt"), second = Ui.NewFolder("b.txt");
            foreach (string unlocked in new[] { folder, second })
            {
                // Only FOLDER is filled in, and the rows are written to the config file so the
                // "/AUTO" start reads them from there.
                DataRow row = Program.Data.Tables["UNLOCKED-FOLDER"].NewRow();
                row["FOLDER"] = unlocked;
                Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Add(row);
            }
            Program.Data.WriteXml(Program.ConfigPath);
            Ui.Main("/AUTO");
            Assert.Equal("3", Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(folder)["MODE"]);
            Assert.Equal("3", Program.Data.Tables["LOCKED-FOLDER"].Rows.Find(second)["MODE"]);
            Assert.Equal(0, Program.Data.Tables["UNLOCKED-FOLDER"].Rows.Count);
        }

        [Fact]
        public void APathThatIsNotAFolderIsRefused()
        {
            Ui.StartWithPassword("pw");
            // The path names a file inside a fresh folder, so it exists but is not a directory.
            string file = Path.Combine(Ui.NewFolder("a.txt"), "a.txt");
            Ui.Main(file);
            Assert.Contains(file + " is not a folder.", Ui.Messages);
        }
    }
}
