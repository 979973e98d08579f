using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RENLABEX
{
	public partial class SettingsForm : Form
	{
		// One check box a grid column 0..13; box i is bit i of ColMask.
		private CheckBox[] colChecks = new CheckBox[14];

		public SettingsForm()
		{
			InitializeComponent();

			// Two columns of seven boxes in the Columns group.
			for(int i = 0; i < colChecks.Length; i++){
				colChecks[i] = new CheckBox();
				colChecks[i].FlatStyle = FlatStyle.Flat;
				colChecks[i].Location = new Point(12 + (i / 7) * 195, 20 + (i % 7) * 23);
				colChecks[i].Name = "colCheck" + i.ToString();
				colChecks[i].Size = new Size(190, 20);
				colChecks[i].TabIndex = i;
				groupColumns.Controls.Add(colChecks[i]);
			}
			comboColWidthMode.Items.AddRange(Enum.GetNames(typeof(DataGridViewAutoSizeColumnsMode)));
		}
		/// <summary>
		/// The form has no system border, so it paints its own background and a 1 px frame, as
		/// ColorForm does.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
			using (SolidBrush backgroundBrush = new SolidBrush(System.Drawing.Color.WhiteSmoke))
			{
				e.Graphics.FillRectangle(backgroundBrush, r);
			}
			Rectangle rect = new Rectangle(0, 0, this.Width-1, this.Height-1);
			using (Pen blackPen = new Pen(ColorTranslator.FromHtml("#414141"), 1))
			{
				e.Graphics.DrawRectangle(blackPen, rect);
			}
		}
		void SettingsFormLoad(object sender, EventArgs e)
		{
			// This must run first, because it sets this.Text, which the title label copies below.
			LanguageUpdate();
			// The controls are loaded from Program, so edits stay local until Save. Close writes
			// nothing.
			retrieveSettings();
			// The leading spaces leave room for the icon drawn at the left of the title label.
			lblTitolo.Text = "      " + this.Text;
		}
		void retrieveSettings(){
			if(Program.DefaultChartType == 2)
				radioMultiple.Checked = true;
			else
				radioSingle.Checked = true;
			comboColWidthMode.SelectedItem = ((DataGridViewAutoSizeColumnsMode)Program.DefaultColWidthMode).ToString();
			for(int i = 0; i < colChecks.Length; i++)
				colChecks[i].Checked = (Program.DefaultColmask & (1L << i)) != 0;
			chkShowEcuErr.Checked = Program.showEcuErrors;
			chkShowEcuMsg.Checked = Program.showEcuMessages;
			chkUseInterpolation.Checked = Program.useInterpolation;
		}

		public void LanguageUpdate(){
			this.Text = Program.rm.GetString("Preferences");
			groupChartType.Text = Program.rm.GetString("ChartType");
			radioSingle.Text = Program.rm.GetString("Single");
			radioMultiple.Text = Program.rm.GetString("Multiple");
			lblColWidthMode.Text = Program.rm.GetString("ColWidthMode");
			groupColumns.Text = Program.rm.GetString("Columns");
			// The boxes are titled as the grid titles its columns (Tools.SetColumnTitles).
			for(int i = 0; i < colChecks.Length; i++)
				colChecks[i].Text = Program.rm.GetString("Variable_" + i.ToString("00")).Trim().Replace("_______", " ");
			chkShowEcuErr.Text = Program.rm.GetString("ShowEcuErr");
			chkShowEcuMsg.Text = Program.rm.GetString("ShowEcuMsg");
			chkUseInterpolation.Text = Program.rm.GetString("UseInterpolation");
			saveButton.Text = Program.rm.GetString("Save");
			closeButton.Text = Program.rm.GetString("Close");
		}
		void SaveButtonClick(object sender, EventArgs e)
		{
			if(saveSettings())
				Close();
		}
		/// <summary>
		/// Writes the Preferences values that Tools.GetDefaultSettings reads and the Program
		/// fields. With no column checked it gives the Select1Var warning, writes nothing and
		/// returns false.
		/// </summary>
		bool saveSettings(){
			long newMask = 0;
			for(int i = 0; i < colChecks.Length; i++)
				if(colChecks[i].Checked)
					newMask += 1L << i;
			if(newMask == 0){
				MessageBox.Show(Program.rm.GetString("Select1Var"),
				                Program.productName, MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return false;
			}
			string applicationName = Application.ProductName;
			RegistryKey regBase = Registry.CurrentUser.CreateSubKey("Software\\RENLABEX\\" + applicationName);
			RegistryKey prefs = regBase.CreateSubKey("Preferences");
			if(radioMultiple.Checked)
				Program.DefaultChartType = 2;
			else
				Program.DefaultChartType = 1;
			prefs.SetValue("ChartType", Program.DefaultChartType, RegistryValueKind.DWord);
			Program.DefaultColWidthMode = (int)Enum.Parse(typeof(DataGridViewAutoSizeColumnsMode), (string)comboColWidthMode.SelectedItem);
			prefs.SetValue("ColWidthMode", Program.DefaultColWidthMode, RegistryValueKind.DWord);
			Program.DefaultColmask = newMask;
			prefs.SetValue("ColMask", (int)newMask, RegistryValueKind.DWord);
			Program.showEcuErrors = chkShowEcuErr.Checked;
			prefs.SetValue("ShowEcuErr", Program.showEcuErrors ? 1 : 0, RegistryValueKind.DWord);
			Program.showEcuMessages = chkShowEcuMsg.Checked;
			prefs.SetValue("ShowEcuMsg", Program.showEcuMessages ? 1 : 0, RegistryValueKind.DWord);
			Program.useInterpolation = chkUseInterpolation.Checked;
			prefs.SetValue("UseInterpolation", Program.useInterpolation ? 1 : 0, RegistryValueKind.DWord);
			// The same point counts as the charts: 10 per sample with interpolation, 1 without.
			if(Program.useInterpolation)
				Program.interpolationValues = 10;
			else
				Program.interpolationValues = 1;
			return true;
		}
		void CloseButtonClick(object sender, EventArgs e)
		{
			Close();
		}
		void ButtonCloseFormClick(object sender, EventArgs e)
		{
			Close();
		}


		private Point lastPoint;


		void LblTitoloMouseDown(object sender, MouseEventArgs e)
		{
			lastPoint = new Point(e.X, e.Y);
		}
		void LblTitoloMouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The borderless form is dragged by its title label.
				this.Left += e.X - lastPoint.X;
				this.Top += e.Y - lastPoint.Y;
			}
		}
	}
}
