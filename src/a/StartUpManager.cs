using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace a
{
	/// <summary>
	/// Manage startup entries: lists the Run values of the current user and of the machine and
	/// removes the checked ones.
	/// </summary>
	internal sealed class StartUpManager : Form
	{
		internal const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
		private ListView EntryList;
		private Button btnRemove;

		public StartUpManager()
		{
			InitializeComponent();
			ListEntries();
		}

		private void ListEntries()
		{
			EntryList.Items.Clear();
			ListValues(EntryList, Registry.CurrentUser, RunKey, false);
			ListValues(EntryList, Registry.LocalMachine, RunKey, false);
		}

		/// <summary>
		/// Adds one item per value of root\path: its name, its data and the key it stands in. With
		/// setOnly, values whose data is 0 are left out.
		/// </summary>
		internal static void ListValues(ListView list, RegistryKey root, string path, bool setOnly)
		{
			using (RegistryKey key = root.OpenSubKey(path))
			{
				if (key == null)
				{
					return;
				}
				foreach (string name in key.GetValueNames())
				{
					string data = Convert.ToString(key.GetValue(name));
					if (!setOnly || data != "0")
					{
						ListViewItem item = list.Items.Add(name);
						item.SubItems.Add(data);
						item.SubItems.Add(root.Name + "\\" + path);
						item.Tag = root;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the value of every checked item from the key it was listed from.
		/// </summary>
		internal static void RemoveChecked(ListView list)
		{
			foreach (ListViewItem item in list.CheckedItems)
			{
				string path = item.SubItems[2].Text.Substring(((RegistryKey)item.Tag).Name.Length + 1);
				using (RegistryKey key = ((RegistryKey)item.Tag).OpenSubKey(path, true))
				{
					key.DeleteValue(item.Text, false);
				}
			}
		}

		private void RemoveClick(object sender, EventArgs e)
		{
			RemoveChecked(EntryList);
			ListEntries();
		}

		/// <summary>
		/// The window the StartUp Manager and Troubleshoot System share: header, a text, a checked
		/// list of values and a row of buttons.
		/// </summary>
		internal static void BuildWindow(Form form, Image header, string title, string text, ListView list, params Button[] buttons)
		{
			Panel pnlHeader = new Panel();
			Label label = new Label();
			Panel panel = new Panel();
			form.SuspendLayout();
			pnlHeader.BackgroundImage = header;
			pnlHeader.BackgroundImageLayout = ImageLayout.None;
			pnlHeader.Dock = DockStyle.Top;
			pnlHeader.Size = new Size(459, 38);
			label.Location = new Point(4, 41);
			label.Size = new Size(451, 30);
			label.Text = text;
			list.CheckBoxes = true;
			list.FullRowSelect = true;
			list.View = View.Details;
			list.Columns.Add("Name", 140);
			list.Columns.Add("Value", 170);
			list.Columns.Add("Key", 130);
			list.Location = new Point(3, 74);
			list.Size = new Size(453, 210);
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Location = new Point(377 - (80 * i), 4);
				buttons[i].Size = new Size(77, 28);
				panel.Controls.Add(buttons[i]);
			}
			panel.Dock = DockStyle.Bottom;
			panel.Size = new Size(459, 36);
			form.BackColor = Color.White;
			form.ClientSize = new Size(459, 326);
			form.Controls.Add(list);
			form.Controls.Add(pnlHeader);
			form.Controls.Add(panel);
			form.Controls.Add(label);
			form.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			form.FormBorderStyle = FormBorderStyle.FixedSingle;
			form.MaximizeBox = form.MinimizeBox = form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.Text = title;
			form.ResumeLayout(false);
		}

		private void InitializeComponent()
		{
			this.EntryList = new ListView();
			this.btnRemove = new Button();
			this.btnRemove.Text = "&Remove";
			this.btnRemove.Click += new EventHandler(this.RemoveClick);
			BuildWindow(this, Properties.Resources.StartUpManagerHeader, "StartUp Manager", "Manage startup entries. Check the programs that should no longer start with Windows and click Remove.", EntryList, btnRemove);
		}
	}
}
