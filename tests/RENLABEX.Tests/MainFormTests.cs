using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZedGraph;

namespace RENLABEX.Tests
{
	public class MainFormTests : IDisposable
	{
		private const int rows = 30;
		private readonly string mikFile = Path.Combine(Path.GetTempPath(), "renlabex-mainform-test.mik");
		private readonly MainForm form;
		// Data windows keep their column widths here when they close; the tests remove what they add.
		private readonly string widthsKey = @"Software\RENLABEX\" + Program.productName + @"\dataGridView1";
		private readonly bool hadWidths;

		public MainFormTests()
		{
			Program.LoadSettings();
			// Without the column titles the import stops on a message box: the tests fail here instead.
			Assert.NotNull(Program.rm.GetString("Variable_16"));
			Program.useInterpolation = false;
			Program.interpolationValues = 1;
			Program.DefaultColWidthMode = (int)DataGridViewAutoSizeColumnsMode.None;
			hadWidths = Registry.CurrentUser.OpenSubKey(widthsKey) != null;
			writeSample(mikFile);
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			form.Close();
			form.Dispose();
			MainForm.mainForm = null;
			File.Delete(mikFile);
			if (!hadWidths)
				Registry.CurrentUser.DeleteSubKeyTree(widthsKey, false);
		}

		// A current .mik record: 20 fields, 100 characters; row 5 carries error bit 0 in f11, and
		// every record after the first comes 500 ms after the previous one.
		private static void writeSample(string path)
		{
			string[] lines = new string[rows];
			for (int i = 0; i < rows; i++) {
				int[] f = new int[20];
				f[0] = i * 100;
				f[1] = 5000 + i * 25;
				f[2] = 3 * i;
				f[4] = i % 7;
				f[11] = (i == 5) ? 1 : 0;
				f[19] = (i == 0) ? 0 : 500;
				lines[i] = string.Join("|", f.Take(19).Select(v => v.ToString().PadLeft(4))) + "|" + f[19].ToString().PadLeft(5);
				Assert.Equal(100, lines[i].Length);
			}
			File.WriteAllLines(path, lines);
		}

