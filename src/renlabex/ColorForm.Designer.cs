namespace RENLABEX
{
	partial class ColorForm : global::System.Windows.Forms.Form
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
		
		

		private global::System.Windows.Forms.GroupBox groupBox1;
		private global::System.Windows.Forms.Label lblColor1;
		private global::System.Windows.Forms.Label lblLine1;
		private global::System.Windows.Forms.Label lblColor6;
		private global::System.Windows.Forms.Label lblLine6;
		private global::System.Windows.Forms.Label lblColor5;
		private global::System.Windows.Forms.Label lblLine5;
		private global::System.Windows.Forms.Label lblColor4;
		private global::System.Windows.Forms.Label lblLine4;
		private global::System.Windows.Forms.Label lblColor3;
		private global::System.Windows.Forms.Label lblLine3;
		private global::System.Windows.Forms.Label lblColor2;
		private global::System.Windows.Forms.Label lblLine2;
		private global::System.Windows.Forms.Button saveButton;
		private global::System.Windows.Forms.Button cancelButton;
		private global::System.Windows.Forms.Button defaultDarkButton;
		private global::System.Windows.Forms.ColorDialog colorDialog1;
		private global::System.Windows.Forms.Label lblPane2;
		private global::System.Windows.Forms.Label lblBack2;
		private global::System.Windows.Forms.Label lblPane1;
		private global::System.Windows.Forms.Label lblBack1;
		private global::System.Windows.Forms.Label lblPane;
		private global::System.Windows.Forms.Label lblBackground;
		private global::System.Windows.Forms.Label lblCursor;
		private global::System.Windows.Forms.Label labelCursor;
		private global::System.Windows.Forms.Label lblTitle;
		private global::System.Windows.Forms.Label lblLine;
		private global::System.Windows.Forms.RadioButton lineWidth2;
		private global::System.Windows.Forms.RadioButton lineWidth1;
		
		private global::System.Windows.Forms.Button defaultLightButton;
		private global::System.Windows.Forms.Panel topPanel;
		private global::System.Windows.Forms.Label lblTitolo;
		private global::System.Windows.Forms.Button buttonCloseForm;
		
		void InitializeComponent()
		{
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.lineWidth2 = new global::System.Windows.Forms.RadioButton();
			this.lineWidth1 = new global::System.Windows.Forms.RadioButton();
			this.lblLine = new global::System.Windows.Forms.Label();
			this.lblTitle = new global::System.Windows.Forms.Label();
			this.lblCursor = new global::System.Windows.Forms.Label();
			this.labelCursor = new global::System.Windows.Forms.Label();
			this.lblPane = new global::System.Windows.Forms.Label();
			this.lblBackground = new global::System.Windows.Forms.Label();
			this.lblPane2 = new global::System.Windows.Forms.Label();
			this.lblBack2 = new global::System.Windows.Forms.Label();
			this.lblPane1 = new global::System.Windows.Forms.Label();
			this.lblBack1 = new global::System.Windows.Forms.Label();
			this.lblColor6 = new global::System.Windows.Forms.Label();
			this.lblLine6 = new global::System.Windows.Forms.Label();
			this.lblColor5 = new global::System.Windows.Forms.Label();
			this.lblLine5 = new global::System.Windows.Forms.Label();
			this.lblColor4 = new global::System.Windows.Forms.Label();
			this.lblLine4 = new global::System.Windows.Forms.Label();
			this.lblColor3 = new global::System.Windows.Forms.Label();
			this.lblLine3 = new global::System.Windows.Forms.Label();
			this.lblColor2 = new global::System.Windows.Forms.Label();
			this.lblLine2 = new global::System.Windows.Forms.Label();
			this.lblColor1 = new global::System.Windows.Forms.Label();
			this.lblLine1 = new global::System.Windows.Forms.Label();
			this.saveButton = new global::System.Windows.Forms.Button();
			this.cancelButton = new global::System.Windows.Forms.Button();
			this.defaultDarkButton = new global::System.Windows.Forms.Button();
			this.colorDialog1 = new global::System.Windows.Forms.ColorDialog();
			this.defaultLightButton = new global::System.Windows.Forms.Button();
			this.topPanel = new global::System.Windows.Forms.Panel();
			this.lblTitolo = new global::System.Windows.Forms.Label();
			this.buttonCloseForm = new global::System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lineWidth2);
			this.groupBox1.Controls.Add(this.lineWidth1);
			this.groupBox1.Controls.Add(this.lblLine);
			this.groupBox1.Controls.Add(this.lblTitle);
			this.groupBox1.Controls.Add(this.lblCursor);
			this.groupBox1.Controls.Add(this.labelCursor);
			this.groupBox1.Controls.Add(this.lblPane);
			this.groupBox1.Controls.Add(this.lblBackground);
			this.groupBox1.Controls.Add(this.lblPane2);
			this.groupBox1.Controls.Add(this.lblBack2);
			this.groupBox1.Controls.Add(this.lblPane1);
			this.groupBox1.Controls.Add(this.lblBack1);
			this.groupBox1.Controls.Add(this.lblColor6);
			this.groupBox1.Controls.Add(this.lblLine6);
			this.groupBox1.Controls.Add(this.lblColor5);
			this.groupBox1.Controls.Add(this.lblLine5);
			this.groupBox1.Controls.Add(this.lblColor4);
			this.groupBox1.Controls.Add(this.lblLine4);
			this.groupBox1.Controls.Add(this.lblColor3);
			this.groupBox1.Controls.Add(this.lblLine3);
			this.groupBox1.Controls.Add(this.lblColor2);
			this.groupBox1.Controls.Add(this.lblLine2);
			this.groupBox1.Controls.Add(this.lblColor1);
			this.groupBox1.Controls.Add(this.lblLine1);
			this.groupBox1.Location = new global::System.Drawing.Point(13, 37);
			this.groupBox1.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.groupBox1.Size = new global::System.Drawing.Size(507, 326);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Colors definition ";
			// 
			// lineWidth2
			// 
			this.lineWidth2.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.lineWidth2.Location = new global::System.Drawing.Point(197, 293);
			this.lineWidth2.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lineWidth2.Name = "lineWidth2";
			this.lineWidth2.Size = new global::System.Drawing.Size(63, 24);
			this.lineWidth2.TabIndex = 25;
			this.lineWidth2.Text = "2";
			this.lineWidth2.UseVisualStyleBackColor = true;
			this.lineWidth2.Click += new global::System.EventHandler(this.LineWidth2Click);
			// 
			// lineWidth1
			// 
			this.lineWidth1.Checked = true;
			this.lineWidth1.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.lineWidth1.Location = new global::System.Drawing.Point(142, 293);
			this.lineWidth1.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lineWidth1.Name = "lineWidth1";
			this.lineWidth1.Size = new global::System.Drawing.Size(48, 24);
			this.lineWidth1.TabIndex = 24;
			this.lineWidth1.TabStop = true;
			this.lineWidth1.Text = "1";
			this.lineWidth1.UseVisualStyleBackColor = true;
			this.lineWidth1.Click += new global::System.EventHandler(this.LineWidth1Click);
			// 
			// lblLine
			// 
			this.lblLine.Location = new global::System.Drawing.Point(11, 293);
			this.lblLine.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new global::System.Drawing.Size(125, 20);
			this.lblLine.TabIndex = 23;
			this.lblLine.Text = "Line width";
			this.lblLine.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = global::System.Drawing.Color.Transparent;
			this.lblTitle.Font = new global::System.Drawing.Font("Verdana", 8F, global::System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new global::System.Drawing.Point(251, 33);
			this.lblTitle.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new global::System.Drawing.Size(137, 20);
			this.lblTitle.TabIndex = 20;
			this.lblTitle.Text = "Sample Chart";
			this.lblTitle.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCursor
			// 
			this.lblCursor.BackColor = global::System.Drawing.Color.Black;
			this.lblCursor.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCursor.Location = new global::System.Drawing.Point(11, 257);
			this.lblCursor.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCursor.Name = "lblCursor";
			this.lblCursor.Size = new global::System.Drawing.Size(31, 20);
			this.lblCursor.TabIndex = 19;
			this.lblCursor.DoubleClick += new global::System.EventHandler(this.LblCursorDoubleClick);
			// 
			// labelCursor
			// 
			this.labelCursor.Location = new global::System.Drawing.Point(50, 257);
			this.labelCursor.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelCursor.Name = "labelCursor";
			this.labelCursor.Size = new global::System.Drawing.Size(87, 20);
			this.labelCursor.TabIndex = 18;
			this.labelCursor.Text = "Cursore";
			this.labelCursor.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane
			// 
			this.lblPane.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
			this.lblPane.Location = new global::System.Drawing.Point(177, 59);
			this.lblPane.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPane.Name = "lblPane";
			this.lblPane.Size = new global::System.Drawing.Size(286, 189);
			this.lblPane.TabIndex = 12;
			this.lblPane.Paint += new global::System.Windows.Forms.PaintEventHandler(this.LblPanePaint);
			// 
			// lblBackground
			// 
			this.lblBackground.BackColor = global::System.Drawing.Color.White;
			this.lblBackground.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBackground.Location = new global::System.Drawing.Point(147, 22);
			this.lblBackground.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBackground.Name = "lblBackground";
			this.lblBackground.Size = new global::System.Drawing.Size(346, 250);
			this.lblBackground.TabIndex = 17;
			// 
			// lblPane2
			// 
			this.lblPane2.BackColor = global::System.Drawing.Color.Black;
			this.lblPane2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane2.Location = new global::System.Drawing.Point(11, 228);
			this.lblPane2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPane2.Name = "lblPane2";
			this.lblPane2.Size = new global::System.Drawing.Size(31, 20);
			this.lblPane2.TabIndex = 16;
			this.lblPane2.DoubleClick += new global::System.EventHandler(this.LblPane2DoubleClick);
			// 
			// lblBack2
			// 
			this.lblBack2.Location = new global::System.Drawing.Point(50, 228);
			this.lblBack2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBack2.Name = "lblBack2";
			this.lblBack2.Size = new global::System.Drawing.Size(92, 20);
			this.lblBack2.TabIndex = 15;
			this.lblBack2.Text = "Sfondo 2";
			this.lblBack2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPane1
			// 
			this.lblPane1.BackColor = global::System.Drawing.Color.Black;
			this.lblPane1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPane1.Location = new global::System.Drawing.Point(11, 198);
			this.lblPane1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPane1.Name = "lblPane1";
			this.lblPane1.Size = new global::System.Drawing.Size(31, 20);
			this.lblPane1.TabIndex = 14;
			this.lblPane1.DoubleClick += new global::System.EventHandler(this.LblPane1DoubleClick);
			// 
			// lblBack1
			// 
			this.lblBack1.Location = new global::System.Drawing.Point(50, 198);
			this.lblBack1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBack1.Name = "lblBack1";
			this.lblBack1.Size = new global::System.Drawing.Size(92, 20);
			this.lblBack1.TabIndex = 13;
			this.lblBack1.Text = "Sfondo 1";
			this.lblBack1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor6
			// 
			this.lblColor6.BackColor = global::System.Drawing.Color.Black;
			this.lblColor6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor6.Location = new global::System.Drawing.Point(11, 169);
			this.lblColor6.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor6.Name = "lblColor6";
			this.lblColor6.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor6.TabIndex = 11;
			this.lblColor6.DoubleClick += new global::System.EventHandler(this.LblColor6DoubleClick);
			// 
			// lblLine6
			// 
			this.lblLine6.Location = new global::System.Drawing.Point(50, 169);
			this.lblLine6.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine6.Name = "lblLine6";
			this.lblLine6.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine6.TabIndex = 10;
			this.lblLine6.Text = "Line 6";
			this.lblLine6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor5
			// 
			this.lblColor5.BackColor = global::System.Drawing.Color.Black;
			this.lblColor5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor5.Location = new global::System.Drawing.Point(11, 140);
			this.lblColor5.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor5.Name = "lblColor5";
			this.lblColor5.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor5.TabIndex = 9;
			this.lblColor5.DoubleClick += new global::System.EventHandler(this.LblColor5DoubleClick);
			// 
			// lblLine5
			// 
			this.lblLine5.Location = new global::System.Drawing.Point(50, 140);
			this.lblLine5.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine5.Name = "lblLine5";
			this.lblLine5.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine5.TabIndex = 8;
			this.lblLine5.Text = "Line 5";
			this.lblLine5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor4
			// 
			this.lblColor4.BackColor = global::System.Drawing.Color.Black;
			this.lblColor4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor4.Location = new global::System.Drawing.Point(11, 111);
			this.lblColor4.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor4.Name = "lblColor4";
			this.lblColor4.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor4.TabIndex = 7;
			this.lblColor4.DoubleClick += new global::System.EventHandler(this.LblColor4DoubleClick);
			// 
			// lblLine4
			// 
			this.lblLine4.Location = new global::System.Drawing.Point(50, 111);
			this.lblLine4.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine4.Name = "lblLine4";
			this.lblLine4.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine4.TabIndex = 6;
			this.lblLine4.Text = "Line 4";
			this.lblLine4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor3
			// 
			this.lblColor3.BackColor = global::System.Drawing.Color.Black;
			this.lblColor3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor3.Location = new global::System.Drawing.Point(11, 82);
			this.lblColor3.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor3.Name = "lblColor3";
			this.lblColor3.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor3.TabIndex = 5;
			this.lblColor3.DoubleClick += new global::System.EventHandler(this.LblColor3DoubleClick);
			// 
			// lblLine3
			// 
			this.lblLine3.Location = new global::System.Drawing.Point(50, 82);
			this.lblLine3.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine3.Name = "lblLine3";
			this.lblLine3.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine3.TabIndex = 4;
			this.lblLine3.Text = "Line 3";
			this.lblLine3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor2
			// 
			this.lblColor2.BackColor = global::System.Drawing.Color.Black;
			this.lblColor2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor2.Location = new global::System.Drawing.Point(11, 53);
			this.lblColor2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor2.Name = "lblColor2";
			this.lblColor2.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor2.TabIndex = 3;
			this.lblColor2.DoubleClick += new global::System.EventHandler(this.LblColor2DoubleClick);
			// 
			// lblLine2
			// 
			this.lblLine2.Location = new global::System.Drawing.Point(50, 53);
			this.lblLine2.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine2.Name = "lblLine2";
			this.lblLine2.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine2.TabIndex = 2;
			this.lblLine2.Text = "Line 2";
			this.lblLine2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblColor1
			// 
			this.lblColor1.BackColor = global::System.Drawing.Color.Black;
			this.lblColor1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColor1.Location = new global::System.Drawing.Point(11, 23);
			this.lblColor1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblColor1.Name = "lblColor1";
			this.lblColor1.Size = new global::System.Drawing.Size(31, 20);
			this.lblColor1.TabIndex = 1;
			this.lblColor1.DoubleClick += new global::System.EventHandler(this.LblColor1DoubleClick);
			// 
			// lblLine1
			// 
			this.lblLine1.Location = new global::System.Drawing.Point(50, 23);
			this.lblLine1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLine1.Name = "lblLine1";
			this.lblLine1.Size = new global::System.Drawing.Size(92, 20);
			this.lblLine1.TabIndex = 0;
			this.lblLine1.Text = "Line 1";
			this.lblLine1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// saveButton
			// 
			this.saveButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.saveButton.Location = new global::System.Drawing.Point(398, 369);
			this.saveButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new global::System.Drawing.Size(122, 36);
			this.saveButton.TabIndex = 1;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new global::System.EventHandler(this.SaveButtonClick);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.cancelButton.Location = new global::System.Drawing.Point(270, 369);
			this.cancelButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new global::System.Drawing.Size(122, 36);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new global::System.EventHandler(this.CancelButtonClick);
			// 
			// defaultDarkButton
			// 
			this.defaultDarkButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.defaultDarkButton.Location = new global::System.Drawing.Point(142, 369);
			this.defaultDarkButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.defaultDarkButton.Name = "defaultDarkButton";
			this.defaultDarkButton.Size = new global::System.Drawing.Size(122, 36);
			this.defaultDarkButton.TabIndex = 3;
			this.defaultDarkButton.Text = "Dark style";
			this.defaultDarkButton.UseVisualStyleBackColor = true;
			this.defaultDarkButton.Click += new global::System.EventHandler(this.DefaultDarkButtonClick);
			// 
			// defaultLightButton
			// 
			this.defaultLightButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.defaultLightButton.Location = new global::System.Drawing.Point(13, 369);
			this.defaultLightButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.defaultLightButton.Name = "defaultLightButton";
			this.defaultLightButton.Size = new global::System.Drawing.Size(122, 36);
			this.defaultLightButton.TabIndex = 4;
			this.defaultLightButton.Text = "Ligth style";
			this.defaultLightButton.UseVisualStyleBackColor = true;
			this.defaultLightButton.Click += new global::System.EventHandler(this.DefaultLightButtonClick);
			// 
			// topPanel
			// 
			this.topPanel.BackColor = global::System.Drawing.Color.DimGray;
			this.topPanel.BackgroundImage = global::RENLABEX.RENLABEX._1b;
			this.topPanel.Controls.Add(this.lblTitolo);
			this.topPanel.Controls.Add(this.buttonCloseForm);
			this.topPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new global::System.Drawing.Point(1, 1);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new global::System.Drawing.Size(530, 22);
			this.topPanel.TabIndex = 5;
			// 
			// lblTitolo
			// 
			this.lblTitolo.BackColor = global::System.Drawing.Color.Transparent;
			this.lblTitolo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.lblTitolo.ForeColor = global::System.Drawing.Color.White;
			this.lblTitolo.Image = global::RENLABEX.RENLABEX.colors16;
			this.lblTitolo.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitolo.Location = new global::System.Drawing.Point(0, 0);
			this.lblTitolo.Name = "lblTitolo";
			this.lblTitolo.Size = new global::System.Drawing.Size(508, 22);
			this.lblTitolo.TabIndex = 4;
			this.lblTitolo.Text = "label1";
			this.lblTitolo.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitolo.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.LblTitoloMouseDown);
			this.lblTitolo.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.LblTitoloMouseMove);
			// 
			// buttonCloseForm
			// 
			this.buttonCloseForm.BackColor = global::System.Drawing.Color.FromArgb(32, 147, 187);
			this.buttonCloseForm.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.buttonCloseForm.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.buttonCloseForm.ForeColor = global::System.Drawing.Color.FromArgb(32, 147, 187);
			this.buttonCloseForm.Image = global::RENLABEX.RENLABEX.close_dark;
			this.buttonCloseForm.Location = new global::System.Drawing.Point(508, 0);
			this.buttonCloseForm.Name = "buttonCloseForm";
			this.buttonCloseForm.Size = new global::System.Drawing.Size(22, 22);
			this.buttonCloseForm.TabIndex = 0;
			this.buttonCloseForm.UseVisualStyleBackColor = false;
			this.buttonCloseForm.Click += new global::System.EventHandler(this.ButtonCloseFormClick);
			// 
			// ColorForm
			// 
			this.AcceptButton = this.saveButton;
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new global::System.Drawing.Size(532, 417);
			this.Controls.Add(this.topPanel);
			this.Controls.Add(this.defaultLightButton);
			this.Controls.Add(this.defaultDarkButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.groupBox1);
			this.Font = new global::System.Drawing.Font("Verdana", 8F);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.Icon = global::RENLABEX.RENLABEX.colors;
			this.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColorForm";
			this.Padding = new global::System.Windows.Forms.Padding(1);
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ColorForm";
			this.Load += new global::System.EventHandler(this.ColorFormLoad);
			this.groupBox1.ResumeLayout(false);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
