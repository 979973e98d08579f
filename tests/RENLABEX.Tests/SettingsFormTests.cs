/*
 * Checks that the settings form saves the preferences the user picks under the current-user
 * registry key, that Tools.GetDefaultSettings reads the same values back, and that a choice with
 * no columns is refused without writing anything. Run snapshots the Preferences values, runs the
 * test body on an STA thread with settings loaded and a resource manager that echoes key names,
 * and afterwards restores the snapshot, reloads settings and rethrows any exception from the body.
 * SetProgramValues gives the Program fields a known start, which the form shows when it opens.
 */
using System;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RENLABEX.Tests
{
	public class SettingsFormTests
	{
		// Program.productName is Application.ProductName as the program's own code sees it.
		static readonly string path = @"Software\RENLABEX\" + Program.productName + @"\Preferences";
		/// <summary>
		/// Value names under Preferences, in the order Stored returns them and Run restores them.
		/// </summary>
		static readonly string[] names = { "ChartType", "ColWidthMode", "ColMask", "ShowEcuErr", "ShowEcuMsg", "UseInterpolation" };

		// Answers every key with its name, so the column titles exist whatever the string table holds.
		class KeyNames : ResourceManager
		{
			public override string GetString(string name) { return name; }
		}

		/// <summary>
		/// Returns one slot per name, null where the key or the value is absent, so two snapshots
		/// can be compared with Assert.Equal.
		/// </summary>
		static object[] Stored()
		{
			RegistryKey prefs = Registry.CurrentUser.OpenSubKey(path);
			object[] values = new object[names.Length];
			for (int i = 0; i < names.Length; i++)
				values[i] = prefs == null ? null : prefs.GetValue(names[i]);
			return values;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested controls too and takes the first match; a missing name throws rather
			// than returning null.
			return (T)form.Controls.Find(name, true)[0];
		}

		// Runs the body on an STA thread, then puts the Preferences values and the settings back.
		static void Run(Action body)
		{
			// Checked before the body runs, so a key the test itself creates is deleted whole
			// afterwards.
			bool existed = Registry.CurrentUser.OpenSubKey(path) != null;
			object[] old = Stored();
			Exception error = null;
			// An exception on this thread would not fail the test, so it is kept and rethrown
			// after the registry has been restored.
			Thread ui = new Thread(() => {
				try {
					Program.LoadSettings();
					// Set after LoadSettings, so this manager is the one in place while the body
					// runs.
					Program.rm = new KeyNames();
					body();
				} catch (Exception e) {
					error = e;
				}
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			// A modal dialog left open would block the thread; the timeout turns that into a
			// failure instead of a hang.
			Assert.True(ui.Join(30000));
			if (!existed)
				Registry.CurrentUser.DeleteSubKeyTree(path, false);
			else {
				// Values that were absent before are deleted, and the others are written back as
				// DWord.
				RegistryKey prefs = Registry.CurrentUser.CreateSubKey(path);
				for (int i = 0; i < names.Length; i++) {
					if (old[i] == null)
						prefs.DeleteValue(names[i], false);
					else
						prefs.SetValue(names[i], old[i], RegistryValueKind.DWord);
				}
			}
			// Brings the Program fields back in line with the restored registry for the tests that
			// follow.
			Program.LoadSettings();
			if (error != null)
				throw error;
		}

		static void SetProgramValues()
		{
			// Chart type 1 shows as radioSingle and 2 as radioMultiple; mask 3 sets bits 0 and 1,
			// so colCheck0 and colCheck1 open checked and colCheck2 does not.
			Program.DefaultChartType = 1;
			Program.DefaultColWidthMode = (int)DataGridViewAutoSizeColumnsMode.None;
			Program.DefaultColmask = 3;
			Program.showEcuErrors = true;
			Program.showEcuMessages = true;
			Program.useInterpolation = false;
			// Starts at 1, so the value of 10 that saving interpolation produces can be seen.
			Program.interpolationValues = 1;
		}

		[Fact]
		public void SaveWritesWhatGetDefaultSettingsReadsBack()
		{
			Run(() => {
				SetProgramValues();
				SettingsForm form = new SettingsForm();
				form.Show();
				// It opens at the Program values.
				Assert.True(Find<RadioButton>(form, "radioSingle").Checked);
				Assert.Equal("None", Find<ComboBox>(form, "comboColWidthMode").SelectedItem);
				Assert.True(Find<CheckBox>(form, "colCheck0").Checked);
				Assert.True(Find<CheckBox>(form, "colCheck1").Checked);
				Assert.False(Find<CheckBox>(form, "colCheck2").Checked);
				// The title is the key name itself because KeyNames echoes every key.
				Assert.Equal("Variable_13", Find<CheckBox>(form, "colCheck13").Text);

				Find<RadioButton>(form, "radioMultiple").Checked = true;
				Find<ComboBox>(form, "comboColWidthMode").SelectedItem = "AllCells";
				Find<CheckBox>(form, "colCheck0").Checked = false;
				Find<CheckBox>(form, "colCheck13").Checked = true;
				Find<CheckBox>(form, "chkShowEcuErr").Checked = false;
				Find<CheckBox>(form, "chkShowEcuMsg").Checked = false;
				Find<CheckBox>(form, "chkUseInterpolation").Checked = true;
				Find<Button>(form, "saveButton").PerformClick();
				Assert.True(form.IsDisposed);
				Assert.Equal(10, Program.interpolationValues);

				// Resets the fields, so any value checked below can only come from the registry.
				SetProgramValues();
				Tools.GetDefaultSettings();
				Assert.Equal(2, Program.DefaultChartType);
				Assert.Equal((int)DataGridViewAutoSizeColumnsMode.AllCells, Program.DefaultColWidthMode);
				// colCheck0 cleared, colCheck1 kept and colCheck13 set give 2 + (1 << 13) = 8194.
				Assert.Equal(2 + 8192, Program.DefaultColmask);
				Assert.False(Program.showEcuErrors);
				Assert.False(Program.showEcuMessages);
				Assert.True(Program.useInterpolation);
			});
		}

		[Fact]
		public void EmptyColumnChoiceIsRefusedAndNothingWritten()
		{
			Run(() => {
				SetProgramValues();
				// Snapshot taken before the form opens, to prove that neither Save nor Close
				// changes the registry.
				object[] before = Stored();
				SettingsForm form = new SettingsForm();
				form.Show();
				Find<RadioButton>(form, "radioMultiple").Checked = true;
				Find<CheckBox>(form, "chkShowEcuErr").Checked = false;
				// Clears all fourteen column boxes, colCheck0 through colCheck13.
				for (int i = 0; i < 14; i++)
					Find<CheckBox>(form, "colCheck" + i).Checked = false;

				// The warning is modal; this timer ticks inside its loop and closes it.
				Form warning = null;
				// A Forms timer ticks on this thread, and the warning's modal loop dispatches
				// those ticks, so it can close the warning while PerformClick is still blocked.
				System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
				closer.Interval = 100;
				closer.Tick += (s, e) => {
					foreach (Form f in Application.OpenForms)
						if (f != form)
							warning = f;
					if (warning != null) {
						closer.Stop();
						warning.Close();
					}
				};
				closer.Start();
				Find<Button>(form, "saveButton").PerformClick();
				// Stops the timer even when no warning appeared, so it does not keep ticking after
				// the click.
				closer.Stop();

				Assert.NotNull(warning);
				Assert.Equal(Program.productName, warning.Text);
				Assert.False(form.IsDisposed);
				Assert.Equal(before, Stored());
				// The refused save leaves the Program fields alone too, even though radioMultiple
				// and the cleared error box were chosen.
				Assert.Equal(1, Program.DefaultChartType);
				Assert.True(Program.showEcuErrors);
				Assert.Equal(3, Program.DefaultColmask);

				// Close writes nothing either.
				Find<Button>(form, "closeButton").PerformClick();
				Assert.True(form.IsDisposed);
				Assert.Equal(before, Stored());
			});
		}
	}
}
