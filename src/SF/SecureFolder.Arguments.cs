using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using Microsoft.Win32;
using System.Security;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Security.Principal;


namespace SF
{
	sealed partial class SecureFolder : System.Windows.Forms.Form
	{		

		internal static string TitleText = Application.ProductName + "  " + Application.ProductVersion.Remove(3);		
		private struct Arguments
		{
			public string Folder
			{ get; set;}
			public int RemoveMode
			{ get; set; }
			public int AddMode
				{ get; set; }
			public bool CleanEntry
			{ get; set; }
			public bool OpenFolder
			{ get; set; }
			
		}
		
	}	
}
