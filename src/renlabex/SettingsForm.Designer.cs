namespace RENLABEX
{
	partial class SettingsForm : global::System.Windows.Forms.Form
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
		
		

		private global::System.Windows.Forms.GroupBox groupChartType;
		private global::System.Windows.Forms.RadioButton radioSingle;
		private global::System.Windows.Forms.RadioButton radioMultiple;
		private global::System.Windows.Forms.Label lblColWidthMode;
		private global::System.Windows.Forms.ComboBox comboColWidthMode;
		private global::System.Windows.Forms.GroupBox groupColumns;
		private global::System.Windows.Forms.CheckBox chkShowEcuErr;
		private global::System.Windows.Forms.CheckBox chkShowEcuMsg;
		private global::System.Windows.Forms.CheckBox chkUseInterpolation;
		private global::System.Windows.Forms.Button saveButton;
		private global::System.Windows.Forms.Button closeButton;
		private global::System.Windows.Forms.Panel topPanel;
		private global::System.Windows.Forms.Label lblTitolo;
		private global::System.Windows.Forms.Button buttonCloseForm;
		
		void InitializeComponent()
		{
			this.groupChartType = new global::System.Windows.Forms.GroupBox();
			this.radioSingle = new global::System.Windows.Forms.RadioButton();
			this.radioMultiple = new global::System.Windows.Forms.RadioButton();
			this.lblColWidthMode = new global::System.Windows.Forms.Label();
			this.comboColWidthMode = new global::System.Windows.Forms.ComboBox();
			this.groupColumns = new global::System.Windows.Forms.GroupBox();
			this.chkShowEcuErr = new global::System.Windows.Forms.CheckBox();
			this.chkShowEcuMsg = new global::System.Windows.Forms.CheckBox();
			this.chkUseInterpolation = new global::System.Windows.Forms.CheckBox();
			this.saveButton = new global::System.Windows.Forms.Button();
			this.closeButton = new global::System.Windows.Forms.Button();
			this.topPanel = new global::System.Windows.Forms.Panel();
			this.lblTitolo = new global::System.Windows.Forms.Label();
			this.buttonCloseForm = new global::System.Windows.Forms.Button();
			this.groupChartType.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupChartType
			// 
			this.groupChartType.Controls.Add(this.radioMultiple);
			this.groupChartType.Controls.Add(this.radioSingle);
			this.groupChartType.Location = new global::System.Drawing.Point(13, 35);
			this.groupChartType.Name = "groupChartType";
			this.groupChartType.Size = new global::System.Drawing.Size(200, 72);
			this.groupChartType.TabIndex = 0;
			this.groupChartType.TabStop = false;
			this.groupChartType.Text = "ChartType";
			// 
			// radioSingle
			// 
			this.radioSingle.Checked = true;
			this.radioSingle.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.radioSingle.Location = new global::System.Drawing.Point(12, 20);
			this.radioSingle.Name = "radioSingle";
			this.radioSingle.Size = new global::System.Drawing.Size(180, 22);
			this.radioSingle.TabIndex = 0;
			this.radioSingle.TabStop = true;
			this.radioSingle.Text = "Single";
			this.radioSingle.UseVisualStyleBackColor = true;
			// 
			// radioMultiple
			// 
			this.radioMultiple.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.radioMultiple.Location = new global::System.Drawing.Point(12, 44);
			this.radioMultiple.Name = "radioMultiple";
			this.radioMultiple.Size = new global::System.Drawing.Size(180, 22);
			this.radioMultiple.TabIndex = 1;
			this.radioMultiple.Text = "Multiple";
			this.radioMultiple.UseVisualStyleBackColor = true;
			// 
			// lblColWidthMode
			// 
			this.lblColWidthMode.Location = new global::System.Drawing.Point(225, 40);
			this.lblColWidthMode.Name = "lblColWidthMode";
			this.lblColWidthMode.Size = new global::System.Drawing.Size(194, 18);
			this.lblColWidthMode.TabIndex = 1;
			this.lblColWidthMode.Text = "ColWidthMode";
			this.lblColWidthMode.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboColWidthMode
			// 
			this.comboColWidthMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboColWidthMode.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.comboColWidthMode.Location = new global::System.Drawing.Point(225, 62);
			this.comboColWidthMode.Name = "comboColWidthMode";
			this.comboColWidthMode.Size = new global::System.Drawing.Size(194, 21);
			this.comboColWidthMode.TabIndex = 2;
			// 
			// groupColumns
			// 
			this.groupColumns.Location = new global::System.Drawing.Point(13, 115);
			this.groupColumns.Name = "groupColumns";
			this.groupColumns.Size = new global::System.Drawing.Size(406, 190);
			this.groupColumns.TabIndex = 3;
			this.groupColumns.TabStop = false;
			this.groupColumns.Text = "Columns";
			// 
			// chkShowEcuErr
			// 
			this.chkShowEcuErr.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.chkShowEcuErr.Location = new global::System.Drawing.Point(25, 313);
			this.chkShowEcuErr.Name = "chkShowEcuErr";
			this.chkShowEcuErr.Size = new global::System.Drawing.Size(394, 20);
			this.chkShowEcuErr.TabIndex = 4;
			this.chkShowEcuErr.Text = "ShowEcuErr";
			this.chkShowEcuErr.UseVisualStyleBackColor = true;
			// 
			// chkShowEcuMsg
			// 
			this.chkShowEcuMsg.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.chkShowEcuMsg.Location = new global::System.Drawing.Point(25, 336);
			this.chkShowEcuMsg.Name = "chkShowEcuMsg";
			this.chkShowEcuMsg.Size = new global::System.Drawing.Size(394, 20);
			this.chkShowEcuMsg.TabIndex = 5;
			this.chkShowEcuMsg.Text = "ShowEcuMsg";
			this.chkShowEcuMsg.UseVisualStyleBackColor = true;
			// 
			// chkUseInterpolation
			// 
			this.chkUseInterpolation.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.chkUseInterpolation.Location = new global::System.Drawing.Point(25, 359);
			this.chkUseInterpolation.Name = "chkUseInterpolation";
			this.chkUseInterpolation.Size = new global::System.Drawing.Size(394, 20);
			this.chkUseInterpolation.TabIndex = 6;
			this.chkUseInterpolation.Text = "UseInterpolation";
			this.chkUseInterpolation.UseVisualStyleBackColor = true;
			// 
			// saveButton
			// 
			this.saveButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.saveButton.Location = new global::System.Drawing.Point(297, 392);
			this.saveButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new global::System.Drawing.Size(122, 36);
			this.saveButton.TabIndex = 7;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new global::System.EventHandler(this.SaveButtonClick);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.Location = new global::System.Drawing.Point(169, 392);
			this.closeButton.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new global::System.Drawing.Size(122, 36);
			this.closeButton.TabIndex = 8;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new global::System.EventHandler(this.CloseButtonClick);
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
			this.topPanel.Size = new global::System.Drawing.Size(430, 22);
			this.topPanel.TabIndex = 9;
			// 
			// lblTitolo
			// 
			this.lblTitolo.BackColor = global::System.Drawing.Color.Transparent;
			this.lblTitolo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.lblTitolo.ForeColor = global::System.Drawing.Color.White;
			this.lblTitolo.Image = global::RENLABEX.RENLABEX.settings16;
			this.lblTitolo.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTitolo.Location = new global::System.Drawing.Point(0, 0);
			this.lblTitolo.Name = "lblTitolo";
			this.lblTitolo.Size = new global::System.Drawing.Size(408, 22);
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
			this.buttonCloseForm.Location = new global::System.Drawing.Point(408, 0);
			this.buttonCloseForm.Name = "buttonCloseForm";
			this.buttonCloseForm.Size = new global::System.Drawing.Size(22, 22);
			this.buttonCloseForm.TabIndex = 0;
			this.buttonCloseForm.UseVisualStyleBackColor = false;
			this.buttonCloseForm.Click += new global::System.EventHandler(this.ButtonCloseFormClick);
			// 
			// SettingsForm
			// 
			this.AcceptButton = this.saveButton;
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.closeButton;
			this.ClientSize = new global::System.Drawing.Size(432, 440);
			this.Controls.Add(this.topPanel);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.chkUseInterpolation);
			this.Controls.Add(this.chkShowEcuMsg);
			this.Controls.Add(this.chkShowEcuErr);
			this.Controls.Add(this.groupColumns);
			this.Controls.Add(this.comboColWidthMode);
			this.Controls.Add(this.lblColWidthMode);
			this.Controls.Add(this.groupChartType);
			this.Font = new global::System.Drawing.Font("Verdana", 8F);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.Icon = global::RENLABEX.RENLABEX.settings;
			this.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.Padding = new global::System.Windows.Forms.Padding(1);
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SettingsForm";
			this.Load += new global::System.EventHandler(this.SettingsFormLoad);
			this.groupChartType.ResumeLayout(false);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
