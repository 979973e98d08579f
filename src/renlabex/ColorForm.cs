/*
 * Lets the user edit the chart's six line colours, two background colours, cursor colour and line
 * width, and previews them live. The swatch labels' BackColor values and selLineWidth hold the
 * working state: double-clicks and the style buttons change them, then refreshSample repaints
 * lblPane, whose Paint handler draws a sample chart from them. Program's shared colour fields are
 * read once on Load. They are changed, and written to the registry, only by saveColorSettings when
 * Save is pressed; Cancel and the close button discard the edits. The title strip drags the
 * borderless form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;
using System.Drawing.Drawing2D;

namespace RENLABEX
{
	public partial class ColorForm : Form
	{
		/// <summary>
		/// Working line width for the preview; copied to Program.curveLineWidth only on save.
		/// </summary>
		private int selLineWidth;

		public ColorForm()
		{
			InitializeComponent();
				
			// Any stored width other than 1 selects the "2" button, but selLineWidth keeps the
			// stored value until a width button is clicked.
			selLineWidth = Program.curveLineWidth;
			if(selLineWidth == 1)
				lineWidth1.Select();
			else
				lineWidth2.Select();
		}
		/// <summary>
		/// With no system border, the form paints its own look: a WhiteSmoke fill over the whole
		/// area, then a 1-pixel #414141 frame.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
{

Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
using (SolidBrush backgroundBrush = new SolidBrush(System.Drawing.Color.WhiteSmoke))
{
    e.Graphics.FillRectangle(backgroundBrush, r);
}

// Create pen.
Rectangle rect = new Rectangle(0, 0, this.Width-1, this.Height-1);
// The rectangle is one pixel smaller than the form because a 1-pixel pen covers x through x+width.
// Without the -1, the right and bottom edges would fall outside the visible area.
using (Pen blackPen = new Pen(ColorTranslator.FromHtml("#414141"), 1))
{
// Draw rectangle to screen.
e.Graphics.DrawRectangle(blackPen, rect);
}

}
		private void CancelButtonClick(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Seeding the dialog with the current swatch colour means that cancelling leaves it
		/// unchanged. Only an OK result updates the swatch and repaints the preview. The other
		/// swatch handlers follow the same pattern.
		/// </summary>
		void LblColor1DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor1.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor1.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblColor2DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor2.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor2.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblColor3DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor3.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor3.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblColor4DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor4.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor4.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblColor5DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor5.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor5.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblColor6DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblColor6.BackColor;
			if(colorDialog1.ShowDialog() == DialogResult.OK){
				lblColor6.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		
		/// <summary>
		/// Refresh repaints synchronously, so LblPanePaint runs at once with the new swatch
		/// colours.
		/// </summary>
		void refreshSample(){
			lblPane.Refresh();
		}
		/// <summary>
		/// Copies Program's current colours into the swatches, which become the editable state.
		/// lblPane's red is fully covered by the gradient in LblPanePaint. The title text uses the
		/// cursor colour, and the border area uses background colour 2.
		/// </summary>
		void retrieveColors(){
			lblColor1.BackColor = Program.Line1Color;
			lblColor2.BackColor = Program.Line2Color;
			lblColor3.BackColor = Program.Line3Color;
			lblColor4.BackColor = Program.Line4Color;
			lblColor5.BackColor = Program.Line5Color;
			lblColor6.BackColor = Program.Line6Color;
			lblCursor.BackColor = Program.CursorColor;
			lblPane1.BackColor = Program.ChartColor1;
			lblPane2.BackColor = Program.ChartColor2;
			lblPane.BackColor = System.Drawing.Color.Red;
			lblTitle.ForeColor = Program.CursorColor;
			lblBackground.BackColor = Program.ChartColor2;
		}
		void ColorFormLoad(object sender, EventArgs e)
		{
			// LanguageUpdate sets this.Text, so it must run before the title label copies it. The
			// leading spaces push the text right of the title icon, which is also left-aligned.
			LanguageUpdate();
			retrieveColors();
			lblTitolo.Text = "      " + this.Text;
		}
		/// <summary>
		/// Loads a dark preset into the swatches only. Nothing is kept until Save is pressed.
		/// </summary>
		void DefaultDarkButtonClick(object sender, EventArgs e)
		{
			lblColor1.BackColor = System.Drawing.Color.Red;
			lblColor2.BackColor = System.Drawing.Color.YellowGreen;
			lblColor3.BackColor = System.Drawing.Color.Orange;
			lblColor4.BackColor = System.Drawing.Color.DodgerBlue;
			lblColor5.BackColor = System.Drawing.Color.Fuchsia;
			lblColor6.BackColor = System.Drawing.Color.Yellow;
			lblCursor.BackColor = System.Drawing.Color.Silver;
			lblPane1.BackColor = System.Drawing.ColorTranslator.FromHtml("#414141");
			lblPane2.BackColor = System.Drawing.ColorTranslator.FromHtml("#414141");
			// lblBackground always mirrors background colour 2, here and in LblPane2DoubleClick.
			lblBackground.BackColor = System.Drawing.ColorTranslator.FromHtml("#414141");
			lblTitle.ForeColor = System.Drawing.Color.Silver;
			lineWidth1.Select();
			refreshSample();
		}
		void LblPanePaint(object sender, PaintEventArgs e)
		{
			var LinearGradientBrushLog = new LinearGradientBrush(new Point(0, 0), new Point(lblPane.Width, lblPane.Height), lblPane1.BackColor, lblPane2.BackColor);
			// The title sits on the pane's lower colour, so its background follows background 2 on
			// every repaint.
			lblTitle.BackColor = lblPane2.BackColor;
			var blackPen = new Pen(LinearGradientBrushLog);
			e.Graphics.FillRectangle(LinearGradientBrushLog, 0, 0, lblPane.Width, lblPane.Height);
			// Each pen is disposed right after its one line, because GDI+ pens hold native
			// resources.
			var myPen = new Pen(lblColor1.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 50, lblPane.Width, 10);
			myPen.Dispose();
			myPen = new Pen(lblColor2.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 60, lblPane.Width, 20);
			myPen.Dispose();
			myPen = new Pen(lblColor3.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 70, lblPane.Width, 30);
			myPen.Dispose();
			myPen = new Pen(lblColor4.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 80, lblPane.Width, 40);
			myPen.Dispose();
			myPen = new Pen(lblColor5.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 90, lblPane.Width, 50);
			myPen.Dispose();
			myPen = new Pen(lblColor6.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 0, 100, lblPane.Width, 60);
			myPen.Dispose();
			myPen = new Pen(lblCursor.BackColor, selLineWidth);
			e.Graphics.DrawLine(myPen, 100, 0, 100, lblPane.Height);
			myPen.Dispose();
			blackPen.Dispose();
			LinearGradientBrushLog.Dispose();
		}
		void LblPane1DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblPane1.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				lblPane1.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		void LblPane2DoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblPane2.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				// Background 2 also fills lblBackground, so the frame around the preview matches
				// the gradient's end colour.
				lblPane2.BackColor = colorDialog1.Color;
				lblBackground.BackColor = lblPane2.BackColor;
				refreshSample();
			}
		}
		void LblCursorDoubleClick(object sender, EventArgs e)
		{
			colorDialog1.Color = lblCursor.BackColor;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				lblCursor.BackColor = colorDialog1.Color;
				refreshSample();
			}
		}
		
		/// <summary>
		/// Public so that the texts can be reapplied after a language change. Every string comes
		/// from Program.rm by key.
		/// </summary>
		public void  LanguageUpdate(){
			lblLine1.Text = Program.rm.GetString("Line") + " 1";
			lblLine2.Text = Program.rm.GetString("Line") + " 2";
			lblLine3.Text = Program.rm.GetString("Line") + " 3";
			lblLine4.Text = Program.rm.GetString("Line") + " 4";
			lblLine5.Text = Program.rm.GetString("Line") + " 5";
			lblLine6.Text = Program.rm.GetString("Line") + " 6";
			lblBack1.Text = Program.rm.GetString("Background") + " 1";
			lblBack2.Text = Program.rm.GetString("Background") + " 2";
			labelCursor.Text = Program.rm.GetString("Cursor");
			lblTitle.Text = Program.rm.GetString("Sample Chart");
			saveButton.Text = Program.rm.GetString("Save");
			cancelButton.Text = Program.rm.GetString("Close");
			defaultLightButton.Text = Program.rm.GetString("LightStyle");
			defaultDarkButton.Text = Program.rm.GetString("DarkStyle");
			groupBox1.Text = Program.rm.GetString("Colors definition");
			this.Text = Program.rm.GetString("Colors definition");
			lblLine.Text = Program.rm.GetString("Line Width");
		}
		/// <summary>
		/// Save is also the form's AcceptButton, so Enter triggers this path too.
		/// </summary>
		void SaveButtonClick(object sender, EventArgs e)
		{
			saveColorSettings();
			Close();
		}
		void LineWidth2Click(object sender, EventArgs e)
		{
			selLineWidth = 2;
			refreshSample();
		}
		void LineWidth1Click(object sender, EventArgs e)
		{
			selLineWidth = 1;
			refreshSample();
		}
		
		/// <summary>
		/// Writes every setting under HKCU\Software\RENLABEX\&lt;ProductName&gt;\Chart, creating
		/// the keys if they are missing. Each colour is also copied into its Program field, so the
		/// rest of the program sees it without rereading the registry.
		/// </summary>
		void saveColorSettings(){
			string applicationName = Application.ProductName;
			RegistryKey regBase = Registry.CurrentUser.CreateSubKey("Software\\RENLABEX\\" + applicationName);
			RegistryKey regColors = regBase.CreateSubKey("Chart");
			string rColor = "#";
			// Each colour is stored as "#RRGGBB" in uppercase two-digit hex, and the alpha is
			// dropped. For example, DodgerBlue (30, 144, 255) becomes "#1E90FF".
			rColor = rColor + lblColor1.BackColor.R.ToString("X2") + lblColor1.BackColor.G.ToString("X2") + lblColor1.BackColor.B.ToString("X2");
			Program.Line1Color = lblColor1.BackColor;
			regColors.SetValue("Line1", rColor, RegistryValueKind.String);
			rColor = "#" + lblColor2.BackColor.R.ToString("X2") + lblColor2.BackColor.G.ToString("X2") + lblColor2.BackColor.B.ToString("X2");
			Program.Line2Color = lblColor2.BackColor;
			regColors.SetValue("Line2", rColor, RegistryValueKind.String);
			rColor = "#" + lblColor3.BackColor.R.ToString("X2") + lblColor3.BackColor.G.ToString("X2") + lblColor3.BackColor.B.ToString("X2");
			Program.Line3Color = lblColor3.BackColor;
			regColors.SetValue("Line3", rColor, RegistryValueKind.String);
			rColor = "#" + lblColor4.BackColor.R.ToString("X2") + lblColor4.BackColor.G.ToString("X2") + lblColor4.BackColor.B.ToString("X2");
			Program.Line4Color = lblColor4.BackColor;
			regColors.SetValue("Line4", rColor, RegistryValueKind.String);
			rColor = "#" + lblColor5.BackColor.R.ToString("X2") + lblColor5.BackColor.G.ToString("X2") + lblColor5.BackColor.B.ToString("X2");
			Program.Line5Color = lblColor5.BackColor;
			regColors.SetValue("Line5", rColor, RegistryValueKind.String);
			rColor = "#" + lblColor6.BackColor.R.ToString("X2") + lblColor6.BackColor.G.ToString("X2") + lblColor6.BackColor.B.ToString("X2");
			Program.Line6Color = lblColor6.BackColor;
			regColors.SetValue("Line6", rColor, RegistryValueKind.String);
			rColor = "#" + lblPane1.BackColor.R.ToString("X2") + lblPane1.BackColor.G.ToString("X2") + lblPane1.BackColor.B.ToString("X2");
			Program.ChartColor1 = lblPane1.BackColor;
			regColors.SetValue("Background1", rColor, RegistryValueKind.String);
			rColor = "#" + lblPane2.BackColor.R.ToString("X2") + lblPane2.BackColor.G.ToString("X2") + lblPane2.BackColor.B.ToString("X2");
			Program.ChartColor2 = lblPane2.BackColor;
			regColors.SetValue("Background2", rColor, RegistryValueKind.String);
			rColor = "#" + lblCursor.BackColor.R.ToString("X2") + lblCursor.BackColor.G.ToString("X2") + lblCursor.BackColor.B.ToString("X2");
			Program.CursorColor = lblCursor.BackColor;
			regColors.SetValue("Cursor", rColor, RegistryValueKind.String);
			// The width is stored as a DWord, not a string like the colours.
			regColors.SetValue("LineWidth", selLineWidth, RegistryValueKind.DWord);
			Program.curveLineWidth = selLineWidth;
			// PaneColor is kept equal to background colour 2 on save.
			Program.PaneColor = Program.ChartColor2;
			regColors.Close();
			regBase.Close();
		}
		/// <summary>
		/// Loads a light preset into the swatches, with all three background areas white. Like the
		/// dark preset, it is kept only if saved.
		/// </summary>
		void DefaultLightButtonClick(object sender, EventArgs e)
		{
			lblColor1.BackColor = System.Drawing.Color.Red;
			lblColor2.BackColor = System.Drawing.Color.Green;
			lblColor3.BackColor = System.Drawing.Color.DarkOrange;
			lblColor4.BackColor = System.Drawing.Color.DodgerBlue;
			lblColor5.BackColor = System.Drawing.Color.Fuchsia;
			lblColor6.BackColor = System.Drawing.Color.Gold;
			lblCursor.BackColor = System.Drawing.Color.Black;
			lblPane1.BackColor = System.Drawing.Color.White;
			lblPane2.BackColor = System.Drawing.Color.White;
			lblBackground.BackColor = System.Drawing.Color.White;
			lblTitle.ForeColor = System.Drawing.Color.Black;
			lineWidth1.Select();
			refreshSample();
		}
		void ButtonCloseFormClick(object sender, EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Pointer position within lblTitolo at the last left-button press, used as the drag
		/// anchor.
		/// </summary>
		private Point lastPoint;
		
		
		void LblTitoloMouseDown(object sender, MouseEventArgs e)
		{
			lastPoint = new Point(e.X, e.Y);
		}
		/// <summary>
		/// Shifts the form by the pointer's offset from the anchor. The label moves with the form,
		/// so the pointer stays at the same point on it. For example, with the press at (40,10) and
		/// a move to (45,8), Left grows by 5 and Top shrinks by 2.
		/// </summary>
		void LblTitoloMouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.Left += e.X - lastPoint.X;
				this.Top += e.Y - lastPoint.Y;
			}
		}
	}
}
