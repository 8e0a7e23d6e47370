namespace LanveTo.Road.NTS.LineFrm {
    partial class HalLineFrm {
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
            this.StartRadBtn = new System.Windows.Forms.RadioButton();
            this.BeeLineRadBtn = new System.Windows.Forms.RadioButton();
            this.ArcRadBtn = new System.Windows.Forms.RadioButton();
            this.SpiralRadBtn = new System.Windows.Forms.RadioButton();
            this.StartPanel = new System.Windows.Forms.Panel();
            this.StartMileageTextBox = new System.Windows.Forms.TextBox();
            this.StartMileageLabel = new System.Windows.Forms.Label();
            this.StartNTextBox = new System.Windows.Forms.TextBox();
            this.StartNLabel = new System.Windows.Forms.Label();
            this.StartETextBox = new System.Windows.Forms.TextBox();
            this.StartELabel = new System.Windows.Forms.Label();
            this.AngleTextBox = new System.Windows.Forms.TextBox();
            this.AngleLabel = new System.Windows.Forms.Label();
            this.BeeLinePanel = new System.Windows.Forms.Panel();
            this.LineLengthTextBox = new System.Windows.Forms.TextBox();
            this.LineLengthLabel = new System.Windows.Forms.Label();
            this.ArcPanel = new System.Windows.Forms.Panel();
            this.ArcRadiusTextBox = new System.Windows.Forms.TextBox();
            this.ArcRadiusLabel = new System.Windows.Forms.Label();
            this.ArcLengthTextBox = new System.Windows.Forms.TextBox();
            this.ArcLengthLabel = new System.Windows.Forms.Label();
            this.SpiralPanel = new System.Windows.Forms.Panel();
            this.SpParamTextBox = new System.Windows.Forms.TextBox();
            this.SpParamLabel = new System.Windows.Forms.Label();
            this.SpStartRadTextBox = new System.Windows.Forms.TextBox();
            this.SpStartRadLabel = new System.Windows.Forms.Label();
            this.SpEndRadTextBox = new System.Windows.Forms.TextBox();
            this.SpEndRadLabel = new System.Windows.Forms.Label();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.StartPanel.SuspendLayout();
            this.BeeLinePanel.SuspendLayout();
            this.ArcPanel.SuspendLayout();
            this.SpiralPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartRadBtn
            // 
            this.StartRadBtn.AutoSize = true;
            this.StartRadBtn.Location = new System.Drawing.Point(12, 12);
            this.StartRadBtn.Name = "StartRadBtn";
            this.StartRadBtn.Size = new System.Drawing.Size(59, 16);
            this.StartRadBtn.TabIndex = 0;
            this.StartRadBtn.TabStop = true;
            this.StartRadBtn.Text = "起始点";
            this.StartRadBtn.UseVisualStyleBackColor = true;
            this.StartRadBtn.Click += new System.EventHandler(this.StartRadBtn_Click);
            // 
            // BeeLineRadBtn
            // 
            this.BeeLineRadBtn.AutoSize = true;
            this.BeeLineRadBtn.Location = new System.Drawing.Point(94, 12);
            this.BeeLineRadBtn.Name = "BeeLineRadBtn";
            this.BeeLineRadBtn.Size = new System.Drawing.Size(47, 16);
            this.BeeLineRadBtn.TabIndex = 1;
            this.BeeLineRadBtn.TabStop = true;
            this.BeeLineRadBtn.Text = "直线";
            this.BeeLineRadBtn.UseVisualStyleBackColor = true;
            this.BeeLineRadBtn.Click += new System.EventHandler(this.BeeLineRadBtn_Click);
            // 
            // ArcRadBtn
            // 
            this.ArcRadBtn.AutoSize = true;
            this.ArcRadBtn.Location = new System.Drawing.Point(164, 12);
            this.ArcRadBtn.Name = "ArcRadBtn";
            this.ArcRadBtn.Size = new System.Drawing.Size(59, 16);
            this.ArcRadBtn.TabIndex = 2;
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
            this.SpiralRadBtn.TabIndex = 3;
            this.SpiralRadBtn.TabStop = true;
            this.SpiralRadBtn.Text = "缓和曲线";
            this.SpiralRadBtn.UseVisualStyleBackColor = true;
            this.SpiralRadBtn.Click += new System.EventHandler(this.SpiralRadBtn_Click);
            // 
            // StartPanel
            // 
            this.StartPanel.BackColor = System.Drawing.SystemColors.Control;
            this.StartPanel.Controls.Add(this.StartMileageTextBox);
            this.StartPanel.Controls.Add(this.StartMileageLabel);
            this.StartPanel.Controls.Add(this.StartNTextBox);
            this.StartPanel.Controls.Add(this.StartNLabel);
            this.StartPanel.Controls.Add(this.StartETextBox);
            this.StartPanel.Controls.Add(this.StartELabel);
            this.StartPanel.Controls.Add(this.AngleTextBox);
            this.StartPanel.Controls.Add(this.AngleLabel);
            this.StartPanel.Location = new System.Drawing.Point(3, 47);
            this.StartPanel.Name = "StartPanel";
            this.StartPanel.Size = new System.Drawing.Size(382, 179);
            this.StartPanel.TabIndex = 4;
            // 
            // StartMileageTextBox
            // 
            this.StartMileageTextBox.Location = new System.Drawing.Point(155, 18);
            this.StartMileageTextBox.Name = "StartMileageTextBox";
            this.StartMileageTextBox.Size = new System.Drawing.Size(129, 21);
            this.StartMileageTextBox.TabIndex = 1;
            // 
            // StartMileageLabel
            // 
            this.StartMileageLabel.AutoSize = true;
            this.StartMileageLabel.Location = new System.Drawing.Point(68, 22);
            this.StartMileageLabel.Name = "StartMileageLabel";
            this.StartMileageLabel.Size = new System.Drawing.Size(53, 12);
            this.StartMileageLabel.TabIndex = 0;
            this.StartMileageLabel.Text = "起始里程";
            // 
            // StartNTextBox
            // 
            this.StartNTextBox.Location = new System.Drawing.Point(155, 58);
            this.StartNTextBox.Name = "StartNTextBox";
            this.StartNTextBox.Size = new System.Drawing.Size(129, 21);
            this.StartNTextBox.TabIndex = 3;
            // 
            // StartNLabel
            // 
            this.StartNLabel.AutoSize = true;
            this.StartNLabel.Location = new System.Drawing.Point(68, 62);
            this.StartNLabel.Name = "StartNLabel";
            this.StartNLabel.Size = new System.Drawing.Size(53, 12);
            this.StartNLabel.TabIndex = 2;
            this.StartNLabel.Text = "N";
            // 
            // StartETextBox
            // 
            this.StartETextBox.Location = new System.Drawing.Point(155, 98);
            this.StartETextBox.Name = "StartETextBox";
            this.StartETextBox.Size = new System.Drawing.Size(129, 21);
            this.StartETextBox.TabIndex = 5;
            // 
            // StartELabel
            // 
            this.StartELabel.AutoSize = true;
            this.StartELabel.Location = new System.Drawing.Point(68, 102);
            this.StartELabel.Name = "StartELabel";
            this.StartELabel.Size = new System.Drawing.Size(53, 12);
            this.StartELabel.TabIndex = 4;
            this.StartELabel.Text = "E";
            // 
            // AngleTextBox
            // 
            this.AngleTextBox.Location = new System.Drawing.Point(155, 138);
            this.AngleTextBox.Name = "AngleTextBox";
            this.AngleTextBox.Size = new System.Drawing.Size(129, 21);
            this.AngleTextBox.TabIndex = 7;
            // 
            // AngleLabel
            // 
            this.AngleLabel.AutoSize = true;
            this.AngleLabel.Location = new System.Drawing.Point(68, 142);
            this.AngleLabel.Name = "AngleLabel";
            this.AngleLabel.Size = new System.Drawing.Size(53, 12);
            this.AngleLabel.TabIndex = 6;
            this.AngleLabel.Text = "方位角";
            // 
            // BeeLinePanel
            // 
            this.BeeLinePanel.BackColor = System.Drawing.SystemColors.Control;
            this.BeeLinePanel.Controls.Add(this.LineLengthTextBox);
            this.BeeLinePanel.Controls.Add(this.LineLengthLabel);
            this.BeeLinePanel.Location = new System.Drawing.Point(3, 47);
            this.BeeLinePanel.Name = "BeeLinePanel";
            this.BeeLinePanel.Size = new System.Drawing.Size(382, 179);
            this.BeeLinePanel.TabIndex = 5;
            // 
            // LineLengthTextBox
            // 
            this.LineLengthTextBox.Location = new System.Drawing.Point(155, 18);
            this.LineLengthTextBox.Name = "LineLengthTextBox";
            this.LineLengthTextBox.Size = new System.Drawing.Size(129, 21);
            this.LineLengthTextBox.TabIndex = 1;
            // 
            // LineLengthLabel
            // 
            this.LineLengthLabel.AutoSize = true;
            this.LineLengthLabel.Location = new System.Drawing.Point(68, 22);
            this.LineLengthLabel.Name = "LineLengthLabel";
            this.LineLengthLabel.Size = new System.Drawing.Size(53, 12);
            this.LineLengthLabel.TabIndex = 0;
            this.LineLengthLabel.Text = "长度";
            // 
            // ArcPanel
            // 
            this.ArcPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ArcPanel.Controls.Add(this.ArcRadiusTextBox);
            this.ArcPanel.Controls.Add(this.ArcRadiusLabel);
            this.ArcPanel.Controls.Add(this.ArcLengthTextBox);
            this.ArcPanel.Controls.Add(this.ArcLengthLabel);
            this.ArcPanel.Location = new System.Drawing.Point(3, 47);
            this.ArcPanel.Name = "ArcPanel";
            this.ArcPanel.Size = new System.Drawing.Size(382, 179);
            this.ArcPanel.TabIndex = 6;
            // 
            // ArcRadiusTextBox
            // 
            this.ArcRadiusTextBox.Location = new System.Drawing.Point(155, 18);
            this.ArcRadiusTextBox.Name = "ArcRadiusTextBox";
            this.ArcRadiusTextBox.Size = new System.Drawing.Size(129, 21);
            this.ArcRadiusTextBox.TabIndex = 1;
            // 
            // ArcRadiusLabel
            // 
            this.ArcRadiusLabel.AutoSize = true;
            this.ArcRadiusLabel.Location = new System.Drawing.Point(68, 22);
            this.ArcRadiusLabel.Name = "ArcRadiusLabel";
            this.ArcRadiusLabel.Size = new System.Drawing.Size(53, 12);
            this.ArcRadiusLabel.TabIndex = 0;
            this.ArcRadiusLabel.Text = "半径";
            // 
            // ArcLengthTextBox
            // 
            this.ArcLengthTextBox.Location = new System.Drawing.Point(155, 58);
            this.ArcLengthTextBox.Name = "ArcLengthTextBox";
            this.ArcLengthTextBox.Size = new System.Drawing.Size(129, 21);
            this.ArcLengthTextBox.TabIndex = 3;
            // 
            // ArcLengthLabel
            // 
            this.ArcLengthLabel.AutoSize = true;
            this.ArcLengthLabel.Location = new System.Drawing.Point(68, 62);
            this.ArcLengthLabel.Name = "ArcLengthLabel";
            this.ArcLengthLabel.Size = new System.Drawing.Size(53, 12);
            this.ArcLengthLabel.TabIndex = 2;
            this.ArcLengthLabel.Text = "弧长";
            // 
            // SpiralPanel
            // 
            this.SpiralPanel.BackColor = System.Drawing.SystemColors.Control;
            this.SpiralPanel.Controls.Add(this.SpParamTextBox);
            this.SpiralPanel.Controls.Add(this.SpParamLabel);
            this.SpiralPanel.Controls.Add(this.SpStartRadTextBox);
            this.SpiralPanel.Controls.Add(this.SpStartRadLabel);
            this.SpiralPanel.Controls.Add(this.SpEndRadTextBox);
            this.SpiralPanel.Controls.Add(this.SpEndRadLabel);
            this.SpiralPanel.Location = new System.Drawing.Point(3, 47);
            this.SpiralPanel.Name = "SpiralPanel";
            this.SpiralPanel.Size = new System.Drawing.Size(382, 179);
            this.SpiralPanel.TabIndex = 7;
            // 
            // SpParamTextBox
            // 
            this.SpParamTextBox.Location = new System.Drawing.Point(155, 18);
            this.SpParamTextBox.Name = "SpParamTextBox";
            this.SpParamTextBox.Size = new System.Drawing.Size(129, 21);
            this.SpParamTextBox.TabIndex = 1;
            // 
            // SpParamLabel
            // 
            this.SpParamLabel.AutoSize = true;
            this.SpParamLabel.Location = new System.Drawing.Point(68, 22);
            this.SpParamLabel.Name = "SpParamLabel";
            this.SpParamLabel.Size = new System.Drawing.Size(53, 12);
            this.SpParamLabel.TabIndex = 0;
            this.SpParamLabel.Text = "参数";
            // 
            // SpStartRadTextBox
            // 
            this.SpStartRadTextBox.Location = new System.Drawing.Point(155, 58);
            this.SpStartRadTextBox.Name = "SpStartRadTextBox";
            this.SpStartRadTextBox.Size = new System.Drawing.Size(129, 21);
            this.SpStartRadTextBox.TabIndex = 3;
            // 
            // SpStartRadLabel
            // 
            this.SpStartRadLabel.AutoSize = true;
            this.SpStartRadLabel.Location = new System.Drawing.Point(68, 62);
            this.SpStartRadLabel.Name = "SpStartRadLabel";
            this.SpStartRadLabel.Size = new System.Drawing.Size(53, 12);
            this.SpStartRadLabel.TabIndex = 2;
            this.SpStartRadLabel.Text = "起始半径";
            // 
            // SpEndRadTextBox
            // 
            this.SpEndRadTextBox.Location = new System.Drawing.Point(155, 98);
            this.SpEndRadTextBox.Name = "SpEndRadTextBox";
            this.SpEndRadTextBox.Size = new System.Drawing.Size(129, 21);
            this.SpEndRadTextBox.TabIndex = 5;
            // 
            // SpEndRadLabel
            // 
            this.SpEndRadLabel.AutoSize = true;
            this.SpEndRadLabel.Location = new System.Drawing.Point(68, 102);
            this.SpEndRadLabel.Name = "SpEndRadLabel";
            this.SpEndRadLabel.Size = new System.Drawing.Size(53, 12);
            this.SpEndRadLabel.TabIndex = 4;
            this.SpEndRadLabel.Text = "终止半径";
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(240, 238);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 8;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(73, 238);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 9;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // HalLineFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 275);
            this.Controls.Add(this.StartPanel);
            this.Controls.Add(this.BeeLinePanel);
            this.Controls.Add(this.ArcPanel);
            this.Controls.Add(this.SpiralPanel);
            this.Controls.Add(this.StartRadBtn);
            this.Controls.Add(this.BeeLineRadBtn);
            this.Controls.Add(this.ArcRadBtn);
            this.Controls.Add(this.SpiralRadBtn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HalLineFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HalLineFrm";
            this.StartPanel.ResumeLayout(false);
            this.StartPanel.PerformLayout();
            this.BeeLinePanel.ResumeLayout(false);
            this.BeeLinePanel.PerformLayout();
            this.ArcPanel.ResumeLayout(false);
            this.ArcPanel.PerformLayout();
            this.SpiralPanel.ResumeLayout(false);
            this.SpiralPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.RadioButton StartRadBtn;
        private System.Windows.Forms.RadioButton BeeLineRadBtn;
        private System.Windows.Forms.RadioButton ArcRadBtn;
        private System.Windows.Forms.RadioButton SpiralRadBtn;
        private System.Windows.Forms.Panel StartPanel;
        private System.Windows.Forms.TextBox StartMileageTextBox;
        private System.Windows.Forms.Label StartMileageLabel;
        private System.Windows.Forms.TextBox StartNTextBox;
        private System.Windows.Forms.Label StartNLabel;
        private System.Windows.Forms.TextBox StartETextBox;
        private System.Windows.Forms.Label StartELabel;
        private System.Windows.Forms.TextBox AngleTextBox;
        private System.Windows.Forms.Label AngleLabel;
        private System.Windows.Forms.Panel BeeLinePanel;
        private System.Windows.Forms.TextBox LineLengthTextBox;
        private System.Windows.Forms.Label LineLengthLabel;
        private System.Windows.Forms.Panel ArcPanel;
        private System.Windows.Forms.TextBox ArcRadiusTextBox;
        private System.Windows.Forms.Label ArcRadiusLabel;
        private System.Windows.Forms.TextBox ArcLengthTextBox;
        private System.Windows.Forms.Label ArcLengthLabel;
        private System.Windows.Forms.Panel SpiralPanel;
        private System.Windows.Forms.TextBox SpParamTextBox;
        private System.Windows.Forms.Label SpParamLabel;
        private System.Windows.Forms.TextBox SpStartRadTextBox;
        private System.Windows.Forms.Label SpStartRadLabel;
        private System.Windows.Forms.TextBox SpEndRadTextBox;
        private System.Windows.Forms.Label SpEndRadLabel;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button Cancel_Btn;
    }
}
