/*
 * Sets up the program's configuration store, keeps to one running copy, tracks a trial period and
 * picks which window to open from the first command-line argument. Main first builds a DataSet
 * schema with four tables. It then fills it from Configuration.xml next to the executable, or
 * creates that file with one default SETTINGS row. Any other copy already running is brought to
 * the front, and the rest of the work is done only when no other copy exists. The DataSet, the
 * chosen folder path and the trial state are kept in internal static fields. Main writes Data back
 * to the XML file just before it returns.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data;
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.VisualBasic.Devices;
using System.Threading;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace a
{
	internal sealed class Program
	{

		/// <summary>
		/// Imported from user32. Main passes it the main window handle of any other process with
		/// the same name, with fAltTab set to true.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SwitchToThisWindow")]
		public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);


		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// The tables and their primary keys are built before ReadXml, so loaded rows go into
			// keyed tables. Rows.Contains(SelectedFolder) further down needs the FOLDER primary
			// key and would throw without it.
			DataTable lockedFolders = new DataTable("LOCKED-FOLDER");
			lockedFolders.Columns.Add(new DataColumn("FOLDER"));
			lockedFolders.Columns.Add(new DataColumn("MODE"));
			Data.Tables.Add(lockedFolders);
			Data.Tables["LOCKED-FOLDER"].PrimaryKey = new DataColumn[] { Data.Tables["LOCKED-FOLDER"].Columns["FOLDER"] };
			DataTable unlockedFolders = new DataTable("UNLOCKED-FOLDER");
			unlockedFolders.Columns.Add(new DataColumn("FOLDER"));
			Data.Tables.Add(unlockedFolders);
			Data.Tables["UNLOCKED-FOLDER"].PrimaryKey = new DataColumn[] { Data.Tables["UNLOCKED-FOLDER"].Columns["FOLDER"] };
			DataTable virtualDrives = new DataTable("VIRTUAL-DRIVE");
			virtualDrives.Columns.Add(new DataColumn("DRIVE"));
			virtualDrives.Columns.Add(new DataColumn("PATH"));
			Data.Tables.Add(virtualDrives);
			Data.Tables["VIRTUAL-DRIVE"].PrimaryKey = new DataColumn[] { Data.Tables["VIRTUAL-DRIVE"].Columns["DRIVE"] };
			// Every SETTINGS column is a plain string. The code reads and writes only Rows[0], so
			// one settings row is expected.
			DataTable settings = new DataTable("SETTINGS");
			settings.Columns.Add(new DataColumn("VALUE"));
			settings.Columns.Add(new DataColumn("CONTEXT-MENU"));
			settings.Columns.Add(new DataColumn("RECENT"));
			settings.Columns.Add(new DataColumn("MODE"));
			settings.Columns.Add(new DataColumn("COLOR"));
			settings.Columns.Add(new DataColumn("VERSION"));
			settings.Columns.Add(new DataColumn("USERNAME"));
			settings.Columns.Add(new DataColumn("EXECUTION-COUNT"));
			settings.Columns.Add(new DataColumn("HINT"));
			settings.Columns.Add(new DataColumn("OS"));
			settings.Columns.Add(new DataColumn("CLOSE-ACTION"));
			settings.Columns.Add(new DataColumn("EMAIL"));
			settings.Columns.Add(new DataColumn("DEFAULT-ICON"));
			settings.Columns.Add(new DataColumn("HIDE-OPTION"));
			settings.Columns.Add(new DataColumn("AUTO-LOCK"));
			settings.Columns.Add(new DataColumn("SECURITY"));
			settings.Columns.Add(new DataColumn("AUTO-UPDATE"));
			settings.Columns.Add(new DataColumn("TOPMOST"));
			settings.Columns.Add(new DataColumn("REGISTERED-USER"));
			settings.Columns.Add(new DataColumn("UPDATE"));
			settings.Columns.Add(new DataColumn("GRID"));
			Data.Tables.Add(settings);
			Data.AcceptChanges();
			ConfigPath = Path.Combine(Application.StartupPath, "Configuration.xml");
			if (!File.Exists(ConfigPath))
			{
				DataRow row = Data.Tables["SETTINGS"].NewRow();
				row["VALUE"] = string.Empty;
				row["CONTEXT-MENU"] = "1";
				row["RECENT"] = "0";
				row["MODE"] = "3";
				row["COLOR"] = "White";
				row["VERSION"] = Application.ProductVersion.Substring(0, 3);
				row["USERNAME"] = Environment.UserName;
				row["EXECUTION-COUNT"] = "1";
				row["HINT"] = string.Empty;
				row["OS"] = Environment.OSVersion.VersionString + " - " + Environment.OSVersion.Platform.ToString();
				row["CLOSE-ACTION"] = "0";
				row["EMAIL"] = string.Empty;
				row["DEFAULT-ICON"] = "0";
				row["HIDE-OPTION"] = "1";
				row["AUTO-LOCK"] = "0";
				row["SECURITY"] = "1";
				row["AUTO-UPDATE"] = "1";
				row["TOPMOST"] = "0";
				row["REGISTERED-USER"] = string.Empty;
				row["UPDATE"] = "";
				row["GRID"] = "0";
				Data.Tables["SETTINGS"].Rows.Add(row);
				// Writing the file at once means the next start takes the ReadXml branch.
				Data.WriteXml(ConfigPath);
			}
			else
			{
				Data.ReadXml(ConfigPath);
			}
			foreach (Process process in Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName))
			{
				if (process.Id != Process.GetCurrentProcess().Id)
				{
					SwitchToThisWindow(process.MainWindowHandle, true);
				}
			}
			// A count below 2 means this is the only process with this name. When another copy is
			// running, Main skips straight to the final WriteXml.
			if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length < 2)
			{
				Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
				RegistryKeyPath = @"Software\Microsoft\SecureFolder";
				// CreateSubKey opens the key, or creates it if it is missing. On the first run the
				// Trial value is empty, so today's date is stored as a string.
				if (string.IsNullOrEmpty(Registry.CurrentUser.CreateSubKey(RegistryKeyPath).GetValue("Trial", string.Empty).ToString()))
				{
					Registry.CurrentUser.CreateSubKey(RegistryKeyPath).SetValue("Trial", DateTime.Today.ToString(), RegistryValueKind.String);
				}
				else
				{
					// Counts whole days since the stored date. DateTime.Parse reads the string
					// back with the current culture. Example: a date stored 22 days ago gives
					// TrialDays = 22.
					TrialDays = Convert.ToInt32(DateTime.Today.Subtract(DateTime.Parse(Registry.CurrentUser.CreateSubKey(RegistryKeyPath).GetValue("Trial", DateTime.Today).ToString())).TotalDays);
					// 0x15 is 21, the same as the 21-day trial in the message further down. From
					// day 22 on, Expired is written and TrialExpired is set.
					if (TrialDays > 0x15)
					{
						Registry.CurrentUser.CreateSubKey(RegistryKeyPath).SetValue("Expired", "1", RegistryValueKind.String);
						if (Convert.ToInt32(Registry.CurrentUser.CreateSubKey(RegistryKeyPath).GetValue("Expired", 0).ToString()) == 1)
						{
							TrialExpired = true;
						}
					}
				}
				// When this value is empty, MainForm(1) opens no matter what arguments were given.
				// An update check runs on a background thread only if a network is available. When
				// the value is set, the first argument chooses what happens.
				if (string.IsNullOrEmpty(Registry.CurrentUser.CreateSubKey(RegistryKeyPath).GetValue("{871C5380-1069-42A0-A2EA-08002B30309E}", string.Empty).ToString()))
				{
					if (new Network().IsAvailable)
					{
						new Thread(new ThreadStart(FolderHelper.CheckForUpdate)).Start();
					}
					Application.Run(new MainForm(1));
				}
				else if (args.Length == 0)
				{
					Application.Run(new MainForm(2));
				}
				else if (string.Compare(args[0], "/AUTO", true) == 0)
				{
					// /AUTO relocks every unlocked folder without showing a form.
					if (Data.Tables.Contains("UNLOCKED-FOLDER"))
					{
						bool useDefaultIcon = false;
						// The default icon is used when the loaded settings have no DEFAULT-ICON
						// column or it holds "1". Otherwise SetDesktopIni is called for each path.
						if (!Data.Tables["SETTINGS"].Columns.Contains("DEFAULT-ICON") || (Data.Tables["SETTINGS"].Rows[0]["DEFAULT-ICON"].ToString() == "1"))
						{
							useDefaultIcon = true;
						}
						// The loop always takes row 0 and removes it in the same pass, so it ends
						// when the unlocked table is empty.
						while (Data.Tables["UNLOCKED-FOLDER"].Rows.Count > 0)
						{
							// Each unlocked row in turn is relocked and moved to the locked rows.
							string path = Data.Tables["UNLOCKED-FOLDER"].Rows[0]["FOLDER"].ToString();
							if (!useDefaultIcon)
							{
								FolderHelper.SetDesktopIni(path, true);
							}
							// The folder is marked Hidden and System before ProtectFolder is
							// applied.
							File.SetAttributes(path, FileAttributes.Hidden | FileAttributes.System);
							FolderHelper.ProtectFolder(path);
							try
							{
								// FOLDER is the primary key of LOCKED-FOLDER, so adding a path
								// that is already locked throws. The empty catch swallows that, so
								// the unlocked row is dropped either way.
								Data.Tables["UNLOCKED-FOLDER"].Rows.RemoveAt(0);
								DataRow lockedRow = Data.Tables["LOCKED-FOLDER"].NewRow();
								lockedRow["FOLDER"] = path;
								lockedRow["MODE"] = "3";
								Data.Tables["LOCKED-FOLDER"].Rows.Add(lockedRow);
							}
							catch (Exception)
							{
							}
							// Called on every pass, including one where adding the locked row
							// failed.
							Data.AcceptChanges();
						}
					}
				}
				else if (string.Compare(args[0].Trim(), "/AppBlocker", true) == 0)
				{
					Application.Run(new AppBlocker());
				}
				else if (string.Compare(args[0].Trim(), "/WebBlocker", true) == 0)
				{
					Application.Run(new WebBlocker());
				}
				else if (string.Compare(args[0].Trim(), "/DriveManager", true) == 0)
				{
					Application.Run(new DriveManager());
				}
				else if (string.Compare(args[0].Trim(), "/FixSystem", true) == 0)
				{
					Application.Run(new TroubleShootSystem());
				}
				else if (string.Compare(args[0].Trim(), "/PrivacySweep", true) == 0)
				{
					Application.Run(new PrivacySweep());
				}
				else if (string.Compare(args[0].Trim(), "/StartUp", true) == 0)
				{
					Application.Run(new StartUpManager());
				}
				else if (string.Compare(args[0].Trim(), "/Update", true) == 0)
				{
					if (new Network().IsAvailable)
					{
						new Thread(new ThreadStart(FolderHelper.CheckForUpdate)).Start();
					}
					Application.Run(new MainForm(2));
				}
				else
				{
					// Any other argument is taken as a folder path. It is turned into a full,
					// lowercase path before it is checked.
					SelectedFolder = Path.GetFullPath(args[0]).ToLower();
					if (Directory.Exists(SelectedFolder))
					{
						// A folder that is already locked opens MainForm(4). This works whether or
						// not the trial has expired.
						if (Data.Tables["LOCKED-FOLDER"].Rows.Contains(SelectedFolder))
						{
							Application.Run(new MainForm(4));
						}
						else if (!TrialExpired)
						{
							// While the trial is running, only one folder can be added in total,
							// counting both locked and unlocked rows. If any row exists, a
							// register prompt is shown instead of MainForm(3).
							if ((Data.Tables["LOCKED-FOLDER"].Rows.Count + Data.Tables["UNLOCKED-FOLDER"].Rows.Count) > 0)
							{
								if (MessageBox.Show("You can secure only one folder in unregistered version. Click \"Yes\" to register now.", AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
								{
									new Register().ShowDialog();
								}
							}
							else
							{
								Application.Run(new MainForm(3));
							}
						}
						else if (MessageBox.Show("Your 21 days free trial expired. Click \"Yes\" to register now.", AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							new Register().ShowDialog();
						}
					}
					else
					{
						MessageBox.Show(SelectedFolder + " is not a folder.", AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			// Runs on every path out of Main, including when another copy was running, so the
			// current DataSet always replaces the file.
			Data.WriteXml(ConfigPath);
		}

		internal static string SelectedFolder;
		internal static string ConfigPath;
		internal static string RegistryKeyPath;
		internal static bool TrialExpired;
		internal static int TrialDays;
		internal static string ReleaseDate = "10-April-2013";
		internal static string AppTitle = (Application.ProductName + " " + Application.ProductVersion.Substring(0, 3));
		internal static DataSet Data = new DataSet("SECURE-FOLDER");
	}
}
