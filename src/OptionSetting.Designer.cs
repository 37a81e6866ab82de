namespace photostand
{
	partial class OptionSetting
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionSetting));
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonFolder2 = new System.Windows.Forms.RadioButton();
			this.radioButtonFolder1 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonSeq2 = new System.Windows.Forms.RadioButton();
			this.radioButtonSeq1 = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonSeqDirect2 = new System.Windows.Forms.RadioButton();
			this.radioButtonSeqDirect1 = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonRecursive2 = new System.Windows.Forms.RadioButton();
			this.radioButtonRecursive1 = new System.Windows.Forms.RadioButton();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.radioButtonFolder2);
			this.groupBox2.Controls.Add(this.radioButtonFolder1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// radioButtonFolder2
			// 
			resources.ApplyResources(this.radioButtonFolder2, "radioButtonFolder2");
			this.radioButtonFolder2.Name = "radioButtonFolder2";
			this.radioButtonFolder2.TabStop = true;
			this.radioButtonFolder2.UseVisualStyleBackColor = true;
			this.radioButtonFolder2.CheckedChanged += new System.EventHandler(this.radioButtonFolder2_CheckedChanged);
			// 
			// radioButtonFolder1
			// 
			resources.ApplyResources(this.radioButtonFolder1, "radioButtonFolder1");
			this.radioButtonFolder1.Name = "radioButtonFolder1";
			this.radioButtonFolder1.TabStop = true;
			this.radioButtonFolder1.UseVisualStyleBackColor = true;
			this.radioButtonFolder1.CheckedChanged += new System.EventHandler(this.radioButtonFolder1_CheckedChanged);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.radioButtonSeq2);
			this.groupBox1.Controls.Add(this.radioButtonSeq1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// radioButtonSeq2
			// 
			resources.ApplyResources(this.radioButtonSeq2, "radioButtonSeq2");
			this.radioButtonSeq2.Name = "radioButtonSeq2";
			this.radioButtonSeq2.TabStop = true;
			this.radioButtonSeq2.UseVisualStyleBackColor = true;
			this.radioButtonSeq2.CheckedChanged += new System.EventHandler(this.radioButtonSeq2_CheckedChanged);
			// 
			// radioButtonSeq1
			// 
			resources.ApplyResources(this.radioButtonSeq1, "radioButtonSeq1");
			this.radioButtonSeq1.Name = "radioButtonSeq1";
			this.radioButtonSeq1.TabStop = true;
			this.radioButtonSeq1.UseVisualStyleBackColor = true;
			this.radioButtonSeq1.CheckedChanged += new System.EventHandler(this.radioButtonSeq1_CheckedChanged);
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.radioButtonSeqDirect2);
			this.groupBox3.Controls.Add(this.radioButtonSeqDirect1);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// radioButtonSeqDirect2
			// 
			resources.ApplyResources(this.radioButtonSeqDirect2, "radioButtonSeqDirect2");
			this.radioButtonSeqDirect2.Name = "radioButtonSeqDirect2";
			this.radioButtonSeqDirect2.TabStop = true;
			this.radioButtonSeqDirect2.UseVisualStyleBackColor = true;
			this.radioButtonSeqDirect2.CheckedChanged += new System.EventHandler(this.radioButtonSeqDirect2_CheckedChanged);
			// 
			// radioButtonSeqDirect1
			// 
			resources.ApplyResources(this.radioButtonSeqDirect1, "radioButtonSeqDirect1");
			this.radioButtonSeqDirect1.Name = "radioButtonSeqDirect1";
			this.radioButtonSeqDirect1.TabStop = true;
			this.radioButtonSeqDirect1.UseVisualStyleBackColor = true;
			this.radioButtonSeqDirect1.CheckedChanged += new System.EventHandler(this.radioButtonSeqDirect1_CheckedChanged);
			// 
			// groupBox4
			// 
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Controls.Add(this.radioButtonRecursive2);
			this.groupBox4.Controls.Add(this.radioButtonRecursive1);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// radioButtonRecursive2
			// 
			resources.ApplyResources(this.radioButtonRecursive2, "radioButtonRecursive2");
			this.radioButtonRecursive2.Name = "radioButtonRecursive2";
			this.radioButtonRecursive2.TabStop = true;
			this.radioButtonRecursive2.UseVisualStyleBackColor = true;
			this.radioButtonRecursive2.CheckedChanged += new System.EventHandler(this.radioButtonRecursive2_CheckedChanged);
			// 
			// radioButtonRecursive1
			// 
			resources.ApplyResources(this.radioButtonRecursive1, "radioButtonRecursive1");
			this.radioButtonRecursive1.Name = "radioButtonRecursive1";
			this.radioButtonRecursive1.TabStop = true;
			this.radioButtonRecursive1.UseVisualStyleBackColor = true;
			this.radioButtonRecursive1.CheckedChanged += new System.EventHandler(this.radioButtonRecursive1_CheckedChanged);
			// 
			// OptionSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionSetting";
			this.Shown += new System.EventHandler(this.shown);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonFolder2;
		private System.Windows.Forms.RadioButton radioButtonFolder1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonSeq2;
		private System.Windows.Forms.RadioButton radioButtonSeq1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButtonSeqDirect2;
		private System.Windows.Forms.RadioButton radioButtonSeqDirect1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButtonRecursive2;
		private System.Windows.Forms.RadioButton radioButtonRecursive1;
	}
}
