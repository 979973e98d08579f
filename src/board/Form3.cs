/*
 * A borderless, always-on-top palette that writes the chosen pen color into f1.pc and width into
 * f1.futosa, and passes undo, eraser and close actions to Form1 methods. A 300 ms timer polls
 * f1.f3sw to show or hide the window, so closing only clears that flag. Dragging the top panel,
 * its label or the form body moves the window through the shared mdsw, tx and ty fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;
using Microsoft.Win32;

namespace renlabex {
	public class Form3 : System.Windows.Forms.Form {
		Form1 f1;
		/// <summary>
		/// mdsw is true from a mouse-down on a drag surface until mouse-up; tx and ty keep the grab
		/// point in that control's client coordinates.
		/// </summary>
		bool mdsw;
		int tx,ty;
		private System.ComponentModel.IContainer components;
		private Panel panelform;
		private Label label1;
		private GroupBox groupBoxiro;
		private RadioButton radioButton6;
		private RadioButton radioButtonyellow;
		private RadioButton radioButtonred;
		private RadioButton radioButtonlime;
		private RadioButton radioButtonblue;
		private RadioButton radioButtonblack;
		private GroupBox groupBox1;
		private Panel panel2;
		private Panel panel1;
		private RadioButton radioButton3;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private Panel panel3;
		private ColorDialog colorDialog1;
		private Button buttonundo;
		private Button buttoniro;
		private Timer timer1;
		private Button buttonok;
		private CheckBox checkBoxdel;
		private Label labelfname;
		public Form3(Form1 f){
			f1 = f;
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		protected override void Dispose(bool disposing){
			if(disposing && components != null){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent(){
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form3));
			panelform = new Panel();
			labelfname = new Label();
			label1 = new Label();
			groupBoxiro = new GroupBox();
			radioButton6 = new RadioButton();
			radioButtonyellow = new RadioButton();
			radioButtonred = new RadioButton();
			radioButtonlime = new RadioButton();
			radioButtonblue = new RadioButton();
			radioButtonblack = new RadioButton();
			groupBox1 = new GroupBox();
			panel3 = new Panel();
			panel2 = new Panel();
			panel1 = new Panel();
			radioButton3 = new RadioButton();
			radioButton2 = new RadioButton();
			radioButton1 = new RadioButton();
			colorDialog1 = new ColorDialog();
			buttonundo = new Button();
			buttoniro = new Button();
			timer1 = new Timer(components);
			buttonok = new Button();
			checkBoxdel = new CheckBox();
			panelform.SuspendLayout();
			groupBoxiro.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// panelform
			panelform.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelform.BackColor = SystemColors.Highlight;
			panelform.Controls.Add(labelfname);
			panelform.Controls.Add(label1);
			panelform.Location = new Point(0, 0);
			panelform.Name = "panelform";
			panelform.Size = new Size(289, 30);
			panelform.TabIndex = 0;
			panelform.MouseMove += new MouseEventHandler(panel1_MouseMove);
			panelform.MouseDown += new MouseEventHandler(panel1_MouseDown);
			panelform.MouseUp += new MouseEventHandler(panel1_MouseUp);
			// labelfname
			labelfname.AutoSize = true;
			labelfname.ForeColor = Color.White;
			labelfname.Location = new Point(3, 9);
			labelfname.Name = "labelfname";
			labelfname.Size = new Size(35, 12);
			labelfname.TabIndex = 10;
			labelfname.Text = "label2";
			labelfname.MouseMove += new MouseEventHandler(labelfname_MouseMove);
			labelfname.MouseDown += new MouseEventHandler(labelfname_MouseDown);
			labelfname.MouseUp += new MouseEventHandler(labelfname_MouseUp);
			// label1
			label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label1.BackColor = Color.Red;
			label1.Font = new Font("MS UI Gothic", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			label1.ForeColor = Color.White;
			label1.Location = new Point(244, 0);
			label1.Name = "label1";
			label1.Size = new Size(45, 30);
			label1.TabIndex = 0;
			label1.Text = "X";
			label1.TextAlign = ContentAlignment.MiddleCenter;
			label1.Click += new EventHandler(label1_Click);
			// groupBoxiro
			groupBoxiro.Controls.Add(radioButton6);
			groupBoxiro.Controls.Add(radioButtonyellow);
			groupBoxiro.Controls.Add(radioButtonred);
			groupBoxiro.Controls.Add(radioButtonlime);
			groupBoxiro.Controls.Add(radioButtonblue);
			groupBoxiro.Controls.Add(radioButtonblack);
			groupBoxiro.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			groupBoxiro.Location = new Point(12, 36);
			groupBoxiro.Name = "groupBoxiro";
			groupBoxiro.Size = new Size(159, 112);
			groupBoxiro.TabIndex = 1;
			groupBoxiro.TabStop = false;
			groupBoxiro.Text = "筆色選択";
			// radioButton6
			radioButton6.BackColor = Color.White;
			radioButton6.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			radioButton6.Location = new Point(82, 77);
			radioButton6.Name = "radioButton6";
			radioButton6.Size = new Size(70, 24);
			radioButton6.TabIndex = 5;
			radioButton6.Text = "作成色";
			radioButton6.UseVisualStyleBackColor = false;
			radioButton6.CheckedChanged += new EventHandler(radioButton6_CheckedChanged);
			// radioButtonyellow
			radioButtonyellow.BackColor = Color.Yellow;
			radioButtonyellow.Location = new Point(82, 47);
			radioButtonyellow.Name = "radioButtonyellow";
			radioButtonyellow.Size = new Size(70, 24);
			radioButtonyellow.TabIndex = 4;
			radioButtonyellow.UseVisualStyleBackColor = false;
			radioButtonyellow.CheckedChanged += new EventHandler(radioButtonyellow_CheckedChanged);
			// radioButtonred
			radioButtonred.BackColor = Color.Red;
			radioButtonred.Location = new Point(82, 17);
			radioButtonred.Name = "radioButtonred";
			radioButtonred.Size = new Size(70, 24);
			radioButtonred.TabIndex = 3;
			radioButtonred.UseVisualStyleBackColor = false;
			radioButtonred.CheckedChanged += new EventHandler(radioButtonred_CheckedChanged);
			// radioButtonlime
			radioButtonlime.BackColor = Color.Lime;
			radioButtonlime.Location = new Point(6, 77);
			radioButtonlime.Name = "radioButtonlime";
			radioButtonlime.Size = new Size(70, 24);
			radioButtonlime.TabIndex = 2;
			radioButtonlime.UseVisualStyleBackColor = false;
			radioButtonlime.CheckedChanged += new EventHandler(radioButtonlime_CheckedChanged);
			// radioButtonblue
			radioButtonblue.BackColor = Color.Blue;
			radioButtonblue.Location = new Point(6, 47);
			radioButtonblue.Name = "radioButtonblue";
			radioButtonblue.Size = new Size(70, 24);
			radioButtonblue.TabIndex = 1;
			radioButtonblue.UseVisualStyleBackColor = false;
			radioButtonblue.CheckedChanged += new EventHandler(radioButtonblue_CheckedChanged);
			// radioButtonblack
			radioButtonblack.BackColor = Color.Black;
			radioButtonblack.Checked = true;
			radioButtonblack.Location = new Point(6, 17);
			radioButtonblack.Name = "radioButtonblack";
			radioButtonblack.Size = new Size(70, 24);
			radioButtonblack.TabIndex = 0;
			radioButtonblack.TabStop = true;
			radioButtonblack.UseVisualStyleBackColor = false;
			radioButtonblack.CheckedChanged += new EventHandler(radioButtonblack_CheckedChanged);
			// groupBox1
			groupBox1.Controls.Add(panel3);
			groupBox1.Controls.Add(panel2);
			groupBox1.Controls.Add(panel1);
			groupBox1.Controls.Add(radioButton3);
			groupBox1.Controls.Add(radioButton2);
			groupBox1.Controls.Add(radioButton1);
			groupBox1.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			groupBox1.Location = new Point(177, 37);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(102, 111);
			groupBox1.TabIndex = 2;
			groupBox1.TabStop = false;
			groupBox1.Text = "筆太さ選択";
			// panel3
			panel3.BackColor = Color.Black;
			panel3.Location = new Point(30, 82);
			panel3.Name = "panel3";
			panel3.Size = new Size(60, 12);
			panel3.TabIndex = 3;
			panel3.MouseDown += new MouseEventHandler(panel3_MouseDown);
			// panel2
			panel2.BackColor = Color.Black;
			panel2.Location = new Point(30, 55);
			panel2.Name = "panel2";
			panel2.Size = new Size(60, 6);
			panel2.TabIndex = 4;
			panel2.MouseDown += new MouseEventHandler(panel2_MouseDown);
			// panel1
			panel1.BackColor = Color.Black;
			panel1.Location = new Point(30, 26);
			panel1.Name = "panel1";
			panel1.Size = new Size(60, 3);
			panel1.TabIndex = 3;
			panel1.MouseDown += new MouseEventHandler(panel1_MouseDown_1);
			// radioButton3
			radioButton3.Location = new Point(6, 80);
			radioButton3.Name = "radioButton3";
			radioButton3.Size = new Size(88, 16);
			radioButton3.TabIndex = 2;
			radioButton3.UseVisualStyleBackColor = true;
			radioButton3.CheckedChanged += new EventHandler(radioButton3_CheckedChanged);
			// radioButton2
			radioButton2.Checked = true;
			radioButton2.Location = new Point(6, 50);
			radioButton2.Name = "radioButton2";
			radioButton2.Size = new Size(88, 16);
			radioButton2.TabIndex = 1;
			radioButton2.TabStop = true;
			radioButton2.UseVisualStyleBackColor = true;
			radioButton2.CheckedChanged += new EventHandler(radioButton2_CheckedChanged);
			// radioButton1
			radioButton1.Location = new Point(6, 20);
			radioButton1.Name = "radioButton1";
			radioButton1.Size = new Size(88, 16);
			radioButton1.TabIndex = 0;
			radioButton1.UseVisualStyleBackColor = true;
			radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
			// buttonundo
			buttonundo.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			buttonundo.Location = new Point(12, 154);
			buttonundo.Name = "buttonundo";
			buttonundo.Size = new Size(70, 28);
			buttonundo.TabIndex = 6;
			buttonundo.Text = "undo";
			buttonundo.UseVisualStyleBackColor = true;
			buttonundo.Click += new EventHandler(buttonundo_Click);
			// buttoniro
			buttoniro.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			buttoniro.Location = new Point(88, 154);
			buttoniro.Name = "buttoniro";
			buttoniro.Size = new Size(70, 28);
			buttoniro.TabIndex = 7;
			buttoniro.Text = "色作成";
			buttoniro.UseVisualStyleBackColor = true;
			buttoniro.Click += new EventHandler(buttoniro_Click);
			// timer1
			timer1.Enabled = true;
			timer1.Interval = 300;
			timer1.Tick += new EventHandler(timer1_Tick);
			// buttonok
			buttonok.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			buttonok.Location = new Point(209, 154);
			buttonok.Name = "buttonok";
			buttonok.Size = new Size(70, 28);
			buttonok.TabIndex = 8;
			buttonok.Text = "ok";
			buttonok.UseVisualStyleBackColor = true;
			buttonok.Click += new EventHandler(buttonok_Click);
			// checkBoxdel
			checkBoxdel.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			checkBoxdel.Location = new Point(12, 204);
			checkBoxdel.Name = "checkBoxdel";
			checkBoxdel.Size = new Size(79, 24);
			checkBoxdel.TabIndex = 9;
			checkBoxdel.Text = "消しゴム";
			checkBoxdel.UseVisualStyleBackColor = true;
			checkBoxdel.CheckedChanged += new EventHandler(checkBoxdel_CheckedChanged);
			// Form3
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(289, 234);
			Controls.Add(checkBoxdel);
			Controls.Add(buttonok);
			Controls.Add(buttoniro);
			Controls.Add(buttonundo);
			Controls.Add(groupBox1);
			Controls.Add(groupBoxiro);
			Controls.Add(panelform);
			FormBorderStyle = FormBorderStyle.None;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Name = "Form3";
			StartPosition = FormStartPosition.Manual;
			Text = "Form3";
			TopMost = true;
			Load += new EventHandler(Form3_Load);
			MouseUp += new MouseEventHandler(Form3_MouseUp);
			MouseDown += new MouseEventHandler(Form3_MouseDown);
			MouseMove += new MouseEventHandler(Form3_MouseMove);
			panelform.ResumeLayout(false);
			panelform.PerformLayout();
			groupBoxiro.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void Form3_Load(object sender, System.EventArgs e){
			labelfname.Text = "renlabex 1.2";
			Text = "renlabex 1.2";
			// Only the vertical position is set from f1.th; for example, a th of 800 gives a Top
			// of 274.
			Top = f1.th/2 -126;

			TopMost = true;
		}

		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			mdsw = true;
			tx = e.X;
			ty = e.Y;
		}

		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			if(mdsw){
				// The window moves with the cursor, so e.Y stays relative to the grab point. For
				// example, grabbed at ty 10 and moved to e.Y 25, Top grows by 15.
				Top = Top - ty + e.Y;
				Left = Left - tx + e.X;
			}
		}

		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			mdsw = false;
		}

		private void Form3_MouseDown(object sender, MouseEventArgs e)
		{
			mdsw = true;
			tx = e.X;
			ty = e.Y;
		}

		private void Form3_MouseMove(object sender, MouseEventArgs e)
		{
			if(mdsw){
				Top = Top - ty + e.Y;
				Left = Left - tx + e.X;
			}
		}

		private void Form3_MouseUp(object sender, MouseEventArgs e)
		{
			mdsw = false;
		}

		private void label1_Click(object sender, EventArgs e)
		{
			// The window is not hidden here; the next timer tick sees f3sw false and hides it.
			f1.f3sw = false;
			f1.tegakikaijo();
		}

		private void panel1_MouseDown_1(object sender, MouseEventArgs e)
		{
			// Clicking a width sample checks its radio button, whose handler sets the width.
			radioButton1.Checked = true;
		}

		private void panel2_MouseDown(object sender, MouseEventArgs e)
		{
			radioButton2.Checked = true;
		}

		private void panel3_MouseDown(object sender, MouseEventArgs e)
		{
			radioButton3.Checked = true;
		}

		private void radioButtonblack_CheckedChanged(object sender, EventArgs e)
		{
			// Checked is not tested here, so this also runs when the button loses its check.
			f1.pc = Color.Black;
			iroset();
		}

		private void radioButtonblue_CheckedChanged(object sender, EventArgs e)
		{
			f1.pc = Color.Blue;
			iroset();
		}

		private void radioButtonlime_CheckedChanged(object sender, EventArgs e)
		{
			f1.pc = Color.Lime;
			iroset();
		}

		private void radioButtonred_CheckedChanged(object sender, EventArgs e)
		{
			f1.pc = Color.Red;
			iroset();
		}

		private void radioButtonyellow_CheckedChanged(object sender, EventArgs e)
		{
			f1.pc = Color.Yellow;
			iroset();
		}

		private void radioButton6_CheckedChanged(object sender, EventArgs e)
		{
			// The custom color is whatever buttoniro_Click stored in this button's BackColor, and
			// white until a color is picked.
			f1.pc = radioButton6.BackColor;
			iroset();

		}

		private void iroset(){
			// The width samples are repainted in the current pen color.
			panel1.BackColor = f1.pc;
			panel2.BackColor = f1.pc;
			panel3.BackColor = f1.pc;
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButton1.Checked){
				// The Checked test skips the call raised when this button is unchecked.
				f1.futosa = 2;
			}
		}

		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButton2.Checked){
				f1.futosa = 5;
			}
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButton3.Checked){
				f1.futosa = 10;
			}
		}

		private void buttonundo_Click(object sender, EventArgs e)
		{
			f1.undosuru();
		}

		private void buttoniro_Click(object sender, EventArgs e)
		{
			DialogResult re;
			re = colorDialog1.ShowDialog();
			if(re == DialogResult.OK){
				radioButton6.BackColor = colorDialog1.Color;
				buttoniro.BackColor = colorDialog1.Color;
				f1.pc = colorDialog1.Color;
				iroset();
			}
			// This runs even when the dialog is cancelled. The handler fires only if the button
			// was not already checked.
			radioButton6.Checked = true;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The form's visibility follows f1.f3sw within one 300 ms tick.
			if(f1.f3sw)
				Show();
			else
				Hide();
		}

		private void buttonok_Click(object sender, EventArgs e)
		{
			f1.f3sw = false;
			f1.tegakikaijo();
		}

		private void checkBoxdel_CheckedChanged(object sender, EventArgs e)
		{
			if(checkBoxdel.Checked){
				f1.kesigomu();
				// Repaints the samples after Form1's eraser methods run, so they show whatever
				// f1.pc those calls leave.
				iroset();
			}
			else{
				f1.kesigomukaijo();
				iroset();
			}
		}

		private void labelfname_MouseDown(object sender, MouseEventArgs e)
		{
			mdsw = true;
			tx = e.X;
			ty = e.Y;
		}

		private void labelfname_MouseMove(object sender, MouseEventArgs e)
		{
			if(mdsw){
				Top = Top - ty + e.Y;
				Left = Left - tx + e.X;
			}
		}

		private void labelfname_MouseUp(object sender, MouseEventArgs e)
		{
			mdsw = false;
		}
	}
}
