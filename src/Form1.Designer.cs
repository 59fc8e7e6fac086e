namespace KetoAnalysis
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reopenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.AdvancedCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResultsTextBox = new System.Windows.Forms.TextBox();
            this.filedatelabel = new System.Windows.Forms.Label();
            this.filenamelabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.noneradioButton = new System.Windows.Forms.RadioButton();
            this.latestradioButton = new System.Windows.Forms.RadioButton();
            this.lastradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BlobIdToDrawNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ShowAllPolyCheckbox = new System.Windows.Forms.CheckBox();
            this.DeepSearchButton = new System.Windows.Forms.Button();
            this.ShallowButton = new System.Windows.Forms.Button();
            this.CopySettingsButton = new System.Windows.Forms.Button();
            this.numericUpDownLH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownSL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHH = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHL = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FilteredRadioButton = new System.Windows.Forms.RadioButton();
            this.HighlightRadioButton = new System.Windows.Forms.RadioButton();
            this.OriginalRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlobIdToDrawNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHL)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(923, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.reopenToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // reopenToolStripMenuItem
            // 
            this.reopenToolStripMenuItem.Name = "reopenToolStripMenuItem";
            this.reopenToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.reopenToolStripMenuItem.Text = "Reopen";
            this.reopenToolStripMenuItem.Click += new System.EventHandler(this.reopenToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.AdvancedCheckBox);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.ResultsTextBox);
            this.splitContainer1.Panel2.Controls.Add(this.filedatelabel);
            this.splitContainer1.Panel2.Controls.Add(this.filenamelabel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.BlobIdToDrawNumericUpDown);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ShowAllPolyCheckbox);
            this.splitContainer1.Panel2.Controls.Add(this.DeepSearchButton);
            this.splitContainer1.Panel2.Controls.Add(this.ShallowButton);
            this.splitContainer1.Panel2.Controls.Add(this.CopySettingsButton);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownLH);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownLL);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownSH);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownSL);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownHH);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDownHL);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(923, 467);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(420, 467);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // AdvancedCheckBox
            // 
            this.AdvancedCheckBox.AutoSize = true;
            this.AdvancedCheckBox.Checked = global::KetoAnalysis.Properties.Settings.Default.Advanced;
            this.AdvancedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::KetoAnalysis.Properties.Settings.Default, "Advanced", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AdvancedCheckBox.Location = new System.Drawing.Point(227, 13);
            this.AdvancedCheckBox.Name = "AdvancedCheckBox";
            this.AdvancedCheckBox.Size = new System.Drawing.Size(75, 17);
            this.AdvancedCheckBox.TabIndex = 34;
            this.AdvancedCheckBox.Text = "Advanced";
            this.AdvancedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "label1";
            // 
            // ResultsTextBox
            // 
            this.ResultsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsTextBox.Location = new System.Drawing.Point(16, 224);
            this.ResultsTextBox.Multiline = true;
            this.ResultsTextBox.Name = "ResultsTextBox";
            this.ResultsTextBox.ReadOnly = true;
            this.ResultsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResultsTextBox.Size = new System.Drawing.Size(471, 231);
            this.ResultsTextBox.TabIndex = 32;
            // 
            // filedatelabel
            // 
            this.filedatelabel.AutoSize = true;
            this.filedatelabel.Location = new System.Drawing.Point(226, 76);
            this.filedatelabel.Name = "filedatelabel";
            this.filedatelabel.Size = new System.Drawing.Size(46, 13);
            this.filedatelabel.TabIndex = 31;
            this.filedatelabel.Text = "FileDate";
            // 
            // filenamelabel
            // 
            this.filenamelabel.AutoSize = true;
            this.filenamelabel.Location = new System.Drawing.Point(226, 58);
            this.filenamelabel.Name = "filenamelabel";
            this.filenamelabel.Size = new System.Drawing.Size(51, 13);
            this.filenamelabel.TabIndex = 30;
            this.filenamelabel.Text = "FileName";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.noneradioButton);
            this.groupBox3.Controls.Add(this.latestradioButton);
            this.groupBox3.Controls.Add(this.lastradioButton);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(124, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(96, 101);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Load File";
            // 
            // noneradioButton
            // 
            this.noneradioButton.AutoSize = true;
            this.noneradioButton.Checked = global::KetoAnalysis.Properties.Settings.Default.LoadNone;
            this.noneradioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::KetoAnalysis.Properties.Settings.Default, "LoadNone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.noneradioButton.Location = new System.Drawing.Point(7, 69);
            this.noneradioButton.Name = "noneradioButton";
            this.noneradioButton.Size = new System.Drawing.Size(51, 17);
            this.noneradioButton.TabIndex = 2;
            this.noneradioButton.TabStop = true;
            this.noneradioButton.Text = "None";
            this.noneradioButton.UseVisualStyleBackColor = true;
            // 
            // latestradioButton
            // 
            this.latestradioButton.AutoSize = true;
            this.latestradioButton.Checked = global::KetoAnalysis.Properties.Settings.Default.LoadLatest;
            this.latestradioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::KetoAnalysis.Properties.Settings.Default, "LoadLatest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.latestradioButton.Location = new System.Drawing.Point(7, 45);
            this.latestradioButton.Name = "latestradioButton";
            this.latestradioButton.Size = new System.Drawing.Size(54, 17);
            this.latestradioButton.TabIndex = 1;
            this.latestradioButton.TabStop = true;
            this.latestradioButton.Text = "Latest";
            this.latestradioButton.UseVisualStyleBackColor = true;
            // 
            // lastradioButton
            // 
            this.lastradioButton.AutoSize = true;
            this.lastradioButton.Checked = global::KetoAnalysis.Properties.Settings.Default.LoadLast;
            this.lastradioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::KetoAnalysis.Properties.Settings.Default, "LoadLast", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lastradioButton.Location = new System.Drawing.Point(7, 20);
            this.lastradioButton.Name = "lastradioButton";
            this.lastradioButton.Size = new System.Drawing.Size(45, 17);
            this.lastradioButton.TabIndex = 0;
            this.lastradioButton.TabStop = true;
            this.lastradioButton.Text = "Last";
            this.lastradioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(96, 101);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Open on Start";
            // 
            // BlobIdToDrawNumericUpDown
            // 
            this.BlobIdToDrawNumericUpDown.Location = new System.Drawing.Point(227, 96);
            this.BlobIdToDrawNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.BlobIdToDrawNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BlobIdToDrawNumericUpDown.Name = "BlobIdToDrawNumericUpDown";
            this.BlobIdToDrawNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.BlobIdToDrawNumericUpDown.TabIndex = 29;
            this.BlobIdToDrawNumericUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.BlobIdToDrawNumericUpDown.ValueChanged += new System.EventHandler(this.BlobIdToDrawNumericUpDown_ValueChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Location = new System.Drawing.Point(346, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(141, 206);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            // 
            // ShowAllPolyCheckbox
            // 
            this.ShowAllPolyCheckbox.AutoSize = true;
            this.ShowAllPolyCheckbox.Location = new System.Drawing.Point(227, 33);
            this.ShowAllPolyCheckbox.Name = "ShowAllPolyCheckbox";
            this.ShowAllPolyCheckbox.Size = new System.Drawing.Size(113, 17);
            this.ShowAllPolyCheckbox.TabIndex = 27;
            this.ShowAllPolyCheckbox.Text = "Show All Polygons";
            this.ShowAllPolyCheckbox.UseVisualStyleBackColor = true;
            this.ShowAllPolyCheckbox.CheckedChanged += new System.EventHandler(this.ShowAllPolyCheckbox_CheckedChanged);
            // 
            // DeepSearchButton
            // 
            this.DeepSearchButton.Location = new System.Drawing.Point(189, 143);
            this.DeepSearchButton.Name = "DeepSearchButton";
            this.DeepSearchButton.Size = new System.Drawing.Size(110, 23);
            this.DeepSearchButton.TabIndex = 26;
            this.DeepSearchButton.Text = "Deep Search";
            this.DeepSearchButton.UseVisualStyleBackColor = true;
            this.DeepSearchButton.Click += new System.EventHandler(this.DeepSearchButton_Click);
            // 
            // ShallowButton
            // 
            this.ShallowButton.Location = new System.Drawing.Point(189, 120);
            this.ShallowButton.Name = "ShallowButton";
            this.ShallowButton.Size = new System.Drawing.Size(110, 23);
            this.ShallowButton.TabIndex = 25;
            this.ShallowButton.Text = "ShallowSearch";
            this.ShallowButton.UseVisualStyleBackColor = true;
            this.ShallowButton.Click += new System.EventHandler(this.ShallowButton_Click);
            // 
            // CopySettingsButton
            // 
            this.CopySettingsButton.Location = new System.Drawing.Point(189, 169);
            this.CopySettingsButton.Name = "CopySettingsButton";
            this.CopySettingsButton.Size = new System.Drawing.Size(110, 23);
            this.CopySettingsButton.TabIndex = 24;
            this.CopySettingsButton.Text = "Copy settings";
            this.CopySettingsButton.UseVisualStyleBackColor = true;
            this.CopySettingsButton.Click += new System.EventHandler(this.CopySettingsButton_Click);
            // 
            // numericUpDownLH
            // 
            this.numericUpDownLH.DecimalPlaces = 2;
            this.numericUpDownLH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLH.Location = new System.Drawing.Point(124, 145);
            this.numericUpDownLH.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLH.Name = "numericUpDownLH";
            this.numericUpDownLH.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownLH.TabIndex = 21;
            this.numericUpDownLH.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numericUpDownLH.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // numericUpDownLL
            // 
            this.numericUpDownLL.DecimalPlaces = 2;
            this.numericUpDownLL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLL.Location = new System.Drawing.Point(124, 119);
            this.numericUpDownLL.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLL.Name = "numericUpDownLL";
            this.numericUpDownLL.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownLL.TabIndex = 19;
            this.numericUpDownLL.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLL.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // numericUpDownSH
            // 
            this.numericUpDownSH.DecimalPlaces = 2;
            this.numericUpDownSH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSH.Location = new System.Drawing.Point(67, 145);
            this.numericUpDownSH.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSH.Name = "numericUpDownSH";
            this.numericUpDownSH.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownSH.TabIndex = 17;
            this.numericUpDownSH.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSH.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // numericUpDownSL
            // 
            this.numericUpDownSL.DecimalPlaces = 2;
            this.numericUpDownSL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSL.Location = new System.Drawing.Point(67, 119);
            this.numericUpDownSL.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSL.Name = "numericUpDownSL";
            this.numericUpDownSL.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownSL.TabIndex = 15;
            this.numericUpDownSL.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numericUpDownSL.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // numericUpDownHH
            // 
            this.numericUpDownHH.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHH.Location = new System.Drawing.Point(16, 146);
            this.numericUpDownHH.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDownHH.Name = "numericUpDownHH";
            this.numericUpDownHH.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownHH.TabIndex = 13;
            this.numericUpDownHH.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownHH.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // numericUpDownHL
            // 
            this.numericUpDownHL.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHL.Location = new System.Drawing.Point(16, 120);
            this.numericUpDownHL.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDownHL.Name = "numericUpDownHL";
            this.numericUpDownHL.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownHL.TabIndex = 11;
            this.numericUpDownHL.Value = new decimal(new int[] {
            330,
            0,
            0,
            0});
            this.numericUpDownHL.ValueChanged += new System.EventHandler(this.FilterNumericUpDown_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.FilteredRadioButton);
            this.groupBox2.Controls.Add(this.HighlightRadioButton);
            this.groupBox2.Controls.Add(this.OriginalRadioButton);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(16, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(96, 101);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Show Image";
            // 
            // FilteredRadioButton
            // 
            this.FilteredRadioButton.AutoSize = true;
            this.FilteredRadioButton.Location = new System.Drawing.Point(7, 69);
            this.FilteredRadioButton.Name = "FilteredRadioButton";
            this.FilteredRadioButton.Size = new System.Drawing.Size(59, 17);
            this.FilteredRadioButton.TabIndex = 2;
            this.FilteredRadioButton.TabStop = true;
            this.FilteredRadioButton.Text = "Filtered";
            this.FilteredRadioButton.UseVisualStyleBackColor = true;
            this.FilteredRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // HighlightRadioButton
            // 
            this.HighlightRadioButton.AutoSize = true;
            this.HighlightRadioButton.Location = new System.Drawing.Point(7, 45);
            this.HighlightRadioButton.Name = "HighlightRadioButton";
            this.HighlightRadioButton.Size = new System.Drawing.Size(66, 17);
            this.HighlightRadioButton.TabIndex = 1;
            this.HighlightRadioButton.TabStop = true;
            this.HighlightRadioButton.Text = "Highlight";
            this.HighlightRadioButton.UseVisualStyleBackColor = true;
            this.HighlightRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // OriginalRadioButton
            // 
            this.OriginalRadioButton.AutoSize = true;
            this.OriginalRadioButton.Location = new System.Drawing.Point(7, 20);
            this.OriginalRadioButton.Name = "OriginalRadioButton";
            this.OriginalRadioButton.Size = new System.Drawing.Size(60, 17);
            this.OriginalRadioButton.TabIndex = 0;
            this.OriginalRadioButton.TabStop = true;
            this.OriginalRadioButton.Text = "Original";
            this.OriginalRadioButton.UseVisualStyleBackColor = true;
            this.OriginalRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(96, 101);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Show Image";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.ReadOnlyChecked = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 491);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "KetoAnalysis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed_1);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlobIdToDrawNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHL)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reopenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.NumericUpDown numericUpDownLH;
        private System.Windows.Forms.NumericUpDown numericUpDownLL;
        private System.Windows.Forms.NumericUpDown numericUpDownSH;
        private System.Windows.Forms.NumericUpDown numericUpDownSL;
        private System.Windows.Forms.NumericUpDown numericUpDownHL;
        public System.Windows.Forms.NumericUpDown numericUpDownHH;
        private System.Windows.Forms.Button CopySettingsButton;
        private System.Windows.Forms.Button DeepSearchButton;
        private System.Windows.Forms.Button ShallowButton;
        private System.Windows.Forms.CheckBox ShowAllPolyCheckbox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.NumericUpDown BlobIdToDrawNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton noneradioButton;
        private System.Windows.Forms.RadioButton latestradioButton;
        private System.Windows.Forms.RadioButton lastradioButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton FilteredRadioButton;
        private System.Windows.Forms.RadioButton HighlightRadioButton;
        private System.Windows.Forms.RadioButton OriginalRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label filenamelabel;
        private System.Windows.Forms.Label filedatelabel;
        private System.Windows.Forms.TextBox ResultsTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox AdvancedCheckBox;
    }
}
