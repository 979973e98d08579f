namespace RENLABEX
{
	partial class MainForm : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private global::System.Windows.Forms.MenuStrip menuStrip1;
		private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem chartToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private global::System.Windows.Forms.ToolStripMenuItem recentFile1ToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem recentFile2ToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem recentFile3ToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem recentFile4ToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
		private global::System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
		private global::System.Windows.Forms.ToolStrip toolStrip1;
		private global::System.Windows.Forms.ToolStripButton btnOpen;
		private global::System.Windows.Forms.ToolStripButton btnChart;
		private global::System.Windows.Forms.ToolStripButton btnZoomAll;
		private global::System.Windows.Forms.ToolStripButton btnZoomDefault;
		private global::System.Windows.Forms.ToolStripButton btnSwitchChartType;
		private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
		
		void InitializeComponent()
		{
			this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.chartToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.recentFile1ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.recentFile2ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.recentFile3ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.recentFile4ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.showToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.preferencesToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.colorsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
			this.btnOpen = new global::System.Windows.Forms.ToolStripButton();
			this.btnChart = new global::System.Windows.Forms.ToolStripButton();
			this.btnZoomAll = new global::System.Windows.Forms.ToolStripButton();
			this.btnZoomDefault = new global::System.Windows.Forms.ToolStripButton();
			this.btnSwitchChartType = new global::System.Windows.Forms.ToolStripButton();
			this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = global::System.Drawing.Color.FromArgb(52, 53, 57);
			this.menuStrip1.BackgroundImage = global::RENLABEX.RENLABEX._1;
			this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.showToolStripMenuItem,
			this.settingsToolStripMenuItem});
			this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new global::System.Drawing.Size(1000, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem,
			this.chartToolStripMenuItem,
			this.printToolStripMenuItem,
			this.toolStripSeparator1,
			this.recentFile1ToolStripMenuItem,
			this.recentFile2ToolStripMenuItem,
			this.recentFile3ToolStripMenuItem,
			this.recentFile4ToolStripMenuItem,
			this.toolStripSeparator2,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = global::RENLABEX.RENLABEX.open13116;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new global::System.EventHandler(this.OpenToolStripMenuItemClick);
			// 
			// chartToolStripMenuItem
			// 
			this.chartToolStripMenuItem.Enabled = false;
			this.chartToolStripMenuItem.Image = global::RENLABEX.RENLABEX.chart16;
			this.chartToolStripMenuItem.Name = "chartToolStripMenuItem";
			this.chartToolStripMenuItem.Text = "Chart";
			this.chartToolStripMenuItem.Click += new global::System.EventHandler(this.ChartToolStripMenuItemClick);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Text = "Print";
			this.printToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// recentFile1ToolStripMenuItem
			// 
			this.recentFile1ToolStripMenuItem.Name = "recentFile1ToolStripMenuItem";
			this.recentFile1ToolStripMenuItem.Click += new global::System.EventHandler(this.RecentFileToolStripMenuItemClick);
			// 
			// recentFile2ToolStripMenuItem
			// 
			this.recentFile2ToolStripMenuItem.Name = "recentFile2ToolStripMenuItem";
			this.recentFile2ToolStripMenuItem.Click += new global::System.EventHandler(this.RecentFileToolStripMenuItemClick);
			// 
			// recentFile3ToolStripMenuItem
			// 
			this.recentFile3ToolStripMenuItem.Name = "recentFile3ToolStripMenuItem";
			this.recentFile3ToolStripMenuItem.Click += new global::System.EventHandler(this.RecentFileToolStripMenuItemClick);
			// 
			// recentFile4ToolStripMenuItem
			// 
			this.recentFile4ToolStripMenuItem.Name = "recentFile4ToolStripMenuItem";
			this.recentFile4ToolStripMenuItem.Click += new global::System.EventHandler(this.RecentFileToolStripMenuItemClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = global::RENLABEX.RENLABEX.exit16;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// showToolStripMenuItem
			// 
			this.showToolStripMenuItem.Name = "showToolStripMenuItem";
			this.showToolStripMenuItem.Text = "Show";
			this.showToolStripMenuItem.Visible = false;
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
			this.preferencesToolStripMenuItem,
			this.colorsToolStripMenuItem,
			this.languageToolStripMenuItem});
			this.settingsToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// preferencesToolStripMenuItem
			// 
			this.preferencesToolStripMenuItem.Image = global::RENLABEX.RENLABEX.settings16;
			this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
			this.preferencesToolStripMenuItem.Text = "Preferences";
			this.preferencesToolStripMenuItem.Click += new global::System.EventHandler(this.PreferencesToolStripMenuItemClick);
			// 
			// colorsToolStripMenuItem
			// 
			this.colorsToolStripMenuItem.Image = global::RENLABEX.RENLABEX.colors16;
			this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
			this.colorsToolStripMenuItem.Text = "Colors";
			this.colorsToolStripMenuItem.Click += new global::System.EventHandler(this.ColorsToolStripMenuItemClick);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.Image = global::RENLABEX.RENLABEX.language16;
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Text = "Language";
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new global::System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
			this.btnOpen,
			this.btnChart,
			this.btnZoomAll,
			this.btnZoomDefault,
			this.btnSwitchChartType});
			this.toolStrip1.Location = new global::System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new global::System.Drawing.Size(1000, 52);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnOpen
			// 
			this.btnOpen.AutoSize = false;
			this.btnOpen.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnOpen.Image = global::RENLABEX.RENLABEX.open13132;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new global::System.Drawing.Size(49, 49);
			this.btnOpen.Text = "open";
			this.btnOpen.Click += new global::System.EventHandler(this.OpenToolStripMenuItemClick);
			// 
			// btnChart
			// 
			this.btnChart.AutoSize = false;
			this.btnChart.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnChart.Enabled = false;
			this.btnChart.Image = global::RENLABEX.RENLABEX.chart32;
			this.btnChart.Name = "btnChart";
			this.btnChart.Size = new global::System.Drawing.Size(49, 49);
			this.btnChart.Text = "chart";
			this.btnChart.Click += new global::System.EventHandler(this.ChartToolStripMenuItemClick);
			// 
			// btnZoomAll
			// 
			this.btnZoomAll.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnZoomAll.Name = "btnZoomAll";
			this.btnZoomAll.Text = "zoom all";
			this.btnZoomAll.Visible = false;
			// 
			// btnZoomDefault
			// 
			this.btnZoomDefault.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnZoomDefault.Name = "btnZoomDefault";
			this.btnZoomDefault.Text = "zoom default";
			this.btnZoomDefault.Visible = false;
			// 
			// btnSwitchChartType
			// 
			this.btnSwitchChartType.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSwitchChartType.Name = "btnSwitchChartType";
			this.btnSwitchChartType.Text = "switch type";
			this.btnSwitchChartType.Visible = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "*.mik|*.mik";
			// 
			// MainForm
			// 
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new global::System.Drawing.Size(1000, 700);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = global::RENLABEX.RENLABEX.dtml;
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "RENLABEX Viewer";
			this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
			this.MdiChildActivate += new global::System.EventHandler(this.MainFormMdiChildActivate);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
