using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENLABEX
{
	public partial class MainForm : Form
	{
		public static MainForm mainForm;
		
		// Each language by its own name, in the order of the Languages indexes.
		private static readonly string[] languageNames = { "Italiano", "Français", "English", "Deutsch", "Español", "Català", "Ελληνικά", "Magyar" };
		private long childCount;

		public MainForm()
		{
			InitializeComponent();
			mainForm = this;
			foreach (string name in languageNames)
				languageToolStripMenuItem.DropDownItems.Add(name, null, LanguageToolStripMenuItemClick);
			LanguageUpdate();
			refreshRecentFiles();
			Languages.LanguageChanged += LanguageUpdate;
			// Mono raises no MdiChildActivate when the active child closes, or when a click on a
			// child activates it, so the merge is also redone once a child has left the MDI client
			// and whenever a child is activated.
			foreach (Control control in Controls)
				if (control is MdiClient) {
					control.ControlRemoved += delegate { BeginInvoke(new MethodInvoker(mergeActiveChild)); };
					control.ControlAdded += delegate(object sender, ControlEventArgs e) { ((Form)e.Control).Activated += delegate { mergeActiveChild(); }; };
				}
		}
		
		public void LanguageUpdate(){
			fileToolStripMenuItem.Text = Program.rm.GetString("File");
			openToolStripMenuItem.Text = Program.rm.GetString("Open");
			chartToolStripMenuItem.Text = Program.rm.GetString("Chart");
			exitToolStripMenuItem.Text = Program.rm.GetString("Exit");
			settingsToolStripMenuItem.Text = Program.rm.GetString("Settings");
			preferencesToolStripMenuItem.Text = Program.rm.GetString("Preferences");
			colorsToolStripMenuItem.Text = Program.rm.GetString("Colors definition");
			languageToolStripMenuItem.Text = Program.rm.GetString("Language");
			btnOpen.ToolTipText = Program.rm.GetString("Open");
			btnChart.ToolTipText = Program.rm.GetString("Chart");
			for (int i = 0; i < languageNames.Length; i++)
				((ToolStripMenuItem)languageToolStripMenuItem.DropDownItems[i]).Checked = (i == Tools.GetLanguageSelection());
		}
		
		void refreshRecentFiles()
		{
			ToolStripMenuItem[] items = { recentFile1ToolStripMenuItem, recentFile2ToolStripMenuItem, recentFile3ToolStripMenuItem, recentFile4ToolStripMenuItem };
			for (int i = 0; i < items.Length; i++) {
				items[i].Text = Tools.GetRecentFiles(i + 1);
				items[i].Available = !string.IsNullOrEmpty(items[i].Text);
			}
			toolStripSeparator2.Available = recentFile1ToolStripMenuItem.Available;
		}
		
		void openFile(string fileName)
		{
			openSelectedFile(fileName);
			Tools.SetNewRecentFile(fileName);
			refreshRecentFiles();
		}

		/// <summary>
		/// Opens the data window of a .mik file: an MDI child whose Tag keeps the file path for the
		/// Chart command.
		/// </summary>
		public void openSelectedFile(string fileName)
		{
			bool extendedVersion;
			int errorCount;
			Form dataForm = new Form();
			DataGridView grid = new DataGridView();
			grid.Name = "dataGridView1";
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			dataForm.Controls.Add(grid);
			dataForm.Icon = RENLABEX.grid;
			dataForm.Tag = fileName;
			dataForm.Size = new Size(ClientRectangle.Width / 2, ClientRectangle.Height / 2);
			Tools.ImportMikFile(fileName, grid, out extendedVersion, out errorCount);
			// Value 1 is DataGridViewAutoSizeColumnsMode.None: the widths are the stored ones, and
			// are stored again on closing. Any other value is that auto-size mode.
			if (Program.DefaultColWidthMode == (int)DataGridViewAutoSizeColumnsMode.None)
				Tools.GetDataGridViewColumnWidth(grid);
			else
				grid.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Program.DefaultColWidthMode;
			LanguageHandler dataLanguageUpdate = delegate {
				dataForm.Text = Program.rm.GetString("Data") + " " + fileName;
				// The same titles as Tools.SetColumnTitles gives: the last column is the time.
				for (int c = 0; c < grid.ColumnCount; c++)
					grid.Columns[c].HeaderText = Program.rm.GetString("Variable_" + (c == grid.ColumnCount - 1 ? 16 : c).ToString("00")).Trim().Replace("_______", " ");
			};
			dataLanguageUpdate();
			Languages.LanguageChanged += dataLanguageUpdate;
			// The widths are stored on FormClosing: under Mono the grid has no columns left by
			// FormClosed.
			dataForm.FormClosing += delegate {
				Languages.LanguageChanged -= dataLanguageUpdate;
				if (Program.DefaultColWidthMode == (int)DataGridViewAutoSizeColumnsMode.None)
					Tools.SetDataGridViewColumnWidth(grid);
			};
			dataForm.MdiParent = this;
			dataForm.Show();
		}

		/// <summary>
		/// Opens a chart of the file: type 1 is DataTrendForm, type 2 DataTrend1Form. The chart
		/// takes rect as its bounds.
		/// </summary>
		public void openSelectedChart(string fileName, int chartType, long mask, Rectangle rect)
		{
			childCount++;
			if (chartType == 1) {
				DataTrendForm chart = new DataTrendForm();
				chart.SetFileName(fileName);
				chart.DefaultMask = mask;
				chart.FormRect = rect;
				chart.ChildId = childCount;
				chart.MdiParent = this;
				chart.Show();
				chart.resizeMe(0);
			}
			if (chartType == 2) {
				DataTrend1Form chart = new DataTrend1Form();
				chart.SetFileName(fileName);
				chart.DefaultMask = mask;
				chart.FormRect = rect;
				chart.ChildId = childCount;
				chart.MdiParent = this;
				chart.Show();
				chart.resizeMe(0);
			}
		}

		/// <summary>
		/// Merges the active chart's hidden menu and tool strip into this window's. Mono only merges
		/// a child's menu strip by itself when it sits directly on the form, and the charts keep
		/// theirs inside a panel. The charts revert the tool strip themselves on Deactivate.
		/// </summary>
		void MainFormMdiChildActivate(object sender, EventArgs e)
		{
			mergeActiveChild();
		}
		
		void mergeActiveChild()
		{
			// Mono's RevertMerge throws when nothing is merged, and reverting the menu strip leaves
			// the File drop-down merged (its Print stand-in hidden away), so that is reverted first.
			try { ToolStripManager.RevertMerge(fileToolStripMenuItem.DropDown); } catch { }
			try { ToolStripManager.RevertMerge(menuStrip1); } catch { }
			chartToolStripMenuItem.Enabled = btnChart.Enabled = (ActiveMdiChild != null && ActiveMdiChild.Tag is string);
			if (ActiveMdiChild == null) return;
			Control[] menus = ActiveMdiChild.Controls.Find("menuStrip1", true);
			Control[] tools = ActiveMdiChild.Controls.Find("toolStrip1", true);
			if (menus.Length > 0) {
				// The merge pairs items by text. The chart's File item takes ours, and our hidden
				// stand-ins take the texts of the chart's Show menu and Print item, which stay in the
				// language the chart was opened in.
				MenuStrip menu = (MenuStrip)menus[0];
				menu.Items[0].Text = fileToolStripMenuItem.Text;
				showToolStripMenuItem.Text = menu.Items[1].Text;
				printToolStripMenuItem.Text = ((ToolStripMenuItem)menu.Items[0]).DropDownItems[0].Text;
				ToolStripManager.Merge(menu, menuStrip1);
			}
			if (tools.Length > 0)
				ToolStripManager.Merge((ToolStrip)tools[0], toolStrip1);
		}
		
		void OpenToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
				openFile(openFileDialog1.FileName);
		}
		
		void RecentFileToolStripMenuItemClick(object sender, EventArgs e)
		{
			openFile(((ToolStripItem)sender).Text);
		}
		
		void ChartToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The client area less the margins the charts keep (see their resizeMe).
			Rectangle rect = new Rectangle(0, 0, ClientRectangle.Width - 2, ClientRectangle.Height - 101);
			openSelectedChart((string)ActiveMdiChild.Tag, Program.DefaultChartType, Program.DefaultColmask, rect);
		}
		
		void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Close();
		}
		
		void PreferencesToolStripMenuItemClick(object sender, EventArgs e)
		{
			new SettingsForm().ShowDialog(this);
		}
		
		void ColorsToolStripMenuItemClick(object sender, EventArgs e)
		{
			new ColorForm().ShowDialog(this);
		}
		
		void LanguageToolStripMenuItemClick(object sender, EventArgs e)
		{
			int languageIdx = languageToolStripMenuItem.DropDownItems.IndexOf((ToolStripItem)sender);
			Tools.SetLanguageSelection(languageIdx);
			Program.LoadLanguage(languageIdx);
			Languages.Handler();
		}
		
		void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{
			Languages.LanguageChanged -= LanguageUpdate;
		}
	}
}
