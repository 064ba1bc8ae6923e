/*
 * Holds the window title string and a private value type that groups a folder path, two integer
 * modes and two flags.
 */
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	internal sealed partial class MainForm : Form
	{
		internal static string WindowTitle = Application.ProductName + "  " + Application.ProductVersion.Remove(3);

		private struct Arguments
		{
			public string Folder
			{
				get; set;
			}

			public int RemoveMode
			{
				get; set;
			}

			public int AddMode
			{
				get; set;
			}

			public bool CleanEntry
			{
				get; set;
			}

			public bool OpenFolder
			{
				get; set;
			}
		}
	}
}
