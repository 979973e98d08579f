/*
 * Holds the viewer's global settings and string table, fills them at start-up, then runs the main
 * window unless the evaluation check stops it. Main loads the settings first, because MainForm's
 * constructor reads rm for its menu texts. LoadLanguage replaces rm whenever another language is
 * picked.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace RENLABEX
{
	public static class Program
	{
		public static ResourceManager rm;
		public static string productName = Application.ProductName;

		public static Color Line1Color, Line2Color, Line3Color, Line4Color, Line5Color, Line6Color;
		public static Color CursorColor, ChartColor1, ChartColor2, PaneColor;
		public static Color ErrorColor0, ErrorColor1, MessagesColor0, MessagesColor1;
		public static int curveLineWidth;
		public static int DefaultChartType;
		public static int DefaultColWidthMode;
		public static long DefaultColmask;
		public static bool Antialias;
		public static bool showEcuErrors;
		public static bool showEcuMessages;
		public static bool useInterpolation;
		public static bool oldRENLABEX;
		public static float interpolationValues;

		// One string table a language, in the order of the Languages indexes.
		private static readonly string[] languageTables = { "IT", "FR", "EN", "DE", "ES", "CT", "GR", "HU" };

		public static void LoadLanguage(int languageIdx)
		{
			// The index must fall within languageTables, 0 to 7. For example, index 2 gives the
			// table RENLABEX.Lang.EN in this assembly.
			rm = new ResourceManager("RENLABEX.Lang." + languageTables[languageIdx], typeof(Program).Assembly);
		}

		/// <summary>
		/// Loads the settings and the string table of the chosen language.
		/// </summary>
		public static void LoadSettings()
		{
			Tools.GetDefaultSettings();
			Tools.readColorSettings();
			// interpolationValues follows useInterpolation: 10 when it is on, 1 when it is off.
			if (useInterpolation)
				interpolationValues = 10;
			else
				interpolationValues = 1;
			LoadLanguage(Tools.GetLanguageSelection());
		}

		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			LoadSettings();
			// When the check reports expiry, a message is shown and Main returns without opening
			// any window.
			if (Tools.evaluationPeriodExpired()) {
				Tools.betaMessage();
				return;
			}
			Application.Run(new MainForm());
		}
	}
}
