/*
 * Drives the three forms through their private controls, reached by reflection, and checks the
 * values they hand back. Each form is shown and its messages pumped, so that clicks and closes run
 * the real handlers.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace photostand.Tests
{
	public class FormTests : Fixture
	{
		/// <summary>
		/// The control fields are private, so PerformClick is invoked through reflection; DoEvents
		/// then runs the messages that the click queued.
		/// </summary>
		static void Click(Form form, string button)
		{
			object control = Field<object>(form, button);
			control.GetType().GetMethod("PerformClick").Invoke(control, null);
			Application.DoEvents();
		}

		static T Shown<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Fact]
		public void KeywordSelectReturnsCheckedKeywordsOnlyOnOk()
		{
			KeywordSelect ks = Shown(new KeywordSelect());
			CheckedListBox list = Field<CheckedListBox>(ks, "checkedListBox1");
			// Item 3 is checked before item 0, yet the expected list starts with item 0, so the
			// keywords come back in list order rather than in the order they were checked.
			list.SetItemChecked(3, true);
			list.SetItemChecked(0, true);
			Click(ks, "button1");
			Assert.Equal(new List<string> { Properties.Resources.k_Landscape, Properties.Resources.k_Mountain }, ks.checkedKeywords);

			ks = Shown(new KeywordSelect());
			Field<CheckedListBox>(ks, "checkedListBox1").SetItemChecked(1, true);
			// Closing without button1 leaves checkedKeywords null.
			ks.Close();
			Assert.Null(ks.checkedKeywords);

			ks = Shown(new KeywordSelect());
			Click(ks, "button1");
			// OK with nothing checked gives an empty list, not null.
			Assert.Empty(ks.checkedKeywords);
		}

		[Fact]
		public void OptionSettingShowsTheFieldsAndReturnsTheChoiceOnOk()
		{
			OptionSetting os = new OptionSetting();
			// Setting 1 selects each second radio button; folderRecursive keeps its default of 0,
			// so radioButtonRecursive1 is the checked one.
			os.sequentialMode = 1; os.folderRoot = 1; os.continueAfterDirectChange = 1;
			Shown(os);
			Assert.True(Field<RadioButton>(os, "radioButtonSeq2").Checked);
			Assert.True(Field<RadioButton>(os, "radioButtonFolder2").Checked);
			Assert.True(Field<RadioButton>(os, "radioButtonSeqDirect2").Checked);
			Assert.True(Field<RadioButton>(os, "radioButtonRecursive1").Checked);

			Click(os, "radioButtonSeq1");
			Click(os, "radioButtonRecursive2");
			Click(os, "button1");
			Assert.False(os.isCanceled);
			// Seq1 turns sequentialMode back to 0 and Recursive2 sets folderRecursive to 1; the
			// other two keep the values set before showing.
			Assert.Equal(new[] { 0, 1, 1, 1 }, new[] { os.sequentialMode, os.folderRoot, os.continueAfterDirectChange, os.folderRecursive });

			os = Shown(new OptionSetting());
			Click(os, "button2");
			Assert.True(os.isCanceled);
			os = Shown(new OptionSetting());
			os.Close();
			Assert.True(os.isCanceled);
		}

		[Fact]
		public void MainFormSavesItsSettingsAndSuspendStopsTheTimer()
		{
			using (Photostand main = Shown(new Photostand())) {
				// Index 4 is 60 minutes in periodMinutes, which gives the 3600000 ms interval
				// checked below.
				Field<ComboBox>(main, "comboBoxPeriod").SelectedIndex = 4;
				Field<ComboBox>(main, "comboBoxStyle").SelectedIndex = 1;
				Field<TrackBar>(main, "trackBar1").Value = 2;
				Click(main, "buttonSave");
				string config = File.ReadAllText(AppFile("phstdcfg.xml"));
				Assert.Contains("<changeperiod>60</changeperiod>", config);
				Assert.Contains("<dispositionstyle>1</dispositionstyle>", config);
				Assert.Contains("<weblocalratio>2</weblocalratio>", config);
				Assert.Equal(3600000, Field<Timer>(main, "timer1").Interval);

				Click(main, "buttonSuspend");
				Assert.False(Field<Timer>(main, "timer1").Enabled);
				Assert.Equal(Properties.Resources.Resume, Field<Button>(main, "buttonSuspend").Text);
			}
		}
	}
}
