namespace LanveTo.Basic
{
    partial class WritePTSConfigFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Unit_Label = new System.Windows.Forms.Label();
            this.Unit_ComboBox = new System.Windows.Forms.ComboBox();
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
            // Unit_ComboBox
            // 
            this.Unit_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Unit_ComboBox.FormattingEnabled = true;
            this.Unit_ComboBox.Location = new System.Drawing.Point(110, 25);
            this.Unit_ComboBox.Name = "Unit_ComboBox";
            this.Unit_ComboBox.Size = new System.Drawing.Size(121, 20);
            this.Unit_ComboBox.TabIndex = 1;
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
            this.OK_Btn.Location = new System.Drawing.Point(55, 132);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 4;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(228, 132);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 5;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // WritePTSConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 180);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.CoordOrder_ComboBox);
            this.Controls.Add(this.CoordOrder_Label);
            this.Controls.Add(this.Unit_ComboBox);
            this.Controls.Add(this.Unit_Label);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WritePTSConfigFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WritePTSConfigFrm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Unit_Label;
        private System.Windows.Forms.ComboBox Unit_ComboBox;
        private System.Windows.Forms.Label CoordOrder_Label;
        private System.Windows.Forms.ComboBox CoordOrder_ComboBox;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button Cancel_Btn;
    }
}
