/*
 * Shows one data file as an MDI child chart: the file is imported into a hidden grid, the columns
 * chosen by a bit mask become up to six time curves on zg1, and per-row status bits become up to
 * 32 stacked lines on zg2. GetSelectedValues fills the shared arrays and curve, which the pane
 * builders only read, so each rebuild calls it first. Load builds both panes and then starts a 200
 * ms timer that turns on the crosshair readout. Zoom, scroll and the zoom commands keep zg1's X
 * range inside the data and copy it to zg2. Changing the curves or the interpolation setting
 * rebuilds both panes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using ZedGraph;
using Microsoft.Win32;
using CustomScrollBar;

#endregion

namespace RENLABEX
{
    /// <summary>
    /// Borderless window (no border style, no control box) that supplies its own title bar,
    /// maximize and close buttons and corner resize grip. Several handlers read MdiParent, and the
    /// constructor caps MaximumSize at the main form's client size, so it runs as an MDI child.
    /// </summary>
    public class DataTrendForm : System.Windows.Forms.Form
    {        
        // public props

        public void SetFileName(string fileName) { mikFileName = fileName; }
        /// <summary>
        /// Copies the rectangle field by field into formRect, which resizeMe applies in modes 0 and
        /// 2. The title double-click and the maximize button overwrite it with the parent's client
        /// area while the window is in its restored state.
        /// </summary>
        public Rectangle FormRect { set { formRect.X = value.X; formRect.Y = value.Y; formRect.Width = value.Width; formRect.Height = value.Height;} }
        /// <summary>
        /// Bit i selects grid column i as a curve, with bit 0 for the first column.
        /// GetSelectedValues and the curve list read it, and selectionDone replaces it with the
        /// mask of the ticked items, so switchChartType passes on the current choice.
        /// </summary>
        public long DefaultMask { set { defaultMask = value; } }
        /// <summary>
        /// Cascade index for the half-size layout: resizeMe(1) shifts the window 22 px right and
        /// down per unit, so child 3 opens at (66, 66).
        /// </summary>
        public long ChildId { set { childId = value; } }
        /// <summary>
        /// Set to 1 after every successful load or rebuild and to -1 when Load finds no data.
        /// defineErrorLines uses it as the row offset of the status time axis (startRow * 500 ms).
        /// </summary>
        public int StartRow { get {return startRow;} set {startRow=value;} }
        /// <summary>
        /// Headers of the plotted columns. Each may hold a seven-underscore placeholder, which the
        /// legend replaces with a space or with the value under the cursor. GetSelectedValues
        /// resizes and refills this array, so values set here are overwritten on the next load.
        /// </summary>
        public void SetIntestazioni(string[] intestazioni) { Intestazioni = intestazioni; }

        // user const

        const bool LineIsSmooth = false;
        const float mySmoothTension = 1F;
        /// <summary>
        /// Vertical spacing of the status rows. It is used both in zg2's 0..480 data units and in
        /// pixels for the matching labels. GetSelectedValues also uses this value as the time
        /// column index for extended files.
        /// </summary>
        const int errLineStep = 15;

        /// <summary>
        /// Font sizes in points for the ZedGraph font specs. IsFontsScaled is set false on both
        /// panes, so these sizes stay fixed when the window resizes.
        /// </summary>
        const int YaxisFontSize = 12;
        const int XaxisFontSize = 12;
        const int LegendFontSize = 12;
        /// <summary>
        /// Besides setting the title font size, this 10 is the divisor that gives about ten major X
        /// steps per visible window and the scroll bar's small change. It is also the width of the
        /// right-edge band that shows the resize cursor and the left offset of the labels in zg2.
        /// </summary>
        const int TitleFontSise = 10;
        const string paneFont = "Verdana";

        // Global const fields no need to change

        private System.Windows.Forms.Label[] lblError = new System.Windows.Forms.Label[32];
        /// <summary>
        /// Only two slots are used: slot 0 is the moving time readout under the cursor and slot 7
        /// is the fixed 'sec.' unit label. Both live inside zg1's Controls.
        /// </summary>
        private System.Windows.Forms.Label[] lblCursor = new System.Windows.Forms.Label[8];

        //class datas

        private StringFormat strFormat;
        /// <summary>
        /// Built anew on each printed page from the window title.
        /// </summary>
        private string reportTitle;

        /// <summary>
        /// X ranges in milliseconds. default* is the full data extent, initial* is the window shown
        /// on load or by zoomPredefined (at most 50000 ms wide), and old* is the last zoom
        /// Zg1ZoomEvent accepted. currentZoomWindow is the visible width that panning and the
        /// scroll bar keep.
        /// </summary>
        private double initialXScaleMin, initialXScaleMax, defaultXScaleMin, defaultXScaleMax, oldScaleMin, oldScaleMax, currentZoomWindow;

        /// <summary>
        /// Holds 0 in the cascaded half-size layout and 1 while the window fills the MDI parent.
        /// resizeMe switches it, and the maximize button and the title double-click pass it back to
        /// resizeMe to toggle.
        /// </summary>
        private int formWindowState;
        private bool extendedVersion;
        /// <summary>
        /// Gates the crosshair. WindowResizeEnd clears it and MyTimer sets it again 200 ms later,
        /// so mouse moves during a resize or a repaint draw no cursor.
        /// </summary>
        private bool enableCursorUpdate = false;

        /// <summary>
        /// Per-window copies of the global interpolation settings. checkBox1 changes them without
        /// touching Program until the selection is saved. localInterpolationValues is the number of
        /// time and status slots made per grid row: 10 with interpolation, 1 without.
        /// </summary>
        private bool localUseInterpolation;
        private float localInterpolationValues;
        /// <summary>
        /// Crosshair lines currently in the two panes' GraphObjList, kept so the next mouse move or
        /// leave can remove them. CrossHairY signals only by being non-null that a crosshair has
        /// been drawn.
        /// </summary>
        private LineObj yHairOld = new LineObj();
        private LineObj y2HairOld = new LineObj();
        private double? CrossHairY = null;
        /// <summary>
        /// Grid column and row indexes that Tools.getDefaultCells picks for the current mask. They
        /// are passed by ref, and their lengths set the rows and cols used to size the data arrays.
        /// </summary>
        private int[] rowIndexes = new int[1], colIndexes = new int[1];

        /// <summary>
        /// Valori holds the raw selected values curve by curve, at index row + rows * curve.
        /// interpolatedValues holds the same layout after interpolation or a plain copy, and it is
        /// what the chart plots.
        /// </summary>
        private float[] Valori = new float[1], interpolatedValues = new float[1];
        private long newMask;

        /// <summary>
        /// Set once the user presses on the split container. From then on WindowResizeEnd stops
        /// resetting the splitter when the status pane has rows.
        /// </summary>
        private bool splitterMoved = false;
        /// <summary>
        /// True while the corner grip is dragged. Until the mouse is released, WindowResizeEnd
        /// skips restarting the cursor timer and resetting the splitter.
        /// </summary>
        private bool layoutIsSuspended = false;

        private int countSelected = 0;
        private bool selectionHasChanged = false;
        /// <summary>
        /// Splitter distance computed in DataTrendFormResize from the window height and the number
        /// of status rows.
        /// </summary>
        private int panel2Height;

        private string mikFileName;

        private Rectangle formRect;
        private long defaultMask;
        private long childId;
        /// <summary>
        /// Number of plotted series (1 to 6) after a good load. GetSelectedValues returns -1, -2 or
        /// -3 on failure, and Load closes the window for any value below 1.
        /// </summary>
        private int curve;
        /// <summary>
        /// Status row count reported by Tools.ImportMikFile, forced to -1 when the grid has fewer
        /// than 16 columns. Values 0 and -1 produce a single explanatory label instead of status
        /// lines.
        /// </summary>
        private int errorsCount;
        private int startRow;
        /// <summary>
        /// Per-slot status bit masks and times in ms, sized rows * n + n where n is
        /// localInterpolationValues. Each grid row owns n consecutive slots, and time slot k+1 is
        /// the X of plotted point k.
        /// </summary>
        private long[] errorLine, timeLine;
        private string[] Intestazioni;

        /// <summary>
        /// False while the curve list holds an invalid choice: more than six ticked, none ticked,
        /// or nothing found by saveSettings. While false, selectionDone does not rebuild.
        /// </summary>
        private bool readyToLeave = true;
        /// <summary>
        /// Mouse position at the last press on the title or the grip, used as the origin of drag
        /// offsets.
        /// </summary>
        private Point lastPoint;
        /// <summary>
        /// True while the View dropdown is open, so MouseLeave does not turn the item white under
        /// the open menu.
        /// </summary>
        private bool menuShowIsOpen = false;

        private IContainer components;

        private ZedGraph.ZedGraphControl zg1;
        private SplitContainer splitContainer1;
        private ZedGraph.ZedGraphControl zg2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private PrintPreviewDialog printPreviewDialog1;
        private Panel topPanel;
        private System.Windows.Forms.Label lblTitolo;
        private Button buttonMinimizeForm;
        private Button buttonMaximizeForm;
        private Button buttonCloseForm;
        private PictureBox buttonResizeForm;
        private CheckedListBox curveSelection;
        private Button buttonSelectCurve;
        private DataGridView dataGridView1;
        private Timer MyTimer = new Timer();
        private Button saveSelectionButton;
        private ToolStripMenuItem visualizzaToolStripMenuItem;
        private ToolStripMenuItem datiToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem zoomIndietroToolStripMenuItem;
        private ToolStripMenuItem inizialeToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnZoomAll;
        private ToolStripButton btnZoomDefault;
        private Panel bottomPanel;
        private CheckBox checkBox1;
        private CustomScrollBar.ScrollBarEx scrollBarEx1;
        private ToolStripMenuItem multiploToolStripMenuItem;
        private ToolStripButton btnSwitchChartType;
        private Timer OnLoadTimer;
        private System.Windows.Forms.Label oldRenlabexLabel;

        // constructor

        public DataTrendForm()
        {
            #region mdi begin
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // MDI
            this.MaximumSize = MainForm.mainForm.ClientSize;
            // The per-window interpolation state starts from the global settings. Later changes to
            // the Program values do not reach a window that is already open.
            localUseInterpolation = Program.useInterpolation;
            localInterpolationValues = Program.interpolationValues;
            #endregion
        }

        /// <summary>
        /// Localises the captions and imports the file, then either closes the window when nothing
        /// can be plotted or builds both panes. The steps must run in this order because each one
        /// reads what the previous one left in the fields.
        /// </summary>
        void DataTrendFormLoad(object sender, System.EventArgs e)
        {

            // The title label gets leading spaces so its text clears the icon drawn at the label's
            // left edge.
            this.Text = Program.rm.GetString("Grafico") + mikFileName;
            lblTitolo.Text = "      " + this.Text;
            visualizzaToolStripMenuItem.Text = Program.rm.GetString("Show");
            datiToolStripMenuItem.Text = Program.rm.GetString("Data");
            zoomIndietroToolStripMenuItem.Text = Program.rm.GetString("ShowAll");
            inizialeToolStripMenuItem.Text = Program.rm.GetString("ShowPredefined");
            multiploToolStripMenuItem.Text = Program.rm.GetString("Multiple");
            btnSwitchChartType.ToolTipText = Program.rm.GetString("Multiple");
            btnZoomAll.ToolTipText = Program.rm.GetString("ShowAll");
            btnZoomDefault.ToolTipText = Program.rm.GetString("ShowPredefined");
            saveSelectionButton.Text = Program.rm.GetString("Save");
            printToolStripMenuItem.Text = Program.rm.GetString("Print");
            checkBox1.Text = Program.rm.GetString("UseInterpolation");
            ToolTip tt = new ToolTip();
            tt.SetToolTip(scrollBarEx1, Program.rm.GetString("ChartScrollCursor"));
            this.Icon = RENLABEX._1chart16;

            // loadFileData fills the grid, curve and the data arrays. loadLabels must create the
            // cursor labels before the crosshair is switched on by the timer started at the end of
            // Load.
            loadFileData();
            loadLabels();
            manageOldRenlabexMessageBox();

            // Any failure code from GetSelectedValues (-1, -2, -3) or an empty grid ends here. The
            // close is queued with BeginInvoke so it runs after Load has returned.
            if (curve < 1 || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show(Program.rm.GetString("NoData"), Program.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // StartRow can be read from outside, and -1 marks that this window loaded no data.
                startRow = -1;
                BeginInvoke(new MethodInvoker(this.Close));
                return;
            }


            // The curve list is filled before the check box is set below. Setting
            // checkBox1.Checked to true fires CheckBox1CheckedChanged, whose selectionDone builds
            // the mask from the ticked items and rebuilds the chart with interpolation.
            this.addCurveSelectionItems();
            defineGraphArea();
            // setErrorPane copies zg1's X scale, so it has to follow defineGraphArea.
            setErrorPane();
            checkBox1.Checked = localUseInterpolation;
           
            // This first call shows the 'no errors' or old-file label when count is below 1. For
            // files with status rows, defineErrorLines calls loadErrLabels again, which disposes
            // these labels and makes fresh ones.
            this.loadErrLabels(errorsCount);
            if (errorsCount > 0)
               this.defineErrorLines();

            // Measured from the scale defineGraphArea set, so it matches the window actually
            // shown.
            currentZoomWindow =  zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;

            // One-shot delay: the tick handler enables the crosshair and stops the timer.
            // WindowResizeEnd later restarts the same timer, so the handler is attached only here.
            MyTimer.Interval = 200;
            MyTimer.Tick += new EventHandler(MyTimer_Tick);
            MyTimer.Start();
        }

        /// <summary>
        /// Fires once per Start, 200 ms after Load or after a resize ends.
        /// </summary>
        void MyTimer_Tick(object sender, System.EventArgs e)
        {
            enableCursorUpdate = true;
            MyTimer.Stop();
        }

        /// <summary>
        /// Reimports the file into the grid and derives errorsCount and curve. If no curve can be
        /// built, it opens the settings dialog modally and tries again with the same mask.
        /// </summary>
        void loadFileData()
        {
            //clear grid, reload file
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.Refresh();
            Tools.ImportMikFile(mikFileName, dataGridView1, out extendedVersion, out errorsCount);
            // if file is too old... 
            if (dataGridView1.ColumnCount < 16)
                errorsCount = -1;

            // GetSelectedValues fills the data arrays and also returns the series count or a
            // negative failure code.
            curve = GetSelectedValues(this.defaultMask);
            if (curve < 1)
            {
                SettingsForm settingsForm = null;
                settingsForm = new SettingsForm();
                settingsForm.ShowDialog(this);
                curve = GetSelectedValues(this.defaultMask);
            }
            StartRow = 1;
        }

        /// <summary>
        /// Creates the two overlay labels inside zg1. Slot 0 shows the time under the cursor in
        /// inverted colours with a border, and slot 7 shows the 'sec.' unit at the left of the X
        /// axis. selectionChanged disposes both and calls this method again.
        /// </summary>
        void loadLabels()
        {
            lblCursor[0] = new System.Windows.Forms.Label();
            lblCursor[0].AutoSize = true;
            lblCursor[0].ForeColor = Program.PaneColor;
            lblCursor[0].BackColor = Program.CursorColor;
            lblCursor[0].Font = new Font(paneFont, 9);
            lblCursor[0].Visible = true;
            lblCursor[0].BorderStyle = BorderStyle.FixedSingle;
            zg1.Controls.Add(lblCursor[0]);    
            lblCursor[7] = new System.Windows.Forms.Label();
            lblCursor[7].AutoSize = true;
            lblCursor[7].ForeColor = Program.CursorColor;
            lblCursor[7].BackColor = Program.PaneColor;
            lblCursor[7].Font = new Font(paneFont, 9);
            lblCursor[7].Visible = true;
            lblCursor[7].BorderStyle = BorderStyle.None;
            lblCursor[7].Text = "sec.";
            zg1.Controls.Add(lblCursor[7]);
        }

        /// <summary>
        /// Builds zg1 from interpolatedValues and timeLine. Each series gets a PointPairList on
        /// shared X values, the X axis is sized by defineXScale, and each series gets its own Y
        /// axis: odd series on left axes, even series on right axes.
        /// </summary>
        void defineGraphArea()
        {
            // creo la pane

            PointPairList myPane1Val = new PointPairList();
            PointPairList myPane2Val = new PointPairList();
            PointPairList myPane3Val = new PointPairList();
            PointPairList myPane4Val = new PointPairList();
            PointPairList myPane5Val = new PointPairList();
            PointPairList myPane6Val = new PointPairList();

            // Get a reference to the GraphPane
            GraphPane myPane;

            float xDelta;
            zg1.IsAntiAlias = Program.Antialias;
            zg1.LanguageId = Tools.GetLanguageSelection();

            myPane = zg1.GraphPane;
            myPane.Chart.Fill = new Fill(Program.ChartColor1, Program.ChartColor2, 45.0f);
            myPane.Chart.Border.IsVisible = false;
            myPane.Fill.Color = Program.PaneColor;
            myPane.Margin.All = 10;
            this.buttonResizeForm.BackColor = Program.ChartColor2;
            Color c = buttonResizeForm.BackColor;
            // On a dark chart background (brightness below 0.55) the grip switches to the
            // triangolo image so it stays visible.
            float b = c.GetBrightness();
            if (b < 0.55f)
                buttonResizeForm.BackgroundImage = RENLABEX.triangolo;

            // interpolatedValues holds the curve blocks one after another, so each block has
            // Length / curve points. Example: 3 curves and 30 values give steps = 10, and point 4
            // of the second curve is index 4 + 1 * 10 = 14.
            int steps = (interpolatedValues.Length / curve);
            for (int i = 0; i < steps; i++)
            {
                // Point i takes its X from time slot i + 1. The last point therefore uses
                // timeLine[steps], which defineXScale also takes as the right end of the data.
                xDelta = this.timeLine[i + 1];
                myPane1Val.Add(xDelta, interpolatedValues[i]);
                if (curve > 1)
                    myPane2Val.Add(xDelta, interpolatedValues[i + 1 * steps]);
                if (curve > 2)
                    myPane3Val.Add(xDelta, interpolatedValues[i + 2 * steps]);
                if (curve > 3)
                    myPane4Val.Add(xDelta, interpolatedValues[i + 3 * steps]);
                if (curve > 4)
                    myPane5Val.Add(xDelta, interpolatedValues[i + 4 * steps]);
                if (curve > 5)
                    myPane6Val.Add(xDelta, interpolatedValues[i + 5 * steps]);
            }
            // Set the title
            myPane.Title.Text = "Delta Touch Monitor";
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Family = paneFont;
            myPane.Title.FontSpec.IsBold = true;
            myPane.Title.FontSpec.Size = TitleFontSise;
            myPane.Title.FontSpec.FontColor = Program.CursorColor;
            // X Axis label
            myPane.XAxis.Scale.MajorStep = this.defineXScale();
            myPane.XAxis.Scale.Min = this.initialXScaleMin;
            myPane.XAxis.Scale.Max = this.initialXScaleMax;
            // The scroll bar is positioned from the scale just assigned.
            this.positionScrollArrow();
            
            myPane.XAxis.Scale.IsVisible = true;
            // With MagAuto off and Mag 3, ZedGraph divides the millisecond labels by 1000. The
            // axis therefore reads in seconds with three decimals, matching the 'sec.' label.
            myPane.XAxis.Scale.Mag = 3;
            myPane.XAxis.Scale.MagAuto = false;
            myPane.XAxis.Scale.Format = "0.000";
            myPane.XAxis.Scale.FontSpec.FontColor = Program.CursorColor;
            myPane.XAxis.Scale.BaseTic = 0;
            // Minor ticks every 500 ms.
            myPane.XAxis.Scale.MinorStep = 500.0;
            myPane.XAxis.IsVisible = true;
            myPane.XAxis.Scale.FontSpec.Size = XaxisFontSize;
            myPane.XAxis.Scale.FontSpec.Family = paneFont;
            myPane.XAxis.Color = Program.CursorColor;
            // Asse X 

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Title.Text = "ms";
            myPane.XAxis.Title.FontSpec.Size = XaxisFontSize;
            myPane.XAxis.Title.FontSpec.Family = paneFont;
            myPane.XAxis.Title.FontSpec.IsBold = false;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.Color = Program.CursorColor;
            myPane.XAxis.MajorTic.Color = Program.CursorColor;

            // Legenda

            myPane.Legend.FontSpec.Size = LegendFontSize;
            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Program.PaneColor, Program.PaneColor, 45.0f);
            myPane.Legend.FontSpec.Family = paneFont;
            myPane.Legend.FontSpec.FontColor = Program.CursorColor;
            myPane.Legend.Border.IsVisible = false;
            myPane.IsFontsScaled = false;

            // First Y (YAxis)

            if (curve >= 1)
            {
                // The pane's default left axis is replaced with one titled by the first header,
                // placeholder turned into a space. Left YAxisIndex 0 therefore belongs to the
                // first series.
                myPane.YAxisList.Clear();
                myPane.YAxisList.Add(Intestazioni[0].Replace("_______", " "));
                myPane.YAxis.Scale.FormatAuto = true;
                myPane.YAxis.Title.Text = Intestazioni[0];
                myPane.YAxis.Title.IsVisible = false;
                myPane.YAxis.Scale.FormatAuto = true;
                myPane.YAxis.Scale.FontSpec.Size = YaxisFontSize;
                myPane.YAxis.Scale.FontSpec.Family = paneFont;
                myPane.YAxis.Scale.FontSpec.FontColor = Program.Line1Color;
                myPane.YAxis.Color = Program.Line1Color;
                myPane.YAxis.MinorTic.Color = Program.Line1Color;
                myPane.YAxis.MajorTic.Color = Program.Line1Color;
                myPane.YAxis.MajorGrid.Color = Program.CursorColor;
                myPane.YAxis.MajorGrid.IsVisible = true;
                myPane.YAxis.Scale.Align = AlignP.Inside;
                myPane.YAxis.MajorTic.IsOpposite = false;
                myPane.YAxis.MinorTic.IsOpposite = false;
                myPane.YAxis.MajorGrid.IsZeroLine = false;

                // Each series uses Program's line colour for its index, and its axis text and
                // ticks take the same colour, so each scale matches its curve.
                LineItem myCurve1 = myPane.AddCurve(Intestazioni[0].Replace("_______", " "), myPane1Val, Program.Line1Color, SymbolType.None);
                myCurve1.Line.IsSmooth = LineIsSmooth;
                myCurve1.Line.SmoothTension = mySmoothTension;
                myCurve1.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve1.Line.StepType = StepType.NonStep;
            }

            if (curve >= 2)
            {
                // The second series goes on the right. The default Y2 axis is replaced and made
                // visible, and the curve is flagged IsY2Axis with YAxisIndex left at 0.
                myPane.Y2AxisList.Clear();
                myPane.Y2AxisList.Add(Intestazioni[1].Replace("_______", " "));
                myPane.Y2Axis.Scale.FormatAuto = true;
                myPane.Y2Axis.IsVisible = true;
                myPane.Y2Axis.Title.Text = Intestazioni[1];
                myPane.Y2Axis.Title.IsVisible = false;
                myPane.Y2Axis.Scale.FormatAuto = true;
                myPane.Y2Axis.Scale.FontSpec.Size = YaxisFontSize;
                myPane.Y2Axis.Scale.FontSpec.Family = paneFont;
                myPane.Y2Axis.Scale.FontSpec.FontColor = Program.Line2Color;
                myPane.Y2Axis.Color = Program.Line2Color;
                myPane.Y2Axis.MinorTic.Color = Program.Line2Color;
                myPane.Y2Axis.MajorTic.Color = Program.Line2Color;
                myPane.Y2Axis.MajorTic.IsOpposite = false;
                myPane.Y2Axis.MinorTic.IsOpposite = false;
                myPane.Y2Axis.MajorGrid.IsZeroLine = false;

                LineItem myCurve2 = myPane.AddCurve(Intestazioni[1].Replace("_______", " "), myPane2Val, Program.Line2Color, SymbolType.None);
                myCurve2.IsY2Axis = true;
                myCurve2.Line.IsSmooth = LineIsSmooth;
                myCurve2.Line.SmoothTension = mySmoothTension;
                myCurve2.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve2.Line.StepType = StepType.NonStep;
            }

            // The third series gets a new left axis appended to YAxisList, hence YAxisIndex 1.
            // Series 4, 5 and 6 follow the same pattern: right index 1, left index 2 and right
            // index 2.
            if (curve >= 3)
            {
                YAxis myY02 = new YAxis(Intestazioni[2]);
                myY02.IsVisible = true;
                myY02.Scale.FormatAuto = true;
                myY02.Scale.FontSpec.Size = YaxisFontSize;
                myY02.Scale.FontSpec.Family = paneFont;
                myY02.Scale.FontSpec.FontColor = Program.Line3Color;
                myY02.Color = Program.Line3Color;
                myY02.MinorTic.Color = Program.Line3Color;
                myY02.MajorTic.Color = Program.Line3Color;
                myY02.MajorTic.IsOpposite = false;
                myY02.MinorTic.IsOpposite = false;
                myY02.Title.IsVisible = false;
                myY02.MajorGrid.IsZeroLine = false;

                myPane.YAxisList.Add(myY02);

                LineItem myCurve3 = myPane.AddCurve(Intestazioni[2].Replace("_______", " "), myPane3Val, Program.Line3Color, SymbolType.None);
                myCurve3.Line.IsSmooth = LineIsSmooth;
                myCurve3.YAxisIndex = 1;
                myCurve3.Line.SmoothTension = mySmoothTension;
                myCurve3.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve3.Line.StepType = StepType.NonStep;
            }

            if (curve >= 4)
            {
                Y2Axis myY2 = new Y2Axis(Intestazioni[3]);
                myY2.IsVisible = true;
                myY2.Scale.FormatAuto = true;
                myY2.Scale.FontSpec.Size = YaxisFontSize;
                myY2.Scale.FontSpec.Family = paneFont;
                myY2.Scale.FontSpec.FontColor = Program.Line4Color;
                myY2.Color = Program.Line4Color;
                myY2.MinorTic.Color = Program.Line4Color;
                myY2.MajorTic.Color = Program.Line4Color;
                myY2.MajorTic.IsOpposite = false;
                myY2.MinorTic.IsOpposite = false;
                myY2.Title.IsVisible = false;
                myY2.MajorGrid.IsZeroLine = false;
                myPane.Y2AxisList.Add(myY2);

                LineItem myCurve4 = myPane.AddCurve(Intestazioni[3].Replace("_______", " "), myPane4Val, Program.Line4Color, SymbolType.None);
                myCurve4.IsY2Axis = true;
                myCurve4.Line.IsSmooth = LineIsSmooth;
                myCurve4.Line.SmoothTension = mySmoothTension;
                // Index 1 here refers to Y2AxisList, because IsY2Axis is set on this curve.
                myCurve4.YAxisIndex = 1;
                myCurve4.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve4.Line.StepType = StepType.NonStep;
            }

            if (curve >= 5)
            {
                YAxis myY03 = new YAxis(Intestazioni[4]);
                myY03.IsVisible = true;
                myY03.Scale.FormatAuto = true;
                myY03.Scale.FontSpec.Size = YaxisFontSize;
                myY03.Scale.FontSpec.Family = paneFont;
                myY03.Scale.FontSpec.FontColor = Program.Line5Color;
                myY03.Color = Program.Line5Color;
                myY03.MinorTic.Color = Program.Line5Color;
                myY03.MajorTic.Color = Program.Line5Color;
                myY03.MajorTic.IsOpposite = false;
                myY03.MinorTic.IsOpposite = false;
                myY03.Title.IsVisible = false;
                myY03.MajorGrid.IsZeroLine = false;
                myPane.YAxisList.Add(myY03);

                LineItem myCurve5 = myPane.AddCurve(Intestazioni[4].Replace("_______", " "), myPane5Val, Program.Line5Color, SymbolType.None);
                myCurve5.Line.IsSmooth = LineIsSmooth;
                myCurve5.YAxisIndex = 2;
                myCurve5.Line.SmoothTension = mySmoothTension;
                myCurve5.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve5.Line.StepType = StepType.NonStep;
            }

            if (curve >= 6)
            {
                Y2Axis myY5 = new Y2Axis(Intestazioni[5]);
                myY5.IsVisible = true;
                myY5.Scale.FormatAuto = true;
                myY5.Scale.FontSpec.Size = YaxisFontSize;
                myY5.Scale.FontSpec.Family = paneFont;
                myY5.Scale.FontSpec.FontColor = Program.Line6Color;
                myY5.Color = Program.Line6Color;
                myY5.MinorTic.Color = Program.Line6Color;
                myY5.MajorTic.Color = Program.Line6Color;
                myY5.MajorTic.IsOpposite = false;
                myY5.MinorTic.IsOpposite = false;
                myY5.Title.IsVisible = false;
                myY5.MajorGrid.IsZeroLine = false;
                myPane.Y2AxisList.Add(myY5);

                LineItem myCurve6 = myPane.AddCurve(Intestazioni[5].Replace("_______", " "), myPane6Val, Program.Line6Color, SymbolType.None);
                myCurve6.IsY2Axis = true;
                myCurve6.Line.IsSmooth = LineIsSmooth;
                myCurve6.Line.SmoothTension = mySmoothTension;
                myCurve6.YAxisIndex = 2;
                myCurve6.Line.Width = Program.curveLineWidth;
                if (!localUseInterpolation)
                    myCurve6.Line.StepType = StepType.NonStep;
            }


            // AxisChange recalculates the auto-scaled Y ranges for the new curves before the
            // repaint.
            zg1.AxisChange();
            zg1.Refresh();
        }

        void loadErrLabels(int count)
        {
            // count 0 means no errors or errors disabled, and -1 marks an old file. In both cases
            // a single label explains the empty pane. The labels of an earlier call go first.
            foreach (Control old in lblError)
                if (old != null) old.Dispose();
            if (count < 1)
            {
                lblError[0] = new System.Windows.Forms.Label();
                lblError[0].AutoSize = true;
                lblError[0].Font = new Font(paneFont, 9);
                lblError[0].Visible = true;
                lblError[0].BackColor = Program.PaneColor;
                lblError[0].ForeColor = Program.CursorColor;
                // With count 0 the text depends on whether Program.showEcuErrors is set. A count
                // of -1 shows the old-file message.
                if (count == 0)
                    if (Program.showEcuErrors)
                        lblError[0].Text = Program.rm.GetString("NoError");
                    else
                        lblError[0].Text = Program.rm.GetString("ErrorsDisabled");
                else
                    lblError[0].Text = Program.rm.GetString("DTMoldRel");
                lblError[0].Location = new Point(TitleFontSise, 5);
                zg2.Controls.Add(lblError[0]);
                return;
            }

            // For a count of 1 or more, the labels are only created and added to zg2 here.
            // defineErrorLines gives text, colour and position to the labels whose bit actually
            // occurs, so unused labels stay empty.
            for (int i = 0; i < count; i++)
            {
                lblError[i] = new System.Windows.Forms.Label();
                lblError[i].AutoSize = true;
                lblError[i].Font = new Font(paneFont, 9);
                lblError[i].Visible = true;
                lblError[i].BackColor = Program.PaneColor;
                zg2.Controls.Add(lblError[i]);
            }
        }

        /// <summary>
        /// Draws one horizontal line for each status bit (0..31) that is set at least once. Rows
        /// are stacked from y = 480 downward by errLineStep, counting only bits that occur, and the
        /// matching label in lblError takes the same slot.
        /// </summary>
        void defineErrorLines()
        {
            // Get a reference to the GraphPane
            GraphPane myPane = zg2.GraphPane;

            int count = 0;
            // lastWasMissed is true when the previous slot had the bit set.
            bool lastWasMissed = false;
            myPane.YAxis.Scale.Align = AlignP.Inside;
            myPane.YAxis.MajorTic.IsOpposite = false;
            myPane.YAxis.MinorTic.IsOpposite = false;
            myPane.YAxis.MajorGrid.IsZeroLine = false;
            // Recreates the labels so the loop below can fill lblError[0..count-1] in drawing
            // order.
            this.loadErrLabels(errorsCount);
            for (int ii = 0; ii < 32; ii++)
            {
                PointPairList xerrLineSet = new PointPairList();
                bool thisLineHasValues = false;
                // The last n slots (n = localInterpolationValues) are the spare block at the end
                // of errorLine and are not drawn.
                for (int i = 0; i < errorLine.Length - localInterpolationValues; i++)
                {
                    // X times are rebuilt from a fixed 500 ms per grid row, not taken from
                    // timeLine. Example: startRow 1, n = 10 and slot i = 25 give 500 + 25 * 50 =
                    // 1750 ms.
                    float xErrTime = startRow * 500f + i * 500f / localInterpolationValues;
                    if (Tools.GetBit(errorLine[i], ii))
                    {
                        // A set bit puts a point on this bit's row.
                        xerrLineSet.Add(xErrTime, 480 - errLineStep * count);
                        thisLineHasValues = true;
                        lastWasMissed = true;
                    }
                    else
                    {
                        // The first clear slot after a run of set slots is still drawn on the row,
                        // so the segment reaches the start of that slot. Further clear slots get
                        // double.MaxValue, which ZedGraph treats as a missing point, and with
                        // IsIgnoreMissing false the line breaks there.
                        if (lastWasMissed)
                            xerrLineSet.Add(xErrTime, 480 - errLineStep * count);
                        else
                            xerrLineSet.Add(xErrTime, double.MaxValue);
                        lastWasMissed = false;
                    }
                }
                // Colours alternate with the parity of the row number so neighbouring rows differ.
                // Bits 22 to 31 use the message colour pair instead of the error pair.
                Color thisColor;
                if (Tools.GetBit(count, 0))
                    thisColor = Program.ErrorColor1;
                else
                    thisColor = Program.ErrorColor0;

                if (ii > 21)
                {
                    if (Tools.GetBit(count, 0))
                        thisColor = Program.MessagesColor1;
                    else
                        thisColor = Program.MessagesColor0;
                }

                if (thisLineHasValues)
                {
                    // The legend text comes from the resource EcuMessage_NN, with the bit number
                    // in two digits; bit 5, for example, reads EcuMessage_05. The label copies
                    // this text.
                    LineItem errorCurve = myPane.AddCurve(Program.rm.GetString("EcuMessage_" + ii.ToString("00")), xerrLineSet, thisColor, SymbolType.None);
                    errorCurve.Line.IsSmooth = LineIsSmooth;
                    errorCurve.Line.SmoothTension = mySmoothTension;
                    errorCurve.Line.Width = Program.curveLineWidth;
                    lblError[count].Text = errorCurve.Label.Text;
                    lblError[count].ForeColor = thisColor;
                    // Labels sit 5 + 15 * row pixels from the top, the same spacing the lines use
                    // in data units. alignErrorPanes gives the 0..480 range a 480 px chart area,
                    // so one unit is one pixel.
                    lblError[count].Location = new Point(TitleFontSise, 5 + count * errLineStep);
                    count++;
                }
            }
            
            splitContainer1.SplitterDistance = this.panel2Height;
            zg2.AxisChange();
            zg2.Refresh();
        }

        /// <summary>
        /// Prepares zg2 as a bare strip. Its X scale is copied from zg1 but hidden, the legend is
        /// hidden, and the Y range is fixed at 0..480 with a hidden axis. Finally its chart area is
        /// aligned with zg1's.
        /// </summary>
        void setErrorPane()
        {
            // Get a reference to the GraphPane
            GraphPane myPane = zg2.GraphPane;

            zg2.IsAntiAlias = Program.Antialias;
            myPane.Chart.Fill = new Fill(Program.ChartColor2, Program.ChartColor2, 45.0f);
            myPane.Chart.Border.IsVisible = false;
            myPane.Fill.Color = Program.PaneColor;
            myPane.Margin.All = 10;

            // Set the title
            myPane.Title.Text = "Delta Touch Monitor";
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Family = paneFont;
            myPane.Title.FontSpec.IsBold = true;
            myPane.Title.FontSpec.Size = TitleFontSise;
            myPane.Title.FontSpec.FontColor = Program.CursorColor;

            // X Axis label
            myPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
            myPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
            myPane.XAxis.Scale.MajorStep = zg1.GraphPane.XAxis.Scale.MajorStep;
            myPane.XAxis.Scale.IsVisible = false;
            myPane.XAxis.Scale.Mag = 0;
            myPane.XAxis.Scale.FontSpec.FontColor = Program.CursorColor;
            myPane.XAxis.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = XaxisFontSize;
            myPane.XAxis.Scale.FontSpec.Family = paneFont;
            myPane.XAxis.Color = Program.CursorColor;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Title.Text = "ms";
            myPane.XAxis.Title.FontSpec.Size = XaxisFontSize;
            myPane.XAxis.Title.FontSpec.Family = paneFont;
            myPane.XAxis.Title.FontSpec.IsBold = false;
            myPane.XAxis.MajorGrid.IsVisible = false;
            myPane.XAxis.MajorGrid.Color = Program.CursorColor;
            myPane.XAxis.MajorTic.Color = Program.CursorColor;

            // Legend

            myPane.Legend.FontSpec.Size = LegendFontSize;
            myPane.Legend.IsVisible = false;
            myPane.Legend.Fill = new Fill(Program.PaneColor, Program.PaneColor, 45.0f);
            myPane.Legend.FontSpec.Family = paneFont;
            myPane.Legend.FontSpec.FontColor = Program.CursorColor;
            myPane.Legend.Border.IsVisible = false;
            myPane.IsFontsScaled = false;
            // Keeps double.MaxValue points as gaps instead of joining the line across them.
            myPane.IsIgnoreMissing = false;

            // Y Axis
            myPane.YAxis.Scale.Min = 0;
            myPane.YAxis.Scale.Max = 480;
            myPane.YAxis.Scale.FormatAuto = false;
            myPane.YAxis.IsVisible = false;
            splitContainer1.SplitterDistance = this.panel2Height;
            alignErrorPanes();
        }

        void alignErrorPanes()
        {
            // Gives zg2's chart area the same left edge and width as zg1's, so a given time sits
            // at the same X pixel in both panes. Top 15 and height 480 px make one Y unit one
            // pixel.
            zg2.GraphPane.Chart.Rect = new RectangleF(zg1.GraphPane.Chart.Rect.X, (float)15.0, zg1.GraphPane.Chart.Rect.Width, (float)(480));
            zg2.Refresh();
        }

        bool Zg1MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // After a pan past either end of the data, the window is put back at that end with
            // the stored width. Returning true tells ZedGraph the event was handled.
            if (zg1.GraphPane.XAxis.Scale.Min < defaultXScaleMin)
            {
                zg1.GraphPane.XAxis.Scale.Min = defaultXScaleMin;
                // Example: data 0..60000 ms with a 10000 ms window dragged to start at -2000 is
                // reset to 0..10000.
                zg1.GraphPane.XAxis.Scale.Max = defaultXScaleMin + currentZoomWindow;
                return true;
            }
            if (zg1.GraphPane.XAxis.Scale.Max > defaultXScaleMax)
            {
                zg1.GraphPane.XAxis.Scale.Max = defaultXScaleMax;
                zg1.GraphPane.XAxis.Scale.Min = defaultXScaleMax - currentZoomWindow;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draws the vertical crosshair in both panes, writes each curve's value at the cursor into
        /// its legend entry, and moves the time label under the cursor. Outside the plotted X range
        /// or over the bottom label it acts as if the mouse left the chart.
        /// </summary>
        void Zg1MouseMove(object sender, MouseEventArgs e)
        {
            float xStepsTime = 0;
            double mouseXpos, mouseYpos;
            // MDI
            zg1.Focus();

            if (!enableCursorUpdate) return;

            // set layout

            if (this.curveSelection.Visible)
            {
                // Moving over the chart closes the curve selection panel, as the arrow button
                // would.
                curveSelection.Visible = false;
                saveSelectionButton.Visible = false;
                checkBox1.Visible = false;
                buttonSelectCurve.Image = RENLABEX.arrowdw;
            }

            // Converts the mouse pixel to data coordinates: X in ms, Y in the first Y axis's
            // units.
            zg1.GraphPane.ReverseTransform(e.Location, out mouseXpos, out mouseYpos);
            // Points left or right of the visible scale, or lower than 5 px above the top of the
            // 'sec.' label, hide the crosshair through Zg1MouseLeave.
            if ((mouseXpos < (double)zg1.GraphPane.XAxis.Scale.Min) || (mouseXpos > (double)zg1.GraphPane.XAxis.Scale.Max) || (e.Y > lblCursor[7].Top - 5)) Zg1MouseLeave(new Object(), new System.EventArgs());
            else
            {
                // Old lines are removed before new ones are added, so each pane holds only one
                // crosshair.
                if (CrossHairY != null)
                {
                    zg1.GraphPane.GraphObjList.Remove(yHairOld);
                    zg2.GraphPane.GraphObjList.Remove(y2HairOld);
                }
                LineObj yHair = new LineObj(Program.CursorColor, mouseXpos, zg1.GraphPane.YAxis.Scale.Min, mouseXpos, zg1.GraphPane.YAxis.Scale.Max);
                // The zg2 line runs from the Y minimum to 490, 10 units above the pane's 480
                // maximum.
                LineObj y2Hair = new LineObj(Program.CursorColor, mouseXpos, zg2.GraphPane.YAxis.Scale.Min, mouseXpos, zg2.GraphPane.YAxis.Scale.Max + 10);
                // While the left button is held (zoom drag or pan) the new lines are not added.
                // They are still stored below, so the next Remove finds nothing to remove.
                if (e.Button != MouseButtons.Left)
                {
                    zg1.GraphPane.GraphObjList.Add(yHair);
                    if (errorsCount > 0) zg2.GraphPane.GraphObjList.Add(y2Hair);
                }
                yHairOld = yHair;
                y2HairOld = y2Hair;
                CrossHairY = mouseYpos;
                try
                {
                    int i;
                    // Finds the first time slot at or after the cursor. Point k is plotted at
                    // timeLine[k + 1], so slot i corresponds to point i - 1. If no slot qualifies,
                    // index 0 is used; if the first slot already qualifies, the index is -1 and
                    // the lookup below throws.
                    for (i = 0; i < timeLine.Length; i++)
                    {
                        if (timeLine[i] >= mouseXpos)
                        {
                            xStepsTime = i - 1;
                            break;
                        }
                    }
                    int curveIndex = (int)Math.Floor(xStepsTime);
                    float interpolationPoints = (xStepsTime - curveIndex);
                    for (int j = 0; j < zg1.GraphPane.CurveList.Count; j++)
                    {
                        float val;
                        if (localUseInterpolation)
                            val = Tools.LinearInterpolate(Convert.ToSingle(zg1.GraphPane.CurveList[j].Points[curveIndex].Y), Convert.ToSingle(zg1.GraphPane.CurveList[j].Points[curveIndex + 1].Y), interpolationPoints);
                        else
                            val = Convert.ToSingle(zg1.GraphPane.CurveList[j].Points[curveIndex].Y);

                        string label;
                        // Values above 500 show no decimals. Whole values use '0.##', so 7 prints
                        // as 7. Other values use '0.#0', whose last placeholder forces two
                        // decimals, so 3.5 prints as 3.50.
                        if (val > 500)
                            label = "0";
                        else if (val % 1 == 0)
                            label = "0.##";
                        else
                            label = "0.#0";
                        // The header's seven-underscore placeholder is replaced by the value
                        // padded with spaces; a header 'A_______' becomes 'A 7 '.
                        zg1.GraphPane.CurveList[j].Label.Text = Intestazioni[j].Replace("_______", " " + val.ToString(label) + " ");
                    }
                }
                catch
                {
                    // Any failure in the lookup, such as an index outside a curve's points, falls
                    // back to the bare headers.
                    for (int j = 0; j < zg1.GraphPane.CurveList.Count; j++)
                    {
                        zg1.GraphPane.CurveList[j].Label.Text = Intestazioni[j].Replace("_______", " ");
                    }
                }
                //cursor lbl
                lblCursor[0].Visible = true;
                // The time label is centred horizontally on the cursor and kept 27 px above zg1's
                // bottom edge, the same height as the 'sec.' label.
                lblCursor[0].Text = Tools.msecToTime((float)mouseXpos + 1);
                lblCursor[0].Top = zg1.Height - 27;
                lblCursor[0].Left = e.X - (lblCursor[0].Width / 2);
            }
            zg1.Refresh();
            zg2.Refresh();
        }

        /// <summary>
        /// Removes the crosshair and restores the plain legend headers. CrossHairY is never set
        /// back to null, so after the first crosshair this runs on every leave.
        /// </summary>
        void Zg1MouseLeave(object sender, System.EventArgs e)
        {
            if (CrossHairY != null)
            {
                lblCursor[0].Visible = false;
                zg1.GraphPane.GraphObjList.Remove(yHairOld);
                zg2.GraphPane.GraphObjList.Remove(y2HairOld);
                for (int j = 0; j < zg1.GraphPane.CurveList.Count; j++)
                {
                    zg1.GraphPane.CurveList[j].Label.Text = Intestazioni[j].Replace("_______", " ");
                }
                zg1.Refresh();
                zg2.Refresh();
            }
        }

        /// <summary>
        /// After a ZedGraph zoom, windows narrower than 1000 ms are rejected by restoring the last
        /// accepted range. The range is then clamped to the data extent and copied to zg2 and the
        /// scroll bar. Example: a shift-drag to 400..1200 ms (800 ms wide) snaps back to the
        /// previous range.
        /// </summary>
        void Zg1ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            // control of max zoom:
            if (zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min < 1000)
            {
                zg1.GraphPane.XAxis.Scale.Max = oldScaleMax;
                zg1.GraphPane.XAxis.Scale.Min = oldScaleMin;
            }
            else
            {
                oldScaleMax = zg1.GraphPane.XAxis.Scale.Max;
                oldScaleMin = zg1.GraphPane.XAxis.Scale.Min;
            }
            // The (int) cast applies to the width before the division, so a width of 12345.6 gives
            // a major step of 12345 / 10 = 1234.
            zg1.GraphPane.XAxis.Scale.MajorStep = (int)(zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / TitleFontSise;
            // control of min zoom:
            if (zg1.GraphPane.XAxis.Scale.Min < defaultXScaleMin)
            {
                zg1.GraphPane.XAxis.Scale.Min = defaultXScaleMin;
            }
            if (zg1.GraphPane.XAxis.Scale.Max > defaultXScaleMax)
            {
                zg1.GraphPane.XAxis.Scale.Max = defaultXScaleMax;
            }
            // The new width becomes the window that panning and scrolling keep.
            currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;

            zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
            zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
            zg2.AxisChange();
            zg2.Refresh();
            positionScrollArrow();
        }

        /// <summary>
        /// Sets the splitter distance to the window height less 30 px and 15 px per status row
        /// after the first. Example: height 500 with 4 status rows gives 500 - 30 - 45 = 425;
        /// errorsCount 0 gives 485, and -1 gives 500.
        /// </summary>
        void DataTrendFormResize(object sender, System.EventArgs e)
        {
            // Adatta la visualizzazione della pagina alla dimensione
            panel2Height = this.Height - 30 - errLineStep * (errorsCount - 1);
            xAxisTitlePosition();
            // Keeps the old-version notice centred in the window.
            oldRenlabexLabel.Left = Width / 2 - oldRenlabexLabel.Width / 2;
            oldRenlabexLabel.Top = Height / 2 - oldRenlabexLabel.Height / 2;
        }


        /// <summary>
        /// Runs after every repaint and after a grip drag. It switches the crosshair off, realigns
        /// zg2 with zg1, and updates the maximize icon and grip for the current state. Unless the
        /// grip is still being dragged, it also restarts the 200 ms cursor timer and resets the
        /// splitter.
        /// </summary>
        private void WindowResizeEnd()
        {
            // disable cursor management
            enableCursorUpdate = false;
            zg1.Refresh();
            alignErrorPanes();
            xAxisTitlePosition();
            // State 1 fills the parent, so the maximize button shows normal_dark and the grip is
            // hidden.
            if (formWindowState == 1)
            {
                buttonMaximizeForm.Image = RENLABEX.normal_dark;
                buttonResizeForm.Visible = false;
            }
            else
            {
                buttonMaximizeForm.Image = RENLABEX.max_dark;
                buttonResizeForm.Visible = true;
            }
            if (layoutIsSuspended)
                return;
            MyTimer.Start();

            // With status rows the user may have moved the splitter, so it is reset only while
            // untouched and when the computed distance is positive. Without status rows it is
            // always reset.
            if (errorsCount > 0)
            {
                positionScrollArrow();
                if (!splitterMoved)
                {
                    if (panel2Height > 0)
                    {
                        splitContainer1.SplitterDistance = this.panel2Height;
                    }
                }
            }
            else
            {
                splitContainer1.SplitterDistance = this.panel2Height;
            }
        }

        void SplitContainer1MouseDown(object sender, MouseEventArgs e)
        {
            splitterMoved = true;
        }

        /// <summary>
        /// The preview dialog is bound to printDocument1, so it raises BeginPrint and PrintPage
        /// below.
        /// </summary>
        void PrintToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Prints the window title at the top left and the current date and time at the top right,
        /// both just above the margin. Below them it draws a snapshot of zg1's master pane, scaled
        /// to fit the margins.
        /// </summary>
        void PrintDocument1PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            reportTitle = "RENLABEX Viewer " + this.Text;
            Font f = new Font("verdana", 8, FontStyle.Regular);
            e.Graphics.DrawString(reportTitle, new Font(f, f.Style), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top - e.Graphics.MeasureString(reportTitle, new Font(f, f.Style), e.MarginBounds.Width).Height - 13);
            string timeReport = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
            e.Graphics.DrawString(timeReport, new Font(f, f.Style), Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(timeReport, new Font(f, f.Style), e.MarginBounds.Width).Width), e.MarginBounds.Top - e.Graphics.MeasureString(reportTitle, new Font(new Font(f, f.Style), FontStyle.Bold), e.MarginBounds.Width).Height - 13);

            // The snapshot is cropped by 2 px on every side before it is drawn.
            Image img = zg1.MasterPane.GetImage();
            Rectangle outerBorder = new Rectangle(2, 2, img.Width - 4, img.Height - 4);
            Bitmap bmp = new Bitmap(outerBorder.Width, outerBorder.Height);
            using (Graphics gx = Graphics.FromImage(bmp))
            {
                gx.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), outerBorder, GraphicsUnit.Pixel);
            }
            Rectangle newRect = e.MarginBounds;
            // Keeps the aspect ratio: if the image is relatively wider than the margin box the
            // height is reduced, otherwise the width. Example: an 800 x 400 image in a 1000 x 700
            // box is drawn at 1000 x 500.
            if (((double)img.Width / (double)img.Height) > ((double)newRect.Width / (double)newRect.Height))
                newRect.Height = (int)(((double)img.Height / (double)img.Width) * newRect.Width);
            else
                newRect.Width = (int)(((double)img.Width / (double)img.Height) * newRect.Height);
            e.Graphics.DrawImage(bmp, newRect);
            bmp.Dispose();
            img.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// Sets landscape and 50-unit margins (hundredths of an inch) before the pages are laid
        /// out. Errors are shown in a message box.
        /// </summary>
        void PrintDocument1BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Far;
                strFormat.LineAlignment = StringAlignment.Center;
                strFormat.Trimming = StringTrimming.EllipsisCharacter;
                printDocument1.DefaultPageSettings.Landscape = true;
                printDocument1.DefaultPageSettings.Margins.Left = 50;
                printDocument1.DefaultPageSettings.Margins.Right = 50;
                printDocument1.DefaultPageSettings.Margins.Top = 50;
                printDocument1.DefaultPageSettings.Margins.Bottom = 50;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, Program.rm.GetString("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Every repaint of the form runs WindowResizeEnd, so the crosshair pauses and the timer
        /// restarts each time the form paints.
        /// </summary>
        void DataTrendFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            #region first only code
            // MDI 
            WindowResizeEnd();
            xAxisTitlePosition();
            #endregion
        }

        /// <summary>
        /// Pins the 'sec.' label 5 px from the left and 27 px above zg1's bottom. Before loadLabels
        /// has run the slot is null, and the exception is ignored.
        /// </summary>
        void xAxisTitlePosition()
        {
            // porta il titolo dell'asse x a sinistra
            try
            {
                this.lblCursor[7].Left = 5;
                this.lblCursor[7].Top = zg1.Height - 27;
            }
            catch { }
        }

        /// <summary>
        /// Toggles between the cascaded half-size layout and filling the parent. In state 0,
        /// formRect is first set to the parent's client area less 2 px in width and 101 px in
        /// height, and resizeMe(0) applies it. In state 1, resizeMe(1) goes back to the half-size
        /// layout.
        /// </summary>
        void LblTitoloDoubleClick(object sender, System.EventArgs e)
        {
            if (formWindowState == 0)
            {
                formRect.X = 0;
                formRect.Y = 0;
                formRect.Width = MdiParent.ClientRectangle.Width - 2;
                formRect.Height = MdiParent.ClientRectangle.Height - 101;
            }
            resizeMe(formWindowState);
        }

        void LblTitoloMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            lastPoint = new Point(e.X, e.Y);
        }


        /// <summary>
        /// While the left button is down, moves the window by the mouse offset from the press
        /// point. The window is kept inside the parent's client area, with 2 px to spare on the
        /// right and 102 px at the bottom.
        /// </summary>
        void LblTitoloMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int newLeft = this.Left;
            int newTop = this.Top;
            newLeft += e.X - this.lastPoint.X;
            newTop += e.Y - this.lastPoint.Y;
            if (newLeft < 0) newLeft = 0;
            if (newLeft + this.Width > MdiParent.ClientRectangle.Width - 2)
            {
                newLeft = MdiParent.ClientRectangle.Width - this.Width - 2;
            }
            if (newTop < 0) newTop = 0;
            if (newTop + this.Height > MdiParent.ClientRectangle.Height - 102)
            {
                newTop = MdiParent.ClientRectangle.Height - this.Height - 102;
            }
            if (e.Button == MouseButtons.Left)
            {
                this.Left = newLeft; this.Top = newTop;
            }
        }

        void ButtonCloseFormClick(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same toggle as a double click on the title.
        /// </summary>
        void ButtonMaximizeFormClick(object sender, System.EventArgs e)
        {
            if (formWindowState == 0)
            {
                formRect.X = 0;
                formRect.Y = 0;
                formRect.Width = MdiParent.ClientRectangle.Width - 2;
                formRect.Height = MdiParent.ClientRectangle.Height - 101;
            }
            resizeMe(formWindowState);
        }

        /// <summary>
        /// Mode 2 reapplies formRect without changing formWindowState. The designer hides this
        /// button.
        /// </summary>
        void ButtonMinimizeFormClick(object sender, System.EventArgs e)
        {
            resizeMe(2);
        }

        /// <summary>
        /// Shows the diagonal resize cursor in the 10 px band at the right edge.
        /// </summary>
        void DataTrendFormMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.X > this.Width - TitleFontSise)
                Cursor.Current = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Layout stays suspended for the whole drag, and layoutIsSuspended makes WindowResizeEnd
        /// skip its timer and splitter work meanwhile.
        /// </summary>
        void ButtonResizeFormMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SuspendLayout();
            layoutIsSuspended = true;
            lastPoint = new Point(e.X, e.Y);
        }

        void ButtonResizeFormMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Cursor.Current = Cursors.SizeNWSE;
            if (e.Button == MouseButtons.Left)
            {
                // lastPoint advances after each step, so every move adds only the new offset.
                this.Width = this.Width + e.X - this.lastPoint.X;
                this.Height = this.Height + e.Y - this.lastPoint.Y;
                lastPoint = new Point(e.X, e.Y);
            }

        }

        /// <summary>
        /// Resumes layout and then performs the end-of-resize work that the suspended flag had
        /// skipped.
        /// </summary>
        void ButtonResizeFormMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.ResumeLayout(true);
            layoutIsSuspended = false;
            WindowResizeEnd();
            WindowResizeEnd();
        }

        /// <summary>
        /// Keeps the grip in the bottom-right corner of Panel2, 4 px in from the right.
        /// </summary>
        void SplitContainer1SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
        {
            buttonResizeForm.Left = this.Width - buttonResizeForm.Width - 4;
            buttonResizeForm.Top = splitContainer1.Panel2.Height - buttonResizeForm.Height;
        }

        /// <summary>
        /// Shows or hides the curve list together with its save button and interpolation box, and
        /// flips the arrow icon. The two controls are brought to the front because they overlap the
        /// list.
        /// </summary>
        void ButtonSelectCurveClick(object sender, System.EventArgs e)
        {
            Activate();
            this.curveSelection.Visible = !this.curveSelection.Visible;
            this.saveSelectionButton.Visible = this.curveSelection.Visible;
            this.checkBox1.Visible = this.curveSelection.Visible;
            if (this.curveSelection.Visible)
                buttonSelectCurve.Image = RENLABEX.arrowup;
            else
                buttonSelectCurve.Image = RENLABEX.arrowdw;
            saveSelectionButton.BringToFront();
            checkBox1.BringToFront();
        }

        /// <summary>
        /// Adds one item per grid column except the last, in column order, so item i matches mask
        /// bit i, and ticks the items whose bit is set in defaultMask. The list then grows with the
        /// column count. Example with 16 columns, a 24 px button and a 22 px top panel: height 19 +
        /// 272 + 24 + 22 = 337 px, button top 22 + 337 - 24 - 20 = 315, check box top 315 - 24 - 5
        /// = 286.
        /// </summary>
        private void addCurveSelectionItems()
        {
            for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
            {
                curveSelection.Items.Add(dataGridView1.Columns[i].HeaderText);
                if (Tools.GetBit(defaultMask, i))
                {
                    curveSelection.SetItemChecked(i, true);
                    countSelected++;
                }
            }
            curveSelection.Height = 19 + (dataGridView1.ColumnCount * 17) + saveSelectionButton.Height + 22;
            saveSelectionButton.Top = topPanel.Height + curveSelection.Height - saveSelectionButton.Height - 20;
            checkBox1.Top = saveSelectionButton.Top - saveSelectionButton.Height - 5;
        }

        /// <summary>
        /// Reads the masked columns from the grid into the shared arrays and returns how many
        /// series were loaded. Failure codes: -3 when Tools.getDefaultCells reports missing data,
        /// -1 for fewer than two rows, and -2 for any exception while reading or converting.
        /// </summary>
        private int GetSelectedValues(long selectionMask)
        {
            
            int col = 0, row = 0;
            bool missingData = false;
            int result;

            try
            {
                missingData=Tools.getDefaultCells(ref colIndexes, ref rowIndexes, this.dataGridView1, selectionMask);
                if (missingData == true) return -3;

                int rows = rowIndexes.Length;
                int cols = colIndexes.Length;
                // Time column of the standard layout; extended files use column 15 (errLineStep).
                int offset = 11;
                float time, nextTime;
                if (rows < 2) return -1;
                Array.Resize(ref this.Intestazioni, cols);
                Array.Resize(ref this.Valori, rows * cols);
                // Each row owns n = localInterpolationValues slots, plus one spare block at the
                // end. Example: 100 rows with n = 10 give 1010 slots, with row 3 owning slots
                // 30..39.
                Array.Resize(ref this.errorLine, rows * (int)(localInterpolationValues) + (int)(localInterpolationValues));
                Array.Resize(ref this.timeLine, rows * (int)(localInterpolationValues) + (int)(localInterpolationValues));
                foreach (int c in colIndexes)
                {
                    row = 0;
                    foreach (int r in rowIndexes)
                    {
                        this.Valori[row + rows * col] = Convert.ToSingle(dataGridView1.Rows[r].Cells[c].Value );
                        // Status and time slots are filled only once, while the first selected
                        // column is read.
                        if (col == 0)
                        {
                            //load error line
                            if (extendedVersion)
                            {
                                // The status mask for row r's slots comes from column 14 of the
                                // next row. The last grid row has no next row, so its slots are
                                // not written in this pass.
                                if (r < dataGridView1.Rows.Count - 1)
                                    Tools.fillArray(ref errorLine, row * (int)localInterpolationValues, row * (int)localInterpolationValues + (int)localInterpolationValues, Convert.ToInt32(dataGridView1.Rows[r + 1].Cells[14].Value));
                                // Set before the time is read in the same iteration, so extended
                                // files take their times from column 15 starting with the first
                                // row.
                                offset = errLineStep;
                            }
                            //load time line
                            if (r < dataGridView1.Rows.Count - 1)
                            {
                                String v = dataGridView1.Rows[r].Cells[offset].Value.ToString();
                                // The cell time is multiplied by 1000 into ms, so 1.5 becomes
                                // 1500. This row's and the next row's times are passed to
                                // Tools.fillTimeArray for the row's slots.
                                time = Convert.ToSingle(v) * 1000;
                                v = dataGridView1.Rows[r + 1].Cells[offset].Value.ToString();
                                nextTime = Convert.ToSingle(v) * 1000;
                                Tools.fillTimeArray(ref timeLine, row * (int)localInterpolationValues, row * (int)localInterpolationValues + (int)localInterpolationValues, time, nextTime);
                            }
                        }
                        row++;
                    }
                    // Headers come from the column Tag, which holds the text with the value
                    // placeholder, not from the HeaderText shown in the curve list.
                    Intestazioni[col] = dataGridView1.Columns[c].Tag.ToString();
                    col++;
                }
                // genera nuovi valori interpolati e li mette nella tabella old
                if (localUseInterpolation)
                    Tools.Interpola(Valori, localInterpolationValues, cols, ref interpolatedValues);
                else
                    Tools.CopiaArray(Valori, ref interpolatedValues);
                // On success the result is the number of selected columns, which the caller stores
                // in curve.
                result = cols;
            }
            catch
            {
                result = -2;
            }
            return result;
        }

        private void selectionChanged(long newSelection)
        {
            // ricostruisce tutto
            // A failure code (below 1) leaves the chart as it was.
            int selected = GetSelectedValues(newSelection);
            if (selected < 1) return;
            this.curve = selected;
            StartRow = 1;
            // tutti i controlli danno problemi..
            zg1.GraphPane.CurveList.Clear();
            // Clearing GraphObjList also drops any crosshair line. The axis lists are emptied so
            // defineGraphArea can rebuild one axis per series. zg1.Controls is cleared before the
            // cursor labels are disposed and recreated.
            zg1.GraphPane.GraphObjList.Clear();
            zg1.GraphPane.YAxisList.Clear();
            zg1.GraphPane.Y2AxisList.Clear();
            zg1.Controls.Clear();
            lblCursor[0].Dispose();
            lblCursor[7].Dispose();
            zg1.AxisChange();
            zg1.Refresh();
            zg1.Invalidate();
            // zg2 is emptied the same way and rebuilt by setErrorPane and, when there are status
            // rows, by defineErrorLines.
            zg2.GraphPane.CurveList.Clear();
            zg2.GraphPane.GraphObjList.Clear();
            loadLabels();
            defineGraphArea();
            setErrorPane();
            if (errorsCount > 0)
                this.defineErrorLines();
            // updating sheet to get updated intestazioni
            WindowResizeEnd();
        }

        /// <summary>
        /// Counts the ticked items after each change. More than six, or none, is refused with a
        /// warning: the selected item's tick is reverted and readyToLeave stays false. A valid
        /// count applies the selection at once.
        /// </summary>
        void CurveSelectionSelectedIndexChanged(object sender, System.EventArgs e)
        {
            readyToLeave = false;
            countSelected = 0;
            selectionHasChanged = true;

            for (int i = 0; i < this.curveSelection.Items.Count; i++)
            {
                if (curveSelection.GetItemChecked(i))
                {
                    countSelected++;
                }
            }
            if (countSelected > 6)
            {
                MessageBox.Show(Program.rm.GetString("SelMax6"),
                                    Program.productName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                // The item is found again by its text, so with two equal headers the first one is
                // changed.
                string r = curveSelection.SelectedItem.ToString();
                int index = curveSelection.Items.IndexOf(r);
                this.curveSelection.SetItemCheckState(index, CheckState.Unchecked);
                return;
            }
            if (countSelected < 1)
            {
                MessageBox.Show(Program.rm.GetString("Select1Var"),
                    Program.productName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                string r = curveSelection.SelectedItem.ToString();
                int index = curveSelection.Items.IndexOf(r);
                this.curveSelection.SetItemCheckState(index, CheckState.Checked);
                return;
            }
            readyToLeave = true;
            selectionDone();

        }

        /// <summary>
        /// Applies the ticked items only when the selection is valid and something changed. The
        /// mask has bit i set for each ticked item i; items 0, 2 and 3 give 1 + 4 + 8 = 13. The
        /// mask becomes defaultMask and the chart is rebuilt.
        /// </summary>
        private void selectionDone()
        {
            if (!this.readyToLeave) return;
            if (this.selectionHasChanged)
            {
                this.newMask = 0;
                for (int i = 0; i < this.curveSelection.Items.Count; i++)
                {
                    if (curveSelection.GetItemChecked(i))
                    {
                        newMask += (long)(Math.Pow(2, i));
                    }
                }
                defaultMask = newMask;
                this.selectionChanged(newMask);
            }
            zg1.Focus();
            selectionHasChanged = false;
        }

        /// <summary>
        /// Entering the list with at least one item ticked allows leaving it again.
        /// </summary>
        void CurveSelectionMouseEnter(object sender, System.EventArgs e)
        {
            long fakeMask = 0;
            for (int i = 0; i < this.curveSelection.Items.Count; i++)
            {
                if (curveSelection.GetItemChecked(i))
                {
                    fakeMask += (long)(Math.Pow(2, i));
                }
            }
            if (fakeMask != 0) this.readyToLeave = true;
        }

        #region ShowSettingsHandling

        /// <summary>
        /// Saves the ticked mask and the interpolation flag as DWORD values under the current
        /// user's Preferences key for this product. It also updates the global Program settings
        /// that windows opened later start from. Returns true and sets readyToLeave false when
        /// nothing is ticked, and returns false once the settings are saved.
        /// </summary>
        private bool saveSettings()
        {
            long newMask = 0;
            // take checkbox info and saves
            // 1: read checkbox values, to RegVar

            String appData = System.Windows.Forms.Application.ProductName;
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\RENLABEX\" + appData);
            RegistryKey prefs = rk.CreateSubKey("Preferences");
            for (int i = 0; i < this.curveSelection.Items.Count; i++)
            {
                if (curveSelection.GetItemChecked(i))
                {
                    newMask += (long)(Math.Pow(2, i));
                }
            }
            // se non ce ne sono, segnala che una ci deve essere
            if (newMask == 0)
            {
                MessageBox.Show(Program.rm.GetString("Select1Var"),
                                    Program.productName, MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                this.readyToLeave = false;
                prefs.Close();
                rk.Close();
                return true;
            }
            //aggiorna il valore del default mask globale
            Program.DefaultColmask = newMask;

            prefs.SetValue("ColMask", Program.DefaultColmask, RegistryValueKind.DWord);
            //2 write values

            Program.useInterpolation = checkBox1.Checked;
            prefs.SetValue("UseInterpolation", Program.useInterpolation, RegistryValueKind.DWord);
            prefs.Close();
            rk.Close();

            // The global slot count follows the saved flag: 10 with interpolation, 1 without, the
            // same pair checkBox1 uses locally.
            if (Program.useInterpolation)
                Program.interpolationValues = 10;
            else
                Program.interpolationValues = 1;

            return false;
        }

        #endregion

        /// <summary>
        /// Only a successful save applies the selection and closes the panel. Otherwise the panel
        /// stays open after the warning.
        /// </summary>
        void SaveSelectionButtonClick(object sender, System.EventArgs e)
        {
            if (!saveSettings())
            {
                selectionDone();
                curveSelection.Visible = false;
                this.saveSelectionButton.Visible = false;
                this.checkBox1.Visible = false;
                buttonSelectCurve.Image = RENLABEX.arrowdw;
            }
        }

        /// <summary>
        /// The View item turns dark grey while hovered or open and white otherwise. menuShowIsOpen
        /// keeps MouseLeave from turning it white while its dropdown is shown.
        /// </summary>
        void VisualizzaToolStripMenuItemMouseHover(object sender, System.EventArgs e)
        {
            visualizzaToolStripMenuItem.ForeColor = ColorTranslator.FromHtml("#414141");
        }

        void VisualizzaToolStripMenuItemDropDownOpening(object sender, System.EventArgs e)
        {
            visualizzaToolStripMenuItem.ForeColor = ColorTranslator.FromHtml("#414141");
            menuShowIsOpen = true;
        }

        void VisualizzaToolStripMenuItemMouseLeave(object sender, System.EventArgs e)
        {
            if (!this.menuShowIsOpen)
                visualizzaToolStripMenuItem.ForeColor = Color.White;
        }

        void VisualizzaToolStripMenuItemDropDownClosed(object sender, System.EventArgs e)
        {
            visualizzaToolStripMenuItem.ForeColor = Color.White;
            menuShowIsOpen = false;
        }

        /// <summary>
        /// Hands this window's file name to the main form's openSelectedFile.
        /// </summary>
        void DatiToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            MainForm.mainForm.openSelectedFile(mikFileName);
        }

        /// <summary>
        /// Sets the X ranges from the data: the full extent runs from 0 to the X of the last
        /// plotted point, and the first window shows at most 50000 ms from the start. The scroll
        /// bar range runs from the window width to the full extent, and its value stands for the
        /// window's right edge. Example: data ending at 120000 ms gives a 0..50000 window, scroll
        /// minimum 50000, maximum 120000, small change 5000 and a major step of 5000.
        /// </summary>
        private double defineXScale()
        {
            initialXScaleMin = 0;
            this.defaultXScaleMin = initialXScaleMin;
            initialXScaleMax = timeLine[interpolatedValues.Length / curve];
            defaultXScaleMax = initialXScaleMax;
            if (initialXScaleMax - initialXScaleMin > 50000)
                initialXScaleMax = initialXScaleMin + 50000;
            // A zoom under 1000 ms goes back to this range until another zoom is taken.
            oldScaleMin = initialXScaleMin;
            oldScaleMax = initialXScaleMax;

            this.currentZoomWindow = this.initialXScaleMax - this.initialXScaleMin;
            this.scrollBarEx1.Maximum = (int)(this.defaultXScaleMax);
            this.scrollBarEx1.LargeChange = (int)(this.initialXScaleMax - this.initialXScaleMin);
            this.scrollBarEx1.SmallChange = this.scrollBarEx1.LargeChange / TitleFontSise;
            this.scrollBarEx1.Minimum = this.scrollBarEx1.LargeChange;
            this.scrollBarEx1.Value = this.scrollBarEx1.Minimum;
            return (int)((initialXScaleMax - initialXScaleMin) / TitleFontSise);
        }

        /// <summary>
        /// Three modes. Mode 0 applies formRect and records state 1 (filling). Mode 1 makes a
        /// half-size window cascaded by childId and records state 0. Mode 2 reapplies formRect
        /// without touching the state. Example for mode 1 with childId 2: position (44, 44), size
        /// half of the parent's client area less 2 px wide and 101 px high.
        /// </summary>
        public void resizeMe(int tipo)
        {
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
                this.Width = (MdiParent.ClientRectangle.Width - 2) / 2;
                this.Height = (MdiParent.ClientRectangle.Height - 101) / 2;
                formWindowState = 0;
            }
            if (tipo == 2)
            {
                this.Left = formRect.X;
                this.Top = formRect.Y;
                this.Width = formRect.Width;
                this.Height = formRect.Height;
            }
        }

        void ZoomIndietroToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            zoomAll();
        }

        void InizialeToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            zoomPredefined();
        }

        void BtnZoomAllClick(object sender, System.EventArgs e)
        {
            zoomAll();
        }

        /// <summary>
        /// Shows the full data extent with about ten major steps, and mirrors the range to zg2 and
        /// the scroll bar.
        /// </summary>
        private void zoomAll()
        {
            zg1.GraphPane.XAxis.Scale.Min = this.defaultXScaleMin;
            zg1.GraphPane.XAxis.Scale.Max = this.defaultXScaleMax;
            currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
            zg1.GraphPane.XAxis.Scale.MajorStep = (int)(zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / TitleFontSise;
            zg1.AxisChange();
            zg1.Refresh();
            zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
            zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
            zg2.AxisChange();
            zg2.Refresh();
            positionScrollArrow();
        }

        /// <summary>
        /// Shows a 50000 ms window centred on the current view, shifted to stay inside the data.
        /// Example: with data 0..120000 and view 100000..120000, the centre is 110000, giving
        /// 85000..135000, which is clamped to 70000..120000. Data only 30000 ms long gives
        /// 0..30000.
        /// </summary>
        private void zoomPredefined()
        {
            double centerPoint = zg1.GraphPane.XAxis.Scale.Min + ((zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / 2);
            initialXScaleMin = centerPoint - 25000;
            if (initialXScaleMin < this.defaultXScaleMin)
            {
                this.initialXScaleMin = this.defaultXScaleMin;
            }
            initialXScaleMax = initialXScaleMin + 50000;
            if (initialXScaleMax > this.defaultXScaleMax)
            {
                this.initialXScaleMax = this.defaultXScaleMax;
                if (initialXScaleMax - 50000 < defaultXScaleMin)
                    this.initialXScaleMin = this.defaultXScaleMin;
                else
                    this.initialXScaleMin = initialXScaleMax - 50000;
            }

            zg1.GraphPane.XAxis.Scale.Min = initialXScaleMin;
            zg1.GraphPane.XAxis.Scale.Max = initialXScaleMax;
            zg1.GraphPane.XAxis.Scale.MajorStep = (int)(zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min) / TitleFontSise;

            currentZoomWindow = zg1.GraphPane.XAxis.Scale.Max - zg1.GraphPane.XAxis.Scale.Min;
            zg1.AxisChange();
            zg1.Refresh();

            zg2.GraphPane.XAxis.Scale.Min = zg1.GraphPane.XAxis.Scale.Min;
            zg2.GraphPane.XAxis.Scale.Max = zg1.GraphPane.XAxis.Scale.Max;
            zg2.AxisChange();
            zg2.Refresh();
            positionScrollArrow();
        }

        void BtnZoomDefaultClick(object sender, System.EventArgs e)
        {
            zoomPredefined();
        }

        /// <summary>
        /// Shows the requested range, clamped to the data extent; when a clamp applies, the shown
        /// width becomes twice currentZoomWindow. Example: with a 10000 ms window, a request of
        /// -3000..7000 shows 0..20000. currentZoomWindow and the scroll bar are not changed here.
        /// </summary>
        public void setDisplayPosition(double reqNewScaleMin, double reqNewScaleMax)
        {
            double newScaleMin = reqNewScaleMin;
            double newScaleMax = reqNewScaleMax;
            if (newScaleMin < this.defaultXScaleMin)
            {
                newScaleMin = this.defaultXScaleMin;
                newScaleMax = newScaleMin + currentZoomWindow * 2;
            }
            else if (newScaleMax > defaultXScaleMax)
            {
                newScaleMax = this.defaultXScaleMax;
                newScaleMin = newScaleMax - currentZoomWindow * 2;
            }
            zg1.GraphPane.XAxis.Scale.Min = newScaleMin;
            zg1.GraphPane.XAxis.Scale.Max = newScaleMax;
            zg1.GraphPane.XAxis.Scale.MajorStep = (int)(newScaleMax - newScaleMin) / TitleFontSise;
            zg1.AxisChange();
            zg1.Refresh();
            zg2.GraphPane.XAxis.Scale.Min = newScaleMin;
            zg2.GraphPane.XAxis.Scale.Max = newScaleMax;
            zg2.AxisChange();
            zg2.Refresh();
        }

        void LblTitoloClick(object sender, System.EventArgs e)
        {
            this.Activate();
        }

        /// <summary>
        /// Undoes the toolbar merge on the parent's toolStrip1 when this window loses focus. Any
        /// failure, such as having no MdiParent, is ignored.
        /// </summary>
        void DataTrendFormDeactivate(object sender, System.EventArgs e)
        {
            try
            {
                ToolStripManager.RevertMerge((ToolStrip)MdiParent.Controls["toolStrip1"]);
            }
            catch { }
        }

        /// <summary>
        /// Switches this window between 10 and 1 slots per row and rebuilds with the ticked curves
        /// through selectionDone. The Program settings change only on save.
        /// </summary>
        void CheckBox1CheckedChanged(object sender, System.EventArgs e)
        {
            selectionHasChanged = true;
            if (checkBox1.Checked)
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

        /// <summary>
        /// Matches the scroll bar to zg1's X range. The range starts at the window width, the value
        /// is the right edge, the large change is the width and the small change is the major step.
        /// The first three assignments set the properties to small values before the real ones are
        /// applied.
        /// </summary>
        private void positionScrollArrow()
        {
            double min = zg1.GraphPane.XAxis.Scale.Min;
            double max = zg1.GraphPane.XAxis.Scale.Max;
            this.scrollBarEx1.SmallChange = 1;
            this.scrollBarEx1.LargeChange = 2;
            this.scrollBarEx1.Minimum = 0;
            this.scrollBarEx1.LargeChange = (int)(max-min);
            this.scrollBarEx1.SmallChange = (int)zg1.GraphPane.XAxis.Scale.MajorStep;
            this.scrollBarEx1.Minimum = this.scrollBarEx1.LargeChange;
            this.scrollBarEx1.Value = (int)max;
        }

        /// <summary>
        /// Treats the scroll value as the new right edge, keeps a full window after the data start,
        /// and moves the view with setDisplayPosition. Example: a 20000 ms window and a value of
        /// 5000 give 0..20000.
        /// </summary>
        void ScrollBarEx1Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            double newMax = this.scrollBarEx1.Value;
            if (newMax < defaultXScaleMin + currentZoomWindow) newMax = defaultXScaleMin + currentZoomWindow;
            double newMin = newMax - currentZoomWindow;
            if (newMax - newMin < currentZoomWindow) newMin = newMax - currentZoomWindow;
            if (newMin < defaultXScaleMin) newMin = defaultXScaleMin;
            setDisplayPosition(newMin, newMax);
        }

        void Zg1Click(object sender, System.EventArgs e)
        {
            this.Activate();
        }

        void Zg2Click(object sender, System.EventArgs e)
        {
            this.Activate();
        }

        /// <summary>
        /// Clicking the scroll bar also hides and disposes the old-version notice.
        /// </summary>
        void ScrollBarEx1Click(object sender, System.EventArgs e)
        {
            this.Activate();
            this.oldRenlabexLabel.Visible = false;
            this.oldRenlabexLabel.Dispose();
        }

        void MultiploToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            switchChartType();
        }

        /// <summary>
        /// Opens the same file again through the main form as chart type 2, with the same mask and
        /// window bounds, then closes this window.
        /// </summary>
        private void switchChartType()
        {
            Rectangle rect = new Rectangle();
            rect.X = this.Left;
            rect.Y = this.Top;
            rect.Width = this.Width;
            rect.Height = this.Height;
            MainForm.mainForm.openSelectedChart(this.mikFileName, (int)(2), (long)(this.defaultMask), rect);
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// When Program.oldRENLABEX is set, shows the old-version notice and starts OnLoadTimer
        /// (3000 ms) to remove it.
        /// </summary>
        private void manageOldRenlabexMessageBox()
        {
            if (!Program.oldRENLABEX) oldRenlabexLabel.Visible = false;
            else
            {
                oldRenlabexLabel.Text = Program.rm.GetString("DTMoldRel1");
                oldRenlabexLabel.Visible = true;
                OnLoadTimer.Enabled = true;
            }
        }

        /// <summary>
        /// One shot: removes the notice and disposes the timer so it cannot fire again.
        /// </summary>
        void OnLoadTimerTick(object sender, System.EventArgs e)
        {
            OnLoadTimer.Enabled = false;
            oldRenlabexLabel.Visible = false;
            oldRenlabexLabel.Dispose();
            OnLoadTimer.Dispose();
        }

        void BtnSwitchChartTypeClick(object sender, System.EventArgs e)
        {
            switchChartType();
        }

 
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds OnLoadTimer, which was created with this container; MyTimer was
            // created without it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTrendForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.oldRenlabexLabel = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.saveSelectionButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.curveSelection = new System.Windows.Forms.CheckedListBox();
            this.zg1 = new ZedGraph.ZedGraphControl();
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
            this.multiploToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonResizeForm = new System.Windows.Forms.PictureBox();
            this.zg2 = new ZedGraph.ZedGraphControl();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnZoomAll = new System.Windows.Forms.ToolStripButton();
            this.btnZoomDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSwitchChartType = new System.Windows.Forms.ToolStripButton();
            this.OnLoadTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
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
            this.splitContainer1.ForeColor = System.Drawing.Color.White;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(1, 1);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.oldRenlabexLabel);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel1.Controls.Add(this.saveSelectionButton);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.curveSelection);
            this.splitContainer1.Panel1.Controls.Add(this.zg1);
            this.splitContainer1.Panel1.Controls.Add(this.bottomPanel);
            this.splitContainer1.Panel1.Controls.Add(this.topPanel);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            this.splitContainer1.Panel1MinSize = 50;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.buttonResizeForm);
            this.splitContainer1.Panel2.Controls.Add(this.zg2);
            this.splitContainer1.Size = new System.Drawing.Size(807, 500);
            this.splitContainer1.SplitterDistance = 474;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer1SplitterMoved);
            this.splitContainer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplitContainer1MouseDown);
            // 
            // oldRenlabexLabel
            // 
            this.oldRenlabexLabel.AutoSize = true;
            this.oldRenlabexLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.oldRenlabexLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oldRenlabexLabel.ForeColor = System.Drawing.Color.Black;
            this.oldRenlabexLabel.Location = new System.Drawing.Point(260, 182);
            this.oldRenlabexLabel.Name = "oldRenlabexLabel";
            this.oldRenlabexLabel.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.oldRenlabexLabel.Size = new System.Drawing.Size(97, 26);
            this.oldRenlabexLabel.TabIndex = 24;
            this.oldRenlabexLabel.Text = "oldRenlabexLabel";
            this.oldRenlabexLabel.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(5, 107);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(203, 26);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
            // 
            // saveSelectionButton
            // 
            this.saveSelectionButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(157)))), ((int)(((byte)(186)))));
            this.saveSelectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveSelectionButton.Location = new System.Drawing.Point(117, 55);
            this.saveSelectionButton.Name = "saveSelectionButton";
            this.saveSelectionButton.Size = new System.Drawing.Size(91, 24);
            this.saveSelectionButton.TabIndex = 20;
            this.saveSelectionButton.Text = "save";
            this.saveSelectionButton.UseVisualStyleBackColor = false;
            this.saveSelectionButton.Visible = false;
            this.saveSelectionButton.Click += new System.EventHandler(this.SaveSelectionButtonClick);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.Location = new System.Drawing.Point(296, 45);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(275, 178);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.Visible = false;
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
            this.curveSelection.TabIndex = 18;
            this.curveSelection.Visible = false;
            this.curveSelection.SelectedIndexChanged += new System.EventHandler(this.CurveSelectionSelectedIndexChanged);
            this.curveSelection.MouseEnter += new System.EventHandler(this.CurveSelectionMouseEnter);
            // 
            // zg1
            // 
            this.zg1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.ForeColor = System.Drawing.Color.White;
            this.zg1.IsEnableVPan = false;
            this.zg1.IsEnableVZoom = false;
            this.zg1.LanguageId = 0;
            this.zg1.Location = new System.Drawing.Point(0, 22);
            this.zg1.Margin = new System.Windows.Forms.Padding(0);
            this.zg1.Name = "zg1";
            this.zg1.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.zg1.ScrollGrace = 0;
            this.zg1.ScrollMaxX = 0;
            this.zg1.ScrollMaxY = 0;
            this.zg1.ScrollMaxY2 = 0;
            this.zg1.ScrollMinX = 0;
            this.zg1.ScrollMinY = 0;
            this.zg1.ScrollMinY2 = 0;
            this.zg1.Size = new System.Drawing.Size(807, 436);
            this.zg1.TabIndex = 1;
            this.zg1.ZoomModifierKeys = System.Windows.Forms.Keys.Shift;
            this.zg1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.Zg1ZoomEvent);
            this.zg1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.Zg1MouseMoveEvent);
            this.zg1.Click += new System.EventHandler(this.Zg1Click);
            this.zg1.MouseLeave += new System.EventHandler(this.Zg1MouseLeave);
            this.zg1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Zg1MouseMove);
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.bottomPanel.BackgroundImage = RENLABEX._1b;
            this.bottomPanel.Controls.Add(this.scrollBarEx1);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 458);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(807, 16);
            this.bottomPanel.TabIndex = 21;
            // 
            // scrollBarEx1
            // 
            this.scrollBarEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollBarEx1.Location = new System.Drawing.Point(0, 0);
            this.scrollBarEx1.Name = "scrollBarEx1";
            this.scrollBarEx1.Orientation = CustomScrollBar.ScrollBarOrientation.Horizontal;
            this.scrollBarEx1.Size = new System.Drawing.Size(807, 19);
            this.scrollBarEx1.TabIndex = 24;
            this.scrollBarEx1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarEx1Scroll);
            this.scrollBarEx1.Click += new System.EventHandler(this.ScrollBarEx1Click);
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
            this.topPanel.BackgroundImage = RENLABEX._1b;
            this.topPanel.Controls.Add(this.lblTitolo);
            this.topPanel.Controls.Add(this.buttonSelectCurve);
            this.topPanel.Controls.Add(this.buttonMinimizeForm);
            this.topPanel.Controls.Add(this.buttonMaximizeForm);
            this.topPanel.Controls.Add(this.buttonCloseForm);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(807, 22);
            this.topPanel.TabIndex = 12;
            // 
            // lblTitolo
            // 
            this.lblTitolo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitolo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitolo.Font = new System.Drawing.Font(paneFont, 8F);
            this.lblTitolo.ForeColor = System.Drawing.Color.White;
            this.lblTitolo.Image = RENLABEX.chart16;
            this.lblTitolo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitolo.Location = new System.Drawing.Point(22, 0);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblTitolo.Size = new System.Drawing.Size(706, 22);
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
            this.buttonSelectCurve.Image = RENLABEX.arrowdw;
            this.buttonSelectCurve.Location = new System.Drawing.Point(0, 0);
            this.buttonSelectCurve.Name = "buttonSelectCurve";
            this.buttonSelectCurve.Size = new System.Drawing.Size(22, 22);
            this.buttonSelectCurve.TabIndex = 5;
            this.buttonSelectCurve.UseVisualStyleBackColor = false;
            this.buttonSelectCurve.Click += new System.EventHandler(this.ButtonSelectCurveClick);
            // 
            // buttonMinimizeForm
            // 
            this.buttonMinimizeForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
            this.buttonMinimizeForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonMinimizeForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimizeForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
            this.buttonMinimizeForm.Image = RENLABEX.min_dark;
            this.buttonMinimizeForm.Location = new System.Drawing.Point(728, 0);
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
            this.buttonMaximizeForm.Image = RENLABEX.max_dark;
            this.buttonMaximizeForm.Location = new System.Drawing.Point(750, 0);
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
            this.buttonCloseForm.Image = RENLABEX.close_dark;
            this.buttonCloseForm.Location = new System.Drawing.Point(772, 0);
            this.buttonCloseForm.Name = "buttonCloseForm";
            this.buttonCloseForm.Size = new System.Drawing.Size(35, 22);
            this.buttonCloseForm.TabIndex = 0;
            this.buttonCloseForm.UseVisualStyleBackColor = false;
            this.buttonCloseForm.Click += new System.EventHandler(this.ButtonCloseFormClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(53)))), ((int)(((byte)(57)))));
            this.menuStrip1.BackgroundImage = RENLABEX._1;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.visualizzaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(807, 24);
            this.menuStrip1.TabIndex = 11;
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
            this.multiploToolStripMenuItem});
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
            this.zoomIndietroToolStripMenuItem.Name = "zoomIndietroToolStripMenuItem";
            this.zoomIndietroToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.zoomIndietroToolStripMenuItem.Text = "&Zoom indietro";
            this.zoomIndietroToolStripMenuItem.Click += new System.EventHandler(this.ZoomIndietroToolStripMenuItemClick);
            // 
            // inizialeToolStripMenuItem
            // 
            this.inizialeToolStripMenuItem.Name = "inizialeToolStripMenuItem";
            this.inizialeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.inizialeToolStripMenuItem.Text = "Iniziale";
            this.inizialeToolStripMenuItem.Click += new System.EventHandler(this.InizialeToolStripMenuItemClick);
            // 
            // multiploToolStripMenuItem
            // 
            this.multiploToolStripMenuItem.Name = "multiploToolStripMenuItem";
            this.multiploToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.multiploToolStripMenuItem.Text = "Multiplo";
            this.multiploToolStripMenuItem.Click += new System.EventHandler(this.MultiploToolStripMenuItemClick);
            // 
            // buttonResizeForm
            // 
            this.buttonResizeForm.BackColor = System.Drawing.Color.Transparent;
            this.buttonResizeForm.BackgroundImage = RENLABEX.triangolon;
            this.buttonResizeForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonResizeForm.Location = new System.Drawing.Point(576, 76);
            this.buttonResizeForm.Name = "buttonResizeForm";
            this.buttonResizeForm.Size = new System.Drawing.Size(12, 12);
            this.buttonResizeForm.TabIndex = 3;
            this.buttonResizeForm.TabStop = false;
            this.buttonResizeForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseDown);
            this.buttonResizeForm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseMove);
            this.buttonResizeForm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonResizeFormMouseUp);
            // 
            // zg2
            // 
            this.zg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(147)))), ((int)(((byte)(187)))));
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
            this.zg2.ScrollGrace = 0;
            this.zg2.ScrollMaxX = 0;
            this.zg2.ScrollMaxY = 0;
            this.zg2.ScrollMaxY2 = 0;
            this.zg2.ScrollMinX = 0;
            this.zg2.ScrollMinY = 0;
            this.zg2.ScrollMinY2 = 0;
            this.zg2.Size = new System.Drawing.Size(807, 25);
            this.zg2.TabIndex = 2;
            this.zg2.Click += new System.EventHandler(this.Zg2Click);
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
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument1BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1PrintPage);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnZoomAll,
            this.btnZoomDefault,
            this.btnSwitchChartType});
            this.toolStrip1.Location = new System.Drawing.Point(1, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(807, 52);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // btnZoomAll
            // 
            this.btnZoomAll.AutoSize = false;
            this.btnZoomAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomAll.Image = RENLABEX.zoom_out_down;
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
            this.btnZoomDefault.Image = RENLABEX.zoom_star;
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
            this.btnSwitchChartType.Image = RENLABEX.chart232;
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
            // DataTrendForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = RENLABEX._1;
            this.ClientSize = new System.Drawing.Size(809, 502);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font(paneFont, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = RENLABEX._1chart16;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DataTrendForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "DataTrendForm";
            this.Deactivate += new System.EventHandler(this.DataTrendFormDeactivate);
            this.Load += new System.EventHandler(this.DataTrendFormLoad);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DataTrendFormPaint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataTrendFormMouseMove);
            this.Resize += new System.EventHandler(this.DataTrendFormResize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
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
        #endregion
    } // cierra la classeform
}
