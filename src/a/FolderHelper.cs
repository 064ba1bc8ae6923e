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
    public partial class AppBlocker : Form
    {
        public AppBlocker()
        {
            InitializeComponent();
        }

        private void AddApplicationClick(object sender, EventArgs e)
        {
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                Registry.CurrentUser
                     .CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer")
                    .SetValue("DisallowRun", 1, RegistryValueKind.DWord);
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun")
                    .SetValue(openFileDlg.FileName.ToLower(), Path.GetFileName(openFileDlg.FileName), RegistryValueKind.String);
                AppBlockerList.Items.Add(openFileDlg.FileName.ToLower());
                openFileDlg.FileName = String.Empty;
            }
        }

        void ComboValue()
        {
            AppBlockerList.Items.Clear();
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\explorer\\DisallowRun");
                foreach (string keyValue in key.GetValueNames())
                {
                    AppBlockerList.Items.Add(keyValue);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void AppBlockerLoad(object sender, EventArgs e)
        {
            ComboValue();
            if (Program.TrialExpired)
            {
                btnBlock.Enabled = false;
            }

        }

        private void RemoveApplicationClick(object sender, EventArgs e)
        {
            foreach (object item in AppBlockerList.CheckedItems)
            {
                Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer\\DisallowRun").DeleteValue(item.ToString(), false);
            }
            ComboValue();
        }


         # region Disposables
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
    
    internal class FolderHelper
    {
        private FolderHelper()
        {
        }

        internal static String EncodeText(String plaintext, String key)
        {
            Stack<int> userEntryReverse = new Stack<int>(80);
            StringBuilder cipher = new StringBuilder();
            Char c;
            String text = plaintext.Trim();
            for (int i = 0; i < text.Length; i++)
            {
                c = text[i];
                userEntryReverse.Push((int)c);
            }
            foreach (int sChar in userEntryReverse)
            {
                cipher.Append(Strings.Asc(Convert.ToChar(sChar)) + 7 + key);
            }
            userEntryReverse.Clear();
            return cipher.ToString();
        }

        internal static String DecodeText(String secretText, String key)
        {
            Stack encryptedCodes = new Stack(80);
            StringBuilder plainText = new StringBuilder();
            foreach (String cipher in Strings.Split(secretText, key, -1, CompareMethod.Binary))
            {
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

        internal static String HashString(String sInputString)
        {
            SHA512Managed sMan = new SHA512Managed();
            StringBuilder sha512hash = new StringBuilder();
            byte[] shash = sMan.ComputeHash(Encoding.Default.GetBytes(sInputString + "ebin"));
            for (int i = 0; i < shash.Length; i++)
            {
                sha512hash.Append(shash[i].ToString("x2"));
            }
            sMan.Clear();
            return sha512hash.ToString();
        }

        static bool IsWebAddress(String url)
        {
            Uri address;
            return Uri.TryCreate(url, UriKind.Absolute, out address) && (address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps);
        }

        internal static void CheckForUpdate()
        {
            try
            {
                XmlReader objXML = XmlReader.Create(@"http://updates.securefolder.example/ProdInfo.xml");
                objXML.ReadStartElement("Secure-Folder");
                String pID = objXML.ReadElementString("ProductID");
                String pVer = objXML.ReadElementString("ProductVersion");
                String pSize = objXML.ReadElementString("Size");
                String pMsg = objXML.ReadElementString("Message");
                String pURL = objXML.ReadElementString("DownloadURL");
                String pWhatsNew = objXML.ReadElementString("WhatsNew");
                String pDate = objXML.ReadElementString("Date");                                
                string prodv = pVer;
                if (Convert.ToInt32(pID) > Convert.ToInt32(Application.ProductVersion.Replace(".", ""))) 
                {
                    if (MessageBox.Show("New version of Secure Folder " + prodv + " is available. \n" + "\n" + "Version " + prodv + " (" + pDate + ")" + "\n" + "Size: " + pSize + "KB." + "\n\nWhats new in this version?\n" + pWhatsNew + " \n\nClick \"Yes\" to download latest version(" + prodv + ").", Application.ProductName + " Update", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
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
                objXML.Close();
            }
            catch (Exception ex)
            {
            }
        }

        internal static void CheckForUpdateWithMessages()
        {
            try
            {
                XmlReader objXML = XmlReader.Create(@"http://updates.securefolder.example/ProdInfo.xml");
                objXML.ReadStartElement("Secure-Folder");
                String pID = objXML.ReadElementString("ProductID");
                String pVer = objXML.ReadElementString("ProductVersion");
                String pSize = objXML.ReadElementString("Size");
                String pMsg = objXML.ReadElementString("Message");
                String pURL = objXML.ReadElementString("DownloadURL");
                String pWhatsNew = objXML.ReadElementString("WhatsNew");
                String pDate = objXML.ReadElementString("Date");
                string prodv = pVer.Substring(0, 3);
                if (Convert.ToInt32(pID) > Convert.ToInt32(Application.ProductVersion.Replace(".", "")))
                {
                    if (MessageBox.Show("Secure Folder " + prodv + " is available. \n" + "\n" + "Version " + pVer + " (" + pDate + ")" + "\n" + "Size: " + pSize + "KB." + "\n\nWhats new in this version?\n" + pWhatsNew + " \n\nClick \"Yes\" to download latest version(" + pVer + ").", Application.ProductName + " Update", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (File.Exists(Path.Combine(Application.StartupPath, "Update.exe")))
                        {
                            Process.Start(Path.Combine(Application.StartupPath, "Update.exe"));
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
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You are using " + Program.AppTitle + ", this is the latest version!", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                objXML.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("WebException: Please check your internet connection and firewall settings.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        static void RemoveAttributes1(string path)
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

        internal static void LockFolder(String path)
        {
            try
            {
                File.SetAttributes(path, FileAttributes.Normal);
                RemoveAttributes1(path);
                foreach (string folder in Directory.GetDirectories(path))
                {
                    LockFolder(folder);
                }
                File.SetAttributes(path, FileAttributes.Hidden | FileAttributes.System);
            }
            catch
            { }
        }

        static void NrmlAttributes1(string path)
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

        internal static void UnlockFolder(String path)
        {
            try
            {
                File.SetAttributes(path, FileAttributes.Normal);
                NrmlAttributes1(path);
                foreach (string folder in Directory.GetDirectories(path))
                {
                    UnlockFolder(folder);
                }
            }
            catch
            { }
        }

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
                DirectoryInfo FileDelete = new DirectoryInfo(path);
                DirectorySecurity ACLSecurity = FileDelete.GetAccessControl();
                ACLSecurity.AddAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.Delete | FileSystemRights.ReadData | FileSystemRights.DeleteSubdirectoriesAndFiles, AccessControlType.Deny));
                FileDelete.SetAccessControl(ACLSecurity);
            }
            catch
            {
            }
        }

        //Used to set on a drive in file format NTFS.
        internal static void ProtectFolder(String path)
        {
            DriveInfo DeleteSettin = new DriveInfo(Directory.GetDirectoryRoot(path));
            if (DeleteSettin.DriveFormat == "NTFS")
            {
                DenyDeleteRight(path);
            }
        }

        static void DenyDeleteRight2(String path)
        {            
            try
            {
                DirectoryInfo FileDelete = new DirectoryInfo(path);
                DirectorySecurity ACLSecurity = FileDelete.GetAccessControl();
                ACLSecurity.RemoveAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.Delete | FileSystemRights.ReadData | FileSystemRights.DeleteSubdirectoriesAndFiles, AccessControlType.Deny));
                FileDelete.SetAccessControl(ACLSecurity);
            }
            catch (Exception ex)
            {
                try
                {
                    Process ACLSecure = new Process();
                    ProcessStartInfo ACLSecureSI = new ProcessStartInfo("CACLS", @"""" + path + @""" /E /R everyone");
                    ACLSecureSI.WindowStyle = ProcessWindowStyle.Hidden;
                    ACLSecureSI.UseShellExecute = true;
                    ACLSecure.StartInfo = ACLSecureSI;
                    ACLSecure.Start();
                    ACLSecure.WaitForExit();
                }
                catch(Exception exx)
                {
                }
               
            }
        }

        static void DenyDeleteRight22(String path)
        {
            DenyDeleteRight2(path);
            try
            {
                foreach (string folder in Directory.GetDirectories(path))
                {
                    DenyDeleteRight22(folder);
                }
            }
            catch
            {
            }
        }

        //Used to remove the "deny" from a drive in file format NTFS.
        internal static void UnprotectFolder(String path)
        {
            DriveInfo DeleteSettin = new DriveInfo(Directory.GetDirectoryRoot(path));
            if (DeleteSettin.DriveFormat == "NTFS")
            {
                DenyDeleteRight22(path);
            }
        }
        
        /// <summary>False when the file could not be encrypted; the plain file then stays.</summary>
        internal static bool EncryptFile(String inputFile, String outputFile, String SymKey)
        {
            if ((String.Compare(Path.GetFileName(inputFile), "desktop.ini", true) != 0) && (String.Compare(Path.GetExtension(inputFile), ".xxx", true) != 0))
            {
                File.SetAttributes(inputFile, System.IO.FileAttributes.Normal);
                try
                {
                    SharpAESCrypt.SharpAESCrypt.Encrypt(SymKey, inputFile, outputFile);
                    File.Delete(inputFile);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>False when the file could not be decrypted (wrong key, damaged file); the encrypted file then stays.</summary>
        internal static bool DecryptFile(String inputFile, String outputFile, String SymKey)
        {
            try
            {
                SharpAESCrypt.SharpAESCrypt.Decrypt(SymKey, inputFile, outputFile);
                File.Delete(inputFile);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        internal static void SetShowSuperHidden(Boolean hideFiles)
        {
            if (hideFiles == true)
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

        internal static void SetDesktopIni(String path, Boolean setIcon)
        {
            String Desktopini = Path.Combine(path, "Desktop.ini");
            if (setIcon == true)
            {
                try
                {
                    if (File.Exists(Desktopini))
                    {
                        File.SetAttributes(Desktopini, FileAttributes.Normal);
                        File.Move(Desktopini, Path.Combine(path, "Desktop.ini.bak"));
                    }
                    FileStream Fs = new FileStream(Desktopini, FileMode.Create, FileAccess.Write);
                    StreamWriter Sw = new StreamWriter(Fs);
                    Sw.WriteLine(";Secure Folder - Peltatro Zendalin");
                    Sw.WriteLine("[.ShellClassInfo]");
                    String fpath = Application.ExecutablePath;
                    switch (Modes.IconStyle)
                    {
                        case 1:
                            fpath = Application.ExecutablePath;
                            break;
                        case 2:
                            if (File.Exists(Path.Combine(Application.StartupPath, "blue.ico")))
                            {
                                fpath = Path.Combine(Application.StartupPath, "blue.ico");
                            }
                            break;
                        case 3:
                            if (File.Exists(Path.Combine(Application.StartupPath, "green.ico")))
                            {
                                fpath = Path.Combine(Application.StartupPath, "green.ico");
                            }
                            break;
                        case 4:
                            if (File.Exists(Path.Combine(Application.StartupPath, "gray.ico")))
                            {
                                fpath = Path.Combine(Application.StartupPath, "gray.ico");
                            }
                            break;
                    }
                    Sw.WriteLine("IconFile=" + fpath);
                    Sw.WriteLine("IconIndex=0");
                    Sw.Close();
                    Fs.Close();
                    File.SetAttributes(Desktopini, FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                    File.SetAttributes(path, System.IO.FileAttributes.System);
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    if (File.Exists(Desktopini))
                    {
                        File.SetAttributes(Desktopini, FileAttributes.Normal);
                        File.Delete(Desktopini);
                        File.SetAttributes(path, System.IO.FileAttributes.Normal);
                        File.Move(Path.Combine(path, "Desktop.ini.bak"), Path.Combine(path, "Desktop.ini"));
                        File.SetAttributes(Path.Combine(path, "Desktop.ini"), FileAttributes.Hidden | FileAttributes.System);
                        File.SetAttributes(path, System.IO.FileAttributes.System);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

    }
}
