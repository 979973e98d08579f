/*
 * Shows the selected columns of a data file as up to six stacked time charts in zg1, with a strip
 * of error and message bars in zg2 underneath. On load, loadFileData imports the file into the
 * hidden grid, and GetSelectedValues pulls the columns picked by a bit mask into value, time and
 * error arrays. defineGraphArea then builds one pane per column, and setErrorPane with
 * defineErrorLines draws the bit bars. Zoom, scroll and menu handlers keep every zg1 pane and zg2
 * on the same x range, in milliseconds. They stay inside defaultXScaleMin..defaultXScaleMax and
 * track the visible width in currentZoomWindow. The curve list popup rebuilds everything through
 * selectionDone and selectionChanged. Cursor tracking only runs once MyTimer has fired after a
 * layout change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.Data.OleDb;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ZedGraph;
using CustomScrollBar;
using Microsoft.Win32;

namespace RENLABEX
{
	/// <summary>
	/// Description of DataTrend1Form.
	/// </summary>
	public partial class DataTrend1Form : Form
	{
		/// <summary>
		/// Stores the path that DataTrend1FormLoad reads through loadFileData and shows in the
		/// title, so it has to be set before the form loads.
		/// </summary>
		public void SetFileName(string fileName)
		{
			mikFileName = fileName;
		}
		
		/// <summary>
		/// resizeMe(1) uses this id to cascade the window, placing it 22 pixels right and down per
		/// unit of id.
		/// </summary>
		public long ChildId 
		{
			set { childId = value; }
		}
		
		/// <summary>
		/// Copies the rectangle field by field into formRect, the bounds that resizeMe(0) and
		/// resizeMe(2) apply to the window.
		/// </summary>
		public Rectangle FormRect
		{
			set
			{
				formRect.X = value.X;
				formRect.Y = value.Y;
				formRect.Width = value.Width;
				formRect.Height = value.Height;
			}
		}
		
		/// <summary>
		/// Column bit mask: bit i selects grid column i. loadFileData and addCurveSelectionItems
		/// read it, and selectionDone overwrites it with the user's choice.
		/// </summary>
		public long DefaultMask
		{
			set { defaultMask = value;}
		}
		
		/// <summary>
		/// Number of plotted columns; negative values are the failure codes from GetSelectedValues.
		/// </summary>
		public int Curve
		{
			get { return curve; }
			set 
			{
				curve = value;
				// Every assignment creates a fresh set of cursor labels for that count. Slots
				// 1..curve are per pane and slots 0 and 7 are fixed, so curve must stay at most 6.
				loadLabels(curve);
			}
			
		}
		
		/// <summary>
		/// Set to 1 after a load and to -1 when there is nothing to show. defineErrorLines
		/// multiplies it by 500 to get the time of the first error sample.
		/// </summary>
		public int startRow {get;set;}
		
		/// <summary>
		/// Replaces the pane headings; GetSelectedValues resizes and refills this array from the
		/// column tags on every extraction.
		/// </summary>
		public void SetIntestazioni( string[] intestazioni)
		{
			Intestazioni = intestazioni;
		}
		
		/// <summary>
		/// One colour per pane, copied from the Program settings each time defineGraphArea runs.
		/// </summary>
		private Color[] LineColor = new Color[6];

		/// <summary>
		/// Applied to every curve in both charts; this class never assigns it, so it keeps its
		/// default of false.
		/// </summary>
		private bool LineIsSmooth;
		/// <summary>
		/// Room for one label per error bit (32). Each bit that occurs gets the next slot, stacked
		/// down zg2 errLineStep units apart.
		/// </summary>
		private System.Windows.Forms.Label[] lblError = new System.Windows.Forms.Label[32];
		/// <summary>
		/// Slot 0 is the time readout under the charts, slots 1 to 6 show the value at the cursor
		/// for each pane, and slot 7 is the "sec." caption.
		/// </summary>
		private System.Windows.Forms.Label[] lblCursor = new System.Windows.Forms.Label[8];
		/// <summary>
		/// Height of one error bar row in zg2 Y units; 32 rows of 15 fill the fixed 0..480 axis.
		/// Resize also uses it to size the splitter.
		/// </summary>
		private int errLineStep = 15;

		private float mySmoothTension = 0.05f;

		private const int YaxisFontSize = 12;
		private const int XaxisFontSize = 12;
		private const int LegendFontSize = 12;
		/// <summary>
		/// Besides the title font size, this value 10 is the divisor that gives ten major steps
		/// across the visible x range, and it is a pixel offset for labels. Changing it changes all
		/// of these.
		/// </summary>
		private const int TitleFontSise = 10;

		private const string paneFont = "Verdana";
		/// <summary>
		/// Built in PrintDocument1BeginPrint.
		/// </summary>
		private StringFormat strFormat;
		private String reportTitle;

		/// <summary>
		/// Stays null until the first cursor update. Once set, updateCursor removes the previous
		/// cursor lines before it adds new ones.
		/// </summary>
		private double? CrossHairY = null;

		/// <summary>
		/// The vertical cursor line drawn in each zg1 pane, kept so the next update or the mouse
		/// leave handler can remove it.
		/// </summary>
		private ZedGraph.LineObj[] yHairOld = new LineObj[6];
		/// <summary>
		/// The matching cursor line in zg2. It is only added to the pane when error bars exist.
		/// </summary>
		ZedGraph.LineObj y2HairOld = new LineObj();

		/// <summary>
		/// True between suspendLayout and resumeLayout. While it is set, WindowResizeEnd returns
		/// before realigning panes.
		/// </summary>
		private bool layoutIsSuspended = false;
		/// <summary>
		/// True when the splitter moves because of a form resize. SplitContainer1MouseDown clears
		/// it, so that only moves made by the user realign the panes in
		/// SplitContainer1SplitterMoved.
		/// </summary>
		private bool autoSplitMove = true;
		/// <summary>
		/// Per-form copies of the global interpolation settings. checkBox1 changes them without
		/// touching Program until the selection is saved.
		/// </summary>
		private bool localUseInterpolation;
		/// <summary>
		/// Samples generated per source row: 10 with interpolation and 1 without, per
		/// CheckBox1CheckedChanged and saveSettings.
		/// </summary>
		private float localInterpolationValues;
		
		/// <summary>
		/// Grid row and column indexes chosen for the current mask, filled by
		/// Tools.getDefaultCells.
		/// </summary>
		private int[] rowIndexes = new int[1];
		private int[] colIndexes = new int[1];

		/// <summary>
		/// Raw values, one contiguous block per selected column: column k, row r is at r +
		/// rowsCount*k. With 100 rows, the third column fills indexes 200 to 299.
		/// </summary>
		private float[] Valori = new float[1];
		/// <summary>
		/// Same block layout as Valori but with interpolated samples. Length divided by curve gives
		/// the samples per column, as used by defineGraphArea and defineXScale.
		/// </summary>
		private float [] interpolatedValues = new float[1];

		/// <summary>
		/// initialXScale is the predefined view, at most 50000 ms wide. defaultXScale is the full
		/// data range, and zoom, pan and scroll are clamped to it.
		/// </summary>
		private double initialXScaleMin = 0;
		private double initialXScaleMax;

		private double defaultXScaleMin;
		private double defaultXScaleMax;

		/// <summary>
		/// 0 means the half-size cascaded window and 1 the window filling the MDI client. resizeMe
		/// switches between them and WindowResizeEnd picks the maximize icon from it.
		/// </summary>
		private int formWindowState;
		/// <summary>
		/// Set by Tools.ImportMikFile. When true, errors are read from grid column 14 and times
		/// from column 15; otherwise times come from column 11.
		/// </summary>
		private bool extendedVersion = false;

		/// <summary>
		/// Gates updateCursor. It is cleared on every layout change and set again by MyTimer 200 ms
		/// later.
		/// </summary>
		private bool enableCursorUpdate = false;

		/// <summary>
		/// Last accepted zoom range; Zg1ZoomEvent restores it when a zoom would be narrower than
		/// 1000 ms.
		/// </summary>
		private double oldScaleMin = 0;
		private double oldScaleMax = 0;
		/// <summary>
		/// Width in ms of the visible x range. Pan clamping, the scroll bar and setDisplayPosition
		/// use it to keep the window size.
		/// </summary>
		private double currentZoomWindow;

		private long newMask;
		/// <summary>
		/// Set once the user presses on the splitter. From then on, resizing without error bars no
		/// longer resets the splitter position.
		/// </summary>
		private bool splitterMoved = false;

		private int countSelected;
		/// <summary>
		/// Marks that the checked items or the interpolation option changed, so selectionDone knows
		/// it has to rebuild the charts.
		/// </summary>
		private bool selectionHasChanged = false;

		/// <summary>
		/// Computed on resize and used as SplitterDistance, which is the height of the upper chart
		/// panel.
		/// </summary>
		private int panel2Height;
		/// <summary>
		/// False while the checked set is invalid (none or more than six); selectionDone does
		/// nothing until it is true again.
		/// </summary>
		private bool readyToLeave = true;
		private string mikFileName;
		private long childId;
		private Rectangle formRect;
		private long defaultMask;
		private int curve;
		/// <summary>
		/// Error count reported by the import. It is forced to -1 when the grid has fewer than 16
		/// columns, and zero or less means no error bars are drawn.
		/// </summary>
		private int errorsCount = 0;

		/// <summary>
		/// Per interpolated sample: the error bit field, and the time in ms.
		/// </summary>
		private long[] errorLine;
		private long[] timeLine;
		private string[] Intestazioni;
		
		/// <summary>
		/// Mouse position at the last press or move, used as the reference for title-bar dragging
		/// and for the resize grip.
		/// </summary>
		private Point lastPoint;
		/// <summary>
		/// One-shot 200 ms timer that re-enables cursor tracking after layout work, so mouse moves
		/// during a resize or rebuild draw no cursor.
		/// </summary>
		private System.Windows.Forms.Timer MyTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Keeps the menu title dark while its drop-down is open, even after the mouse leaves it.
		/// </summary>
		private bool menuShowIsOpen = false;
		
		//=====================================================================================
		public DataTrend1Form()
		{
			InitializeComponent();
			// Takes a private copy of the global interpolation settings, so toggling checkBox1
			// affects only this window.
			localUseInterpolation = Program.useInterpolation;
			localInterpolationValues = Program.interpolationValues;
		}

		//----------------------------------------------------------------
		private void loadLabels(int count)
		{
			// Creates per-pane value labels 1..count on zg1. The caller has to clear zg1.Controls
			// first to avoid stacking labels, as selectionChanged does.
			for (int index = 1; index <= count; index++) {
				lblCursor[index] = new System.Windows.Forms.Label();
				lblCursor[index].AutoSize = true;
				lblCursor[index].BackColor = Program.ChartColor2;
				lblCursor[index].ForeColor = Program.CursorColor;
				lblCursor[index].Font = new Font(paneFont, 9);
				lblCursor[index].Visible = true;
				this.zg1.Controls.Add(lblCursor[index]);
			}
			
			// Time readout with inverted colours and a border; updateCursor centres it on the
			// mouse below the last pane.
			lblCursor[0] = new System.Windows.Forms.Label();
			lblCursor[0].AutoSize = true;
			lblCursor[0].ForeColor = Program.PaneColor;
			lblCursor[0].BackColor = Program.CursorColor;
			lblCursor[0].Font = new Font(paneFont, 9);
			lblCursor[0].Visible = true;
			lblCursor[0].BorderStyle = BorderStyle.FixedSingle;;
			this.zg1.Controls.Add(lblCursor[0]);
			
			// Fixed unit caption for the x axis, placed by xAxisTitlePosition.
			lblCursor[7] = new System.Windows.Forms.Label();
			lblCursor[7].AutoSize = true;
			lblCursor[7].ForeColor = Program.CursorColor;
			lblCursor[7].BackColor = Program.PaneColor;
			lblCursor[7].Font = new Font(paneFont, 9);
			lblCursor[7].Visible = true;
			lblCursor[7].BorderStyle = BorderStyle.None;;
			lblCursor[7].Text = "sec.";
			this.zg1.Controls.Add(lblCursor[7]);
		}

		//--------------------------------------------
		void DataTrend1FormLoad(object sender, EventArgs e)
		{
			// Disables cursor tracking while the charts are built. Only the success branch below
			// resumes layout.
			suspendLayout();
			this.Text = Program.rm.GetString("Grafico") + mikFileName;
			lblTitolo.Text = "      " + this.Text;
		
			visualizzaToolStripMenuItem.Text = Program.rm.GetString("Show");
			datiToolStripMenuItem.Text = Program.rm.GetString("Data");
		
			zoomIndietroToolStripMenuItem.Text = Program.rm.GetString("ShowAll");
			inizialeToolStripMenuItem.Text = Program.rm.GetString("ShowPredefined");
		
			singoloToolStripMenuItem.Text = Program.rm.GetString("Single");
			btnSwitchChartType.ToolTipText = Program.rm.GetString("Single");
			btnZoomAll.ToolTipText = Program.rm.GetString("ShowAll");
			btnZoomDefault.ToolTipText = Program.rm.GetString("ShowPredefined");
			
		
			saveSelectionButton.Text = Program.rm.GetString("Save");
			printToolStripMenuItem.Text = Program.rm.GetString("Print");
			checkBox1.Text = Program.rm.GetString("UseInterpolation");
			System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
			ToolTip1.SetToolTip(this.scrollBarEx1, Program.rm.GetString("ChartScrollCursor"));
			
			this.Icon = RENLABEX._1chart16;
			
			// loadFileData fills the grid and sets Curve, which the check below depends on.
			loadFileData();
			manageOldRenlabexMessageBox();
			// Curve below 1 is a failure code: -1 means fewer than 2 rows, -2 an exception, and -3
			// a true result from Tools.getDefaultCells.
			if ((Curve < 1)||(dataGridView1.Rows.Count == 0))
			{
				MessageBox.Show(Program.rm.GetString("NoData"),Program.productName,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				startRow = -1;
				// Posts the close so it runs after this Load handler has returned.
				BeginInvoke((MethodInvoker)Close);
			}
			else
			{
				// defineGraphArea sets the zg1 x scale that setErrorPane copies into zg2, so the
				// order matters. loadErrLabels must create the labels that defineErrorLines then
				// fills.
				addCurveSelectionItems();
				defineGraphArea();

				setErrorPane();
				loadErrLabels(errorsCount);
				if (errorsCount > 0)
					defineErrorLines();
				// Records the width of the initial view, which is at most 50000 ms.
				currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
				resumeLayout();
				MyTimer.Interval = 200;
				MyTimer.Tick+= new System.EventHandler(MyTimer_Tick);
				MyTimer.Start();
				
				// Set last: if the saved setting is true, this fires CheckBox1CheckedChanged and
				// rebuilds the charts with interpolation.
				checkBox1.Checked = localUseInterpolation;
			}

		}
		
		//------------------------------------
		void MyTimer_Tick(object sender, EventArgs e)
		{
			// Stops itself after one tick, so each Start gives a single delay.
			enableCursorUpdate = true;
			MyTimer.Stop();
		}

		//-----------------------------------------------------------------------
		void defineGraphArea()
		{
			LineColor[0] = Program.Line1Color;
			LineColor[1] = Program.Line2Color;
			LineColor[2] = Program.Line3Color;
			LineColor[3] = Program.Line4Color;
			LineColor[4] = Program.Line5Color;
			LineColor[5] = Program.Line6Color;
		
		
			// One point list per possible pane. Only the first curve lists are filled.
			PointPairList plot = new PointPairList();
			PointPairList plot2 = new PointPairList();
			PointPairList plot3 = new PointPairList();
			PointPairList plot4 = new PointPairList();
			PointPairList plot5 = new PointPairList();
			PointPairList plot6 = new PointPairList();

			MasterPane masterPane = zg1.MasterPane;
			// Clearing the pane list lets this method run again on every selection change.
			masterPane.PaneList.Clear();
			zg1.IsAntiAlias = Program.Antialias;
			zg1.IsSynchronizeXAxes = true;
			zg1.LanguageId = Tools.GetLanguageSelection();

			masterPane.Title.FontSpec.Family = paneFont;
			masterPane.Title.FontSpec.IsBold = false;
			masterPane.Title.FontSpec.Size = TitleFontSise;
			masterPane.Title.IsVisible = false;
			// Set the title
			masterPane.Title.Text = "Delta Touch Monitor";
			// Set the Margins and Padding
			masterPane.TitleGap = 0f;
			masterPane.InnerPaneGap = 0f;
			masterPane.IsCommonScaleFactor = true;

			// Make six GraphPane's
			GraphPane graphPane1 = new GraphPane();
			GraphPane graphPane2 = new GraphPane();
			GraphPane graphPane3 = new GraphPane();
			GraphPane graphPane4 = new GraphPane();
			GraphPane graphPane5 = new GraphPane();
			GraphPane graphPane6 = new GraphPane();
			// Calculate variables to be plotted
			int	midlePoint = interpolatedValues.Length / this.curve;
			float timeAxis;
			for ( int count = 0; count < midlePoint; count++ )
			{
				// The x value for sample count comes from timeLine one slot ahead. updateCursor
				// uses the same offset when it maps a time back to a sample.
				timeAxis = (float )timeLine[count+1];
				plot.Add(timeAxis, interpolatedValues[count]);

				if (this.curve > 1)
					plot2.Add(timeAxis, interpolatedValues[count + midlePoint ]);
				if (this.curve > 2)
					plot3.Add(timeAxis, interpolatedValues[count + midlePoint * 2]);
				if (this.curve > 3)
					plot4.Add(timeAxis, interpolatedValues[count + midlePoint * 3]);
				if (this.curve > 4)
					plot5.Add(timeAxis, interpolatedValues[count + midlePoint * 4]);
				if (this.curve > 5)
					plot6.Add(timeAxis, interpolatedValues[count + midlePoint * 5]);
			}
			// Panes are added in column order, so PaneList index i matches Intestazioni[i],
			// yHairOld[i] and lblCursor[i+1].
			masterPane.Add(graphPane1);

			if (this.curve > 1)
				masterPane.Add(graphPane2);
			if (this.curve > 2)
				masterPane.Add(graphPane3);
			if (this.curve > 3)
				masterPane.Add(graphPane4);
			if (this.curve > 4)
				masterPane.Add(graphPane5);
			if (this.curve > 5)
				masterPane.Add(graphPane6);

			if (this.curve >= 1)
			{
				SetPaneAspect(graphPane1, 0);
				SetYAxisAspect(graphPane1.YAxis, 0, LineColor[0]);
				// SetPaneAspect hides every x axis. Only the bottom pane, the one whose number
				// equals curve, shows it again.
				if (curve == 1)
				{
					graphPane1.XAxis.IsVisible = true;
					graphPane1.XAxis.Title.IsVisible = true;
					graphPane1.XAxis.Title.Text = "sec.";
					graphPane1.XAxis.Title.FontSpec.Size = XaxisFontSize;
					graphPane1.XAxis.Title.FontSpec.Family = paneFont;
					graphPane1.XAxis.Title.FontSpec.IsBold = false;

				}
				
				LineItem myCurve;
				
				// The seven-underscore separator in a heading becomes a space in the curve label;
				// updateCursor uses the text after it as the unit.
				myCurve = graphPane1.AddCurve(Intestazioni[0].Replace("_______", " "), plot, LineColor[0], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				// Without interpolation, the raw samples are joined by straight segments.
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}

			if (this.curve >= 2)
			{
				SetPaneAspect(graphPane2, 0);
				SetYAxisAspect(graphPane2.YAxis, 1, LineColor[1]);
				if (curve == 2)
					graphPane2.XAxis.IsVisible = true;
				
				LineItem myCurve;
				
				myCurve = graphPane2.AddCurve(Intestazioni[1].Replace("_______", " "), plot2, LineColor[1], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}

			if (this.curve >= 3)
			{
				// Panes 3 to 6 pass errLineStep as bottomMargin where panes 1 and 2 pass 0.
				SetPaneAspect(graphPane3, errLineStep);
				SetYAxisAspect(graphPane3.YAxis, 2, LineColor[2]);
				if (curve == 3)
					graphPane3.XAxis.IsVisible = true;
				
				LineItem myCurve;
				
				myCurve = graphPane3.AddCurve(Intestazioni[2].Replace("_______", " "), plot3, LineColor[2], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}
			
			if (this.curve >= 4)
			{
				SetPaneAspect(graphPane4, errLineStep);
				SetYAxisAspect(graphPane4.YAxis, 3, LineColor[3]);
				if (curve == 4)
					graphPane4.XAxis.IsVisible = true;
				
				LineItem myCurve;
				
				myCurve = graphPane4.AddCurve(Intestazioni[3].Replace("_______", " "), plot4, LineColor[3], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}

			if (this.curve >=5)
			{
				SetPaneAspect(graphPane5, errLineStep);
				SetYAxisAspect(graphPane5.YAxis, 4, LineColor[4]);
				if (curve == 5)
					graphPane5.XAxis.IsVisible = true;
				
				LineItem myCurve;
				
				myCurve = graphPane5.AddCurve(Intestazioni[4].Replace("_______", " "), plot5, LineColor[4], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}
			if (this.curve >=6)
			{
				SetPaneAspect(graphPane6, errLineStep);
				SetYAxisAspect(graphPane6.YAxis, 5, LineColor[5]);
				if (curve == 6)
					graphPane6.XAxis.IsVisible = true;
				
				LineItem myCurve;
				
				myCurve = graphPane6.AddCurve(Intestazioni[5].Replace("_______", " "), plot6, LineColor[5], SymbolType.None);
				myCurve.Line.IsSmooth = LineIsSmooth;
				myCurve.Line.SmoothTension = mySmoothTension;
				myCurve.Line.Width = Program.curveLineWidth;
				if (!localUseInterpolation)
					myCurve.Line.StepType = StepType.NonStep;
			}
			Graphics g = this.CreateGraphics();
			// Stacks the panes vertically at full width. The Graphics object is needed for
			// measuring and is disposed after AxisChange.
			masterPane.SetLayout(g, PaneLayout.SingleColumn);
			masterPane.Fill.Color = Program.PaneColor;
			this.buttonResizeForm.BackColor = Program.ChartColor2;
			
			Color myColor = this.buttonResizeForm.BackColor;
			float brightness = myColor.GetBrightness();
			// On a dark chart colour, the grip swaps its default image for the other triangle so
			// it stays visible.
			if (brightness < 0.55f) {
				this.buttonResizeForm.BackgroundImage = RENLABEX.triangolo;
			}
			
			bottomLabel.BackColor = Program.ChartColor2;

			// Scales are computed before AlignPanes, which then overrides the automatic chart
			// rectangles.
			masterPane.AxisChange(g);
			g.Dispose();
			AlignPanes(masterPane);
		}

		//-----------------------------------------------------------------------
		void SetYAxisAspect(YAxis thisAxis, int index, Color myLineColor)
		{
			// index picks both the heading and cursor label index+1, so the Curve setter must
			// already have created that label.
			thisAxis.Title.Text = Intestazioni[index].Replace("_______", " ");
			thisAxis.Title.IsVisible = true;
			thisAxis.Title.FontSpec.Family = paneFont;
			thisAxis.Title.FontSpec.Size = YaxisFontSize;
			thisAxis.Title.FontSpec.IsBold = false;
			thisAxis.Title.FontSpec.FontColor = myLineColor;

			thisAxis.Scale.FormatAuto = true;
			thisAxis.Scale.FontSpec.Size = YaxisFontSize;
			thisAxis.Scale.FontSpec.Family = paneFont;
			thisAxis.Scale.FontSpec.FontColor = myLineColor;

			thisAxis.Color = myLineColor;
			thisAxis.MinorTic.Color = myLineColor;
			thisAxis.MajorTic.Color = myLineColor;

			// Tick labels are drawn inside the chart area, leaving the left margins narrow.
			thisAxis.Scale.Align = AlignP.Inside;
			thisAxis.MajorTic.IsOpposite = false;
			thisAxis.MinorTic.IsOpposite = false;
			thisAxis.MajorGrid.IsZeroLine = false;

			thisAxis.MinorTic.Color = myLineColor;
			thisAxis.MajorTic.Color = myLineColor;
			thisAxis.MajorGrid.Color = Program.CursorColor;
			
			thisAxis.MajorGrid.IsVisible = true;

			lblCursor[index + 1].BackColor = Color.Transparent;
			lblCursor[index + 1].ForeColor = Program.CursorColor;
			lblCursor[index + 1].Visible = true;

		}
		
		//-----------------------------------------------------------------------
		void SetPaneAspect(GraphPane myPane, int bottomMargin)
		{
			myPane.Chart.Fill = new Fill(Program.ChartColor1, Program.ChartColor2, 45.0f);
			myPane.Border.IsVisible = false;
			myPane.Chart.Border.IsVisible = false;

			myPane.Fill.Color = Program.PaneColor;
			
			myPane.Margin.Top = 20;
			myPane.Margin.Bottom = 20;
			myPane.Margin.Left = 20;
			myPane.Margin.Right = 0;

			myPane.Title.Text = "Delta Touch Monitor";
			myPane.Title.IsVisible = false;
			myPane.Title.FontSpec.Family = paneFont;
			myPane.Title.FontSpec.IsBold = true;
			myPane.Title.FontSpec.Size = TitleFontSise;

			// Each call resets the initial and default ranges, the scroll bar and the zoom width
			// from timeLine; all panes get the same values.
			myPane.XAxis.Scale.MajorStep = this.defineXScale();
			myPane.XAxis.Scale.Min = initialXScaleMin;
			myPane.XAxis.Scale.Max = initialXScaleMax;
			this.positionScrollArrow();
			
			myPane.XAxis.Scale.IsVisible = true;
			// Magnitude 3 divides the labels by 1000, so a tick at 12500 ms shows as 12.500,
			// matching the "sec." title.
			myPane.XAxis.Scale.Mag = 3;
			myPane.XAxis.Scale.MagAuto = false;
			myPane.XAxis.Scale.Format = "0.000";
			myPane.XAxis.Scale.BaseTic = 0;
			myPane.XAxis.Scale.FontSpec.Size = XaxisFontSize;
			myPane.XAxis.Scale.FontSpec.Family = paneFont;
			myPane.XAxis.Scale.FontSpec.FontColor = Program.CursorColor;

			myPane.XAxis.Title.IsVisible = true;
			myPane.XAxis.Title.Text = "sec.";
			myPane.XAxis.Title.FontSpec.Size = XaxisFontSize;
			myPane.XAxis.Title.FontSpec.Family = paneFont;
			myPane.XAxis.Title.FontSpec.IsBold = false;

			// Hidden on every pane here; defineGraphArea makes it visible again on the bottom pane
			// only.
			myPane.XAxis.IsVisible = false;
			myPane.XAxis.MajorGrid.IsVisible = true;
			myPane.XAxis.MajorGrid.Color = Program.CursorColor;
			myPane.XAxis.MajorTic.Color = Program.CursorColor;

			myPane.XAxis.Scale.FontSpec.Family = paneFont;
			myPane.XAxis.Color = Program.CursorColor;

			myPane.Legend.FontSpec.Size = LegendFontSize;
			myPane.Legend.IsVisible = false;
			myPane.Legend.Fill = new Fill(Program.PaneColor, Program.PaneColor, 45.0f);
			myPane.Legend.FontSpec.Family = paneFont;
			myPane.Legend.Border.IsVisible = false;
			
			// Fonts keep their point size when the panes are resized.
			myPane.IsFontsScaled = false;

		}

		//----------------------------------------------------------------
		void AlignPanes(MasterPane masterPane)
		{
			// Forces every pane to use the last pane's chart x and width, so time positions line
			// up vertically. All panes also get the same height.
			GraphPane tmpGraphPane = new GraphPane();
			float paneHeight=0;
			float myPaneSize=0;
			int count=0;

			tmpGraphPane.Chart.Rect = new RectangleF(0, 0, 20000000f, 0);
			foreach (GraphPane gPane in masterPane.PaneList)
			{
				if (count == masterPane.PaneList.Count-1)
				{
					tmpGraphPane.Chart.Rect = new RectangleF(gPane.Chart.Rect.X, gPane.Chart.Rect.Y, gPane.Chart.Rect.Width, gPane.Chart.Rect.Height);
					// For example, zg1 436 pixels high with 2 panes gives 436/2 - 32 = 186 pixels
					// per chart.
					paneHeight = zg1.Height/masterPane.PaneList.Count - 32;
				}
				count++;
			}


			// The first pane's full height sets the vertical pitch: pane i's chart starts at
			// pitch*i + 10.
			RectangleF tmpRect = masterPane.PaneList[0].Rect;
			myPaneSize = tmpRect.Height;
			count = 0;
			foreach (GraphPane gPane in masterPane.PaneList)
			{
				gPane.Chart.Rect = new RectangleF(tmpGraphPane.Chart.Rect.X, myPaneSize * (float)count + 10, tmpGraphPane.Chart.Rect.Width,paneHeight);
				// The value label sits 5 pixels inside the top-left corner of its pane's chart.
				lblCursor[count+1].Top = (int)gPane.Chart.Rect.Y+5;
				lblCursor[count+1].Left = (int)gPane.Chart.Rect.X+5;
				count++;
			}
		}

		//-----------------------------------------------------------------
		void loadErrLabels(int count)
		{

			// A count of zero or less gets a single status label instead of error labels. 0 shows
			// NoError or ErrorDisabled depending on Program.showEcuErrors; -1, the case of fewer
			// than 16 columns, shows DTMoldRel.
			if(count < 1)
			{
		
				lblError[0] = new System.Windows.Forms.Label();
				lblError[0].AutoSize = true;
				lblError[0].Font = new Font(paneFont, 9);
				lblError[0].Visible = true;
				lblError[0].BackColor = Program.PaneColor;
				lblError[0].ForeColor = Program.CursorColor;
				if (count == 0)
				{
					if (Program.showEcuErrors)
						lblError[0].Text = Program.rm.GetString("NoError");
					else
						lblError[0].Text = Program.rm.GetString("ErrorDisabled");
				}
				else
				{
					lblError[0].Text = Program.rm.GetString("DTMoldRel");
				}
				lblError[0].Location = new Point(TitleFontSise, 5);
				
				this.zg2.Controls.Add(lblError[0]);
			}
			else
			{

				// Creates blank labels. defineErrorLines sets their text, so the number of
				// distinct bits found must not exceed count.
				for (int index = 0; index < count; index++) {
					lblError[index] = new System.Windows.Forms.Label();
					lblError[index].AutoSize = true;
					lblError[index].Font = new Font(paneFont, 9);
					lblError[index].Visible = true;
					lblError[index].BackColor = Program.PaneColor;
					this.zg2.Controls.Add(lblError[index]);
				}
			}
		}

		//-----------------------------------------------------------------------
		void defineErrorLines()
		{
			GraphPane localPane = zg2.GraphPane;
			bool lastRow = false;
			int smallIndex = 0;

			localPane.YAxis.Scale.Align = AlignP.Inside;
			localPane.YAxis.MajorTic.IsOpposite = false;
			localPane.YAxis.MinorTic.IsOpposite = false;
			localPane.YAxis.MajorGrid.IsZeroLine = false;
			// One pass per bit of the 32-bit error field. Each bit that occurs becomes a flat bar
			// at its own height.
			for(int index = 0; index < 32; index++)
			{
				PointPairList errPlot = new PointPairList();
				bool check = false;
				// Skips the last block of localInterpolationValues samples.
				for (int count = 0; count < errorLine.Length - localInterpolationValues; count ++)
				{
					// Time assumes 500 ms per source row, split evenly. With 10 samples per row
					// and startRow 1, the samples fall at 500, 550, 600 and so on.
					float timeAxis = (startRow * 500f) + count*(500/localInterpolationValues);
					if (Tools.GetBit(errorLine[count], index))
					{
						// Bars stack from the top: the first bit found sits at 480, the second at
						// 465, and so on.
						errPlot.Add(timeAxis, 480  - (errLineStep * smallIndex));
						check =true;
						lastRow = true;
					}
					else
					{
						// The first clear sample after a set run keeps the bar level, so the bar
						// reaches the moment the bit cleared.
						if (lastRow)
						{
							errPlot.Add(timeAxis, 480  - (errLineStep * smallIndex));
						}
						else
						{
							// double.MaxValue is ZedGraph's missing value; with IsIgnoreMissing
							// false the line breaks there, leaving a gap.
							errPlot.Add(timeAxis, double.MaxValue);
						}
						lastRow = false;
					}

				}

				Color color;
				// Bar colours alternate on the parity of the bar's row. Bits 22 to 31 use the
				// message colours instead of the error colours.
				if (Tools.GetBit(smallIndex, 0))
					color = Program.ErrorColor1;
				else
					color = Program.ErrorColor0;

				if (index > 21)
				{
					if (Tools.GetBit(smallIndex, 0))
						color = Program.MessagesColor1;
					else
						color = Program.MessagesColor0;
				}
				
				// Only bits set in at least one sample get a curve, a label and a row, so rows
				// stay packed with no gaps.
				if (check)
				{
					LineItem myCurve;
				
					// The label text comes from resource "EcuMessage_" plus the two-digit bit
					// number, for example EcuMessage_07.
					myCurve = localPane.AddCurve(Program.rm.GetString("EcuMessage_" + index.ToString("00")), errPlot, color, SymbolType.None);
					myCurve.Line.IsSmooth = LineIsSmooth;
					myCurve.Line.SmoothTension = mySmoothTension;
					myCurve.Line.Width = Program.curveLineWidth;

					lblError[smallIndex].Text = myCurve.Label.Text;
					lblError[smallIndex].ForeColor = color;
					lblError[smallIndex].Location = new Point(TitleFontSise, 5 + smallIndex*errLineStep);
					smallIndex++;
				}
			}
			
			splitContainer1.SplitterDistance = panel2Height;

			zg2.AxisChange();
			zg2.Refresh();
		}
		
		//-----------------------------------------------------------------------
		void setErrorPane()
		{
			GraphPane localPane = zg2.GraphPane;
			zg2.IsAntiAlias = Program.Antialias;

			localPane.Chart.Fill = new Fill(Program.ChartColor2, Program.ChartColor2, 45.0f);
			localPane.Chart.Border.IsVisible = false;

			localPane.Fill.Color = Program.PaneColor;
			
			localPane.Margin.All = 10;

			localPane.Title.Text = "Delta Touch Monitor";
			localPane.Title.IsVisible = false;
			localPane.Title.FontSpec.Family = paneFont;
			localPane.Title.FontSpec.IsBold = true;
			localPane.Title.FontSpec.Size = TitleFontSise;
			localPane.Title.FontSpec.FontColor = Program.CursorColor;

			// The error strip copies the chart's time range so bars line up with the curves.
			localPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
			localPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
			localPane.XAxis.Scale.MajorStep = zg1.GraphPane.XAxis.Scale.MajorStep;
			localPane.XAxis.Scale.IsVisible = false;
			localPane.XAxis.Scale.Mag = 0;
			localPane.XAxis.Scale.FontSpec.FontColor = Program.CursorColor;
			localPane.XAxis.Scale.BaseTic = 0;
			localPane.XAxis.Scale.MajorStep = zg1.GraphPane.XAxis.Scale.MajorStep;
			localPane.XAxis.IsVisible = false;
			localPane.XAxis.Scale.FontSpec.Size = XaxisFontSize;
			localPane.XAxis.Scale.FontSpec.Family = paneFont;
			localPane.XAxis.Color = Program.CursorColor;

			localPane.XAxis.Title.IsVisible = false;
			localPane.XAxis.Title.Text = "ms";
			localPane.XAxis.Title.FontSpec.Size = XaxisFontSize;
			localPane.XAxis.Title.FontSpec.Family = paneFont;
			localPane.XAxis.Title.FontSpec.IsBold = false;

			localPane.XAxis.MajorGrid.IsVisible = false;
			localPane.XAxis.MajorGrid.Color = Program.CursorColor;
			localPane.XAxis.MajorTic.Color = Program.CursorColor;

			localPane.Legend.FontSpec.Size = LegendFontSize;
			localPane.Legend.IsVisible = false;
			localPane.Legend.Fill = new Fill(Program.PaneColor, Program.PaneColor, 45.0f);
			localPane.Legend.FontSpec.Family = paneFont;
			localPane.Legend.FontSpec.FontColor = Program.CursorColor;
			localPane.Legend.Border.IsVisible = false;
			
			localPane.IsFontsScaled = false;
			// Keeps the gaps at double.MaxValue points instead of joining across them.
			localPane.IsIgnoreMissing = false;

			localPane.YAxis.Scale.Min = 0;
			// 32 rows of errLineStep units; the Y axis stays hidden.
			localPane.YAxis.Scale.Max = 15 * 32; //480
			localPane.YAxis.Scale.FormatAuto = false;
			localPane.YAxis.IsVisible = false;

			splitContainer1.SplitterDistance = panel2Height;

			alignErrorPanes();
		}

		//-----------------------------------------------------------------------
		void alignErrorPanes()
		{
			// Takes the chart x and width of the first zg1 pane so the error bars line up
			// horizontally with the curves. The height is 15*32, one row per bit.
			zg2.GraphPane.Chart.Rect = new RectangleF (zg1.MasterPane.PaneList[0].Chart.Rect.X, 15, zg1.MasterPane.PaneList[0].Chart.Rect.Width, 15*32);
			zg2.Refresh();
		}

		//-----------------------------------------------------------------------
		void Zg1MouseMove(object sender, MouseEventArgs e)
		{
			// Any movement over the charts closes the curve selection popup.
			if (curveSelection.Visible)
			{
				curveSelection.Visible = false;
				saveSelectionButton.Visible = false;
				checkBox1.Visible = false;
				buttonSelectCurve.Image = RENLABEX.arrowdw;
			}
			if (enableCursorUpdate == true)
				updateCursor(e.Location);
		}
		
		//-----------------------------------------------------------------------
		void updateCursor(Point e)
		{
			float i = 0;

			double X,Y;
			zg1.Focus();
			// Converts the mouse pixel to a time on the first pane; all panes share that x scale.
			zg1.GraphPane.ReverseTransform(e, out X, out Y);
			// Outside the visible time range, or below the "sec." caption, the cursor is cleared
			// as if the mouse had left.
			if (X < zg1.GraphPane.XAxis.Scale.Min || X > zg1.GraphPane.XAxis.Scale.Max || e.Y > lblCursor[7].Top-5)
			{
				Zg1MouseLeave(new object(), new EventArgs());
			}
			else
			{
				if (CrossHairY.HasValue)
					zg2.GraphPane.GraphObjList.Remove(y2HairOld);
				// A vertical line across zg2, reaching just past the top of its axis.
				LineObj MyBox2 = new LineObj(Program.CursorColor, X,zg2.GraphPane.YAxis.Scale.Min,X,zg2.GraphPane.YAxis.Scale.Max + 10);
				if (errorsCount > 0) 
					zg2.GraphPane.GraphObjList.Add(MyBox2);
				y2HairOld = MyBox2;

				CrossHairY = Y;
				try
				{
					int lastIndex;
					// Finds the first time at or after X. Because each sample is plotted at the
					// next time slot, the sample index is one less than that slot.
					for (lastIndex=0;lastIndex<timeLine.Length;lastIndex++)
						if (timeLine[lastIndex]>=X)
					{
						i = lastIndex - 1;
						break;
					}

					int startIndex = (int)Math.Floor(i);
					float fractile = (float)(i - startIndex);

					for (int index = 0; index < zg1.MasterPane.PaneList.Count; index++)
					{
						if (CrossHairY.HasValue)
							zg1.MasterPane.PaneList[index].GraphObjList.Remove(yHairOld[index]);

					
						LineObj MyBox = new LineObj(Program.CursorColor,  X, zg1.MasterPane.PaneList[index].YAxis.Scale.Min,X,zg1.MasterPane.PaneList[index].YAxis.Scale.Max);
						zg1.MasterPane.PaneList[index].GraphObjList.Add(MyBox);

						yHairOld[index] = MyBox;
	

						float valX;
						if (localUseInterpolation)
							valX = Tools.LinearInterpolate(Convert.ToSingle(zg1.MasterPane.PaneList[index].CurveList[0].Points[startIndex].Y),Convert.ToSingle(zg1.MasterPane.PaneList[index].CurveList[0].Points[startIndex+1].Y) ,fractile);
						else
							valX = Convert.ToSingle(zg1.MasterPane.PaneList[index].CurveList[0].Points[startIndex].Y);

						string form;
						// Values above 500 show no decimals, whole numbers show none, and other
						// values show two decimals, for example 3.456 as "3.46".
						if (valX > 500)
							form = "0";
						else if (valX % 1 == 0)
							form = "0.##";
						else
							form = "0.#0";
						lblCursor[index+1].Visible = true;
						// The unit is the text after the first seven-underscore separator; for
						// example, "Speed_______rpm" gives "rpm".
						int intestazIndex = Intestazioni[index].IndexOf("_______")+7;
						lblCursor[index+1].Text = valX.ToString(form) + " " + Intestazioni[index].Substring((intestazIndex), (Intestazioni[index].Length - intestazIndex));

					}
				}
				catch
				{
					for (int index = 0; index < zg1.GraphPane.CurveList.Count; index++)
						zg1.GraphPane.CurveList[index].Label.Text = Intestazioni[index];
				}
				lblCursor[0].Visible = true;
				// The readout is centred on the mouse x, 8 pixels below the bottom pane.
				lblCursor[0].Text = Tools.msecToTime((float)X + 1);
				lblCursor[0].Top = (int)zg1.MasterPane.PaneList[zg1.MasterPane.PaneList.Count-1].Chart.Rect.Bottom + 8;
				lblCursor[0].Left = e.X - (lblCursor[0].Width / 2);
			}
			zg1.Refresh();
			zg2.Refresh();

		}
		
		//-----------------------------------------------------------------------
		void Zg1MouseLeave(object sender, EventArgs e)
		{
			// Removes the stored cursor lines and hides the labels. Removing a line that is not in
			// the list does nothing.
			int index = 0;
			lblCursor[0].Visible = false;
			
			foreach (GraphPane g in zg1.MasterPane.PaneList)
			{
				g.GraphObjList.Remove(yHairOld[index]);
				lblCursor[index+1].Visible = false;
				index++;
			}
			zg2.GraphPane.GraphObjList.Remove(y2HairOld);
			zg1.Refresh();
			zg2.Refresh();
			
		}

		//----------------------------------------------
		void DataTrend1FormResize(object sender, EventArgs e)
		{
			autoSplitMove = true;
			// Example: height 510 with 3 error bars gives 510 - 30 - 15*2 = 450 pixels for the
			// chart panel.
			panel2Height = this.Height - 30 - (errLineStep*(errorsCount - 1));

			xAxisTitlePosition();

			// Keeps the old-version notice centred in the window.
			oldRenlabexLabel.Left = (this.Width/2) - (oldRenlabexLabel.Width/2);
			oldRenlabexLabel.Top = (this.Height/2) - (oldRenlabexLabel.Height/2);

		}

		//----------------------------------
		void WindowResizeEnd()
		{
			// Runs on every paint, after grip resizing, after resizeMe and after selection
			// changes. Cursor tracking stops until MyTimer fires again.
			enableCursorUpdate = false;
			
			if (formWindowState == 1)
			{
				this.buttonMaximizeForm.Image = RENLABEX.normal_dark;
				this.buttonResizeForm.Visible = false;
			}
			else
			{
				this.buttonMaximizeForm.Image = RENLABEX.max_dark;
				this.buttonResizeForm.Visible = true;
			}
			
			// Lets ZedGraph lay out the panes again before AlignPanes overrides their chart
			// rectangles.
			foreach (GraphPane g in zg1.MasterPane.PaneList)
				g.Chart.IsRectAuto = true;
			
			// While a grip drag is in progress, realignment waits until resumeLayout.
			if (layoutIsSuspended)
				return;

			
			// The refresh computes the automatic rectangles that AlignPanes reads; the second
			// refresh draws the aligned result.
			zg1.Refresh();
			AlignPanes(zg1.MasterPane);
			zg1.Refresh();
			xAxisTitlePosition();
			this.positionScrollArrow();
			MyTimer.Start();
			if (errorsCount > 0)
			{
				alignErrorPanes();
				positionScrollArrow();
				if (panel2Height > 0)
					splitContainer1.SplitterDistance = panel2Height;
			}
			else
			if (!splitterMoved)
				splitContainer1.SplitterDistance = panel2Height;

		}
		
		//----------------------------------
		void SplitContainer1SplitterMoved(object sender, SplitterEventArgs e)
		{
			// Keeps the resize grip in the bottom-right corner of the lower panel.
			buttonResizeForm.Left = this.Width - buttonResizeForm.Width - 4;
			buttonResizeForm.Top = splitContainer1.Panel2.Height - buttonResizeForm.Height;
			// Only moves started by the user realign both charts here; moves caused by a resize
			// are handled in WindowResizeEnd.
			if (!autoSplitMove) 
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
					g.Chart.IsRectAuto = true;
				zg1.Refresh();
				AlignPanes(zg1.MasterPane);
				zg1.Refresh();

				alignErrorPanes();
			}
		}

		//----------------------------------
		bool Zg1MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
		{
			// Returning true tells ZedGraph the move is handled. A pan past the data start is
			// pinned there at the same width, for example 0 to 50000.
			if(zg1.GraphPane.XAxis.Scale.Min < defaultXScaleMin)
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
				{
					g.XAxis.Scale.Min = defaultXScaleMin;
					g.XAxis.Scale.Max = defaultXScaleMin + currentZoomWindow;
				}
				return true;
			}
			else
			if (zg1.GraphPane.XAxis.Scale.Max > defaultXScaleMax)
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
				{
					g.XAxis.Scale.Max = defaultXScaleMax;
					g.XAxis.Scale.Min = defaultXScaleMax - currentZoomWindow;
				}
				return true;
			}
			
			return false;
		}

		//----------------------------------
		void Zg1ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
		{
			// A zoom narrower than one second is undone by restoring the last accepted range;
			// otherwise that range is remembered.
			if ((zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) < 1000)
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
				{
					g.XAxis.Scale.Max = oldScaleMax;
					g.XAxis.Scale.Min = oldScaleMin;
				}
			}
			else
			{
				oldScaleMax = zg1.GraphPane.XAxis.Scale.Max;
				oldScaleMin = zg1.GraphPane.XAxis.Scale.Min;
			}
			
			if(zg1.GraphPane.XAxis.Scale.Min < defaultXScaleMin)
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
					g.XAxis.Scale.Min = defaultXScaleMin;
			}
			
			if (zg1.GraphPane.XAxis.Scale.Max > defaultXScaleMax)
			{
				foreach (GraphPane g in zg1.MasterPane.PaneList)
					g.XAxis.Scale.Max = defaultXScaleMax;
			}
			
			// The error strip follows the new range.
			zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
			zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
			zg2.AxisChange();
			zg2.Refresh();
			
			// Ten major steps across the view; for example, a 50000 ms view gives a step of 5000.
			foreach (GraphPane g in zg1.MasterPane.PaneList)
				g.XAxis.Scale.MajorStep = (int)(zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / TitleFontSise;
			currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
			positionScrollArrow();
		}
				
		//----------------------------------
		void SplitContainer1MouseDown(object sender, MouseEventArgs e)
		{
			// Marks the next splitter moves as coming from the user.
			autoSplitMove = false;
			splitterMoved = true;
		}

		//----------------------------------
		void DataTrend1FormPaint(object sender, PaintEventArgs e)
		{
			WindowResizeEnd();
			xAxisTitlePosition();
		
		}
		
		//----------------------------------
		void xAxisTitlePosition()
		{
			try {
				// The catch ignores calls made before the caption label or the panes exist.
				this.lblCursor[7].Left = TitleFontSise;
				this.lblCursor[7].Top = (int)zg1.MasterPane.PaneList[zg1.MasterPane.PaneList.Count-1].Chart.Rect.Bottom + TitleFontSise;
			} catch {}
				
		}
		
		//----------------------------------
		void PrintToolStripMenuItemClick(object sender, EventArgs e)
		{
			printPreviewDialog1.ShowDialog();

		}

		//----------------------------------
		void PrintDocument1PrintPage(object sender, PrintPageEventArgs e)
		{
			reportTitle = "RENLABEX Viewer " + this.Text;
	        	
			Font titleFont = new Font("verdana", 8, FontStyle.Regular);
			// The title is drawn just above the top margin; the date and time line is
			// right-aligned on the same line.
			e.Graphics.DrawString(reportTitle, new Font(titleFont, titleFont.Style), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top - e.Graphics.MeasureString(reportTitle, new Font(titleFont, titleFont.Style), e.MarginBounds.Width).Height - 13);
			
			String note = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
			e.Graphics.DrawString(note, new Font(titleFont, titleFont.Style), Brushes.Black, e.MarginBounds.Right - (e.Graphics.MeasureString(note, new Font(titleFont, titleFont.Style), e.MarginBounds.Width).Width), e.MarginBounds.Top - e.Graphics.MeasureString(reportTitle, new Font(titleFont, FontStyle.Bold), e.MarginBounds.Width).Height - 13);
			

			// Takes an image of all panes and crops 2 pixels from each edge.
			Image img = zg1.MasterPane.GetImage();
			Rectangle sliceRectangle=new Rectangle( 2, 2, img.Width - 4, img.Height - 4);
			
			Bitmap sliceBitmap=new Bitmap(sliceRectangle.Width, sliceRectangle.Height);
			using (Graphics sliceGraphics=Graphics.FromImage(sliceBitmap))
			{
				sliceGraphics.DrawImage(img, new Rectangle(0, 0, sliceBitmap.Width, sliceBitmap.Height), sliceRectangle, GraphicsUnit.Pixel);
			}
			
				Rectangle MyMargin = e.MarginBounds;
			// Fits the image inside the margins at its own aspect ratio. For example, a 1000x500
			// image in a 1000x700 area is drawn 1000x500.
			if ((double)img.Width / (double)img.Height > (double)MyMargin.Width / (double)MyMargin.Height) // image is wider
			{
			    MyMargin.Height = (int)((double)img.Height / (double)img.Width * MyMargin.Width);
			} 
			else 
			{
			    MyMargin.Width = (int)((double)img.Width / (double)img.Height * MyMargin.Height);
			}
			e.Graphics.DrawImage(sliceBitmap, MyMargin);
			sliceBitmap.Dispose();
			img.Dispose();
			titleFont.Dispose();

		}

		//----------------------------------
		void PrintDocument1BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{

							
			try
			{
				strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Far;
				strFormat.LineAlignment = StringAlignment.Center;
				strFormat.Trimming = StringTrimming.EllipsisCharacter;
				
				// Landscape with 50 on each side, in hundredths of an inch as PrintDocument uses.
				printDocument1.DefaultPageSettings.Landscape = true;
				printDocument1.DefaultPageSettings.Margins.Left=50;
				printDocument1.DefaultPageSettings.Margins.Right=50;
				printDocument1.DefaultPageSettings.Margins.Top=50;
				printDocument1.DefaultPageSettings.Margins.Bottom=50;
			}
			catch (Exception exc)
			{
				MessageBox.Show( exc.Message, Program.rm.GetString("Errore"),MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}
		
		//----------------------------------
		void LblTitoloDoubleClick(object sender, EventArgs e)
		{
        	// From the cascaded state, stores the full MDI client size (less 2 pixels of width and
        	// 101 of height) so that resizeMe(0) fills it. From the filled state, resizeMe(1)
        	// returns to half size. Needs MdiParent.
        	if (this.formWindowState == 0)
        	{
	        	formRect.X = 0;
	        	formRect.Y = 0;
	        	formRect.Width = this.MdiParent.ClientRectangle.Width - 2;
	        	formRect.Height = this.MdiParent.ClientRectangle.Height - 101;
        	}
        	resizeMe(formWindowState);
		}

		//----------------------------------
		void LblTitoloMouseDown(object sender, MouseEventArgs e)
		{
			lastPoint = new Point(e.X, e.Y);

		}

		//----------------------------------
		void LblTitoloMouseMove(object sender, MouseEventArgs e)
		{
			// Moves the window by the mouse offset from the press point, clamped inside the MDI
			// client and keeping 102 pixels clear at the bottom. It only moves while the left
			// button is down.
			int goLeft = this.Left;
			int goTop = this.Top;
			
			
			goLeft += e.X - lastPoint.X;
			goTop += e.Y - lastPoint.Y;
			
			if (goLeft < 0)
				goLeft = 0;

			if ((goLeft + this.Width) > (this.MdiParent.ClientRectangle.Width - 2))
				goLeft = this.MdiParent.ClientRectangle.Width - this.Width - 2;

			if (goTop < 0)
				goTop = 0;

			if ((goTop + this.Height) > (this.MdiParent.ClientRectangle.Height - 102))
				goTop = this.MdiParent.ClientRectangle.Height - this.Height - 102;
				
			if (e.Button == MouseButtons.Left)
			{
				this.Left = goLeft;
				this.Top = goTop;
			}
			
		}
		
		//----------------------------------
		void ButtonCloseFormClick(object sender, EventArgs e)
		{
			this.Close();
		}

		//----------------------------------
		void ButtonMaximizeFormClick(object sender, EventArgs e)
		{
        	if (this.formWindowState == 0)
        	{
	        	formRect.X = 0;
	        	formRect.Y = 0;
	        	formRect.Width = this.MdiParent.ClientRectangle.Width - 2;
	        	formRect.Height = this.MdiParent.ClientRectangle.Height - 101;
        	}
        	resizeMe(formWindowState);
		}
		
		//----------------------------------
		void ButtonMinimizeFormClick(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}
		
		//----------------------------------
		void DataTrend1FormMouseMove(object sender, MouseEventArgs e)
		{
			// Changes only the pointer near the right edge; resizing is done through
			// buttonResizeForm.
			if (e.X > (this.Width - 10))
				Cursor.Current = Cursors.SizeNWSE;
		}

		//----------------------------------
		void ButtonResizeFormMouseDown(object sender, MouseEventArgs e)
		{
			// Suspends realignment for the whole drag; resumeLayout on mouse up restores it.
			suspendLayout();
			lastPoint = new Point(e.X, e.Y);
		}

		//----------------------------------
		void ButtonResizeFormMouseMove(object sender, MouseEventArgs e)
		{
			Cursor.Current = Cursors.SizeNWSE;
			if (e.Button == MouseButtons.Left)
			{
				this.Width += e.X - lastPoint.X;
				this.Height += e.Y - lastPoint.Y;
				// The reference point moves with each step, so each delta is measured from the
				// previous position.
				lastPoint = new Point(e.X, e.Y);
			}
		}
		
		
		//-----------------------------------------------
		void ButtonResizeFormMouseUp(object sender, MouseEventArgs e)
		{
			// Clears the suspended flag first, so that WindowResizeEnd carries out the full
			// realignment.
			resumeLayout();
			WindowResizeEnd();
			WindowResizeEnd();
		}
		
		//---------------------------------------------------------------------
		void loadFileData()
		{
			dataGridView1.Rows.Clear();
			dataGridView1.Refresh();
			// Fills the grid and reports the format variant and the error count through out
			// parameters.
			Tools.ImportMikFile(mikFileName, dataGridView1, out extendedVersion, out errorsCount);
			// Files with fewer than 16 columns carry no error field; -1 suppresses the bars and
			// shows the DTMoldRel notice.
			if (dataGridView1.ColumnCount < 16)
			{
				errorsCount = -1;
			}
			
			// The Curve setter also creates the cursor labels for the count it receives.
			Curve = GetSelectedValues(defaultMask);
			
			// When extraction fails, opens the settings dialog modally and retries once with
			// defaultMask.
			if (Curve < 1)
			{//    procedura di default forzato
				SettingsForm MySettingsForm = null;
				MySettingsForm = new SettingsForm();

				MySettingsForm.ShowDialog(this);

				Curve = GetSelectedValues(defaultMask);
			}
			
			// Set even when the retry failed; DataTrend1FormLoad then sets it to -1 on the no-data
			// path.
			startRow = 1;
		}
		
		
		//----------------------------------------------------------------
		void addCurveSelectionItems()
		{
		
			// One item per grid column except the last. Item i stands for column i, which is what
			// keeps the mask bits in step.
			for (int index= 0; index < dataGridView1.ColumnCount - 1; index++)
			{
				curveSelection.Items.Add(dataGridView1.Columns[index].HeaderText);
				
				if (Tools.GetBit(defaultMask, index))
				{
					curveSelection.SetItemChecked(index, true);
					countSelected++;
				}

			}
			
			// For example, 16 columns give 16*17 + 19 + 24 + 22 = 337 pixels. The save button and
			// checkbox are then placed at the bottom of the list.
			curveSelection.Height = ((dataGridView1.ColumnCount * 17) +19) + saveSelectionButton.Height + 22;
			saveSelectionButton.Top = topPanel.Height + curveSelection.Height - (saveSelectionButton.Height) -20;
			checkBox1.Top = saveSelectionButton.Top - saveSelectionButton.Height - 5;

		}

		//---------------------------------
		int GetSelectedValues(long selectionMask)
		{
			// Returns the number of selected columns, or a negative code: -3 when getDefaultCells
			// returns true, -1 with fewer than 2 rows, -2 on any exception.
			int row = 0;
			int col = 0;
			
			bool done = false;
			int rowsCount = 0;
			int colsCount = 0;
			// Column holding the time in seconds in the shorter format; the extended format uses
			// column 15.
			int lastIndex = 11;
			string sVal = "";

			try
			{
				done = Tools.getDefaultCells(ref colIndexes, ref rowIndexes, dataGridView1, selectionMask);
				if (done)
					return -3;
				
				rowsCount = rowIndexes.Length;
				colsCount = colIndexes.Length;
				if (rowsCount < 2)
					return -1;

				Array.Resize(ref Intestazioni, colsCount);

				Array.Resize(ref Valori, rowsCount*colsCount);

				
				// One block of interpolation samples per grid row plus one extra block. For
				// example, 100 rows at 10 per row give 1010 slots.
				Array.Resize(ref errorLine, rowsCount * (int)(localInterpolationValues) + (int)localInterpolationValues);
				Array.Resize(ref timeLine, rowsCount * (int)(localInterpolationValues) + (int)localInterpolationValues);
				
				float startT;
				float endT;
				
				// row counts selected columns and col counts grid rows, matching the Valori
				// layout.
				foreach (int currentCol in colIndexes)
				{
					col = 0;
					foreach (int currentRow in rowIndexes)
					{
						Valori[col + rowsCount * row] = Convert.ToSingle(dataGridView1.Rows[currentRow].Cells[currentCol].Value);
						// Only the first selected column fills the shared time and error arrays.
						if (row == 0)
						{
							if (extendedVersion)
							{
								// The error bits for a block come from column 14 of the next row.
								if (currentRow < dataGridView1.Rows.Count - 1)
									Tools.fillArray(ref errorLine, col*(int)localInterpolationValues, col*(int)localInterpolationValues + (int)localInterpolationValues, Convert.ToInt32(dataGridView1.Rows[currentRow + 1].Cells[14].Value));
								lastIndex = 15;
							}


							if (currentRow < dataGridView1.Rows.Count - 1)
							{
								sVal = dataGridView1.Rows[currentRow].Cells[lastIndex].Value.ToString();
								// Seconds become milliseconds. The block between this row and the
								// next is filled by Tools.fillTimeArray from startT to endT.
								startT =  Convert.ToSingle(sVal) * 1000;

								sVal = dataGridView1.Rows[currentRow + 1].Cells[lastIndex].Value.ToString();
								endT =  Convert.ToSingle(sVal) * 1000;

								Tools.fillTimeArray(ref timeLine, col*(int)localInterpolationValues, col*(int)localInterpolationValues + (int)localInterpolationValues, startT, endT);
							}
						}
						col++;
					}
					// The column Tag supplies the pane heading; a missing Tag throws and gives -2.
					Intestazioni[row] = dataGridView1.Columns[currentCol].Tag.ToString();
					row++;
				}

				// With interpolation the values are expanded by localInterpolationValues per row;
				// otherwise they are copied as they are.
				if (localUseInterpolation)
					Tools.Interpola(Valori, localInterpolationValues, colsCount, ref interpolatedValues);
				else
					Tools.CopiaArray(Valori, ref interpolatedValues);

				return colsCount;
			
			}
			catch
			{
				return -2;
			}
			
		}

		//---------------------------------------------------------------------
		void selectionChanged(long newSelection)
		{
			// A failure code (below 1) leaves the chart as it was.
			int selected = GetSelectedValues(newSelection);
			if (selected < 1)
				return;
			// The Curve setter creates labels that the Controls.Clear below removes, so loadLabels
			// is called again after it.
			Curve = selected;
			startRow = 1;
			
			// Only the first pane is cleared here; defineGraphArea clears the whole pane list
			// anyway.
			this.zg1.GraphPane.CurveList.Clear();
			this.zg1.GraphPane.GraphObjList.Clear();
			this.zg1.Controls.Clear();

			this.zg1.AxisChange();
			this.zg1.Refresh();
			this.zg1.Invalidate();
			
			this.zg2.GraphPane.CurveList.Clear();
			this.zg2.GraphPane.GraphObjList.Clear();
			loadLabels(this.curve);

			defineGraphArea();
			setErrorPane();
			if (errorsCount > 0)
				defineErrorLines();
			WindowResizeEnd();
		}

		//----------------------------------
		void CurveSelectionSelectedIndexChanged(object sender, EventArgs e)
		{
			// Counts the checked items after the change. More than six, or none, is rejected with
			// a message and the clicked item is reverted.
			readyToLeave = false;
			countSelected = 0;
			selectionHasChanged = true;
			for(int index= 0; index < curveSelection.Items.Count; index++)
				if (curveSelection.GetItemChecked(index))
					countSelected++;
			
			if (countSelected > 6)
			{
				MessageBox.Show(Program.rm.GetString("SelMax6"),Program.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Finds the clicked item by its text, so it matches the first item with that text.
				string sel = curveSelection.SelectedItem.ToString();
				int ind = curveSelection.Items.IndexOf(sel);
				curveSelection.SetItemCheckState(ind, CheckState.Unchecked);
				return;
			}


			if (countSelected < 1)
			{
				MessageBox.Show(Program.rm.GetString("Select1Var"),Program.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				string sel = curveSelection.SelectedItem.ToString();
				int ind = curveSelection.Items.IndexOf(sel);
				curveSelection.SetItemCheckState(ind, CheckState.Checked);
				return;
			}
			// A valid set re-arms selectionDone and applies the change at once.
			readyToLeave = true;
			selectionDone();
		}
		
		//----------------------------------
		void selectionDone()
		{
			// Skipped while the checked set is invalid.
			if (readyToLeave == false) 
				return;
			
			if (selectionHasChanged)
			{
				newMask = 0;
				// Item i adds 2 to the power i; for example, items 0 and 2 give mask 5.
				for(int index= 0; index < curveSelection.Items.Count; index++)
					if (curveSelection.GetItemChecked(index))
						newMask = newMask | (long)Math.Pow(2, index);
				
				// Keeping the mask in defaultMask makes switchChartType carry the choice to the
				// other chart.
				defaultMask = newMask;
				selectionChanged(newMask);
			}
			
			zg1.Focus();
			selectionHasChanged = false;
		}

		//----------------------------------
		void CurveSelectionMouseEnter(object sender, EventArgs e)
		{
			// Re-arms readyToLeave when at least one item is checked as the mouse enters the list.
			long TestMask = 0;
			for(int index= 0; index < curveSelection.Items.Count; index++)
				if (curveSelection.GetItemChecked(index))
					TestMask = TestMask | (long)Math.Pow(2, index);
			
			if (TestMask != 0)
				readyToLeave = true;
		}

		//----------------------------------
		bool saveSettings()
		{
			// Returns true when saving is refused because nothing is checked, and false after a
			// successful save; the caller proceeds only on false.
			long newMask=0;
			string keyName = System.Windows.Forms.Application.ProductName;
			RegistryKey MyConfigKey;
			RegistryKey baseRegistryKey;
			
			// Settings go to HKCU under Software\RENLABEX\<ProductName>\Preferences.
			baseRegistryKey = Registry.CurrentUser.CreateSubKey("Software\\RENLABEX\\" + keyName);
			MyConfigKey = baseRegistryKey.CreateSubKey("Preferences");
			
			for(int index= 0; index < curveSelection.Items.Count; index++)
				if (curveSelection.GetItemChecked(index))
					newMask = newMask | (long)Math.Pow(2, index);

			if (newMask == 0)
			{
				System.Windows.Forms.MessageBox.Show(Program.rm.GetString("Select1Var"), Program.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.readyToLeave = false;
				MyConfigKey.Close();
				baseRegistryKey.Close();
				return true;
			}

			// Updates the global defaults so later windows start with this column mask and
			// interpolation choice.
			Program.DefaultColmask = newMask;
			MyConfigKey.SetValue("ColMask", Program.DefaultColmask, RegistryValueKind.DWord);
			Program.useInterpolation = checkBox1.Checked;
			MyConfigKey.SetValue("UseInterpolation", Program.useInterpolation, RegistryValueKind.DWord);
			MyConfigKey.Close();
			baseRegistryKey.Close();

			// Samples per row follow the checkbox: 10 when interpolating and 1 otherwise, as in
			// CheckBox1CheckedChanged.
			if (Program.useInterpolation)
				Program.interpolationValues = 10;
			else
				Program.interpolationValues = 1;
				
				return false;
		}
		
		//----------------------------------
		void SaveSelectionButtonClick(object sender, EventArgs e)
		{
			// On success, applies any pending change and closes the popup.
			if(!saveSettings())
			{
				selectionDone();
				curveSelection.Visible = false;
				saveSelectionButton.Visible = false;
				checkBox1.Visible = false;
				buttonSelectCurve.Image = RENLABEX.arrowdw;
			}

		}
		
		//----------------------------------
		void ButtonSelectCurveClick(object sender, EventArgs e)
		{
			this.Activate();
			// The save button and checkbox follow the list's visibility, and the arrow image shows
			// whether the list is open.
			curveSelection.Visible = !curveSelection.Visible;
			saveSelectionButton.Visible = curveSelection.Visible;
			checkBox1.Visible = curveSelection.Visible;
			if (curveSelection.Visible)
				buttonSelectCurve.Image = RENLABEX.arrowup;
			else
				buttonSelectCurve.Image = RENLABEX.arrowdw;
			// Raises the button and checkbox above the list, which overlaps them.
			saveSelectionButton.BringToFront();
			checkBox1.BringToFront();
		}
		
		//----------------------------------
		void VisualizzaToolStripMenuItemMouseHover(object sender, EventArgs e)
		{
			// Darkens the menu title while hovered; MouseLeave restores white unless the drop-down
			// is open.
			visualizzaToolStripMenuItem.ForeColor = ColorTranslator.FromHtml("#414141");
		}

		//----------------------------------
		void VisualizzaToolStripMenuItemDropDownOpening(object sender, EventArgs e)
		{
			visualizzaToolStripMenuItem.ForeColor = ColorTranslator.FromHtml("#414141");
			menuShowIsOpen = true;
		}
		
		//----------------------------------
		void VisualizzaToolStripMenuItemMouseLeave(object sender, EventArgs e)
		{
			if (menuShowIsOpen == false)
				visualizzaToolStripMenuItem.ForeColor = Color.White;
		}
		
		//----------------------------------
		void VisualizzaToolStripMenuItemDropDownClosed(object sender, EventArgs e)
		{
			visualizzaToolStripMenuItem.ForeColor = Color.White;
			menuShowIsOpen = false;
		}
		
		//----------------------------------
		void DatiToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Asks the main form to open the same file.
			MainForm.mainForm.openSelectedFile(mikFileName);
		}
		
		//----------------------------------
      	double defineXScale()
      	{
			// Full range is 0 to the time at samples-per-curve. The initial view is capped at
			// 50000 ms; for example, 120000 ms of data opens at 0 to 50000 with a step of 5000.
			initialXScaleMin = 0;
			defaultXScaleMin = initialXScaleMin;
			initialXScaleMax = timeLine[interpolatedValues.Length / this.curve];
			defaultXScaleMax = initialXScaleMax;
			if ((initialXScaleMax - initialXScaleMin) > 50000)
				initialXScaleMax = initialXScaleMin + 50000;
			// A zoom under 1000 ms goes back to this range until another zoom is taken.
			oldScaleMin = initialXScaleMin;
			oldScaleMax = initialXScaleMax;
			
			currentZoomWindow = initialXScaleMax - initialXScaleMin;
			
			// The scroll value is the right edge of the view: Minimum equals the view width, and
			// Maximum is the data end.
			this.scrollBarEx1.Maximum = (int)defaultXScaleMax;
			this.scrollBarEx1.LargeChange = (int)(initialXScaleMax - initialXScaleMin);
			this.scrollBarEx1.SmallChange = this.scrollBarEx1.LargeChange / TitleFontSise;
			this.scrollBarEx1.Minimum = this.scrollBarEx1.LargeChange;
			this.scrollBarEx1.Value = this.scrollBarEx1.Minimum;
			return (int)(initialXScaleMax - initialXScaleMin) / TitleFontSise;
		}

		//----------------------------------
		public void resizeMe(int tipo)
		{
        	// 0 applies formRect and marks the window as filled, 1 cascades at half the MDI client
        	// size, and 2 applies formRect without changing the state.
        	if (tipo == 0)
        	{
        		this.Left = formRect.X;
        		this.Top = formRect.Y;
				this.Width = formRect.Width;
				this.Height = formRect.Height;
				formWindowState = 1;

       		}
       		if (tipo == 1)
       		{
	        	this.Left = (int)(22 * childId);
        		this.Top = (int)(22 * childId);
				this.Width = (this.MdiParent.ClientRectangle.Width - 2)/2;
				this.Height = (this.MdiParent.ClientRectangle.Height - 101)/2;
				formWindowState = 0;
      		}
        	if (tipo == 2)
        	{
        		this.Left = formRect.X;
        		this.Top = formRect.Y;
				this.Width = formRect.Width;
				this.Height = formRect.Height;
        	}

			// Updates the maximize icon and grip visibility, then realigns both charts for the new
			// size.
			WindowResizeEnd();
		}

		//----------------------------------
		void suspendLayout()
		{
			// Besides suspending the controls' layout, this stops cursor tracking and makes
			// WindowResizeEnd return early.
			layoutIsSuspended = true;
			enableCursorUpdate = false;
			zg1.SuspendLayout();
			zg2.SuspendLayout();
			SuspendLayout();
			splitContainer1.SuspendLayout();
			
		}
		
		//----------------------------------
		void resumeLayout()
		{
			zg1.ResumeLayout(true);
			zg2.ResumeLayout(true);
			this.ResumeLayout(true);
			splitContainer1.ResumeLayout(true);
			layoutIsSuspended = false;
			// Cursor tracking comes back 200 ms later through MyTimer.
			MyTimer.Start();
		}

		//----------------------------------
		void ZoomIndietroToolStripMenuItemClick(object sender, EventArgs e)
		{
				zoomAll();
		}
		//----------------------------------
		void InizialeToolStripMenuItemClick(object sender, EventArgs e)
		{
				zoomPredefined();
		}
		//----------------------------------
		void BtnZoomAllClick(object sender, EventArgs e)
		{
			zoomAll();
			
		}
		
		//----------------------------------
		void zoomAll()
		{
			// Shows the whole data range with ten major steps; for example, 120000 ms gives a step
			// of 12000.
			zg1.GraphPane.XAxis.Scale.MajorStep = (int)(defaultXScaleMax - defaultXScaleMin) / TitleFontSise;
			foreach (GraphPane g in zg1.MasterPane.PaneList)
			{
				g.XAxis.Scale.Max = defaultXScaleMax;
				g.XAxis.Scale.Min = defaultXScaleMin;
				g.XAxis.Scale.MajorStep = zg1.GraphPane.XAxis.Scale.MajorStep;
			}
			currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
			zg1.GraphPane.XAxis.Scale.MajorStep = (int)(defaultXScaleMax - defaultXScaleMin) / TitleFontSise;
			zg1.AxisChange();
			zg1.Refresh();
			zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
			zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
			zg2.AxisChange();
			zg2.Refresh();
			positionScrollArrow();
			
		}
		
		//----------------------------------
		void zoomPredefined()
		{
			// Centres a 50000 ms window on the current view and shifts it back inside the data.
			// For example, data 0 to 120000 viewed at 100000 to 120000 gives 70000 to 120000.
			double center = zg1.GraphPane.XAxis.Scale.Min + (zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / 2;
			
			initialXScaleMin = center - 25000;
			
			if(initialXScaleMin < defaultXScaleMin)
				initialXScaleMin = defaultXScaleMin;
			
			initialXScaleMax = initialXScaleMin + 50000;
					
			if (initialXScaleMax > defaultXScaleMax)
			{
				initialXScaleMax = defaultXScaleMax;
				// When the data is shorter than 50000 ms, the view is the whole range.
				if ((initialXScaleMax - 50000) < defaultXScaleMin)
					initialXScaleMin = defaultXScaleMin;
				else
         			initialXScaleMin = initialXScaleMax - 50000;
			}
			
			zg1.GraphPane.XAxis.Scale.MajorStep = (int)((initialXScaleMax - initialXScaleMin)/10);
			foreach (GraphPane g in zg1.MasterPane.PaneList)
			{
				g.XAxis.Scale.Max = initialXScaleMax;
				g.XAxis.Scale.Min = initialXScaleMin;
				g.XAxis.Scale.MajorStep = zg1.GraphPane.XAxis.Scale.MajorStep;
			}
			currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
			zg1.AxisChange();
			zg1.Refresh();
			zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
			zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
			zg2.AxisChange();
			zg2.Refresh();
			this.positionScrollArrow();
		}

		//----------------------------------
		void BtnZoomDefaultClick(object sender, EventArgs e)
		{
			zoomPredefined();
		}
		
		//----------------------------------
		public void setDisplayPosition(double reqNewScaleMin, double reqNewScaleMax)
		{
			double newScaleMin = reqNewScaleMin;
			double newScaleMax = reqNewScaleMax;

     		// A range past either end is pinned to that end at twice currentZoomWindow. For
     		// example, with a window of 10000, a request starting at -500 becomes 0 to 20000.
     		if (newScaleMin < defaultXScaleMin)
     		{
	     		newScaleMin = defaultXScaleMin;
	     		newScaleMax = newScaleMin + currentZoomWindow * 2;
     		}
			else
			if (newScaleMax > defaultXScaleMax)
			{
				newScaleMax =  defaultXScaleMax;
				newScaleMin = newScaleMax - currentZoomWindow * 2;
			}
			foreach (GraphPane g in zg1.MasterPane.PaneList)
			{
				g.XAxis.Scale.Max = newScaleMax;
				g.XAxis.Scale.Min = newScaleMin;
			}
			zg1.GraphPane.XAxis.Scale.Min = newScaleMin;
			zg1.GraphPane.XAxis.Scale.Max = newScaleMax;
			
			zg1.AxisChange();
			zg1.Refresh();
			zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
			zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
			zg2.AxisChange();
			zg2.Refresh();
		}
		
		//----------------------------------
		void LblTitoloClick(object sender, EventArgs e)
		{
			this.Activate();
		}
		
		//----------------------------------
		void DataTrend1FormDeactivate(object sender, EventArgs e)
		{
			try
			{
				// Undoes any toolbar merge into the MDI parent's toolStrip1; the catch ignores
				// failures such as having no parent.
				ToolStripManager.RevertMerge((ToolStrip)this.MdiParent.Controls["toolStrip1"]);
			}
			catch
			{
			}
			return;
		}
		
		//----------------------------------
		void CheckBox1CheckedChanged(object sender, EventArgs e)
		{
			// Switching the option changes the samples per row and, through selectionDone,
			// extracts the data again and redraws.
			selectionHasChanged = true;
			if(checkBox1.Checked)
			{
				localUseInterpolation = true;
				localInterpolationValues = 10;
			}
			else
			{
				localUseInterpolation = false;
				localInterpolationValues = 1;
			}
			selectionDone();
		}

		//----------------------------------
		void positionScrollArrow()
		{
			double displayMin = zg1.GraphPane.XAxis.Scale.Min;
			double displayMax = zg1.GraphPane.XAxis.Scale.Max;

			// Temporary small values are assigned before the real ones.
			scrollBarEx1.SmallChange = 1;
			scrollBarEx1.LargeChange = 2;
			scrollBarEx1.Minimum = 0;
			scrollBarEx1.LargeChange = (int)(displayMax - displayMin);
			scrollBarEx1.SmallChange = (int)(zg1.GraphPane.XAxis.Scale.MajorStep);
			scrollBarEx1.Minimum = scrollBarEx1.LargeChange;
			// For example, a view of 20000 to 70000 gives LargeChange and Minimum 50000, and Value
			// 70000.
			scrollBarEx1.Value = (int)(displayMax);
		}

		//----------------------------------
		void ScrollBarEx1Scroll(object sender, ScrollEventArgs e)
		{
			// Reads the value as the right edge and keeps the left edge at or after the data
			// start. For example, with a 50000 window, a value of 30000 becomes 0 to 50000.
			double reqNewScaleMax = scrollBarEx1.Value;
			if (reqNewScaleMax < (defaultXScaleMin + currentZoomWindow))
				reqNewScaleMax = defaultXScaleMin + currentZoomWindow;
			
			double reqNewScaleMin = reqNewScaleMax - currentZoomWindow;

			if (reqNewScaleMax - reqNewScaleMin < currentZoomWindow)
         		reqNewScaleMin = reqNewScaleMax - currentZoomWindow;
			if (reqNewScaleMin < defaultXScaleMin)
				reqNewScaleMin = defaultXScaleMin;

			setDisplayPosition(reqNewScaleMin, reqNewScaleMax);

		}

		//----------------------------------
		void Zg1Click(object sender, EventArgs e)
		{
			this.Activate();
		}
		
		//----------------------------------
		void Zg2Click(object sender, EventArgs e)
		{
			this.Activate();
		}
		
		//----------------------------------
		void ScrollBarEx1Click(object sender, EventArgs e)
		{
			this.Activate();
			// A click on the scroll bar dismisses the old-version notice for good.
			oldRenlabexLabel.Visible = false;
			oldRenlabexLabel.Dispose();
		}
		
		//----------------------------------
		void SingoloToolStripMenuItemClick(object sender, EventArgs e)
		{
			switchChartType();
		}
		
		//----------------------------------
		void switchChartType()
		{
			Rectangle myRect = new Rectangle();
			
			// Passes the current bounds so that the replacement window opens in the same place.
			myRect.X = this.Left;
			myRect.Y = this.Top;
			myRect.Width = this.Width;
			myRect.Height = this.Height;
				
			// Opens the same file as chart type 1 with the current column mask, then closes this
			// window.
			MainForm.mainForm.openSelectedChart(mikFileName, 1, defaultMask, myRect);
			this.Close();
			this.Dispose();
		}
		//----------------------------------
		void manageOldRenlabexMessageBox()
		{
			// Shows the old-version notice and starts the 3-second timer that removes it.
			if (Program.oldRENLABEX)
			{
				oldRenlabexLabel.Text = Program.rm.GetString("DTMoldRel1");
				oldRenlabexLabel.Visible = true;
				OnLoadTimer.Enabled = true;
			}
			else
			{
				oldRenlabexLabel.Visible = false;
			}


		}
		
		//----------------------------------
		void OnLoadTimerTick(object sender, EventArgs e)
		{
			// Runs once: it removes the notice and disposes the timer itself.
			this.OnLoadTimer.Enabled = false;
			this.oldRenlabexLabel.Visible = false;
			this.oldRenlabexLabel.Dispose();
			this.OnLoadTimer.Dispose();
		}
		
		//----------------------------------
		void BtnSwitchChartTypeClick(object sender, EventArgs e)
		{
			switchChartType();
		}
	}
}
