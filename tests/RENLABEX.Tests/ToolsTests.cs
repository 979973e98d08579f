/*
 * Exercises the static Tools helpers: the log importer, the interpolation routines, the INI-style
 * configuration readers, the recent-file list, error-bit decoding, time formatting and colour
 * brightness. Record builds a synthetic current-format line, and Import writes lines to a temp
 * file and feeds it to ImportMikFile with a fresh grid. The import tests change Program flags and
 * call LoadSettings to reset them from stored preferences. The recent-files test saves the
 * existing list and pushes it back at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENLABEX.Tests
{
	public class ToolsTests
	{
		// A current record: 20 fields, 100 characters; f19 the ms since the previous record.
		internal static string Record(int f0, int f1, int err11, int err14, int ms)
		{
			string[] f = new string[20];
			// Unset fields default to a right-aligned zero.
			for (int i = 0; i < 19; i++) f[i] = "   0";
			f[0] = f0.ToString().PadLeft(4);
			f[1] = f1.ToString().PadLeft(4);
			f[11] = err11.ToString().PadLeft(4);
			f[14] = err14.ToString().PadLeft(4);
			// Width 5 is needed for the 100-character length: 19 fields of 4 plus one of 5 plus 19
			// separators; PadLeft does not truncate, so a wider number lengthens the record.
			f[19] = ms.ToString().PadLeft(5);
			return string.Join("|", f);
		}

		internal static DataGridView Import(string[] lines, out bool extended, out int errors)
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, lines);
			DataGridView grid = new DataGridView();
			// Without this, the grid's placeholder new row would be counted in Rows.Count.
			grid.AllowUserToAddRows = false;
			Assert.True(Tools.ImportMikFile(path, grid, out extended, out errors));
			File.Delete(path);
			return grid;
		}

		[Fact]
		public void InterpolaSmoothsWithTheMeanOfTheLastFourValues()
		{
			float[] result = new float[1];
			// Three inputs at four steps per gap give nine outputs, so Interpola must replace the
			// one-element array passed by ref.
			Tools.Interpola(new float[] { 0, 10, 20 }, 4, 1, ref result);
			// Linear steps 0,2.5,5,7.5,10 then the last segment at 20 before its slope change;
			// inner points are the mean of the last four, the ends are kept.
			Assert.Equal(new float[] { 0, 0.625f, 1.875f, 3.75f, 6.25f, 10.625f, 14.375f, 17.5f, 20 }, result);
		}

		[Fact]
		public void ImportReadsRecordsTimesAndErrors()
		{
			bool extended;
			int errors;
			Program.LoadSettings();
			Program.showEcuErrors = true;
			Program.showEcuMessages = true;
			// A bad line of 100 characters in 19 fields is skipped with the warning.
			string bad = Record(5, 5, 0, 0, 9999).Remove(4, 1).Insert(4, "0");
			string[] text = new string[1];
			// Captures the caption of the warning shown for the bad line and closes that warning.
			var closer = Dialogs.CloseNextMessageBox(text);
			DataGridView grid = Import(new[] { Record(1, 250, 0, 0, 300), Record(2, 300, 4, 0, 200), bad, Record(3, 0, 0, 1, 250) }, out extended, out errors);
			closer.Join();
			Assert.Equal(Program.productName, text[0]);
			Assert.True(extended);
			Assert.Equal(16, grid.ColumnCount);
			Assert.Equal(3, grid.Rows.Count);
			// Field 1 of 250 shows as 2.5 with two decimals.
			Assert.Equal((2.5).ToString("0.00"), grid.Rows[0].Cells[1].Value);
			// f19 adds up from 0 at the first record.
			Assert.Equal(new[] { 0, 0.2, 0.45 }, new[] { 0, 1, 2 }.Select(r => double.Parse((string)grid.Rows[r].Cells[15].Value)));
			// f11 bit 2 is error bit 4 and tints its row; f14 bit 0 (input bit 24) is a message.
			Assert.Equal("16", grid.Rows[1].Cells[14].Value);
			Assert.Equal(((1 << 24)).ToString(), grid.Rows[2].Cells[14].Value);
			// The row with an error bit is tinted, while the message-only row keeps the untinted
			// colour.
			Assert.NotEqual(grid.Rows[0].DefaultCellStyle.BackColor, grid.Rows[1].DefaultCellStyle.BackColor);
			Assert.Equal(grid.Rows[0].DefaultCellStyle.BackColor, grid.Rows[2].DefaultCellStyle.BackColor);
			Assert.Equal(2, errors);
			Assert.False(Program.oldRENLABEX);

			// With error display off, the error bit from f11 is dropped and only the message bit
			// remains in column 14.
			Program.showEcuErrors = false;
			grid = Import(new[] { Record(1, 0, 4, 1, 0) }, out extended, out errors);
			Assert.Equal((1 << 24).ToString(), grid.Rows[0].Cells[14].Value);
			// Restores the display flags this test changed.
			Program.LoadSettings();
		}

		[Fact]
		public void ImportReadsOldRecordsInHalfSecondSteps()
		{
			bool extended;
			int errors;
			// The first 94 characters drop the last separator and the ms field, leaving 19 fields;
			// rows then advance half a second each, so the third row reads 1.000.
			string old = Record(1, 100, 0, 0, 0).Substring(0, 94);
			Program.LoadSettings();
			DataGridView grid = Import(new[] { old, old, old }, out extended, out errors);
			Assert.True(Program.oldRENLABEX);
			Assert.Equal(3, grid.Rows.Count);
			Assert.Equal((1.0).ToString("0.000"), grid.Rows[2].Cells[15].Value);
		}

		[Fact]
		public void ConfigurationReadersFindTheKeyInItsSection()
		{
			string path = Path.GetTempFileName();
			// Covers a trailing // comment, a comma decimal, padded text, the same key in two
			// sections, an unparsable value and an empty section header.
			File.WriteAllLines(path, new[] { "[A]", "n = 7 // seven", "d=1,5", "s= text ", "[B]", "n=8", "bad=x", "[]" });
			bool section, key;
			Assert.Equal(8, Tools.ReadIntFromConfigurationFile(path, "B", "n", -1, out section, out key));
			Assert.Equal(7, Tools.ReadIntFromConfigurationFile(path, "A", "n", -1, out section, out key));
			// The key is found, but "x" does not parse, so the default comes back with key still
			// true.
			Assert.Equal(-1, Tools.ReadIntFromConfigurationFile(path, "B", "bad", -1, out section, out key));
			Assert.True(key);
			Assert.Equal(-1, Tools.ReadIntFromConfigurationFile(path, "A", "x", -1, out section, out key));
			Assert.True(section);
			Assert.False(key);
			Assert.Equal(1.5, Tools.ReadDoubleFromConfigurationFile(path, "A", "d", 0, out section, out key));
			Assert.Equal("text", Tools.ReadStringFromConfigurationFile(path, "A", "s", "", out section, out key));
			Assert.Equal("none", Tools.ReadStringFromConfigurationFile(path, "C", "s", "none", out section, out key));
			Assert.False(section);
			File.Delete(path);
			// A deleted file gives the default.
			Assert.Equal(3, Tools.ReadIntFromConfigurationFile(path, "A", "n", 3, out section, out key));
			Assert.True(Tools.IsSection("[] // empty"));
			Assert.False(Tools.IsSection("[A"));
		}

		[Fact]
		public void RecentFilesPutTheNewFileFirstOnce()
		{
			// GetRecentFiles is 1-based; restoring in reverse puts the first saved entry back on
			// top, because each call moves its file to the front.
			string[] saved = new string[4];
			for (int i = 0; i < 4; i++) saved[i] = Tools.GetRecentFiles(i + 1);
			// After A the list is A, B, C, D; adding C again moves it to the front without a
			// duplicate.
			foreach (string f in new[] { "D", "C", "B", "A", "C" })
				Tools.SetNewRecentFile(f);
			Assert.Equal(new[] { "C", "A", "B", "D" }, new[] { 1, 2, 3, 4 }.Select(Tools.GetRecentFiles));
			for (int i = 3; i >= 0; i--)
				if (saved[i] != null) Tools.SetNewRecentFile(saved[i]);
		}

		[Fact]
		public void ErrorBitsTimesAndColours()
		{
			int mask;
			Tools.decodeError(0, 1, 0, 1, out mask);
			Assert.Equal(2, mask);
			Tools.decodeError(0xC0, 0x80, 0x80, 0x04, out mask);
			Assert.Equal(0x40000000 | 8388608 | 16, mask);
			// 11 is binary 1011, and -1 has all 32 bits set.
			Assert.Equal(3, Tools.NumberOfSetBits(11));
			Assert.Equal(32, Tools.NumberOfSetBits(-1));
			// 3723456 ms is 1 h 2 min 3.456 s; under a minute only seconds show, and negative
			// input gives "0".
			Assert.Equal("01:02:03.456", Tools.msecToTime(3723456));
			Assert.Equal("05.000", Tools.msecToTime(5000));
			Assert.Equal("0", Tools.msecToTime(-1));
			// 0.3 moves each channel 30% toward 255 (255 × 0.3 = 76.5 → 76); -0.2 scales by 0.8
			// (76 × 0.8 = 60.8 → 60), truncating both times.
			Assert.Equal(Color.FromArgb(255, 76, 76), Tools.ChangeColorBrightness(Color.Red, 0.3f));
			Assert.Equal(Color.FromArgb(204, 60, 60), Tools.ChangeColorBrightness(Color.FromArgb(255, 76, 76), -0.2f));
		}

		[Fact]
		public void InterpolationHelpersMeetTheirEnds()
		{
			// The cosine midpoint of 10 and 20 is 15, the cubic at mu 1 returns its third point,
			// and Hermite at mu 0 returns its second.
			Assert.Equal(15f, Tools.CosineInterpolate(10, 20, 0.5f), 4);
			Assert.Equal(20f, Tools.CubicInterpolate(0, 10, 20, 30, 1), 4);
			Assert.Equal(10f, Tools.HermiteInterpolate(0, 10, 20, 30, 0, 0, 0), 4);
			Assert.Equal(15f, Tools.linear4Point(5, 5, 5, 10, 20), 4);
			Assert.False(Tools.slopeChange(1, 2, 3));
			Assert.True(Tools.slopeChange(1, 2, 2));
			long[] times = new long[6];
			// Produces 0, then 0 to 100 in four steps of 25.
			Tools.fillTimeArray(ref times, 0, 4, 0, 100);
			Assert.Equal(new long[] { 0, 0, 25, 50, 75, 100 }, times);
		}
	}
}
