namespace LanveTo.Basic.CoordinateData.Conversion2Other
{
    partial class CoordData2CASSFrm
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Code = new System.Windows.Forms.RadioButton();
            this.Z = new System.Windows.Forms.RadioButton();
            this.PointName = new System.Windows.Forms.RadioButton();
            this.E = new System.Windows.Forms.RadioButton();
            this.N = new System.Windows.Forms.RadioButton();
            this.From_Label = new System.Windows.Forms.Label();
            this.Item5 = new System.Windows.Forms.Button();
            this.Item4 = new System.Windows.Forms.Button();
            this.Item3 = new System.Windows.Forms.Button();
            this.Item2 = new System.Windows.Forms.Button();
            this.Item1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(84, 121);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Btn.TabIndex = 49;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(210, 121);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(75, 23);
            this.OK_Btn.TabIndex = 48;
            this.OK_Btn.Text = "转换";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Code);
            this.panel1.Controls.Add(this.Z);
            this.panel1.Controls.Add(this.PointName);
            this.panel1.Controls.Add(this.E);
            this.panel1.Controls.Add(this.N);
            this.panel1.Location = new System.Drawing.Point(291, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(97, 117);
            this.panel1.TabIndex = 47;
            this.panel1.Tag = "9999";
            // 
            // Code
            // 
            this.Code.AutoSize = true;
            this.Code.Location = new System.Drawing.Point(10, 91);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(47, 16);
            this.Code.TabIndex = 4;
            this.Code.TabStop = true;
            this.Code.Text = "Code";
            this.Code.UseVisualStyleBackColor = true;
            this.Code.CheckedChanged += new System.EventHandler(this.Code_CheckedChanged);
            // 
            // Z
            // 
            this.Z.AutoSize = true;
            this.Z.Location = new System.Drawing.Point(10, 69);
            this.Z.Name = "Z";
            this.Z.Size = new System.Drawing.Size(29, 16);
            this.Z.TabIndex = 3;
            this.Z.TabStop = true;
            this.Z.Text = "Z";
            this.Z.UseVisualStyleBackColor = true;
            this.Z.CheckedChanged += new System.EventHandler(this.Z_CheckedChanged);
            // 
            // PointName
            // 
            this.PointName.AutoSize = true;
            this.PointName.Location = new System.Drawing.Point(10, 3);
            this.PointName.Name = "PointName";
            this.PointName.Size = new System.Drawing.Size(77, 16);
            this.PointName.TabIndex = 0;
            this.PointName.TabStop = true;
            this.PointName.Text = "PointName";
            this.PointName.UseVisualStyleBackColor = true;
            this.PointName.CheckedChanged += new System.EventHandler(this.PointName_CheckedChanged);
            // 
            // E
            // 
            this.E.AutoSize = true;
            this.E.Location = new System.Drawing.Point(10, 47);
            this.E.Name = "E";
            this.E.Size = new System.Drawing.Size(29, 16);
            this.E.TabIndex = 2;
            this.E.TabStop = true;
            this.E.Text = "E";
            this.E.UseVisualStyleBackColor = true;
            this.E.CheckedChanged += new System.EventHandler(this.E_CheckedChanged);
            // 
            // N
            // 
            this.N.AutoSize = true;
            this.N.Location = new System.Drawing.Point(10, 25);
            this.N.Name = "N";
            this.N.Size = new System.Drawing.Size(29, 16);
            this.N.TabIndex = 1;
            this.N.TabStop = true;
            this.N.Text = "N";
            this.N.UseVisualStyleBackColor = true;
            this.N.CheckedChanged += new System.EventHandler(this.N_CheckedChanged);
            // 
            // From_Label
            // 
            this.From_Label.AutoSize = true;
            this.From_Label.Location = new System.Drawing.Point(14, 16);
            this.From_Label.Name = "From_Label";
            this.From_Label.Size = new System.Drawing.Size(65, 12);
            this.From_Label.TabIndex = 46;
            this.From_Label.Text = "转换前格式";
            // 
            // Item5
            // 
            this.Item5.Location = new System.Drawing.Point(291, 44);
            this.Item5.Name = "Item5";
            this.Item5.Size = new System.Drawing.Size(63, 23);
            this.Item5.TabIndex = 45;
            this.Item5.UseVisualStyleBackColor = true;
            this.Item5.Click += new System.EventHandler(this.Item5_Click);
            // 
            // Item4
            // 
            this.Item4.Location = new System.Drawing.Point(222, 44);
            this.Item4.Name = "Item4";
            this.Item4.Size = new System.Drawing.Size(63, 23);
            this.Item4.TabIndex = 44;
            this.Item4.UseVisualStyleBackColor = true;
            this.Item4.Click += new System.EventHandler(this.Item4_Click);
            // 
            // Item3
            // 
            this.Item3.Location = new System.Drawing.Point(153, 44);
            this.Item3.Name = "Item3";
            this.Item3.Size = new System.Drawing.Size(63, 23);
            this.Item3.TabIndex = 43;
            this.Item3.UseVisualStyleBackColor = true;
            this.Item3.Click += new System.EventHandler(this.Item3_Click);
            // 
            // Item2
            // 
            this.Item2.Location = new System.Drawing.Point(84, 44);
            this.Item2.Name = "Item2";
            this.Item2.Size = new System.Drawing.Size(63, 23);
            this.Item2.TabIndex = 42;
            this.Item2.UseVisualStyleBackColor = true;
            this.Item2.Click += new System.EventHandler(this.Item2_Click);
            // 
            // Item1
            // 
            this.Item1.Location = new System.Drawing.Point(15, 44);
            this.Item1.Name = "Item1";
            this.Item1.Size = new System.Drawing.Size(63, 23);
            this.Item1.TabIndex = 41;
            this.Item1.Tag = "";
            this.Item1.UseVisualStyleBackColor = true;
            this.Item1.Click += new System.EventHandler(this.Item1_Click);
            // 
            // CoordData2CASSFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 200);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.From_Label);
            this.Controls.Add(this.Item5);
            this.Controls.Add(this.Item4);
            this.Controls.Add(this.Item3);
            this.Controls.Add(this.Item2);
            this.Controls.Add(this.Item1);
            this.Name = "CoordData2CASSFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CoordData2CASSFrm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cancel_Btn;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton Code;
        private System.Windows.Forms.RadioButton Z;
        private System.Windows.Forms.RadioButton PointName;
        private System.Windows.Forms.RadioButton E;
        private System.Windows.Forms.RadioButton N;
        private System.Windows.Forms.Label From_Label;
        private System.Windows.Forms.Button Item5;
        private System.Windows.Forms.Button Item4;
        private System.Windows.Forms.Button Item3;
        private System.Windows.Forms.Button Item2;
        private System.Windows.Forms.Button Item1;
    }
}
