namespace photostand
{
	partial class Photostand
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Photostand));
			this.labelFolders = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.labelPeriod = new System.Windows.Forms.Label();
			this.comboBoxPeriod = new System.Windows.Forms.ComboBox();
			this.labelStyle = new System.Windows.Forms.Label();
			this.comboBoxStyle = new System.Windows.Forms.ComboBox();
			this.labelLocal = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.labelWeb = new System.Windows.Forms.Label();
			this.buttonKeywords = new System.Windows.Forms.Button();
			this.buttonOptions = new System.Windows.Forms.Button();
			this.buttonChange = new System.Windows.Forms.Button();
			this.buttonChoose = new System.Windows.Forms.Button();
			this.buttonSuspend = new System.Windows.Forms.Button();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelPicture = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFolders
			// 
			resources.ApplyResources(this.labelFolders, "labelFolders");
			this.labelFolders.Name = "labelFolders";
			// 
			// listBox1
			// 
			resources.ApplyResources(this.listBox1, "listBox1");
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Name = "listBox1";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			resources.ApplyResources(this.buttonRemove, "buttonRemove");
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// labelPeriod
			// 
			resources.ApplyResources(this.labelPeriod, "labelPeriod");
			this.labelPeriod.Name = "labelPeriod";
			// 
			// comboBoxPeriod
			// 
			resources.ApplyResources(this.comboBoxPeriod, "comboBoxPeriod");
			this.comboBoxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPeriod.FormattingEnabled = true;
			this.comboBoxPeriod.Name = "comboBoxPeriod";
			this.comboBoxPeriod.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeriod_SelectedIndexChanged);
			// 
			// labelStyle
			// 
			resources.ApplyResources(this.labelStyle, "labelStyle");
			this.labelStyle.Name = "labelStyle";
			// 
			// comboBoxStyle
			// 
			resources.ApplyResources(this.comboBoxStyle, "comboBoxStyle");
			this.comboBoxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStyle.FormattingEnabled = true;
			this.comboBoxStyle.Items.AddRange(new object[] {
			resources.GetString("comboBoxStyle.Items"),
			resources.GetString("comboBoxStyle.Items1"),
			resources.GetString("comboBoxStyle.Items2"),
			resources.GetString("comboBoxStyle.Items3"),
			resources.GetString("comboBoxStyle.Items4")});
			this.comboBoxStyle.Name = "comboBoxStyle";
			this.comboBoxStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxStyle_SelectedIndexChanged);
			// 
			// labelLocal
			// 
			resources.ApplyResources(this.labelLocal, "labelLocal");
			this.labelLocal.Name = "labelLocal";
			// 
			// trackBar1
			// 
			resources.ApplyResources(this.trackBar1, "trackBar1");
			this.trackBar1.LargeChange = 1;
			this.trackBar1.Maximum = 4;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// labelWeb
			// 
			resources.ApplyResources(this.labelWeb, "labelWeb");
			this.labelWeb.Name = "labelWeb";
			// 
			// buttonKeywords
			// 
			resources.ApplyResources(this.buttonKeywords, "buttonKeywords");
			this.buttonKeywords.Name = "buttonKeywords";
			this.buttonKeywords.UseVisualStyleBackColor = true;
			this.buttonKeywords.Click += new System.EventHandler(this.buttonKeywords_Click);
			// 
			// buttonOptions
			// 
			resources.ApplyResources(this.buttonOptions, "buttonOptions");
			this.buttonOptions.Name = "buttonOptions";
			this.buttonOptions.UseVisualStyleBackColor = true;
			this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
			// 
			// buttonChange
			// 
			resources.ApplyResources(this.buttonChange, "buttonChange");
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// buttonChoose
			// 
			resources.ApplyResources(this.buttonChoose, "buttonChoose");
			this.buttonChoose.Name = "buttonChoose";
			this.buttonChoose.UseVisualStyleBackColor = true;
			this.buttonChoose.Click += new System.EventHandler(this.buttonChoose_Click);
			// 
			// buttonSuspend
			// 
			resources.ApplyResources(this.buttonSuspend, "buttonSuspend");
			this.buttonSuspend.Name = "buttonSuspend";
			this.buttonSuspend.UseVisualStyleBackColor = true;
			this.buttonSuspend.Click += new System.EventHandler(this.buttonSuspend_Click);
			// 
			// labelStatus
			// 
			resources.ApplyResources(this.labelStatus, "labelStatus");
			this.labelStatus.Name = "labelStatus";
			// 
			// labelPicture
			// 
			resources.ApplyResources(this.labelPicture, "labelPicture");
			this.labelPicture.Name = "labelPicture";
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonReset
			// 
			resources.ApplyResources(this.buttonReset, "buttonReset");
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Photostand
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.labelPicture);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.buttonSuspend);
			this.Controls.Add(this.buttonChoose);
			this.Controls.Add(this.buttonChange);
			this.Controls.Add(this.buttonOptions);
			this.Controls.Add(this.buttonKeywords);
			this.Controls.Add(this.labelWeb);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.labelLocal);
			this.Controls.Add(this.comboBoxStyle);
			this.Controls.Add(this.labelStyle);
			this.Controls.Add(this.comboBoxPeriod);
			this.Controls.Add(this.labelPeriod);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.labelFolders);
			this.MaximizeBox = false;
			this.Name = "Photostand";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Photostand_FormClosing);
			this.Resize += new System.EventHandler(this.Photostand_Resize);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFolders;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.Label labelPeriod;
		private System.Windows.Forms.ComboBox comboBoxPeriod;
		private System.Windows.Forms.Label labelStyle;
		private System.Windows.Forms.ComboBox comboBoxStyle;
		private System.Windows.Forms.Label labelLocal;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label labelWeb;
		private System.Windows.Forms.Button buttonKeywords;
		private System.Windows.Forms.Button buttonOptions;
		private System.Windows.Forms.Button buttonChange;
		private System.Windows.Forms.Button buttonChoose;
		private System.Windows.Forms.Button buttonSuspend;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelPicture;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Timer timer1;
	}
}
