namespace LanveTo.CommonWin
{
    partial class SavePTSConfigFrm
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
            this.Unit_Label = new System.Windows.Forms.Label();
            this.DistUnit_CB = new System.Windows.Forms.ComboBox();
            this.CoordOrder_Label = new System.Windows.Forms.Label();
            this.CoordOrder_ComboBox = new System.Windows.Forms.ComboBox();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Unit_Label
            // 
            this.Unit_Label.AutoSize = true;
            this.Unit_Label.Location = new System.Drawing.Point(12, 28);
            this.Unit_Label.Name = "Unit_Label";
            this.Unit_Label.Size = new System.Drawing.Size(29, 12);
            this.Unit_Label.TabIndex = 0;
            this.Unit_Label.Text = "单位";
            // 
            // DistUnit_CB
            // 
            this.DistUnit_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistUnit_CB.FormattingEnabled = true;
            this.DistUnit_CB.Location = new System.Drawing.Point(110, 25);
            this.DistUnit_CB.Name = "DistUnit_CB";
            this.DistUnit_CB.Size = new System.Drawing.Size(121, 20);
            this.DistUnit_CB.TabIndex = 1;
            // 
            // CoordOrder_Label
            // 
            this.CoordOrder_Label.AutoSize = true;
            this.CoordOrder_Label.Location = new System.Drawing.Point(12, 79);
            this.CoordOrder_Label.Name = "CoordOrder_Label";
            this.CoordOrder_Label.Size = new System.Drawing.Size(53, 12);
            this.CoordOrder_Label.TabIndex = 2;
            this.CoordOrder_Label.Text = "坐标顺序";
            // 
            // CoordOrder_ComboBox
            // 
            this.CoordOrder_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoordOrder_ComboBox.FormattingEnabled = true;
            this.CoordOrder_ComboBox.Location = new System.Drawing.Point(110, 76);
            this.CoordOrder_ComboBox.Name = "CoordOrder_ComboBox";
            this.CoordOrder_ComboBox.Size = new System.Drawing.Size(174, 20);
            this.CoordOrder_ComboBox.TabIndex = 3;
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(219, 129);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 4;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(52, 129);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 5;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // SavePTSConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 180);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.CoordOrder_ComboBox);
            this.Controls.Add(this.CoordOrder_Label);
            this.Controls.Add(this.DistUnit_CB);
            this.Controls.Add(this.Unit_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SavePTSConfigFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WritePTSConfigFrm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Unit_Label;
        private System.Windows.Forms.ComboBox DistUnit_CB;
        private System.Windows.Forms.Label CoordOrder_Label;
        private System.Windows.Forms.ComboBox CoordOrder_ComboBox;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button Cancel_Btn;
    }
}
