namespace LanveTo.CommonWin
{
    partial class NEZSwitchForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.STN_COORD_Label = new System.Windows.Forms.Label();
            this.STN_N_Label = new System.Windows.Forms.Label();
            this.STN_N_TextBox = new System.Windows.Forms.TextBox();
            this.STN_E_TextBox = new System.Windows.Forms.TextBox();
            this.STN_E_Label = new System.Windows.Forms.Label();
            this.STN_Z_TextBox = new System.Windows.Forms.TextBox();
            this.STN_Z_Label = new System.Windows.Forms.Label();
            this.BS_Label = new System.Windows.Forms.Label();
            this.AZ_TextBox = new System.Windows.Forms.TextBox();
            this.AZ_Label = new System.Windows.Forms.Label();
            this.BS_Z_TextBox = new System.Windows.Forms.TextBox();
            this.BS_Z_Label = new System.Windows.Forms.Label();
            this.BS_E_TextBox = new System.Windows.Forms.TextBox();
            this.BS_E_Label = new System.Windows.Forms.Label();
            this.BS_N_TextBox = new System.Windows.Forms.TextBox();
            this.BS_N_Label = new System.Windows.Forms.Label();
            this.AZ_CheckBox = new System.Windows.Forms.CheckBox();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.Note_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // STN_COORD_Label
            // 
            this.STN_COORD_Label.AutoSize = true;
            this.STN_COORD_Label.Location = new System.Drawing.Point(11, 33);
            this.STN_COORD_Label.Name = "STN_COORD_Label";
            this.STN_COORD_Label.Size = new System.Drawing.Size(53, 12);
            this.STN_COORD_Label.TabIndex = 0;
            this.STN_COORD_Label.Text = "测站坐标";
            // 
            // STN_N_Label
            // 
            this.STN_N_Label.AutoSize = true;
            this.STN_N_Label.Location = new System.Drawing.Point(14, 57);
            this.STN_N_Label.Name = "STN_N_Label";
            this.STN_N_Label.Size = new System.Drawing.Size(11, 12);
            this.STN_N_Label.TabIndex = 1;
            this.STN_N_Label.Text = "N";
            // 
            // STN_N_TextBox
            // 
            this.STN_N_TextBox.Location = new System.Drawing.Point(79, 54);
            this.STN_N_TextBox.Name = "STN_N_TextBox";
            this.STN_N_TextBox.Size = new System.Drawing.Size(213, 21);
            this.STN_N_TextBox.TabIndex = 2;
            // 
            // STN_E_TextBox
            // 
            this.STN_E_TextBox.Location = new System.Drawing.Point(79, 83);
            this.STN_E_TextBox.Name = "STN_E_TextBox";
            this.STN_E_TextBox.Size = new System.Drawing.Size(213, 21);
            this.STN_E_TextBox.TabIndex = 4;
            // 
            // STN_E_Label
            // 
            this.STN_E_Label.AutoSize = true;
            this.STN_E_Label.Location = new System.Drawing.Point(14, 87);
            this.STN_E_Label.Name = "STN_E_Label";
            this.STN_E_Label.Size = new System.Drawing.Size(11, 12);
            this.STN_E_Label.TabIndex = 3;
            this.STN_E_Label.Text = "E";
            // 
            // STN_Z_TextBox
            // 
            this.STN_Z_TextBox.Location = new System.Drawing.Point(79, 113);
            this.STN_Z_TextBox.Name = "STN_Z_TextBox";
            this.STN_Z_TextBox.Size = new System.Drawing.Size(213, 21);
            this.STN_Z_TextBox.TabIndex = 6;
            // 
            // STN_Z_Label
            // 
            this.STN_Z_Label.AutoSize = true;
            this.STN_Z_Label.Location = new System.Drawing.Point(14, 117);
            this.STN_Z_Label.Name = "STN_Z_Label";
            this.STN_Z_Label.Size = new System.Drawing.Size(11, 12);
            this.STN_Z_Label.TabIndex = 5;
            this.STN_Z_Label.Text = "Z";
            // 
            // BS_Label
            // 
            this.BS_Label.AutoSize = true;
            this.BS_Label.Location = new System.Drawing.Point(14, 153);
            this.BS_Label.Name = "BS_Label";
            this.BS_Label.Size = new System.Drawing.Size(29, 12);
            this.BS_Label.TabIndex = 7;
            this.BS_Label.Text = "后视";
            // 
            // AZ_TextBox
            // 
            this.AZ_TextBox.Location = new System.Drawing.Point(79, 177);
            this.AZ_TextBox.Name = "AZ_TextBox";
            this.AZ_TextBox.Size = new System.Drawing.Size(213, 21);
            this.AZ_TextBox.TabIndex = 9;
            // 
            // AZ_Label
            // 
            this.AZ_Label.AutoSize = true;
            this.AZ_Label.Location = new System.Drawing.Point(14, 180);
            this.AZ_Label.Name = "AZ_Label";
            this.AZ_Label.Size = new System.Drawing.Size(41, 12);
            this.AZ_Label.TabIndex = 8;
            this.AZ_Label.Text = "方位角";
            // 
            // BS_Z_TextBox
            // 
            this.BS_Z_TextBox.Location = new System.Drawing.Point(79, 273);
            this.BS_Z_TextBox.Name = "BS_Z_TextBox";
            this.BS_Z_TextBox.Size = new System.Drawing.Size(213, 21);
            this.BS_Z_TextBox.TabIndex = 15;
            // 
            // BS_Z_Label
            // 
            this.BS_Z_Label.AutoSize = true;
            this.BS_Z_Label.Location = new System.Drawing.Point(14, 277);
            this.BS_Z_Label.Name = "BS_Z_Label";
            this.BS_Z_Label.Size = new System.Drawing.Size(11, 12);
            this.BS_Z_Label.TabIndex = 14;
            this.BS_Z_Label.Text = "Z";
            // 
            // BS_E_TextBox
            // 
            this.BS_E_TextBox.Location = new System.Drawing.Point(79, 246);
            this.BS_E_TextBox.Name = "BS_E_TextBox";
            this.BS_E_TextBox.Size = new System.Drawing.Size(213, 21);
            this.BS_E_TextBox.TabIndex = 13;
            // 
            // BS_E_Label
            // 
            this.BS_E_Label.AutoSize = true;
            this.BS_E_Label.Location = new System.Drawing.Point(14, 250);
            this.BS_E_Label.Name = "BS_E_Label";
            this.BS_E_Label.Size = new System.Drawing.Size(11, 12);
            this.BS_E_Label.TabIndex = 12;
            this.BS_E_Label.Text = "E";
            // 
            // BS_N_TextBox
            // 
            this.BS_N_TextBox.Location = new System.Drawing.Point(79, 218);
            this.BS_N_TextBox.Name = "BS_N_TextBox";
            this.BS_N_TextBox.Size = new System.Drawing.Size(213, 21);
            this.BS_N_TextBox.TabIndex = 11;
            // 
            // BS_N_Label
            // 
            this.BS_N_Label.AutoSize = true;
            this.BS_N_Label.Location = new System.Drawing.Point(14, 223);
            this.BS_N_Label.Name = "BS_N_Label";
            this.BS_N_Label.Size = new System.Drawing.Size(11, 12);
            this.BS_N_Label.TabIndex = 10;
            this.BS_N_Label.Text = "N";
            // 
            // AZ_CheckBox
            // 
            this.AZ_CheckBox.AutoSize = true;
            this.AZ_CheckBox.Location = new System.Drawing.Point(318, 181);
            this.AZ_CheckBox.Name = "AZ_CheckBox";
            this.AZ_CheckBox.Size = new System.Drawing.Size(15, 14);
            this.AZ_CheckBox.TabIndex = 16;
            this.AZ_CheckBox.UseVisualStyleBackColor = true;
            this.AZ_CheckBox.CheckedChanged += new System.EventHandler(this.AZ_CheckBox_CheckedChanged);
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(338, 239);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 17;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(338, 286);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 18;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // Note_Label
            // 
            this.Note_Label.AutoSize = true;
            this.Note_Label.Location = new System.Drawing.Point(12, 9);
            this.Note_Label.Name = "Note_Label";
            this.Note_Label.Size = new System.Drawing.Size(215, 12);
            this.Note_Label.TabIndex = 19;
            this.Note_Label.Text = "注意：导入的数据属于同一个坐标系!!!";
            // 
            // NEZSwitchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 335);
            this.Controls.Add(this.Note_Label);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.AZ_CheckBox);
            this.Controls.Add(this.BS_Z_TextBox);
            this.Controls.Add(this.BS_Z_Label);
            this.Controls.Add(this.BS_E_TextBox);
            this.Controls.Add(this.BS_E_Label);
            this.Controls.Add(this.BS_N_TextBox);
            this.Controls.Add(this.BS_N_Label);
            this.Controls.Add(this.AZ_TextBox);
            this.Controls.Add(this.AZ_Label);
            this.Controls.Add(this.BS_Label);
            this.Controls.Add(this.STN_Z_TextBox);
            this.Controls.Add(this.STN_Z_Label);
            this.Controls.Add(this.STN_E_TextBox);
            this.Controls.Add(this.STN_E_Label);
            this.Controls.Add(this.STN_N_TextBox);
            this.Controls.Add(this.STN_N_Label);
            this.Controls.Add(this.STN_COORD_Label);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NEZSwitchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "坐标转换";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label STN_COORD_Label;
        private System.Windows.Forms.Label STN_N_Label;
        private System.Windows.Forms.TextBox STN_N_TextBox;
        private System.Windows.Forms.TextBox STN_E_TextBox;
        private System.Windows.Forms.Label STN_E_Label;
        private System.Windows.Forms.TextBox STN_Z_TextBox;
        private System.Windows.Forms.Label STN_Z_Label;
        private System.Windows.Forms.Label BS_Label;
        private System.Windows.Forms.TextBox AZ_TextBox;
        private System.Windows.Forms.Label AZ_Label;
        private System.Windows.Forms.TextBox BS_Z_TextBox;
        private System.Windows.Forms.Label BS_Z_Label;
        private System.Windows.Forms.TextBox BS_E_TextBox;
        private System.Windows.Forms.Label BS_E_Label;
        private System.Windows.Forms.TextBox BS_N_TextBox;
        private System.Windows.Forms.Label BS_N_Label;
        private System.Windows.Forms.CheckBox AZ_CheckBox;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button Cancel_Btn;
        private System.Windows.Forms.Label Note_Label;
    }
}
