/*
 * Runs a single settings window that keeps a Wallpaper object and its on-screen controls in step.
 * The constructor fills the period list, creates the Wallpaper, copies its settings into the
 * controls with showSettings and starts timer1, whose ticks change the picture. Each control
 * handler writes its new value straight into the Wallpaper and sets configIsChanged. That flag
 * decides whether minimizing saves the config and whether closing asks for confirmation. Reset
 * discards the config, builds a fresh Wallpaper and shows it through the same showSettings path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace photostand
{
	public partial class Photostand : Form
	{
		/// <summary>
		/// Minutes of each item of comboBoxPeriod, in the order of timePeriod_6 to timePeriod_11.
		/// </summary>
		int[] periodMinutes = { 1, 2, 3, 10, 60, 720 };
		Wallpaper wallpaper;

		public Photostand()
		{
			InitializeComponent();
			// The items are added in the same order as periodMinutes, so a SelectedIndex of i
			// always means periodMinutes[i] minutes.
			comboBoxPeriod.Items.AddRange(new object[] {
				photostand.Properties.Resources.timePeriod_6,
				photostand.Properties.Resources.timePeriod_7,
				photostand.Properties.Resources.timePeriod_8,
				photostand.Properties.Resources.timePeriod_9,
				photostand.Properties.Resources.timePeriod_10,
				photostand.Properties.Resources.timePeriod_11
			});
			// The button text and icon start in the running state to match timer1.Start below;
			// buttonSuspend_Click flips both together with the timer.
			buttonSuspend.Text = photostand.Properties.Resources.Suspend;
			buttonReset.Text = photostand.Properties.Resources.Reset;
			this.Icon = photostand.Properties.Resources.photostand_active;

			// The Wallpaper must exist before showSettings reads it, and timer1 starts only after
			// showSettings has set its Interval.
			wallpaper = new Wallpaper();
			showSettings();
			timer1.Start();
		}

		/// <summary>
		/// Shows the Wallpaper's settings; the handlers that this sets off do not count as changes.
		/// </summary>
		void showSettings()
		{
			listBox1.Items.Clear();
			listBox1.Items.AddRange(wallpaper.dirList.ToArray());
			// If timePeriod is not one of the six table values, IndexOf gives -1, which clears the
			// selection; comboBoxPeriod_SelectedIndexChanged then returns early and leaves the
			// timer interval alone.
			comboBoxPeriod.SelectedIndex = Array.IndexOf(periodMinutes, wallpaper.timePeriod);
			comboBoxStyle.SelectedIndex = wallpaper.dispositionStyle;
			trackBar1.Value = wallpaper.webLocalRatio;
			// Minutes to milliseconds: the default of 3 gives 180000, and the largest entry, 720,
			// gives 43200000, which still fits in an int.
			timer1.Interval = wallpaper.timePeriod * 60000;
			labelPicture.Text = wallpaper.displayNameOfPictureFile;
			// This must come after every assignment above, because each of them can raise a
			// handler that sets the flag to true.
			wallpaper.configIsChanged = false;
		}

		void showResult(int r)
		{
			// A result of 0 means success; any other value, such as the -1 that an empty folder
			// list gives, shows the failure text.
			labelStatus.Text = (r == 0) ? photostand.Properties.Resources.ChangePicture_Done : photostand.Properties.Resources.ChangePicture_NG;
			labelPicture.Text = wallpaper.displayNameOfPictureFile;
		}

		void timer1_Tick(object sender, EventArgs e)
		{
			// The result is ignored here, so a failed timed change leaves labelStatus untouched.
			wallpaper.RandomSetWallpaper();
			labelPicture.Text = wallpaper.displayNameOfPictureFile;
		}

		void buttonAdd_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
				// A folderRoot of 0 opens the browser at My Pictures; any other value opens it at
				// My Computer.
				dialog.RootFolder = (wallpaper.folderRoot == 0) ? Environment.SpecialFolder.MyPictures : Environment.SpecialFolder.MyComputer;
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					DirectoryInfo di = new DirectoryInfo(dialog.SelectedPath);
					// dirList and listBox1 receive the same entry in the same order, which lets
					// buttonRemove_Click use one index for both.
					wallpaper.dirList.Add(di);
					listBox1.Items.Add(di);
					wallpaper.configIsChanged = true;
				}
			}
		}

		void buttonRemove_Click(object sender, EventArgs e)
		{
			int i = listBox1.SelectedIndex;
			// SelectedIndex is -1 when nothing is selected.
			if (i < 0) {
				return;
			}
			wallpaper.dirList.RemoveAt(i);
			listBox1.Items.RemoveAt(i);
			wallpaper.configIsChanged = true;
		}

		void comboBoxPeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This guards against the -1 that showSettings can set, which would otherwise index
			// outside periodMinutes.
			if (comboBoxPeriod.SelectedIndex < 0) {
				return;
			}
			wallpaper.timePeriod = periodMinutes[comboBoxPeriod.SelectedIndex];
			timer1.Interval = wallpaper.timePeriod * 60000;
			wallpaper.configIsChanged = true;
		}

		void comboBoxStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index of the five style items is stored as the number itself, so item 0 is style
			// 0 and item 3 is style 3.
			wallpaper.dispositionStyle = comboBoxStyle.SelectedIndex;
			wallpaper.configIsChanged = true;
		}

		void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			// The designer limits the track bar to 0 through 4, so webLocalRatio only receives
			// values in that range.
			wallpaper.webLocalRatio = trackBar1.Value;
			wallpaper.configIsChanged = true;
		}

		void buttonKeywords_Click(object sender, EventArgs e)
		{
			using (KeywordSelect ks = new KeywordSelect()) {
				ks.ShowDialog(this);
				// checkedKeywords stays null when the dialog is closed without OK; an empty list
				// from OK still replaces the keywords.
				if (ks.checkedKeywords != null) {
					wallpaper.keywordList = ks.checkedKeywords;
					wallpaper.configIsChanged = true;
				}
			}
		}

		void buttonOptions_Click(object sender, EventArgs e)
		{
			// The four values are copied into the dialog and copied back only when it was not
			// canceled.
			using (OptionSetting os = new OptionSetting()) {
				os.sequentialMode = wallpaper.sequentialMode;
				os.folderRoot = wallpaper.folderRoot;
				os.continueAfterDirectChange = wallpaper.continueAfterDirectChange;
				os.folderRecursive = wallpaper.folderRecursive;
				os.ShowDialog(this);
				if (!os.isCanceled) {
					wallpaper.sequentialMode = os.sequentialMode;
					wallpaper.folderRoot = os.folderRoot;
					wallpaper.continueAfterDirectChange = os.continueAfterDirectChange;
					wallpaper.folderRecursive = os.folderRecursive;
					wallpaper.configIsChanged = true;
				}
			}
		}

		void buttonChange_Click(object sender, EventArgs e)
		{
			showResult(wallpaper.RandomSetWallpaper());
		}

		void buttonChoose_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				// The same pattern string serves as both the shown text and the filter, so only
				// .bmp, .jpg and .png files are listed.
				dialog.Filter = "*.bmp;*.jpg;*.png|*.bmp;*.jpg;*.png";
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					showResult(wallpaper.ChangeDirectWallpaper(dialog.FileName));
				}
			}
		}

		void buttonSuspend_Click(object sender, EventArgs e)
		{
			timer1.Enabled = !timer1.Enabled;
			buttonSuspend.Text = timer1.Enabled ? photostand.Properties.Resources.Suspend : photostand.Properties.Resources.Resume;
			this.Icon = timer1.Enabled ? photostand.Properties.Resources.photostand_active : photostand.Properties.Resources.photostand_inactive;
		}

		void buttonSave_Click(object sender, EventArgs e)
		{
			wallpaper.SaveConfig();
			labelStatus.Text = photostand.Properties.Resources.SettingsSaved;
		}

		void buttonReset_Click(object sender, EventArgs e)
		{
			// Any answer other than OK leaves the config and the Wallpaper untouched.
			if (MessageBox.Show(this, photostand.Properties.Resources.ResetConfirm, this.Text, MessageBoxButtons.OKCancel) != DialogResult.OK) {
				return;
			}
			wallpaper.ResetConfig();
			// A new Wallpaper reads back the defaults after the reset, and showSettings then
			// updates the controls and the timer interval and clears configIsChanged.
			wallpaper = new Wallpaper();
			showSettings();
		}

		/// <summary>
		/// Saves a changed config when the window is minimized.
		/// </summary>
		void Photostand_Resize(object sender, EventArgs e)
		{
			// Nothing is written when the window is minimized with no unsaved change.
			if (this.WindowState == FormWindowState.Minimized && wallpaper.configIsChanged) {
				wallpaper.SaveConfig();
			}
		}

		void Photostand_FormClosing(object sender, FormClosingEventArgs e)
		{
			// With no unsaved change the form closes without a prompt; Cancel in the prompt keeps
			// the form open.
			if (wallpaper.configIsChanged &&
			    MessageBox.Show(this, photostand.Properties.Resources.CloseCaution, this.Text, MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
				e.Cancel = true;
			}
		}
	}
}
