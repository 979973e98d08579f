using System.Collections.Generic;
using Xunit;

namespace RENLABEX.Tests
{
	public class StringTableTests
	{
		static readonly string[] keys = {
			"Background", "Beta", "ChartScrollCursor", "Close", "Colors definition", "Cursor", "DTMoldRel", "DTMoldRel1",
			"DarkStyle", "Data", "ErrorDisabled", "Errore", "ErrorsDisabled", "FileLineErrors", "Grafico", "LightStyle",
			"Line Width", "Line", "Multiple", "NoData", "NoError", "Print", "Sample Chart", "Save", "SelMax6", "Select1Var",
			"Show", "ShowAll", "ShowPredefined", "Single", "UseInterpolation",
			"File", "Open", "Exit", "Chart", "Settings", "Preferences", "Language", "ChartType", "ColWidthMode", "Columns",
			"ShowEcuErr", "ShowEcuMsg"
		};

		// Each of the eight tables holds every key the code reads, and every column title has the
		// seven-underscore separator between name and unit that the charts replace.
		[Fact]
		public void EveryTableHoldsEveryKey()
		{
			List<string> variables = new List<string>();
			// SetColumnTitles reads Variable_15 too (trimmed) before putting Variable_16 there.
			for (int i = 0; i <= 16; i++)
				variables.Add("Variable_" + i.ToString("00"));
			List<string> all = new List<string>(keys);
			all.AddRange(variables);
			for (int i = 0; i < 32; i++)
				all.Add("EcuMessage_" + i.ToString("00"));
			for (int lang = Languages.langIT; lang <= Languages.langHU; lang++) {
				Program.LoadLanguage(lang);
				foreach (string key in all)
					Assert.False(string.IsNullOrEmpty(Program.rm.GetString(key)), "language " + lang + ", key " + key);
				foreach (string key in variables)
					Assert.Contains("_______", Program.rm.GetString(key));
			}
			Program.LoadLanguage(Languages.langIT);
		}
	}
}
