/*
 * Scan lists every value under both policy keys, for the current user and for the machine, whose
 * data is not "0". It checks them all and enables Fix only when something was found. Fix deletes
 * the checked values through StartUpManager's shared helpers and then scans again, so the list and
 * Fix's state follow what is left.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	/// <summary>
	/// Scan and fix system errors and restrictions applied by viruses: Scan lists the Explorer and
	/// System policy values that are set, Fix removes the checked ones.
	/// </summary>
	internal sealed class TroubleShootSystem : Form
	{
		internal static readonly string[] PolicyKeys = { @"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", @"Software\Microsoft\Windows\CurrentVersion\Policies\System" };
		private ListView RestrictionList;
		private Button btnScan;
		private Button btnFix;

		public TroubleShootSystem()
		{
			InitializeComponent();
		}

		private void ScanClick(object sender, EventArgs e)
		{
			RestrictionList.Items.Clear();
			foreach (string path in PolicyKeys)
			{
				StartUpManager.ListValues(RestrictionList, Registry.CurrentUser, path, true);
				StartUpManager.ListValues(RestrictionList, Registry.LocalMachine, path, true);
			}
			foreach (ListViewItem item in RestrictionList.Items)
			{
				// Every found value starts checked, so Fix removes all of them unless entries are
				// unchecked.
				item.Checked = true;
			}
			btnFix.Enabled = RestrictionList.Items.Count > 0;
		}

		private void FixClick(object sender, EventArgs e)
		{
			StartUpManager.RemoveChecked(RestrictionList);
			ScanClick(sender, e);
			MessageBox.Show("Selected restrictions removed! Restart computer for changes to take effect.", Program.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void InitializeComponent()
		{
			this.RestrictionList = new ListView();
			this.btnScan = new Button();
			this.btnFix = new Button();
			this.btnFix.Text = "&Fix";
			this.btnFix.Enabled = false;
			this.btnFix.Click += new EventHandler(this.FixClick);
			this.btnScan.Text = "&Scan";
			this.btnScan.Click += new EventHandler(this.ScanClick);
			StartUpManager.BuildWindow(this, Properties.Resources.TroubleshootSystemHeader, "Troubleshoot System", "Scan and fix system errors and restrictions applied by viruses.", RestrictionList, btnFix, btnScan);
		}
	}
}
