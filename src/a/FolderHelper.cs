/*
 * Provides the static routines behind locking and protecting a folder: hiding it with file
 * attributes, denying deletion and listing through an NTFS access rule, encrypting files with
 * SharpAESCrypt, and setting a Desktop.ini icon. Locking and protecting each have an undo routine,
 * and each pair walks the tree in opposite orders, so the matching undo is needed to reverse them.
 * Explorer registry switches decide whether items marked Hidden and System show up and whether the
 * Security tab appears. The class also holds text encoding and hashing helpers and an update check
 * that reads a remote XML product feed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using SharpAESCrypt;
using Microsoft.Win32;

namespace a
{
    internal class FolderHelper
    {
        /// <summary>
        /// The private constructor keeps callers from creating instances, so every member is used
        /// through the class name.
        /// </summary>
        private FolderHelper()
        {
        }

        /// <summary>
        /// Reverses the trimmed text and writes each character's code plus 7, followed by the key
        /// as a separator. For example, "ab" with key "k" gives "105k104k": 'b' is 98 + 7 and 'a'
        /// is 97 + 7. The key must contain no digits, or DecodeText cannot split the numbers apart
        /// again.
        /// </summary>
        internal static String EncodeText(String plaintext, String key)
        {
            // Pushing the characters onto a stack and then enumerating it yields them last-first,
            // which reverses the text.
            Stack<int> userEntryReverse = new Stack<int>(80);
            StringBuilder cipher = new StringBuilder();
            Char c;
            // Trimming drops leading and trailing whitespace, so it does not come back after
            // decoding.
            String text = plaintext.Trim();
            for (int i = 0; i < text.Length; i++)
            {
                c = text[i];
                userEntryReverse.Push(c);
            }
            foreach (int sChar in userEntryReverse)
            {
                cipher.Append(Strings.Asc(Convert.ToChar(sChar)) + 7 + key);
            }
            userEntryReverse.Clear();
            return cipher.ToString();
        }

        /// <summary>
        /// Undoes EncodeText by splitting on the key, subtracting 7 from each number and reversing
        /// again. For "105k104k" with key "k", the pieces are "105", "104" and an empty tail, which
        /// gives 'b' and then 'a'. Enumerating the stack returns "ab".
        /// </summary>
        internal static String DecodeText(String secretText, String key)
        {
            Stack encryptedCodes = new Stack(80);
            StringBuilder plainText = new StringBuilder();
            foreach (String cipher in Strings.Split(secretText, key, -1, CompareMethod.Binary))
            {
                // The split leaves an empty piece after the last key, and int.Parse would throw on
                // it.
                if (cipher.Length != 0)
                {
                    encryptedCodes.Push(Strings.Chr(int.Parse(cipher) - 7).ToString());
                }
            }
            foreach (String decipher in encryptedCodes)
            {
                plainText.Append(decipher);
            }
            return plainText.ToString();
        }

        /// <summary>
        /// Hashes the text with a fixed suffix appended using SHA-512, which gives 64 bytes, or 128
        /// lowercase hex characters.
        /// </summary>
        internal static String HashString(String text)
        {
            SHA512Managed sha512 = new SHA512Managed();
            StringBuilder hexHash = new StringBuilder();
            byte[] hash = sha512.ComputeHash(Encoding.Default.GetBytes(text + "ebin"));
            for (int i = 0; i < hash.Length; i++)
            {
                hexHash.Append(hash[i].ToString("x2"));
            }
            sha512.Clear();
            return hexHash.ToString();
        }

        /// <summary>
        /// Accepts only absolute URIs whose scheme is http or https, so the feed cannot make
        /// Process.Start open a local file or any other scheme.
        /// </summary>
        static bool IsWebAddress(String url)
        {
            Uri address;
            return Uri.TryCreate(url, UriKind.Absolute, out address) && (address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Runs a quiet update check that reports nothing when no update exists or when anything
        /// fails, because the catch below swallows every exception.
        /// </summary>
        internal static void CheckForUpdate()
        {
            try
            {
                XmlReader reader = XmlReader.Create(@"http://updates.securefolder.example/ProdInfo.xml");
                // ReadElementString reads the elements strictly in sequence, so the feed must list
                // them in exactly this order or an exception ends the check.
                reader.ReadStartElement("Secure-Folder");
                String pID = reader.ReadElementString("ProductID");
                String pVer = reader.ReadElementString("ProductVersion");
                String pSize = reader.ReadElementString("Size");
                String pMsg = reader.ReadElementString("Message");
                String pURL = reader.ReadElementString("DownloadURL");
                String pWhatsNew = reader.ReadElementString("WhatsNew");
                String pDate = reader.ReadElementString("Date");                                
                if (Convert.ToInt32(pID) > Convert.ToInt32(Application.ProductVersion.Replace(".", ""))) 
                {
                    if (MessageBox.Show("New version of Secure Folder " + pVer + " is available. \n" + "\n" + "Version " + pVer + " (" + pDate + ")" + "\n" + "Size: " + pSize + "KB." + "\n\nWhats new in this version?\n" + pWhatsNew + " \n\nClick \"Yes\" to download latest version(" + pVer + ").", Application.ProductName + " Update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A local Update.exe next to the executable takes priority over the
                        // download URL.
                        if (File.Exists(Path.Combine(Application.StartupPath, "Update.exe")))
                        {
                            Process.Start(Path.Combine(Application.StartupPath, "Update.exe"));
                        }
                        else if (IsWebAddress(pURL))
                        {
                            Process.Start(pURL);
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the same check as CheckForUpdate but tells the user about each outcome: an update
        /// is offered, the current version is the latest, or an error occurred.
        /// </summary>
        internal static void CheckForUpdateWithMessages()
        {
            try
            {
                XmlReader reader = XmlReader.Create(@"http://updates.securefolder.example/ProdInfo.xml");
                reader.ReadStartElement("Secure-Folder");
                String pID = reader.ReadElementString("ProductID");
                String pVer = reader.ReadElementString("ProductVersion");
                String pSize = reader.ReadElementString("Size");
                String pMsg = reader.ReadElementString("Message");
                String pURL = reader.ReadElementString("DownloadURL");
                String pWhatsNew = reader.ReadElementString("WhatsNew");
                String pDate = reader.ReadElementString("Date");
                // Keeps the first three characters of the version for the heading. For example,
                // "2.1.0" becomes "2.1".
                string shortVersion = pVer.Substring(0, 3);
                if (Convert.ToInt32(pID) > Convert.ToInt32(Application.ProductVersion.Replace(".", "")))
                {
                    if (MessageBox.Show("Secure Folder " + shortVersion + " is available. \n" + "\n" + "Version " + pVer + " (" + pDate + ")" + "\n" + "Size: " + pSize + "KB." + "\n\nWhats new in this version?\n" + pWhatsNew + " \n\nClick \"Yes\" to download latest version(" + pVer + ").", Application.ProductName + " Update", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (File.Exists(Path.Combine(Application.StartupPath, "Update.exe")))
                        {
                            Process.Start(Path.Combine(Application.StartupPath, "Update.exe"));
                            // Quits after the updater starts, so the running copy does not stay
                            // open while the updater runs.
                            Application.Exit();
                        }
                        else
                        {
                            try
                            {
                                if (IsWebAddress(pURL))
                                {
                                    Process.Start(pURL);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You are using " + Program.AppTitle + ", this is the latest version!", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                reader.Close();
            }
            catch (Exception)
            {
                // Any failure, including a malformed feed, leads to this connection message.
                MessageBox.Show("WebException: Please check your internet connection and firewall settings.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears each top-level file's attributes before setting Hidden, System and ReadOnly. A
        /// failure on one file is skipped so the others still get changed.
        /// </summary>
        static void HideFiles(string path)
        {
            foreach (string filename in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    File.SetAttributes(filename, FileAttributes.Normal);
                    File.SetAttributes(filename, FileAttributes.Hidden | FileAttributes.System | FileAttributes.ReadOnly);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides files depth-first. The folder is first reset to Normal, then its files and
        /// subfolders are hidden, and the folder itself is marked Hidden and System last. An
        /// exception stops the work for that folder and its remaining subfolders without reporting
        /// anything.
        /// </summary>
        internal static void LockFolder(String path)
        {
            try
            {
                File.SetAttributes(path, FileAttributes.Normal);
                HideFiles(path);
                foreach (string folder in Directory.GetDirectories(path))
                {
                    LockFolder(folder);
                }
                File.SetAttributes(path, FileAttributes.Hidden | FileAttributes.System);
            }
            catch
            { }
        }

        /// <summary>
        /// Resets each top-level file to Normal, skipping files that fail.
        /// </summary>
        static void ResetFileAttributes(string path)
        {
            foreach (string filename in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    File.SetAttributes(filename, FileAttributes.Normal);                    
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Mirrors LockFolder: it clears the folder's attributes and then recurses into its files
        /// and subfolders. The folder ends as Normal instead of returning to any attributes it had
        /// before locking.
        /// </summary>
        internal static void UnlockFolder(String path)
        {
            try
            {
                File.SetAttributes(path, FileAttributes.Normal);
                ResetFileAttributes(path);
                foreach (string folder in Directory.GetDirectories(path))
                {
                    UnlockFolder(folder);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Recurses into subfolders before adding the deny rule to the current folder. For
        /// directories, ReadData is the same right as ListDirectory, so denying it first would make
        /// Directory.GetDirectories fail on the children.
        /// </summary>
        static void DenyDeleteRight(String path)
        {
            try
            {
                foreach (string folder in Directory.GetDirectories(path))
                {
                    DenyDeleteRight(folder);
                }
            }
            catch
            {
            }
            try
            {
                DirectoryInfo folderInfo = new DirectoryInfo(path);
                DirectorySecurity security = folderInfo.GetAccessControl();
                // The rule denies Everyone the rights to delete the folder, list it, and delete
                // its contents.
                security.AddAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.Delete | FileSystemRights.ReadData | FileSystemRights.DeleteSubdirectoriesAndFiles, AccessControlType.Deny));
                folderInfo.SetAccessControl(security);
            }
            catch
            {
            }
        }

        //Used to set on a drive in file format NTFS.
        internal static void ProtectFolder(String path)
        {
            // Access rules apply only on NTFS, so on other file systems this does nothing.
            DriveInfo drive = new DriveInfo(Directory.GetDirectoryRoot(path));
            if (drive.DriveFormat == "NTFS")
            {
                DenyDeleteRight(path);
            }
        }

        /// <summary>
        /// Removes the exact deny rule that DenyDeleteRight added. If that throws, it falls back to
        /// running CACLS hidden with /E /R, which edits the folder's access list to revoke
        /// Everyone's entries, and waits for it to finish.
        /// </summary>
        static void AllowDeleteRight(String path)
        {            
            try
            {
                DirectoryInfo folderInfo = new DirectoryInfo(path);
                DirectorySecurity security = folderInfo.GetAccessControl();
                security.RemoveAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.Delete | FileSystemRights.ReadData | FileSystemRights.DeleteSubdirectoriesAndFiles, AccessControlType.Deny));
                folderInfo.SetAccessControl(security);
            }
            catch (Exception)
            {
                try
                {
                    Process cacls = new Process();
                    ProcessStartInfo caclsInfo = new ProcessStartInfo("CACLS", @"""" + path + @""" /E /R everyone");
                    caclsInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    caclsInfo.UseShellExecute = true;
                    cacls.StartInfo = caclsInfo;
                    cacls.Start();
                    cacls.WaitForExit();
                }
                catch (Exception)
                {
                }
               
            }
        }

        /// <summary>
        /// Unlocks the parent before its children, the reverse of DenyDeleteRight, because the
        /// subfolders can only be listed once the parent's deny on listing is gone.
        /// </summary>
        static void AllowDeleteRightRecursive(String path)
        {
            AllowDeleteRight(path);
            try
            {
                foreach (string folder in Directory.GetDirectories(path))
                {
                    AllowDeleteRightRecursive(folder);
                }
            }
            catch
            {
            }
        }

        //Used to remove the "deny" from a drive in file format NTFS.
        internal static void UnprotectFolder(String path)
        {
            DriveInfo drive = new DriveInfo(Directory.GetDirectoryRoot(path));
            if (drive.DriveFormat == "NTFS")
            {
                AllowDeleteRightRecursive(path);
            }
        }
        
        /// <summary>False when the file could not be encrypted; the plain file then stays.</summary>
        internal static bool EncryptFile(String inputFile, String outputFile, String key)
        {
            // Leaves desktop.ini and files that already have the .xxx extension untouched and
            // still returns true for them.
            if ((String.Compare(Path.GetFileName(inputFile), "desktop.ini", true) != 0) && (String.Compare(Path.GetExtension(inputFile), ".xxx", true) != 0))
            {
                // Clears ReadOnly and the other attributes so that the encryption step can read
                // the file and it can then be deleted.
                File.SetAttributes(inputFile, FileAttributes.Normal);
                try
                {
                    SharpAESCrypt.SharpAESCrypt.Encrypt(key, inputFile, outputFile);
                    // The plain file is deleted only after encryption succeeds. If the deletion
                    // itself fails, the method still returns false even though the output file
                    // exists.
                    File.Delete(inputFile);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>False when the file could not be decrypted (wrong key, damaged file); the encrypted file then stays.</summary>
        internal static bool DecryptFile(String inputFile, String outputFile, String key)
        {
            try
            {
                SharpAESCrypt.SharpAESCrypt.Decrypt(key, inputFile, outputFile);
                // The encrypted input is removed only after the output has been written in full.
                File.Delete(inputFile);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A true value tells Explorer to hide items marked Hidden and System, which is how
        /// HideFiles and LockFolder mark their items. A false value makes them visible again. The
        /// HKLM key is changed as well as the per-user value.
        /// </summary>
        internal static void SetShowSuperHidden(Boolean hideFiles)
        {
            if (hideFiles)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced")
                   .SetValue("ShowSuperHidden", 0, RegistryValueKind.DWord);
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Advanced\Folder\SuperHidden")
                   .DeleteValue("CheckedValue", false);
            }
            else
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Advanced")
                   .SetValue("ShowSuperHidden", 1, RegistryValueKind.DWord);
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Advanced\Folder\SuperHidden")
                   .SetValue("CheckedValue", 0, RegistryValueKind.DWord);
            }
        }

        internal static void SetNoSecurityTab(Boolean tab)
        {
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer")
                   .SetValue("NoSecurityTab", (tab ? 1 : 0), RegistryValueKind.DWord);
        }

        /// <summary>
        /// A true setIcon backs up any existing Desktop.ini to Desktop.ini.bak and writes a new one
        /// that points at an icon. A false setIcon deletes the file and moves the backup back.
        /// Errors at any step are ignored, so the folder can be left partly changed.
        /// </summary>
        internal static void SetDesktopIni(String path, Boolean setIcon)
        {
            String desktopIni = Path.Combine(path, "Desktop.ini");
            if (setIcon)
            {
                try
                {
                    if (File.Exists(desktopIni))
                    {
                        File.SetAttributes(desktopIni, FileAttributes.Normal);
                        // File.Move throws if Desktop.ini.bak already exists, and the catch then
                        // skips writing the new file.
                        File.Move(desktopIni, Path.Combine(path, "Desktop.ini.bak"));
                    }
                    FileStream stream = new FileStream(desktopIni, FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(stream);
                    writer.WriteLine(";Secure Folder - Peltatro Zendalin");
                    writer.WriteLine("[.ShellClassInfo]");
                    String iconFile = Application.ExecutablePath;
                    // Icon style 1 and any value outside 1 to 4 use the executable's own icon.
                    // Styles 2 to 4 use the matching .ico file only when it is present next to the
                    // executable.
                    switch (Modes.IconStyle)
                    {
                        case 1:
                            iconFile = Application.ExecutablePath;
                            break;
                        case 2:
                            if (File.Exists(Path.Combine(Application.StartupPath, "blue.ico")))
                            {
                                iconFile = Path.Combine(Application.StartupPath, "blue.ico");
                            }
                            break;
                        case 3:
                            if (File.Exists(Path.Combine(Application.StartupPath, "green.ico")))
                            {
                                iconFile = Path.Combine(Application.StartupPath, "green.ico");
                            }
                            break;
                        case 4:
                            if (File.Exists(Path.Combine(Application.StartupPath, "gray.ico")))
                            {
                                iconFile = Path.Combine(Application.StartupPath, "gray.ico");
                            }
                            break;
                    }
                    writer.WriteLine("IconFile=" + iconFile);
                    writer.WriteLine("IconIndex=0");
                    writer.Close();
                    stream.Close();
                    // Explorer reads a folder's Desktop.ini only when the folder has the System or
                    // ReadOnly attribute, so both the file and the folder are marked here.
                    File.SetAttributes(desktopIni, FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                    File.SetAttributes(path, FileAttributes.System);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    if (File.Exists(desktopIni))
                    {
                        File.SetAttributes(desktopIni, FileAttributes.Normal);
                        File.Delete(desktopIni);
                        // The folder attribute is cleared before the backup is restored and the
                        // folder is then marked System again, so Explorer still reads the restored
                        // Desktop.ini.
                        File.SetAttributes(path, FileAttributes.Normal);
                        File.Move(Path.Combine(path, "Desktop.ini.bak"), Path.Combine(path, "Desktop.ini"));
                        File.SetAttributes(Path.Combine(path, "Desktop.ini"), FileAttributes.Hidden | FileAttributes.System);
                        File.SetAttributes(path, FileAttributes.System);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
