/*
 * Edits four two-way options held as public ints, where 0 picks the first button of a pair and
 * anything else the second, plus a cancel flag. The caller sets the fields, shows the form, and
 * reads the fields and isCanceled back once it closes. On Shown the radio buttons are set from the
 * fields, and each button's CheckedChanged handler writes its value back, so the fields follow the
 * user's choice as it is made. The third group applies only to the second sequential mode and is
 * enabled only then.
 */
using System;
using System.Windows.Forms;

namespace photostand
{
	public partial class OptionSetting : Form
	{
		public int sequentialMode = 0;
		public int folderRoot = 0;
		public int continueAfterDirectChange = 0;
		public int folderRecursive = 0;
		/// <summary>
		/// Stays true unless the first button closes the form, so closing the form in any other way
		/// counts as cancel.
		/// </summary>
		public bool isCanceled = true;

		public OptionSetting()
		{
			InitializeComponent();
			this.isCanceled = true;
		}

		/// <summary>
		/// Runs on Shown rather than in the constructor, so values the caller assigns after
		/// construction still decide which buttons start checked.
		/// </summary>
		void shown(object sender, EventArgs e)
		{
			if (this.folderRoot == 0) {
				this.radioButtonFolder1.Checked = true;
				this.radioButtonFolder2.Checked = false;
			} else {
				this.radioButtonFolder1.Checked = false;
				this.radioButtonFolder2.Checked = true;
			}

			if (this.sequentialMode == 0) {
				this.radioButtonSeq1.Checked = true;
				this.radioButtonSeq2.Checked = false;
				this.groupBox3.Enabled = false;
			} else {
				this.radioButtonSeq1.Checked = false;
				this.radioButtonSeq2.Checked = true;
				this.groupBox3.Enabled = true;
			}

			if (this.continueAfterDirectChange == 0) {
				this.radioButtonSeqDirect1.Checked = true;
				this.radioButtonSeqDirect2.Checked = false;
			} else {
				this.radioButtonSeqDirect1.Checked = false;
				this.radioButtonSeqDirect2.Checked = true;
			}

			if (this.folderRecursive == 0) {
				this.radioButtonRecursive1.Checked = true;
				this.radioButtonRecursive2.Checked = false;
			} else {
				this.radioButtonRecursive1.Checked = false;
				this.radioButtonRecursive2.Checked = true;
			}

		}
		void button1_Click(object sender, EventArgs e)
		{
			this.isCanceled = false;
			this.Close();
		}
		/// <summary>
		/// The fields have already been updated as the buttons changed, and they are not restored
		/// here, so on cancel the caller should ignore them.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			this.isCanceled = true;
			this.Close();
		}
		void radioButtonSeq1_CheckedChanged(object sender, EventArgs e)
		{
			this.sequentialMode = 0;
			this.groupBox3.Enabled = false;

		}

		void radioButtonSeq2_CheckedChanged(object sender, EventArgs e)
		{
			this.sequentialMode = 1;
			this.groupBox3.Enabled = true;
		}

		void radioButtonFolder1_CheckedChanged(object sender, EventArgs e)
		{
			this.folderRoot = 0;
		}

		void radioButtonFolder2_CheckedChanged(object sender, EventArgs e)
		{
			this.folderRoot = 1;
		}

		void radioButtonSeqDirect1_CheckedChanged(object sender, EventArgs e)
		{
			this.continueAfterDirectChange = 0;
		}

		void radioButtonSeqDirect2_CheckedChanged(object sender, EventArgs e)
		{
			this.continueAfterDirectChange = 1;
		}

		void radioButtonRecursive1_CheckedChanged(object sender, EventArgs e)
		{
			this.folderRecursive = 0;
		}

		void radioButtonRecursive2_CheckedChanged(object sender, EventArgs e)
		{
			this.folderRecursive = 1;
		}
	}

}
