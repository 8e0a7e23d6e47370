namespace LanveTo.Road.RTS.LineFrm {
    partial class CurrentHorLineFrm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.StraightRadBtn = new System.Windows.Forms.RadioButton();
            this.ArcRadBtn = new System.Windows.Forms.RadioButton();
            this.SpiralRadBtn = new System.Windows.Forms.RadioButton();
            this.StraightPanel = new System.Windows.Forms.Panel();
            this.LineAzimuthTextBox = new System.Windows.Forms.TextBox();
            this.LineAzimuthLabel = new System.Windows.Forms.Label();
            this.LineLengthTextBox = new System.Windows.Forms.TextBox();
            this.LineLengthLabel = new System.Windows.Forms.Label();
            this.ArcPanel = new System.Windows.Forms.Panel();
            this.ArcLenghtTextBox = new System.Windows.Forms.TextBox();
            this.ArcRadiusTextBox = new System.Windows.Forms.TextBox();
            this.ArcLenghtLabel = new System.Windows.Forms.Label();
            this.ArcRadiusLabel = new System.Windows.Forms.Label();
            this.SpiralPanel = new System.Windows.Forms.Panel();
            this.SpLenTextBox = new System.Windows.Forms.TextBox();
            this.SpRadTextBox = new System.Windows.Forms.TextBox();
            this.SpLenLabel = new System.Windows.Forms.Label();
            this.SpRadLabel = new System.Windows.Forms.Label();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.StartPanel = new System.Windows.Forms.Panel();
            this.StartELabelTextBox = new System.Windows.Forms.TextBox();
            this.StartELabel = new System.Windows.Forms.Label();
            this.StartNLabelTextBox = new System.Windows.Forms.TextBox();
            this.StartNLabel = new System.Windows.Forms.Label();
            this.StartMileageLabelTextBox = new System.Windows.Forms.TextBox();
            this.StartMileageLabel = new System.Windows.Forms.Label();
            this.StartRadBtn = new System.Windows.Forms.RadioButton();
            this.PtRadBtn = new System.Windows.Forms.RadioButton();
            this.PtPanel = new System.Windows.Forms.Panel();
            this.EmptyHintLabel2 = new System.Windows.Forms.Label();
            this.EmptyHintLabel1 = new System.Windows.Forms.Label();
            this.EmptyHintLabel = new System.Windows.Forms.Label();
            this.PtETextBox = new System.Windows.Forms.TextBox();
            this.PtELabel = new System.Windows.Forms.Label();
            this.PtA2TextBox = new System.Windows.Forms.TextBox();
            this.PtA1TextBox = new System.Windows.Forms.TextBox();
            this.PtRadTextBox = new System.Windows.Forms.TextBox();
            this.PtNTextBox = new System.Windows.Forms.TextBox();
            this.PtA2Label = new System.Windows.Forms.Label();
            this.PtA1Label = new System.Windows.Forms.Label();
            this.PtRadLabel = new System.Windows.Forms.Label();
            this.PtNLabel = new System.Windows.Forms.Label();
            this.StraightPanel.SuspendLayout();
            this.ArcPanel.SuspendLayout();
            this.SpiralPanel.SuspendLayout();
            this.StartPanel.SuspendLayout();
            this.PtPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StraightRadBtn
            // 
            this.StraightRadBtn.AutoSize = true;
            this.StraightRadBtn.Location = new System.Drawing.Point(94, 12);
            this.StraightRadBtn.Name = "StraightRadBtn";
            this.StraightRadBtn.Size = new System.Drawing.Size(47, 16);
            this.StraightRadBtn.TabIndex = 0;
            this.StraightRadBtn.TabStop = true;
            this.StraightRadBtn.Text = "直线";
            this.StraightRadBtn.UseVisualStyleBackColor = true;
            this.StraightRadBtn.Click += new System.EventHandler(this.BeelineRadBtn_Click);
            // 
            // ArcRadBtn
            // 
            this.ArcRadBtn.AutoSize = true;
            this.ArcRadBtn.Location = new System.Drawing.Point(164, 12);
            this.ArcRadBtn.Name = "ArcRadBtn";
            this.ArcRadBtn.Size = new System.Drawing.Size(59, 16);
            this.ArcRadBtn.TabIndex = 1;
            this.ArcRadBtn.TabStop = true;
            this.ArcRadBtn.Text = "圆曲线";
            this.ArcRadBtn.UseVisualStyleBackColor = true;
            this.ArcRadBtn.Click += new System.EventHandler(this.ArcRadBtn_Click);
            // 
            // SpiralRadBtn
            // 
            this.SpiralRadBtn.AutoSize = true;
            this.SpiralRadBtn.Location = new System.Drawing.Point(240, 12);
            this.SpiralRadBtn.Name = "SpiralRadBtn";
            this.SpiralRadBtn.Size = new System.Drawing.Size(71, 16);
            this.SpiralRadBtn.TabIndex = 2;
            this.SpiralRadBtn.TabStop = true;
            this.SpiralRadBtn.Text = "缓和曲线";
            this.SpiralRadBtn.UseVisualStyleBackColor = true;
            this.SpiralRadBtn.Click += new System.EventHandler(this.SpiralRadBtn_Click);
            // 
            // StraightPanel
            // 
            this.StraightPanel.BackColor = System.Drawing.SystemColors.Control;
            this.StraightPanel.Controls.Add(this.LineAzimuthTextBox);
            this.StraightPanel.Controls.Add(this.LineAzimuthLabel);
            this.StraightPanel.Controls.Add(this.LineLengthTextBox);
            this.StraightPanel.Controls.Add(this.LineLengthLabel);
            this.StraightPanel.Location = new System.Drawing.Point(3, 47);
            this.StraightPanel.Name = "StraightPanel";
            this.StraightPanel.Size = new System.Drawing.Size(382, 179);
            this.StraightPanel.TabIndex = 4;
            // 
            // LineAzimuthTextBox
            // 
            this.LineAzimuthTextBox.Location = new System.Drawing.Point(155, 28);
            this.LineAzimuthTextBox.Name = "LineAzimuthTextBox";
            this.LineAzimuthTextBox.Size = new System.Drawing.Size(129, 21);
            this.LineAzimuthTextBox.TabIndex = 3;
            // 
            // LineAzimuthLabel
            // 
            this.LineAzimuthLabel.AutoSize = true;
            this.LineAzimuthLabel.Location = new System.Drawing.Point(91, 32);
            this.LineAzimuthLabel.Name = "LineAzimuthLabel";
            this.LineAzimuthLabel.Size = new System.Drawing.Size(41, 12);
            this.LineAzimuthLabel.TabIndex = 2;
            this.LineAzimuthLabel.Text = "方位角";
            // 
            // LineLengthTextBox
            // 
            this.LineLengthTextBox.Location = new System.Drawing.Point(155, 75);
            this.LineLengthTextBox.Name = "LineLengthTextBox";
            this.LineLengthTextBox.Size = new System.Drawing.Size(129, 21);
            this.LineLengthTextBox.TabIndex = 1;
            // 
            // LineLengthLabel
            // 
            this.LineLengthLabel.AutoSize = true;
            this.LineLengthLabel.Location = new System.Drawing.Point(89, 78);
            this.LineLengthLabel.Name = "LineLengthLabel";
            this.LineLengthLabel.Size = new System.Drawing.Size(29, 12);
            this.LineLengthLabel.TabIndex = 0;
            this.LineLengthLabel.Text = "长度";
            // 
            // ArcPanel
            // 
            this.ArcPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ArcPanel.Controls.Add(this.ArcLenghtTextBox);
            this.ArcPanel.Controls.Add(this.ArcRadiusTextBox);
            this.ArcPanel.Controls.Add(this.ArcLenghtLabel);
            this.ArcPanel.Controls.Add(this.ArcRadiusLabel);
            this.ArcPanel.Location = new System.Drawing.Point(3, 47);
            this.ArcPanel.Name = "ArcPanel";
            this.ArcPanel.Size = new System.Drawing.Size(382, 179);
            this.ArcPanel.TabIndex = 5;
            // 
            // ArcLenghtTextBox
            // 
            this.ArcLenghtTextBox.Location = new System.Drawing.Point(155, 75);
            this.ArcLenghtTextBox.Name = "ArcLenghtTextBox";
            this.ArcLenghtTextBox.Size = new System.Drawing.Size(129, 21);
            this.ArcLenghtTextBox.TabIndex = 3;
            // 
            // ArcRadiusTextBox
            // 
            this.ArcRadiusTextBox.Location = new System.Drawing.Point(155, 28);
            this.ArcRadiusTextBox.Name = "ArcRadiusTextBox";
            this.ArcRadiusTextBox.Size = new System.Drawing.Size(129, 21);
            this.ArcRadiusTextBox.TabIndex = 2;
            // 
            // ArcLenghtLabel
            // 
            this.ArcLenghtLabel.AutoSize = true;
            this.ArcLenghtLabel.Location = new System.Drawing.Point(89, 78);
            this.ArcLenghtLabel.Name = "ArcLenghtLabel";
            this.ArcLenghtLabel.Size = new System.Drawing.Size(29, 12);
            this.ArcLenghtLabel.TabIndex = 1;
            this.ArcLenghtLabel.Text = "弧长";
            // 
            // ArcRadiusLabel
            // 
            this.ArcRadiusLabel.AutoSize = true;
            this.ArcRadiusLabel.Location = new System.Drawing.Point(89, 34);
            this.ArcRadiusLabel.Name = "ArcRadiusLabel";
            this.ArcRadiusLabel.Size = new System.Drawing.Size(29, 12);
            this.ArcRadiusLabel.TabIndex = 0;
            this.ArcRadiusLabel.Text = "半径";
            // 
            // SpiralPanel
            // 
            this.SpiralPanel.BackColor = System.Drawing.SystemColors.Control;
            this.SpiralPanel.Controls.Add(this.SpLenTextBox);
            this.SpiralPanel.Controls.Add(this.SpRadTextBox);
            this.SpiralPanel.Controls.Add(this.SpLenLabel);
            this.SpiralPanel.Controls.Add(this.SpRadLabel);
            this.SpiralPanel.Location = new System.Drawing.Point(3, 47);
            this.SpiralPanel.Name = "SpiralPanel";
            this.SpiralPanel.Size = new System.Drawing.Size(382, 179);
            this.SpiralPanel.TabIndex = 6;
            // 
            // SpLenTextBox
            // 
            this.SpLenTextBox.Location = new System.Drawing.Point(155, 78);
            this.SpLenTextBox.Name = "SpLenTextBox";
            this.SpLenTextBox.Size = new System.Drawing.Size(129, 21);
            this.SpLenTextBox.TabIndex = 5;
            // 
            // SpRadTextBox
            // 
            this.SpRadTextBox.Location = new System.Drawing.Point(155, 30);
            this.SpRadTextBox.Name = "SpRadTextBox";
            this.SpRadTextBox.Size = new System.Drawing.Size(129, 21);
            this.SpRadTextBox.TabIndex = 4;
            // 
            // SpLenLabel
            // 
            this.SpLenLabel.AutoSize = true;
            this.SpLenLabel.Location = new System.Drawing.Point(89, 81);
            this.SpLenLabel.Name = "SpLenLabel";
            this.SpLenLabel.Size = new System.Drawing.Size(29, 12);
            this.SpLenLabel.TabIndex = 2;
            this.SpLenLabel.Text = "长度";
            // 
            // SpRadLabel
            // 
            this.SpRadLabel.AutoSize = true;
            this.SpRadLabel.Location = new System.Drawing.Point(89, 33);
            this.SpRadLabel.Name = "SpRadLabel";
            this.SpRadLabel.Size = new System.Drawing.Size(29, 12);
            this.SpRadLabel.TabIndex = 1;
            this.SpRadLabel.Text = "半径";
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(240, 238);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 7;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(73, 238);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 8;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // StartPanel
            // 
            this.StartPanel.BackColor = System.Drawing.SystemColors.Control;
            this.StartPanel.Controls.Add(this.StartELabelTextBox);
            this.StartPanel.Controls.Add(this.StartELabel);
            this.StartPanel.Controls.Add(this.StartNLabelTextBox);
            this.StartPanel.Controls.Add(this.StartNLabel);
            this.StartPanel.Controls.Add(this.StartMileageLabelTextBox);
            this.StartPanel.Controls.Add(this.StartMileageLabel);
            this.StartPanel.Location = new System.Drawing.Point(3, 47);
            this.StartPanel.Name = "StartPanel";
            this.StartPanel.Size = new System.Drawing.Size(382, 179);
            this.StartPanel.TabIndex = 9;
            // 
            // StartELabelTextBox
            // 
            this.StartELabelTextBox.Location = new System.Drawing.Point(155, 67);
            this.StartELabelTextBox.Name = "StartELabelTextBox";
            this.StartELabelTextBox.Size = new System.Drawing.Size(129, 21);
            this.StartELabelTextBox.TabIndex = 5;
            // 
            // StartELabel
            // 
            this.StartELabel.AutoSize = true;
            this.StartELabel.Location = new System.Drawing.Point(68, 71);
            this.StartELabel.Name = "StartELabel";
            this.StartELabel.Size = new System.Drawing.Size(11, 12);
            this.StartELabel.TabIndex = 4;
            this.StartELabel.Text = "E";
            // 
            // StartNLabelTextBox
            // 
            this.StartNLabelTextBox.Location = new System.Drawing.Point(155, 108);
            this.StartNLabelTextBox.Name = "StartNLabelTextBox";
            this.StartNLabelTextBox.Size = new System.Drawing.Size(129, 21);
            this.StartNLabelTextBox.TabIndex = 3;
            // 
            // StartNLabel
            // 
            this.StartNLabel.AutoSize = true;
            this.StartNLabel.Location = new System.Drawing.Point(68, 112);
            this.StartNLabel.Name = "StartNLabel";
            this.StartNLabel.Size = new System.Drawing.Size(11, 12);
            this.StartNLabel.TabIndex = 2;
            this.StartNLabel.Text = "N";
            // 
            // StartMileageLabelTextBox
            // 
            this.StartMileageLabelTextBox.Location = new System.Drawing.Point(155, 28);
            this.StartMileageLabelTextBox.Name = "StartMileageLabelTextBox";
            this.StartMileageLabelTextBox.Size = new System.Drawing.Size(129, 21);
            this.StartMileageLabelTextBox.TabIndex = 1;
            // 
            // StartMileageLabel
            // 
            this.StartMileageLabel.AutoSize = true;
            this.StartMileageLabel.Location = new System.Drawing.Point(68, 33);
            this.StartMileageLabel.Name = "StartMileageLabel";
            this.StartMileageLabel.Size = new System.Drawing.Size(53, 12);
            this.StartMileageLabel.TabIndex = 0;
            this.StartMileageLabel.Text = "起始里程";
            // 
            // StartRadBtn
            // 
            this.StartRadBtn.AutoSize = true;
            this.StartRadBtn.Location = new System.Drawing.Point(12, 12);
            this.StartRadBtn.Name = "StartRadBtn";
            this.StartRadBtn.Size = new System.Drawing.Size(59, 16);
            this.StartRadBtn.TabIndex = 10;
            this.StartRadBtn.TabStop = true;
            this.StartRadBtn.Text = "起始点";
            this.StartRadBtn.UseVisualStyleBackColor = true;
            this.StartRadBtn.CheckedChanged += new System.EventHandler(this.StartRadBtn_Click);
            // 
            // PtRadBtn
            // 
            this.PtRadBtn.AutoSize = true;
            this.PtRadBtn.Location = new System.Drawing.Point(334, 12);
            this.PtRadBtn.Name = "PtRadBtn";
            this.PtRadBtn.Size = new System.Drawing.Size(35, 16);
            this.PtRadBtn.TabIndex = 11;
            this.PtRadBtn.TabStop = true;
            this.PtRadBtn.Text = "点";
            this.PtRadBtn.UseVisualStyleBackColor = true;
            this.PtRadBtn.Click += new System.EventHandler(this.PtBtn_Click);
            // 
            // PtPanel
            // 
            this.PtPanel.Controls.Add(this.EmptyHintLabel2);
            this.PtPanel.Controls.Add(this.EmptyHintLabel1);
            this.PtPanel.Controls.Add(this.EmptyHintLabel);
            this.PtPanel.Controls.Add(this.PtETextBox);
            this.PtPanel.Controls.Add(this.PtELabel);
            this.PtPanel.Controls.Add(this.PtA2TextBox);
            this.PtPanel.Controls.Add(this.PtA1TextBox);
            this.PtPanel.Controls.Add(this.PtRadTextBox);
            this.PtPanel.Controls.Add(this.PtNTextBox);
            this.PtPanel.Controls.Add(this.PtA2Label);
            this.PtPanel.Controls.Add(this.PtA1Label);
            this.PtPanel.Controls.Add(this.PtRadLabel);
            this.PtPanel.Controls.Add(this.PtNLabel);
            this.PtPanel.Location = new System.Drawing.Point(3, 47);
            this.PtPanel.Name = "PtPanel";
            this.PtPanel.Size = new System.Drawing.Size(382, 179);
            this.PtPanel.TabIndex = 12;
            // 
            // EmptyHintLabel2
            // 
            this.EmptyHintLabel2.AutoSize = true;
            this.EmptyHintLabel2.Location = new System.Drawing.Point(296, 139);
            this.EmptyHintLabel2.Name = "EmptyHintLabel2";
            this.EmptyHintLabel2.Size = new System.Drawing.Size(41, 12);
            this.EmptyHintLabel2.TabIndex = 14;
            this.EmptyHintLabel2.Text = "label3";
            // 
            // EmptyHintLabel1
            // 
            this.EmptyHintLabel1.AutoSize = true;
            this.EmptyHintLabel1.Location = new System.Drawing.Point(296, 110);
            this.EmptyHintLabel1.Name = "EmptyHintLabel1";
            this.EmptyHintLabel1.Size = new System.Drawing.Size(41, 12);
            this.EmptyHintLabel1.TabIndex = 13;
            this.EmptyHintLabel1.Text = "label2";
            // 
            // EmptyHintLabel
            // 
            this.EmptyHintLabel.AutoSize = true;
            this.EmptyHintLabel.Location = new System.Drawing.Point(296, 81);
            this.EmptyHintLabel.Name = "EmptyHintLabel";
            this.EmptyHintLabel.Size = new System.Drawing.Size(41, 12);
            this.EmptyHintLabel.TabIndex = 12;
            this.EmptyHintLabel.Text = "label1";
            // 
            // PtETextBox
            // 
            this.PtETextBox.Location = new System.Drawing.Point(146, 12);
            this.PtETextBox.Name = "PtETextBox";
            this.PtETextBox.Size = new System.Drawing.Size(130, 21);
            this.PtETextBox.TabIndex = 11;
            // 
            // PtELabel
            // 
            this.PtELabel.AutoSize = true;
            this.PtELabel.Location = new System.Drawing.Point(80, 16);
            this.PtELabel.Name = "PtELabel";
            this.PtELabel.Size = new System.Drawing.Size(11, 12);
            this.PtELabel.TabIndex = 10;
            this.PtELabel.Text = "E";
            // 
            // PtA2TextBox
            // 
            this.PtA2TextBox.Location = new System.Drawing.Point(146, 139);
            this.PtA2TextBox.Name = "PtA2TextBox";
            this.PtA2TextBox.Size = new System.Drawing.Size(130, 21);
            this.PtA2TextBox.TabIndex = 9;
            // 
            // PtA1TextBox
            // 
            this.PtA1TextBox.Location = new System.Drawing.Point(146, 107);
            this.PtA1TextBox.Name = "PtA1TextBox";
            this.PtA1TextBox.Size = new System.Drawing.Size(130, 21);
            this.PtA1TextBox.TabIndex = 8;
            // 
            // PtRadTextBox
            // 
            this.PtRadTextBox.Location = new System.Drawing.Point(146, 75);
            this.PtRadTextBox.Name = "PtRadTextBox";
            this.PtRadTextBox.Size = new System.Drawing.Size(130, 21);
            this.PtRadTextBox.TabIndex = 7;
            // 
            // PtNTextBox
            // 
            this.PtNTextBox.Location = new System.Drawing.Point(146, 44);
            this.PtNTextBox.Name = "PtNTextBox";
            this.PtNTextBox.Size = new System.Drawing.Size(130, 21);
            this.PtNTextBox.TabIndex = 6;
            // 
            // PtA2Label
            // 
            this.PtA2Label.AutoSize = true;
            this.PtA2Label.Location = new System.Drawing.Point(80, 143);
            this.PtA2Label.Name = "PtA2Label";
            this.PtA2Label.Size = new System.Drawing.Size(17, 12);
            this.PtA2Label.TabIndex = 4;
            this.PtA2Label.Text = "A2";
            // 
            // PtA1Label
            // 
            this.PtA1Label.AutoSize = true;
            this.PtA1Label.Location = new System.Drawing.Point(80, 113);
            this.PtA1Label.Name = "PtA1Label";
            this.PtA1Label.Size = new System.Drawing.Size(17, 12);
            this.PtA1Label.TabIndex = 3;
            this.PtA1Label.Text = "A1";
            // 
            // PtRadLabel
            // 
            this.PtRadLabel.AutoSize = true;
            this.PtRadLabel.Location = new System.Drawing.Point(80, 81);
            this.PtRadLabel.Name = "PtRadLabel";
            this.PtRadLabel.Size = new System.Drawing.Size(29, 12);
            this.PtRadLabel.TabIndex = 2;
            this.PtRadLabel.Text = "半径";
            // 
            // PtNLabel
            // 
            this.PtNLabel.AutoSize = true;
            this.PtNLabel.Location = new System.Drawing.Point(80, 49);
            this.PtNLabel.Name = "PtNLabel";
            this.PtNLabel.Size = new System.Drawing.Size(11, 12);
            this.PtNLabel.TabIndex = 1;
            this.PtNLabel.Text = "N";
            // 
            // CurrentHorLineFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 275);
            this.Controls.Add(this.SpiralPanel);
            this.Controls.Add(this.ArcPanel);
            this.Controls.Add(this.StraightPanel);
            this.Controls.Add(this.PtPanel);
            this.Controls.Add(this.StartPanel);
            this.Controls.Add(this.PtRadBtn);
            this.Controls.Add(this.StartRadBtn);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.SpiralRadBtn);
            this.Controls.Add(this.ArcRadBtn);
            this.Controls.Add(this.StraightRadBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrentHorLineFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CurrentLineFrm";
            this.StraightPanel.ResumeLayout(false);
            this.StraightPanel.PerformLayout();
            this.ArcPanel.ResumeLayout(false);
            this.ArcPanel.PerformLayout();
            this.SpiralPanel.ResumeLayout(false);
            this.SpiralPanel.PerformLayout();
            this.StartPanel.ResumeLayout(false);
            this.StartPanel.PerformLayout();
            this.PtPanel.ResumeLayout(false);
            this.PtPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.RadioButton StraightRadBtn;
        private System.Windows.Forms.RadioButton ArcRadBtn;
        private System.Windows.Forms.RadioButton SpiralRadBtn;
        private System.Windows.Forms.Panel StraightPanel;
        private System.Windows.Forms.TextBox LineLengthTextBox;
        private System.Windows.Forms.Label LineLengthLabel;
        private System.Windows.Forms.Panel ArcPanel;
        private System.Windows.Forms.TextBox ArcLenghtTextBox;
        private System.Windows.Forms.TextBox ArcRadiusTextBox;
        private System.Windows.Forms.Label ArcLenghtLabel;
        private System.Windows.Forms.Label ArcRadiusLabel;
        private System.Windows.Forms.Panel SpiralPanel;
        private System.Windows.Forms.TextBox SpLenTextBox;
        private System.Windows.Forms.TextBox SpRadTextBox;
        private System.Windows.Forms.Label SpLenLabel;
        private System.Windows.Forms.Label SpRadLabel;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button Cancel_Btn;
        private System.Windows.Forms.Panel StartPanel;
        private System.Windows.Forms.TextBox StartMileageLabelTextBox;
        private System.Windows.Forms.Label StartMileageLabel;
        private System.Windows.Forms.TextBox StartNLabelTextBox;
        private System.Windows.Forms.Label StartNLabel;
        private System.Windows.Forms.TextBox StartELabelTextBox;
        private System.Windows.Forms.Label StartELabel;
        private System.Windows.Forms.RadioButton StartRadBtn;
        private System.Windows.Forms.RadioButton PtRadBtn;
        private System.Windows.Forms.Panel PtPanel;
        private System.Windows.Forms.TextBox PtA2TextBox;
        private System.Windows.Forms.TextBox PtA1TextBox;
        private System.Windows.Forms.TextBox PtRadTextBox;
        private System.Windows.Forms.TextBox PtNTextBox;
        private System.Windows.Forms.Label PtA2Label;
        private System.Windows.Forms.Label PtA1Label;
        private System.Windows.Forms.Label PtRadLabel;
        private System.Windows.Forms.Label PtNLabel;
        private System.Windows.Forms.TextBox LineAzimuthTextBox;
        private System.Windows.Forms.Label LineAzimuthLabel;
        private System.Windows.Forms.TextBox PtETextBox;
        private System.Windows.Forms.Label PtELabel;
        private System.Windows.Forms.Label EmptyHintLabel2;
        private System.Windows.Forms.Label EmptyHintLabel1;
        private System.Windows.Forms.Label EmptyHintLabel;
    }
}
