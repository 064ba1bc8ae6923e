using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using a;

namespace SecureFolder.Tests
{
    /// <summary>
    /// Drives the program as a user would: starts it through Program.Main, calls the handlers
    /// its controls are wired to, and answers every message box and dialog that opens.
    /// </summary>
    internal static class Ui
    {
        internal const string PasswordValue = "{871C5380-1069-42A0-A2EA-08002B30309E}";
        internal static readonly List<string> Messages = new List<string>();
        /// <summary>The button a message box is answered with, where it has one.</summary>
        internal static DialogResult Answer = DialogResult.No;
        /// <summary>The file a file dialog is answered with; folder dialogs take their SelectedPath.</summary>
        internal static string Pick;
        /// <summary>Called with every other form that is open; true once it was dealt with.</summary>
        internal static Func<Form, bool> OnForm;
        private static readonly Timer Timer = new Timer { Interval = 50 };
        private static readonly HashSet<Form> Seen = new HashSet<Form>();

        static Ui()
        {
            Timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)Field(form, "msgbox_text"));
                        Button[] buttons = (Button[])Field(form, "buttons");
                        (buttons.FirstOrDefault(b => b != null && b.Text.Replace("&", "") == Answer.ToString()) ?? buttons.First(b => b != null)).PerformClick();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        object dialog = Field(form, "owner");
                        if (dialog is FileDialog)
                        {
                            Get<ComboBox>(dialog, "fileNameComboBox").Text = Pick;
                            Get<Button>(dialog, "openSaveButton").PerformClick();
                        }
                        else
                        {
                            Get<Button>(dialog, "okButton").PerformClick();
                        }
                    }
                    else if (form.Visible && !Seen.Contains(form) && OnForm != null && OnForm(form))
                    {
                        Seen.Add(form);
                    }
                }
            };
        }

        /// <summary>A fresh start: no configuration file, no registry key, no saved data.</summary>
        internal static void Reset()
        {
            // Timers tick in the message loop of the thread that started them.
            Timer.Stop();
            Timer.Start();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Messages.Clear();
            Answer = DialogResult.No;
            OnForm = null;
            File.Delete(Path.Combine(Application.StartupPath, "Configuration.xml"));
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\SecureFolder", false);
            Program.Data = new DataSet("SECURE-FOLDER");
            Program.TrialExpired = false;
            MainForm.encryptionKey = null;
        }

        /// <summary>Runs Program.Main as the program is started, with these arguments.</summary>
        internal static void Main(params string[] args)
        {
            Program.Data = new DataSet("SECURE-FOLDER");
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        /// <summary>A program whose password is set, started with /AUTO so it opens no window.</summary>
        internal static void StartWithPassword(string password)
        {
            Reset();
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\SecureFolder").SetValue(PasswordValue, FolderHelper.HashString(password));
            Main("/AUTO");
            Program.Data.Tables["SETTINGS"].Rows[0]["VALUE"] = FolderHelper.EncodeText(password, "#");
        }

        /// <summary>The main window after logging in with the right password.</summary>
        internal static MainForm LoggedIn()
        {
            StartWithPassword("pw");
            MainForm main = new MainForm(2);
            main.Show();
            Get<TextBox>(main, "loginPasswordBox").Text = "pw";
            Call(main, "OnLoginClick");
            return main;
        }

        /// <summary>Lets the message loop run until done() or ten seconds have gone.</summary>
        internal static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        internal static object Field(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
        }

        internal static T Get<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        /// <summary>Calls the handler a control's event is wired to.</summary>
        internal static void Call(object target, string handler, object args = null)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(m => m.Name == handler && m.GetParameters().Length == 2);
            method.Invoke(target, new object[] { null, args ?? EventArgs.Empty });
        }

        internal static string NewFolder(params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "sf-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(folder, file), "content of " + file);
            }
            return folder;
        }
    }
}