		private static ZedGraphControl chartOf(Form chart)
		{
			return (ZedGraphControl)chart.GetType().GetField("zg1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
		}

		// Each curve holds one point per row: the time (ms) and the value of its masked column.
		private static void assertCurve(CurveItem curve, DataGridView grid, int column)
		{
			Assert.Equal(grid.Columns[column].HeaderText, curve.Label.Text);
			Assert.Equal(rows, curve.Points.Count);
			for (int r = 0; r < rows; r++) {
				Assert.Equal(Convert.ToDouble(grid.Rows[r].Cells[15].Value) * 1000, curve.Points[r].X, 3);
				Assert.Equal(Convert.ToDouble(grid.Rows[r].Cells[column].Value), curve.Points[r].Y, 3);
			}
		}

		private Rectangle chartRect()
		{
			return new Rectangle(0, 0, form.ClientRectangle.Width - 2, form.ClientRectangle.Height - 101);
		}

		[Fact]
		public void OpensAFileAndChartsItInBothTypes()
		{
			form.openSelectedFile(mikFile);
			Form dataForm = form.MdiChildren.Single();
			DataGridView grid = (DataGridView)dataForm.Controls[0];
			Assert.Equal(rows, grid.Rows.Count);
			Assert.Equal(ColorTranslator.FromHtml("#FF7575"), grid.Rows[5].DefaultCellStyle.BackColor);
			Assert.Equal(Color.Empty, grid.Rows[4].DefaultCellStyle.BackColor);

			// The Chart command charts the active data window with the default type and columns.
			Program.DefaultChartType = 1;
			Program.DefaultColmask = 3;
			((ToolStrip)form.Controls["toolStrip1"]).Items["btnChart"].PerformClick();
			DataTrendForm single = form.MdiChildren.OfType<DataTrendForm>().Single();
			Assert.Equal(chartRect(), single.Bounds);
			CurveList curves = chartOf(single).GraphPane.CurveList;
			Assert.Equal(2, curves.Count);
			assertCurve(curves[0], grid, 0);
			assertCurve(curves[1], grid, 1);

			form.openSelectedChart(mikFile, 2, 0x16, chartRect());
			DataTrend1Form multiple = form.MdiChildren.OfType<DataTrend1Form>().Single();
			PaneList panes = chartOf(multiple).MasterPane.PaneList;
			Assert.Equal(3, panes.Count);
			assertCurve(panes[0].CurveList.Single(), grid, 1);
			assertCurve(panes[1].CurveList.Single(), grid, 2);
			assertCurve(panes[2].CurveList.Single(), grid, 4);
		}

		// Row 5's error bar starts at row 5's time (2500 ms) in both types, also after the
		// interpolation check box has rebuilt the chart.
		[Fact]
		public void ErrorBarsStartAtTheirRowsTime()
		{
			Program.useInterpolation = true;
			Program.interpolationValues = 10;
			for (int type = 1; type <= 2; type++) {
				form.openSelectedChart(mikFile, type, 3, chartRect());
				Form chart = form.ActiveMdiChild;
				ZedGraphControl errors = (ZedGraphControl)chart.GetType().GetField("zg2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
				PointPairList bar = (PointPairList)errors.GraphPane.CurveList.Last().Points;
				Assert.Equal(2500, bar.First(p => p.Y != double.MaxValue).X);
				chart.Close();
			}
		}

		[Fact]
		public void ColumnWidthsAreKeptWhenTheDataWindowCloses()
		{
			form.openSelectedFile(mikFile);
			DataGridView grid = (DataGridView)form.ActiveMdiChild.Controls[0];
			grid.Columns[2].Width = 77;
			form.ActiveMdiChild.Close();
			form.openSelectedFile(mikFile);
			grid = (DataGridView)form.ActiveMdiChild.Controls[0];
			Assert.Equal(77, grid.Columns[2].Width);
		}

		// Mono merges no menu of these charts by itself: the active chart's Show menu and Print item
		// must come into the main menu and its buttons into toolStrip1, and leave with it.
		[Fact]
		public void TheActiveChartsMenuAndButtonsAreInTheMainWindow()
		{
			ToolStrip tools = (ToolStrip)form.Controls["toolStrip1"];
			ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
			Func<string[]> shown = () => form.MainMenuStrip.Items.Cast<ToolStripItem>().Concat(file.DropDownItems.Cast<ToolStripItem>()).Concat(tools.Items.Cast<ToolStripItem>())
				.Where(i => i.Available && i.Enabled).Select(i => i.Text).ToArray();
			form.openSelectedFile(mikFile);
			Form dataForm = form.ActiveMdiChild;
			string[] dataShown = shown();
			string[] chartItems = { Program.rm.GetString("Show"), Program.rm.GetString("Print"), "zoom all", "zoom default", "switch type" };
			Assert.Empty(chartItems.Intersect(dataShown));

			for (int type = 1; type <= 2; type++) {
				form.openSelectedChart(mikFile, type, 3, chartRect());
				Form chart = form.ActiveMdiChild;
				Application.DoEvents();
				Assert.Equal(chartItems, chartItems.Intersect(shown()));
				dataForm.Activate();
				Application.DoEvents();
				Assert.Equal(dataShown, shown());
				chart.Activate();
				Application.DoEvents();
				Assert.Equal(chartItems, chartItems.Intersect(shown()));
				chart.Close();
				Application.DoEvents();
				Assert.Equal(dataShown, shown());
			}
		}

		// Opening a chart over another, or going back to it, or closing it, leaves the buttons of
		// the active chart in toolStrip1 (the switch between the two types does all of these).
		[Fact]
		public void TheButtonsFollowTheActiveChart()
		{
			ToolStrip tools = (ToolStrip)form.Controls["toolStrip1"];
			Func<Form> owner = () => tools.Items.Cast<ToolStripItem>().Single(i => i.Available && i.Text == "zoom all").Owner.FindForm();
			form.openSelectedChart(mikFile, 1, 3, chartRect());
			Form single = form.ActiveMdiChild;
			form.openSelectedChart(mikFile, 2, 3, chartRect());
			Form multiple = form.ActiveMdiChild;
			Application.DoEvents();
			Assert.Same(multiple, owner());
			single.Activate();
			Application.DoEvents();
			Assert.Same(single, owner());
			single.Close();
			Application.DoEvents();
			Assert.Same(multiple, form.ActiveMdiChild);
			Assert.Same(multiple, owner());
		}

		// A click on a chart's title brings it forward over the data window opened from it: the chart
		// is then the active child, with its menu merged and the Chart command off.
		[Fact]
		public void AChartClickedOverItsDataWindowIsActive()
		{
			ToolStripItem chartCommand = ((ToolStrip)form.Controls["toolStrip1"]).Items["btnChart"];
			for (int type = 1; type <= 2; type++) {
				form.openSelectedChart(mikFile, type, 3, chartRect());
				Form chart = form.ActiveMdiChild;
				Application.DoEvents();
				chart.GetType().GetMethod("DatiToolStripMenuItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { null, EventArgs.Empty });
				Application.DoEvents();
				Assert.True(chartCommand.Enabled);
				chart.GetType().GetMethod("LblTitoloClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] { null, EventArgs.Empty });
				Application.DoEvents();
				Assert.Same(chart, form.ActiveMdiChild);
				Assert.Contains(form.MainMenuStrip.Items.Cast<ToolStripItem>(), i => i.Available && i.Text == Program.rm.GetString("Show"));
				Assert.False(chartCommand.Enabled);
			}
		}

		private static void call(Form chart, string method, params object[] args)
		{
			chart.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, args);
		}

		// A zoom under a second is undone, back to the range shown before it, also when it is the
		// first zoom after the chart opened.
		[Fact]
		public void AZoomUnderASecondIsUndone()
		{
			for (int type = 1; type <= 2; type++) {
				form.openSelectedChart(mikFile, type, 3, chartRect());
				Form chart = form.ActiveMdiChild;
				Scale x = chartOf(chart).GraphPane.XAxis.Scale;
				double min = x.Min, max = x.Max;
				x.Min = 1000;
				x.Max = 1500;
				call(chart, "Zg1ZoomEvent", null, null, null);
				Assert.Equal(new[] { min, max }, new[] { x.Min, x.Max });
				Assert.True(x.MajorStep > 0);
				chart.Close();
			}
		}

		// A selection that holds no column that can be drawn (here the error column alone) leaves
		// the chart as it was, in both types.
		[Fact]
		public void ASelectionWithNothingToDrawKeepsTheChart()
		{
			for (int type = 1; type <= 2; type++) {
				form.openSelectedChart(mikFile, type, 3, chartRect());
				Form chart = form.ActiveMdiChild;
				call(chart, "selectionChanged", 1L << 14);
				Application.DoEvents();
				Assert.Equal(2, chartOf(chart).MasterPane.PaneList.Sum(p => p.CurveList.Count));
				chart.Close();
			}
		}

		[Fact]
		public void ChoosingALanguageInTheMenuChangesTheTexts()
		{
			string languageKey = @"Software\RENLABEX\" + Program.productName + @"\Language";
			bool hadLanguage = Registry.CurrentUser.OpenSubKey(languageKey) != null;
			int saved = Tools.GetLanguageSelection();
			form.openSelectedFile(mikFile);
			Form dataForm = form.ActiveMdiChild;
			try {
				Tools.SetLanguageSelection(Languages.langIT);
				Program.LoadLanguage(Languages.langIT);
				Languages.Handler();
				Application.DoEvents();
				string italianOpen = Program.rm.GetString("Open");
				ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
				ToolStripMenuItem settings = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == Program.rm.GetString("Settings"));
				ToolStripMenuItem language = settings.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == Program.rm.GetString("Language"));
				Assert.Equal("Italiano", language.DropDownItems[Languages.langIT].Text);
				Assert.True(((ToolStripMenuItem)language.DropDownItems[Languages.langIT]).Checked);

				language.DropDownItems[Languages.langEN].PerformClick();
				Application.DoEvents();

				Assert.Equal(Languages.langEN, Tools.GetLanguageSelection());
				Assert.Equal("RENLABEX.Lang.EN", Program.rm.BaseName);
				Assert.Equal(Program.rm.GetString("File"), file.Text);
				Assert.Equal(Program.rm.GetString("Open"), file.DropDownItems[0].Text);
				Assert.NotEqual(italianOpen, file.DropDownItems[0].Text);
				Assert.Equal(Program.rm.GetString("Data") + " " + mikFile, dataForm.Text);
				Assert.True(((ToolStripMenuItem)language.DropDownItems[Languages.langEN]).Checked);
				Assert.False(((ToolStripMenuItem)language.DropDownItems[Languages.langIT]).Checked);
			} finally {
				Tools.SetLanguageSelection(saved);
				if (!hadLanguage)
					Registry.CurrentUser.DeleteSubKeyTree(languageKey, false);
				Program.LoadLanguage(saved);
			}
		}
	}
}
