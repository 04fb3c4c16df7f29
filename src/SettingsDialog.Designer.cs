namespace Lormenix.JustType
{
    partial class SettingsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
            this.panelLayout = new System.Windows.Forms.Panel();
            this.pictureBoxLayout4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayout3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayout2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayout1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxLayout0 = new System.Windows.Forms.PictureBox();
            this.panelFingering = new System.Windows.Forms.Panel();
            this.pictureBoxFingering3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFingering2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFingering1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxFingering0 = new System.Windows.Forms.PictureBox();
            this.panelColor = new System.Windows.Forms.Panel();
            this.pictureBoxColor1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxColor0 = new System.Windows.Forms.PictureBox();
            this.pictureBoxColor2 = new System.Windows.Forms.PictureBox();
            this.labelHeader = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.checkBoxColoredKeys = new System.Windows.Forms.CheckBox();
            this.labelAutoValue = new System.Windows.Forms.Label();
            this.labelOpacityValue = new System.Windows.Forms.Label();
            this.trackBarHideDelay = new System.Windows.Forms.TrackBar();
            this.labelAuto = new System.Windows.Forms.Label();
            this.labelOpacity = new System.Windows.Forms.Label();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.panelLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout0)).BeginInit();
            this.panelFingering.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering0)).BeginInit();
            this.panelColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor2)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHideDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLayout
            // 
            this.panelLayout.Controls.Add(this.pictureBoxLayout4);
            this.panelLayout.Controls.Add(this.pictureBoxLayout3);
            this.panelLayout.Controls.Add(this.pictureBoxLayout2);
            this.panelLayout.Controls.Add(this.pictureBoxLayout1);
            this.panelLayout.Controls.Add(this.pictureBoxLayout0);
            this.panelLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLayout.Location = new System.Drawing.Point(12, 65);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.Padding = new System.Windows.Forms.Padding(9, 40, 8, 8);
            this.panelLayout.Size = new System.Drawing.Size(625, 243);
            this.panelLayout.TabIndex = 0;
            this.panelLayout.Tag = "Keyboard Model";
            this.panelLayout.Visible = false;
            // 
            // pictureBoxLayout4
            // 
            this.pictureBoxLayout4.BackColor = System.Drawing.Color.White;
            this.pictureBoxLayout4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLayout4.Image")));
            this.pictureBoxLayout4.Location = new System.Drawing.Point(493, 40);
            this.pictureBoxLayout4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLayout4.Name = "pictureBoxLayout4";
            this.pictureBoxLayout4.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxLayout4.Size = new System.Drawing.Size(121, 145);
            this.pictureBoxLayout4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLayout4.TabIndex = 4;
            this.pictureBoxLayout4.TabStop = false;
            this.pictureBoxLayout4.Tag = "4";
            this.pictureBoxLayout4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxLayout3
            // 
            this.pictureBoxLayout3.BackColor = System.Drawing.Color.White;
            this.pictureBoxLayout3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLayout3.Image")));
            this.pictureBoxLayout3.Location = new System.Drawing.Point(372, 40);
            this.pictureBoxLayout3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLayout3.Name = "pictureBoxLayout3";
            this.pictureBoxLayout3.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxLayout3.Size = new System.Drawing.Size(121, 145);
            this.pictureBoxLayout3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLayout3.TabIndex = 3;
            this.pictureBoxLayout3.TabStop = false;
            this.pictureBoxLayout3.Tag = "3";
            this.pictureBoxLayout3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxLayout2
            // 
            this.pictureBoxLayout2.BackColor = System.Drawing.Color.White;
            this.pictureBoxLayout2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLayout2.Image")));
            this.pictureBoxLayout2.Location = new System.Drawing.Point(251, 40);
            this.pictureBoxLayout2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLayout2.Name = "pictureBoxLayout2";
            this.pictureBoxLayout2.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxLayout2.Size = new System.Drawing.Size(121, 145);
            this.pictureBoxLayout2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLayout2.TabIndex = 2;
            this.pictureBoxLayout2.TabStop = false;
            this.pictureBoxLayout2.Tag = "2";
            this.pictureBoxLayout2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxLayout1
            // 
            this.pictureBoxLayout1.BackColor = System.Drawing.Color.White;
            this.pictureBoxLayout1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLayout1.Image")));
            this.pictureBoxLayout1.Location = new System.Drawing.Point(130, 40);
            this.pictureBoxLayout1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLayout1.Name = "pictureBoxLayout1";
            this.pictureBoxLayout1.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxLayout1.Size = new System.Drawing.Size(121, 145);
            this.pictureBoxLayout1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLayout1.TabIndex = 1;
            this.pictureBoxLayout1.TabStop = false;
            this.pictureBoxLayout1.Tag = "1";
            this.pictureBoxLayout1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxLayout0
            // 
            this.pictureBoxLayout0.BackColor = System.Drawing.Color.Red;
            this.pictureBoxLayout0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLayout0.Image")));
            this.pictureBoxLayout0.Location = new System.Drawing.Point(9, 40);
            this.pictureBoxLayout0.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLayout0.Name = "pictureBoxLayout0";
            this.pictureBoxLayout0.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxLayout0.Size = new System.Drawing.Size(121, 145);
            this.pictureBoxLayout0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLayout0.TabIndex = 0;
            this.pictureBoxLayout0.TabStop = false;
            this.pictureBoxLayout0.Tag = "0";
            this.pictureBoxLayout0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // panelFingering
            // 
            this.panelFingering.Controls.Add(this.pictureBoxFingering3);
            this.panelFingering.Controls.Add(this.pictureBoxFingering2);
            this.panelFingering.Controls.Add(this.pictureBoxFingering1);
            this.panelFingering.Controls.Add(this.pictureBoxFingering0);
            this.panelFingering.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFingering.Location = new System.Drawing.Point(12, 308);
            this.panelFingering.Name = "panelFingering";
            this.panelFingering.Padding = new System.Windows.Forms.Padding(8);
            this.panelFingering.Size = new System.Drawing.Size(625, 243);
            this.panelFingering.TabIndex = 1;
            this.panelFingering.Tag = "Finger Placement";
            // 
            // pictureBoxFingering3
            // 
            this.pictureBoxFingering3.BackColor = System.Drawing.Color.White;
            this.pictureBoxFingering3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFingering3.Image")));
            this.pictureBoxFingering3.Location = new System.Drawing.Point(312, 121);
            this.pictureBoxFingering3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxFingering3.Name = "pictureBoxFingering3";
            this.pictureBoxFingering3.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxFingering3.Size = new System.Drawing.Size(303, 113);
            this.pictureBoxFingering3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFingering3.TabIndex = 4;
            this.pictureBoxFingering3.TabStop = false;
            this.pictureBoxFingering3.Tag = "3";
            this.pictureBoxFingering3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxFingering2
            // 
            this.pictureBoxFingering2.BackColor = System.Drawing.Color.White;
            this.pictureBoxFingering2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFingering2.Image")));
            this.pictureBoxFingering2.Location = new System.Drawing.Point(9, 121);
            this.pictureBoxFingering2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxFingering2.Name = "pictureBoxFingering2";
            this.pictureBoxFingering2.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxFingering2.Size = new System.Drawing.Size(303, 113);
            this.pictureBoxFingering2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFingering2.TabIndex = 3;
            this.pictureBoxFingering2.TabStop = false;
            this.pictureBoxFingering2.Tag = "2";
            this.pictureBoxFingering2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxFingering1
            // 
            this.pictureBoxFingering1.BackColor = System.Drawing.Color.White;
            this.pictureBoxFingering1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFingering1.Image")));
            this.pictureBoxFingering1.Location = new System.Drawing.Point(312, 8);
            this.pictureBoxFingering1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxFingering1.Name = "pictureBoxFingering1";
            this.pictureBoxFingering1.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxFingering1.Size = new System.Drawing.Size(303, 113);
            this.pictureBoxFingering1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFingering1.TabIndex = 2;
            this.pictureBoxFingering1.TabStop = false;
            this.pictureBoxFingering1.Tag = "1";
            this.pictureBoxFingering1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxFingering0
            // 
            this.pictureBoxFingering0.BackColor = System.Drawing.Color.Red;
            this.pictureBoxFingering0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFingering0.Image")));
            this.pictureBoxFingering0.Location = new System.Drawing.Point(9, 8);
            this.pictureBoxFingering0.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxFingering0.Name = "pictureBoxFingering0";
            this.pictureBoxFingering0.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxFingering0.Size = new System.Drawing.Size(303, 113);
            this.pictureBoxFingering0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFingering0.TabIndex = 1;
            this.pictureBoxFingering0.TabStop = false;
            this.pictureBoxFingering0.Tag = "0";
            this.pictureBoxFingering0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // panelColor
            // 
            this.panelColor.Controls.Add(this.pictureBoxColor1);
            this.panelColor.Controls.Add(this.pictureBoxColor0);
            this.panelColor.Controls.Add(this.pictureBoxColor2);
            this.panelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColor.Location = new System.Drawing.Point(12, 551);
            this.panelColor.Name = "panelColor";
            this.panelColor.Padding = new System.Windows.Forms.Padding(8, 40, 8, 8);
            this.panelColor.Size = new System.Drawing.Size(625, 243);
            this.panelColor.TabIndex = 2;
            this.panelColor.Tag = "Keyboard Background";
            this.panelColor.Visible = false;
            // 
            // pictureBoxColor1
            // 
            this.pictureBoxColor1.BackColor = System.Drawing.Color.White;
            this.pictureBoxColor1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxColor1.Image")));
            this.pictureBoxColor1.Location = new System.Drawing.Point(211, 40);
            this.pictureBoxColor1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxColor1.Name = "pictureBoxColor1";
            this.pictureBoxColor1.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxColor1.Size = new System.Drawing.Size(202, 145);
            this.pictureBoxColor1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxColor1.TabIndex = 3;
            this.pictureBoxColor1.TabStop = false;
            this.pictureBoxColor1.Tag = "1";
            this.pictureBoxColor1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxColor0
            // 
            this.pictureBoxColor0.BackColor = System.Drawing.Color.Red;
            this.pictureBoxColor0.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxColor0.Image")));
            this.pictureBoxColor0.Location = new System.Drawing.Point(9, 40);
            this.pictureBoxColor0.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxColor0.Name = "pictureBoxColor0";
            this.pictureBoxColor0.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxColor0.Size = new System.Drawing.Size(202, 145);
            this.pictureBoxColor0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxColor0.TabIndex = 2;
            this.pictureBoxColor0.TabStop = false;
            this.pictureBoxColor0.Tag = "0";
            this.pictureBoxColor0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // pictureBoxColor2
            // 
            this.pictureBoxColor2.BackColor = System.Drawing.Color.White;
            this.pictureBoxColor2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxColor2.Image")));
            this.pictureBoxColor2.Location = new System.Drawing.Point(413, 40);
            this.pictureBoxColor2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxColor2.Name = "pictureBoxColor2";
            this.pictureBoxColor2.Padding = new System.Windows.Forms.Padding(8);
            this.pictureBoxColor2.Size = new System.Drawing.Size(202, 145);
            this.pictureBoxColor2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxColor2.TabIndex = 1;
            this.pictureBoxColor2.TabStop = false;
            this.pictureBoxColor2.Tag = "2";
            this.pictureBoxColor2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            // 
            // labelHeader
            // 
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHeader.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelHeader.Location = new System.Drawing.Point(12, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(625, 65);
            this.labelHeader.TabIndex = 3;
            this.labelHeader.Text = "Finger Placement";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonPrev);
            this.panelButtons.Controls.Add(this.buttonNext);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(12, 1037);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(15, 24, 15, 8);
            this.panelButtons.Size = new System.Drawing.Size(625, 64);
            this.panelButtons.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(18, 22);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 31);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev.Enabled = false;
            this.buttonPrev.Location = new System.Drawing.Point(401, 22);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(100, 31);
            this.buttonPrev.TabIndex = 2;
            this.buttonPrev.Text = "< Previous";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(507, 22);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(100, 31);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.checkBoxAutoRun);
            this.panelOptions.Controls.Add(this.checkBoxColoredKeys);
            this.panelOptions.Controls.Add(this.labelAutoValue);
            this.panelOptions.Controls.Add(this.labelOpacityValue);
            this.panelOptions.Controls.Add(this.trackBarHideDelay);
            this.panelOptions.Controls.Add(this.labelAuto);
            this.panelOptions.Controls.Add(this.labelOpacity);
            this.panelOptions.Controls.Add(this.trackBarOpacity);
            this.panelOptions.Controls.Add(this.checkBoxAuto);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(12, 794);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Padding = new System.Windows.Forms.Padding(8, 40, 8, 8);
            this.panelOptions.Size = new System.Drawing.Size(625, 243);
            this.panelOptions.TabIndex = 0;
            this.panelOptions.Tag = "Options";
            this.panelOptions.Visible = false;
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Checked = true;
            this.checkBoxAutoRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoRun.Location = new System.Drawing.Point(374, 55);
            this.checkBoxAutoRun.Name = "checkBoxAutoRun";
            this.checkBoxAutoRun.Size = new System.Drawing.Size(177, 22);
            this.checkBoxAutoRun.TabIndex = 8;
            this.checkBoxAutoRun.Text = "Run when Windows starts";
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            // 
            // checkBoxColoredKeys
            // 
            this.checkBoxColoredKeys.AutoSize = true;
            this.checkBoxColoredKeys.Checked = true;
            this.checkBoxColoredKeys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxColoredKeys.Location = new System.Drawing.Point(374, 27);
            this.checkBoxColoredKeys.Name = "checkBoxColoredKeys";
            this.checkBoxColoredKeys.Size = new System.Drawing.Size(101, 22);
            this.checkBoxColoredKeys.TabIndex = 7;
            this.checkBoxColoredKeys.Text = "Colored keys";
            this.checkBoxColoredKeys.UseVisualStyleBackColor = true;
            // 
            // labelAutoValue
            // 
            this.labelAutoValue.Location = new System.Drawing.Point(228, 52);
            this.labelAutoValue.Name = "labelAutoValue";
            this.labelAutoValue.Size = new System.Drawing.Size(66, 18);
            this.labelAutoValue.TabIndex = 2;
            this.labelAutoValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelOpacityValue
            // 
            this.labelOpacityValue.Location = new System.Drawing.Point(228, 128);
            this.labelOpacityValue.Name = "labelOpacityValue";
            this.labelOpacityValue.Size = new System.Drawing.Size(66, 18);
            this.labelOpacityValue.TabIndex = 5;
            this.labelOpacityValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // trackBarHideDelay
            // 
            this.trackBarHideDelay.Location = new System.Drawing.Point(80, 73);
            this.trackBarHideDelay.Minimum = 1;
            this.trackBarHideDelay.Name = "trackBarHideDelay";
            this.trackBarHideDelay.Size = new System.Drawing.Size(214, 50);
            this.trackBarHideDelay.TabIndex = 3;
            this.trackBarHideDelay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarHideDelay.Value = 10;
            this.trackBarHideDelay.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // labelAuto
            // 
            this.labelAuto.AutoSize = true;
            this.labelAuto.Location = new System.Drawing.Point(83, 52);
            this.labelAuto.Name = "labelAuto";
            this.labelAuto.Size = new System.Drawing.Size(69, 18);
            this.labelAuto.TabIndex = 1;
            this.labelAuto.Text = "Hide delay";
            // 
            // labelOpacity
            // 
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.Location = new System.Drawing.Point(83, 128);
            this.labelOpacity.Name = "labelOpacity";
            this.labelOpacity.Size = new System.Drawing.Size(107, 18);
            this.labelOpacity.TabIndex = 4;
            this.labelOpacity.Text = "Keyboard opacity";
            // 
            // trackBarOpacity
            // 
            this.trackBarOpacity.Location = new System.Drawing.Point(80, 149);
            this.trackBarOpacity.Minimum = 1;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Size = new System.Drawing.Size(214, 50);
            this.trackBarOpacity.TabIndex = 6;
            this.trackBarOpacity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarOpacity.Value = 10;
            this.trackBarOpacity.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Checked = true;
            this.checkBoxAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAuto.Location = new System.Drawing.Point(86, 27);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(125, 22);
            this.checkBoxAuto.TabIndex = 0;
            this.checkBoxAuto.Text = "Auto hide/popup";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            this.checkBoxAuto.CheckedChanged += new System.EventHandler(this.checkBoxAuto_CheckedChanged);
            // 
            // SettingsDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(649, 1004);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.panelColor);
            this.Controls.Add(this.panelFingering);
            this.Controls.Add(this.panelLayout);
            this.Controls.Add(this.labelHeader);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog";
            this.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JustType Settings";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.Shown += new System.EventHandler(this.SettingsDialog_Shown);
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLayout0)).EndInit();
            this.panelFingering.ResumeLayout(false);
            this.panelFingering.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFingering0)).EndInit();
            this.panelColor.ResumeLayout(false);
            this.panelColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColor2)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHideDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelLayout;
        private System.Windows.Forms.PictureBox pictureBoxLayout0;
        private System.Windows.Forms.PictureBox pictureBoxLayout2;
        private System.Windows.Forms.PictureBox pictureBoxLayout1;
        private System.Windows.Forms.PictureBox pictureBoxLayout3;
        private System.Windows.Forms.PictureBox pictureBoxLayout4;
        private System.Windows.Forms.Panel panelFingering;
        private System.Windows.Forms.PictureBox pictureBoxFingering1;
        private System.Windows.Forms.PictureBox pictureBoxFingering0;
        private System.Windows.Forms.PictureBox pictureBoxFingering3;
        private System.Windows.Forms.PictureBox pictureBoxFingering2;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.PictureBox pictureBoxColor2;
        private System.Windows.Forms.PictureBox pictureBoxColor1;
        private System.Windows.Forms.PictureBox pictureBoxColor0;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Label labelOpacity;
        private System.Windows.Forms.TrackBar trackBarOpacity;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private System.Windows.Forms.Label labelAuto;
        private System.Windows.Forms.TrackBar trackBarHideDelay;
        private System.Windows.Forms.Label labelOpacityValue;
        private System.Windows.Forms.Label labelAutoValue;
        private System.Windows.Forms.CheckBox checkBoxColoredKeys;
        private System.Windows.Forms.CheckBox checkBoxAutoRun;
    }
}
