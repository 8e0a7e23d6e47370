namespace LanveTo.CommonWin
{
    partial class UnitSelectForm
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
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.AngUnit_Label = new System.Windows.Forms.Label();
            this.DistUnit_Label = new System.Windows.Forms.Label();
            this.AngUnit_CB = new System.Windows.Forms.ComboBox();
            this.DistUnit_CB = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(48, 129);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 0;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(193, 129);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 1;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // AngUnit_Label
            // 
            this.AngUnit_Label.AutoSize = true;
            this.AngUnit_Label.Location = new System.Drawing.Point(46, 32);
            this.AngUnit_Label.Name = "AngUnit_Label";
            this.AngUnit_Label.Size = new System.Drawing.Size(53, 12);
            this.AngUnit_Label.TabIndex = 2;
            this.AngUnit_Label.Text = "角度单位";
            // 
            // DistUnit_Label
            // 
            this.DistUnit_Label.AutoSize = true;
            this.DistUnit_Label.Location = new System.Drawing.Point(46, 92);
            this.DistUnit_Label.Name = "DistUnit_Label";
            this.DistUnit_Label.Size = new System.Drawing.Size(53, 12);
            this.DistUnit_Label.TabIndex = 4;
            this.DistUnit_Label.Text = "距离单位";
            // 
            // AngUnit_CB
            // 
            this.AngUnit_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AngUnit_CB.FormattingEnabled = true;
            this.AngUnit_CB.Location = new System.Drawing.Point(112, 29);
            this.AngUnit_CB.Name = "AngUnit_CB";
            this.AngUnit_CB.Size = new System.Drawing.Size(156, 20);
            this.AngUnit_CB.TabIndex = 5;
            // 
            // DistUnit_CB
            // 
            this.DistUnit_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistUnit_CB.FormattingEnabled = true;
            this.DistUnit_CB.Location = new System.Drawing.Point(112, 89);
            this.DistUnit_CB.Name = "DistUnit_CB";
            this.DistUnit_CB.Size = new System.Drawing.Size(156, 20);
            this.DistUnit_CB.TabIndex = 6;
            // 
            // UnitSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 181);
            this.Controls.Add(this.DistUnit_CB);
            this.Controls.Add(this.AngUnit_CB);
            this.Controls.Add(this.DistUnit_Label);
            this.Controls.Add(this.AngUnit_Label);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单位选择";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Cancel_Btn;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Label AngUnit_Label;
        private System.Windows.Forms.Label DistUnit_Label;
        private System.Windows.Forms.ComboBox AngUnit_CB;
        private System.Windows.Forms.ComboBox DistUnit_CB;
    }
}
