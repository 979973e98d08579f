namespace RENLABEX
{
	partial class DataTrend1Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label oldRenlabexLabel;
		private System.Windows.Forms.Button saveSelectionButton;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckedListBox curveSelection;
		private System.Windows.Forms.DataGridView dataGridView1;
		private ZedGraph.ZedGraphControl zg1;
		private System.Windows.Forms.Label bottomLabel;
		private System.Windows.Forms.Panel bottomPanel;
		private CustomScrollBar.ScrollBarEx scrollBarEx1;
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Label lblTitolo;
		private System.Windows.Forms.Button buttonSelectCurve;
		private System.Windows.Forms.Button buttonMinimizeForm;
		private System.Windows.Forms.Button buttonMaximizeForm;
		private System.Windows.Forms.Button buttonCloseForm;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem visualizzaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem datiToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem zoomIndietroToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inizialeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem singoloToolStripMenuItem;
		private System.Windows.Forms.PictureBox buttonResizeForm;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private ZedGraph.ZedGraphControl zg2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnZoomAll;
		private System.Windows.Forms.ToolStripButton btnZoomDefault;
		private System.Windows.Forms.ToolStripButton btnSwitchChartType;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer OnLoadTimer;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTrend1Form));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.oldRenlabexLabel = new System.Windows.Forms.Label();
			this.saveSelectionButton = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.curveSelection = new System.Windows.Forms.CheckedListBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.zg1 = new ZedGraph.ZedGraphControl();
			this.bottomLabel = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.scrollBarEx1 = new CustomScrollBar.ScrollBarEx();
			this.topPanel = new System.Windows.Forms.Panel();
			this.lblTitolo = new System.Windows.Forms.Label();
			this.buttonSelectCurve = new System.Windows.Forms.Button();
			this.buttonMinimizeForm = new System.Windows.Forms.Button();
			this.buttonMaximizeForm = new System.Windows.Forms.Button();
			this.buttonCloseForm = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.datiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.zoomIndietroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inizialeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.singoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonResizeForm = new System.Windows.Forms.PictureBox();
			this.zg2 = new ZedGraph.ZedGraphControl();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnZoomAll = new System.Windows.Forms.ToolStripButton();
			this.btnZoomDefault = new System.Windows.Forms.ToolStripButton();
			this.btnSwitchChartType = new System.Windows.Forms.ToolStripButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.OnLoadTimer = new System.Windows.Forms.Timer(this.components);
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonResizeForm)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(1, 1);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.oldRenlabexLabel);
			this.splitContainer1.Panel1.Controls.Add(this.saveSelectionButton);
			this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
			this.splitContainer1.Panel1.Controls.Add(this.curveSelection);
			this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
			this.splitContainer1.Panel1.Controls.Add(this.zg1);
			this.splitContainer1.Panel1.Controls.Add(this.bottomLabel);
			this.splitContainer1.Panel1.Controls.Add(this.bottomPanel);
			this.splitContainer1.Panel1.Controls.Add(this.topPanel);
			this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
			this.splitContainer1.Panel1MinSize = 50;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.buttonResizeForm);
			this.splitContainer1.Panel2.Controls.Add(this.zg2);
			this.splitContainer1.Size = new System.Drawing.Size(866, 508);
			this.splitContainer1.SplitterDistance = 482;
			this.splitContainer1.SplitterWidth = 1;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer1SplitterMoved);
			this.splitContainer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplitContainer1MouseDown);
			// 
			// oldRenlabexLabel
			// 
			this.oldRenlabexLabel.AutoSize = true;
			this.oldRenlabexLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.oldRenlabexLabel.ForeColor = System.Drawing.Color.Black;
			this.oldRenlabexLabel.Location = new System.Drawing.Point(334, 242);
			this.oldRenlabexLabel.Name = "oldRenlabexLabel";
			this.oldRenlabexLabel.Padding = new System.Windows.Forms.Padding(5);
			this.oldRenlabexLabel.Size = new System.Drawing.Size(95, 24);
			this.oldRenlabexLabel.TabIndex = 27;
			this.oldRenlabexLabel.Text = "oldRenlabexLabel";
			this.oldRenlabexLabel.Visible = false;
			// 
			// saveSelectionButton
			// 
			this.saveSelectionButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(157)))), ((int)(((byte)(186)))));
			this.saveSelectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.saveSelectionButton.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.saveSelectionButton.Location = new System.Drawing.Point(120, 55);
			this.saveSelectionButton.Name = "saveSelectionButton";
			this.saveSelectionButton.Size = new System.Drawing.Size(91, 24);
			this.saveSelectionButton.TabIndex = 22;
			this.saveSelectionButton.Text = "save";
			this.saveSelectionButton.UseVisualStyleBackColor = false;
			this.saveSelectionButton.Visible = false;
			this.saveSelectionButton.Click += new System.EventHandler(this.SaveSelectionButtonClick);
			// 
			// checkBox1
			// 
			this.checkBox1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox1.ForeColor = System.Drawing.Color.White;
			this.checkBox1.Location = new System.Drawing.Point(5, 98);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(203, 26);
			this.checkBox1.TabIndex = 25;
			this.checkBox1.Text = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
			// 
			// curveSelection
			// 
			this.curveSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.curveSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.curveSelection.CheckOnClick = true;
			this.curveSelection.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.curveSelection.FormattingEnabled = true;
			this.curveSelection.Location = new System.Drawing.Point(3, 22);
			this.curveSelection.Name = "curveSelection";
			this.curveSelection.Size = new System.Drawing.Size(221, 70);
			this.curveSelection.TabIndex = 21;
			this.curveSelection.Visible = false;
			this.curveSelection.SelectedIndexChanged += new System.EventHandler(this.CurveSelectionSelectedIndexChanged);
			this.curveSelection.MouseEnter += new System.EventHandler(this.CurveSelectionMouseEnter);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.GridColor = System.Drawing.Color.Gainsboro;
			this.dataGridView1.Location = new System.Drawing.Point(282, 27);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView1.Size = new System.Drawing.Size(275, 178);
			this.dataGridView1.TabIndex = 20;
			this.dataGridView1.Visible = false;
			// 
			// zg1
			// 
			this.zg1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zg1.IsEnableVPan = false;
			this.zg1.IsEnableVZoom = false;
			this.zg1.LanguageId = 0;
			this.zg1.Location = new System.Drawing.Point(0, 22);
			this.zg1.Margin = new System.Windows.Forms.Padding(0);
			this.zg1.Name = "zg1";
			this.zg1.PanModifierKeys = System.Windows.Forms.Keys.None;
			this.zg1.ScrollGrace = 0D;
			this.zg1.ScrollMaxX = 0D;
			this.zg1.ScrollMaxY = 0D;
			this.zg1.ScrollMaxY2 = 0D;
			this.zg1.ScrollMinX = 0D;
			this.zg1.ScrollMinY = 0D;
			this.zg1.ScrollMinY2 = 0D;
			this.zg1.Size = new System.Drawing.Size(866, 436);
			this.zg1.TabIndex = 9;
			this.zg1.ZoomModifierKeys = System.Windows.Forms.Keys.Shift;
			this.zg1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.Zg1ZoomEvent);
			this.zg1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.Zg1MouseMoveEvent);
			this.zg1.Click += new System.EventHandler(this.Zg1Click);
			this.zg1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Zg1MouseMove);
			this.zg1.MouseLeave += new System.EventHandler(this.Zg1MouseLeave);
			// 
			// bottomLabel
			// 
			this.bottomLabel.BackColor = System.Drawing.Color.White;
			this.bottomLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomLabel.Location = new System.Drawing.Point(0, 458);
			this.bottomLabel.Name = "bottomLabel";
			this.bottomLabel.Size = new System.Drawing.Size(866, 8);
			this.bottomLabel.TabIndex = 26;
			// 
			// bottomPanel
			// 
			this.bottomPanel.BackgroundImage = global::RENLABEX.RENLABEX._1b;
			this.bottomPanel.Controls.Add(this.scrollBarEx1);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 466);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(866, 16);
			this.bottomPanel.TabIndex = 23;
			// 
			// scrollBarEx1
			// 
			this.scrollBarEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollBarEx1.Location = new System.Drawing.Point(0, 0);
			this.scrollBarEx1.Name = "scrollBarEx1";
			this.scrollBarEx1.Orientation = CustomScrollBar.ScrollBarOrientation.Horizontal;
			this.scrollBarEx1.Size = new System.Drawing.Size(866, 19);
			this.scrollBarEx1.TabIndex = 0;
			this.scrollBarEx1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarEx1Scroll);
			this.scrollBarEx1.Click += new System.EventHandler(this.ScrollBarEx1Click);
			// 
			// topPanel
			// 
			this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.topPanel.BackgroundImage = global::RENLABEX.RENLABEX._1b;
			this.topPanel.Controls.Add(this.lblTitolo);
			this.topPanel.Controls.Add(this.buttonSelectCurve);
			this.topPanel.Controls.Add(this.buttonMinimizeForm);
			this.topPanel.Controls.Add(this.buttonMaximizeForm);
			this.topPanel.Controls.Add(this.buttonCloseForm);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(866, 22);
			this.topPanel.TabIndex = 13;
			// 
			// lblTitolo
			// 
			this.lblTitolo.BackColor = System.Drawing.Color.Transparent;
			this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitolo.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblTitolo.ForeColor = System.Drawing.Color.White;
			this.lblTitolo.Image = global::RENLABEX.RENLABEX.chart16;
			this.lblTitolo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitolo.Location = new System.Drawing.Point(27, 0);
			this.lblTitolo.Name = "lblTitolo";
			this.lblTitolo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.lblTitolo.Size = new System.Drawing.Size(760, 22);
			this.lblTitolo.TabIndex = 4;
			this.lblTitolo.Text = "titolo";
			this.lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitolo.Click += new System.EventHandler(this.LblTitoloClick);
			this.lblTitolo.DoubleClick += new System.EventHandler(this.LblTitoloDoubleClick);
			this.lblTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblTitoloMouseDown);
			this.lblTitolo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LblTitoloMouseMove);
			// 
			// buttonSelectCurve
			// 
			this.buttonSelectCurve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonSelectCurve.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonSelectCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSelectCurve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonSelectCurve.Image = global::RENLABEX.RENLABEX.arrowdw;
			this.buttonSelectCurve.Location = new System.Drawing.Point(0, 0);
			this.buttonSelectCurve.Name = "buttonSelectCurve";
			this.buttonSelectCurve.Size = new System.Drawing.Size(27, 22);
			this.buttonSelectCurve.TabIndex = 6;
			this.buttonSelectCurve.UseVisualStyleBackColor = false;
			this.buttonSelectCurve.Click += new System.EventHandler(this.ButtonSelectCurveClick);
			// 
			// buttonMinimizeForm
			// 
			this.buttonMinimizeForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonMinimizeForm.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonMinimizeForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonMinimizeForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonMinimizeForm.Image = global::RENLABEX.RENLABEX.min_dark;
			this.buttonMinimizeForm.Location = new System.Drawing.Point(787, 0);
			this.buttonMinimizeForm.Name = "buttonMinimizeForm";
			this.buttonMinimizeForm.Size = new System.Drawing.Size(22, 22);
			this.buttonMinimizeForm.TabIndex = 2;
			this.buttonMinimizeForm.UseVisualStyleBackColor = false;
			this.buttonMinimizeForm.Visible = false;
			this.buttonMinimizeForm.Click += new System.EventHandler(this.ButtonMinimizeFormClick);
			// 
			// buttonMaximizeForm
			// 
			this.buttonMaximizeForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonMaximizeForm.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonMaximizeForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonMaximizeForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonMaximizeForm.Image = global::RENLABEX.RENLABEX.max_dark;
			this.buttonMaximizeForm.Location = new System.Drawing.Point(809, 0);
			this.buttonMaximizeForm.Name = "buttonMaximizeForm";
			this.buttonMaximizeForm.Size = new System.Drawing.Size(22, 22);
			this.buttonMaximizeForm.TabIndex = 1;
			this.buttonMaximizeForm.UseVisualStyleBackColor = false;
			this.buttonMaximizeForm.Click += new System.EventHandler(this.ButtonMaximizeFormClick);
			// 
			// buttonCloseForm
			// 
			this.buttonCloseForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.buttonCloseForm.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonCloseForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCloseForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
			this.buttonCloseForm.Image = global::RENLABEX.RENLABEX.close_dark;
			this.buttonCloseForm.Location = new System.Drawing.Point(831, 0);
			this.buttonCloseForm.Name = "buttonCloseForm";
			this.buttonCloseForm.Size = new System.Drawing.Size(35, 22);
			this.buttonCloseForm.TabIndex = 0;
			this.buttonCloseForm.UseVisualStyleBackColor = false;
			this.buttonCloseForm.Click += new System.EventHandler(this.ButtonCloseFormClick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem,
									this.visualizzaToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
			this.menuStrip1.Size = new System.Drawing.Size(866, 24);
			this.menuStrip1.TabIndex = 10;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.Visible = false;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.printToolStripMenuItem});
			this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
			this.fileToolStripMenuItem.MergeIndex = 10;
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
			this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.printToolStripMenuItem.MergeIndex = 5;
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.printToolStripMenuItem.Text = "&Print";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItemClick);
			// 
			// visualizzaToolStripMenuItem
			// 
			this.visualizzaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.datiToolStripMenuItem,
									this.toolStripMenuItem1,
									this.zoomIndietroToolStripMenuItem,
									this.inizialeToolStripMenuItem,
									this.singoloToolStripMenuItem});
			this.visualizzaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.visualizzaToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.visualizzaToolStripMenuItem.MergeIndex = 1;
			this.visualizzaToolStripMenuItem.Name = "visualizzaToolStripMenuItem";
			this.visualizzaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.visualizzaToolStripMenuItem.Text = "&Visualizza";
			this.visualizzaToolStripMenuItem.DropDownClosed += new System.EventHandler(this.VisualizzaToolStripMenuItemDropDownClosed);
			this.visualizzaToolStripMenuItem.DropDownOpening += new System.EventHandler(this.VisualizzaToolStripMenuItemDropDownOpening);
			this.visualizzaToolStripMenuItem.MouseLeave += new System.EventHandler(this.VisualizzaToolStripMenuItemMouseLeave);
			this.visualizzaToolStripMenuItem.MouseHover += new System.EventHandler(this.VisualizzaToolStripMenuItemMouseHover);
			// 
			// datiToolStripMenuItem
			// 
			this.datiToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.datiToolStripMenuItem.MergeIndex = 1;
			this.datiToolStripMenuItem.Name = "datiToolStripMenuItem";
			this.datiToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.datiToolStripMenuItem.Text = "&Dati";
			this.datiToolStripMenuItem.Click += new System.EventHandler(this.DatiToolStripMenuItemClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 6);
			// 
			// zoomIndietroToolStripMenuItem
			// 
			this.zoomIndietroToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.zoomIndietroToolStripMenuItem.MergeIndex = 3;
			this.zoomIndietroToolStripMenuItem.Name = "zoomIndietroToolStripMenuItem";
			this.zoomIndietroToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.zoomIndietroToolStripMenuItem.Text = "Zoom indietro";
			this.zoomIndietroToolStripMenuItem.Click += new System.EventHandler(this.ZoomIndietroToolStripMenuItemClick);
			// 
			// inizialeToolStripMenuItem
			// 
			this.inizialeToolStripMenuItem.Name = "inizialeToolStripMenuItem";
			this.inizialeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.inizialeToolStripMenuItem.Text = "Iniziale";
			this.inizialeToolStripMenuItem.Click += new System.EventHandler(this.InizialeToolStripMenuItemClick);
			// 
			// singoloToolStripMenuItem
			// 
			this.singoloToolStripMenuItem.Name = "singoloToolStripMenuItem";
			this.singoloToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.singoloToolStripMenuItem.Text = "Singolo";
			this.singoloToolStripMenuItem.Click += new System.EventHandler(this.SingoloToolStripMenuItemClick);
			// 
			// buttonResizeForm
			// 
			this.buttonResizeForm.BackColor = System.Drawing.Color.Transparent;
			this.buttonResizeForm.BackgroundImage = global::RENLABEX.RENLABEX.triangolon;
			this.buttonResizeForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.buttonResizeForm.Location = new System.Drawing.Point(426, 13);
			this.buttonResizeForm.Name = "buttonResizeForm";
			this.buttonResizeForm.Size = new System.Drawing.Size(12, 12);
			this.buttonResizeForm.TabIndex = 7;
			this.buttonResizeForm.TabStop = false;
			this.buttonResizeForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseDown);
			this.buttonResizeForm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseUp);
			this.buttonResizeForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseMove);
			// 
			// zg2
			// 
			this.zg2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.zg2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.zg2.EditButtons = System.Windows.Forms.MouseButtons.None;
			this.zg2.EditModifierKeys = System.Windows.Forms.Keys.None;
			this.zg2.IsEnableHPan = false;
			this.zg2.IsEnableHZoom = false;
			this.zg2.IsEnableVPan = false;
			this.zg2.IsEnableVZoom = false;
			this.zg2.IsEnableWheelZoom = false;
			this.zg2.IsPrintFillPage = false;
			this.zg2.IsPrintKeepAspectRatio = false;
			this.zg2.IsPrintScaleAll = false;
			this.zg2.IsShowContextMenu = false;
			this.zg2.IsShowCopyMessage = false;
			this.zg2.LanguageId = 0;
			this.zg2.Location = new System.Drawing.Point(0, 0);
			this.zg2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.zg2.Name = "zg2";
			this.zg2.ScrollGrace = 0D;
			this.zg2.ScrollMaxX = 0D;
			this.zg2.ScrollMaxY = 0D;
			this.zg2.ScrollMaxY2 = 0D;
			this.zg2.ScrollMinX = 0D;
			this.zg2.ScrollMinY = 0D;
			this.zg2.ScrollMinY2 = 0D;
			this.zg2.Size = new System.Drawing.Size(866, 25);
			this.zg2.TabIndex = 6;
			this.zg2.Click += new System.EventHandler(this.Zg2Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnZoomAll,
									this.btnZoomDefault,
									this.btnSwitchChartType});
			this.toolStrip1.Location = new System.Drawing.Point(1, 1);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(866, 52);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.Visible = false;
			// 
			// btnZoomAll
			// 
			this.btnZoomAll.AutoSize = false;
			this.btnZoomAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnZoomAll.Image = global::RENLABEX.RENLABEX.zoom_out_down;
			this.btnZoomAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnZoomAll.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.btnZoomAll.MergeIndex = 12;
			this.btnZoomAll.Name = "btnZoomAll";
			this.btnZoomAll.Size = new System.Drawing.Size(49, 49);
			this.btnZoomAll.Text = "zoom all";
			this.btnZoomAll.Click += new System.EventHandler(this.BtnZoomAllClick);
			// 
			// btnZoomDefault
			// 
			this.btnZoomDefault.AutoSize = false;
			this.btnZoomDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnZoomDefault.Image = global::RENLABEX.RENLABEX.zoom_star;
			this.btnZoomDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnZoomDefault.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.btnZoomDefault.MergeIndex = 13;
			this.btnZoomDefault.Name = "btnZoomDefault";
			this.btnZoomDefault.Size = new System.Drawing.Size(49, 49);
			this.btnZoomDefault.Text = "zoom default";
			this.btnZoomDefault.Click += new System.EventHandler(this.BtnZoomDefaultClick);
			// 
			// btnSwitchChartType
			// 
			this.btnSwitchChartType.AutoSize = false;
			this.btnSwitchChartType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSwitchChartType.Image = global::RENLABEX.RENLABEX.chart32;
			this.btnSwitchChartType.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSwitchChartType.MergeAction = System.Windows.Forms.MergeAction.Replace;
			this.btnSwitchChartType.Name = "btnSwitchChartType";
			this.btnSwitchChartType.Size = new System.Drawing.Size(49, 49);
			this.btnSwitchChartType.Text = "switch type";
			this.btnSwitchChartType.Click += new System.EventHandler(this.BtnSwitchChartTypeClick);
			// 
			// OnLoadTimer
			// 
			this.OnLoadTimer.Interval = 3000;
			this.OnLoadTimer.Tick += new System.EventHandler(this.OnLoadTimerTick);
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument1BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// DataTrend1Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = global::RENLABEX.RENLABEX._1;
			this.ClientSize = new System.Drawing.Size(868, 510);
			this.ControlBox = false;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.splitContainer1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = global::RENLABEX.RENLABEX._1chart16;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MinimumSize = new System.Drawing.Size(400, 300);
			this.Name = "DataTrend1Form";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
			this.Text = "DataTrend1Form";
			this.Deactivate += new System.EventHandler(this.DataTrend1FormDeactivate);
			this.Load += new System.EventHandler(this.DataTrend1FormLoad);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DataTrend1FormPaint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataTrend1FormMouseMove);
			this.Resize += new System.EventHandler(this.DataTrend1FormResize);
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.topPanel.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonResizeForm)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
