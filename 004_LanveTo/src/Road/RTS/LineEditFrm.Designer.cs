namespace LanveTo.Road.RTS {
    partial class LineEditFrm {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.HalClearBtn = new System.Windows.Forms.Button();
            this.DelBtn = new System.Windows.Forms.Button();
            this.HAL_DataGridView = new System.Windows.Forms.DataGridView();
            this.UpdateBtn = new System.Windows.Forms.Button();
            this.AddBtn = new System.Windows.Forms.Button();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.VclClearBtn = new System.Windows.Forms.Button();
            this.CancelBtn1 = new System.Windows.Forms.Button();
            this.OKBtn = new System.Windows.Forms.Button();
            this.DeleteVclBtn = new System.Windows.Forms.Button();
            this.UpdateVclBtn = new System.Windows.Forms.Button();
            this.AddVclBtn = new System.Windows.Forms.Button();
            this.VclDataGridView = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HAL_DataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VclDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(609, 305);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.HalClearBtn);
            this.tabPage1.Controls.Add(this.DelBtn);
            this.tabPage1.Controls.Add(this.HAL_DataGridView);
            this.tabPage1.Controls.Add(this.UpdateBtn);
            this.tabPage1.Controls.Add(this.AddBtn);
            this.tabPage1.Controls.Add(this.OK_Btn);
            this.tabPage1.Controls.Add(this.CancelBtn);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(601, 280);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "水平定线";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // HalClearBtn
            // 
            this.HalClearBtn.Location = new System.Drawing.Point(527, 128);
            this.HalClearBtn.Name = "HalClearBtn";
            this.HalClearBtn.Size = new System.Drawing.Size(64, 23);
            this.HalClearBtn.TabIndex = 7;
            this.HalClearBtn.Text = "清空";
            this.HalClearBtn.UseVisualStyleBackColor = true;
            this.HalClearBtn.Click += new System.EventHandler(this.HalClearBtn_Click);
            // 
            // DelBtn
            // 
            this.DelBtn.Location = new System.Drawing.Point(527, 85);
            this.DelBtn.Name = "DelBtn";
            this.DelBtn.Size = new System.Drawing.Size(64, 23);
            this.DelBtn.TabIndex = 6;
            this.DelBtn.Text = "删除";
            this.DelBtn.UseVisualStyleBackColor = true;
            this.DelBtn.Click += new System.EventHandler(this.DelBtn_Click);
            // 
            // HAL_DataGridView
            // 
            this.HAL_DataGridView.AllowUserToAddRows = false;
            this.HAL_DataGridView.AllowUserToResizeColumns = false;
            this.HAL_DataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HAL_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.HAL_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HAL_DataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HAL_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.HAL_DataGridView.MultiSelect = false;
            this.HAL_DataGridView.Name = "HAL_DataGridView";
            this.HAL_DataGridView.ReadOnly = true;
            this.HAL_DataGridView.RowHeadersVisible = false;
            this.HAL_DataGridView.RowTemplate.Height = 23;
            this.HAL_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HAL_DataGridView.Size = new System.Drawing.Size(513, 280);
            this.HAL_DataGridView.TabIndex = 5;
            this.HAL_DataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HAL_dataGridView_MouseClick);
            // 
            // UpdateBtn
            // 
            this.UpdateBtn.Location = new System.Drawing.Point(527, 44);
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.Size = new System.Drawing.Size(64, 23);
            this.UpdateBtn.TabIndex = 4;
            this.UpdateBtn.Text = "修改";
            this.UpdateBtn.UseVisualStyleBackColor = true;
            this.UpdateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(527, 6);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(64, 23);
            this.AddBtn.TabIndex = 3;
            this.AddBtn.Text = "新增";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(527, 210);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(67, 23);
            this.OK_Btn.TabIndex = 2;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(527, 249);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(67, 23);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.VclClearBtn);
            this.tabPage2.Controls.Add(this.CancelBtn1);
            this.tabPage2.Controls.Add(this.OKBtn);
            this.tabPage2.Controls.Add(this.DeleteVclBtn);
            this.tabPage2.Controls.Add(this.UpdateVclBtn);
            this.tabPage2.Controls.Add(this.AddVclBtn);
            this.tabPage2.Controls.Add(this.VclDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(601, 280);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "垂直定线";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // VclClearBtn
            // 
            this.VclClearBtn.Location = new System.Drawing.Point(504, 132);
            this.VclClearBtn.Name = "VclClearBtn";
            this.VclClearBtn.Size = new System.Drawing.Size(75, 23);
            this.VclClearBtn.TabIndex = 6;
            this.VclClearBtn.Text = "清空";
            this.VclClearBtn.UseVisualStyleBackColor = true;
            this.VclClearBtn.Click += new System.EventHandler(this.VclClearBtn_Click);
            // 
            // CancelBtn1
            // 
            this.CancelBtn1.Location = new System.Drawing.Point(504, 249);
            this.CancelBtn1.Name = "CancelBtn1";
            this.CancelBtn1.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn1.TabIndex = 5;
            this.CancelBtn1.Text = "取消";
            this.CancelBtn1.UseVisualStyleBackColor = true;
            this.CancelBtn1.Click += new System.EventHandler(this.CancelBtn1_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(504, 210);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "确定";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // DeleteVclBtn
            // 
            this.DeleteVclBtn.Location = new System.Drawing.Point(504, 93);
            this.DeleteVclBtn.Name = "DeleteVclBtn";
            this.DeleteVclBtn.Size = new System.Drawing.Size(75, 23);
            this.DeleteVclBtn.TabIndex = 3;
            this.DeleteVclBtn.Text = "删除";
            this.DeleteVclBtn.UseVisualStyleBackColor = true;
            this.DeleteVclBtn.Click += new System.EventHandler(this.DeleteVclBtn_Click);
            // 
            // UpdateVclBtn
            // 
            this.UpdateVclBtn.Location = new System.Drawing.Point(504, 54);
            this.UpdateVclBtn.Name = "UpdateVclBtn";
            this.UpdateVclBtn.Size = new System.Drawing.Size(75, 23);
            this.UpdateVclBtn.TabIndex = 2;
            this.UpdateVclBtn.Text = "修改";
            this.UpdateVclBtn.UseVisualStyleBackColor = true;
            this.UpdateVclBtn.Click += new System.EventHandler(this.UpdateVclBtn_Click);
            // 
            // AddVclBtn
            // 
            this.AddVclBtn.Location = new System.Drawing.Point(504, 15);
            this.AddVclBtn.Name = "AddVclBtn";
            this.AddVclBtn.Size = new System.Drawing.Size(75, 23);
            this.AddVclBtn.TabIndex = 1;
            this.AddVclBtn.Text = "新增";
            this.AddVclBtn.UseVisualStyleBackColor = true;
            this.AddVclBtn.Click += new System.EventHandler(this.AddVclBtn_Click);
            // 
            // VclDataGridView
            // 
            this.VclDataGridView.AllowUserToAddRows = false;
            this.VclDataGridView.AllowUserToResizeColumns = false;
            this.VclDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VclDataGridView.Location = new System.Drawing.Point(0, 0);
            this.VclDataGridView.Name = "VclDataGridView";
            this.VclDataGridView.ReadOnly = true;
            this.VclDataGridView.RowHeadersVisible = false;
            this.VclDataGridView.RowTemplate.Height = 23;
            this.VclDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VclDataGridView.Size = new System.Drawing.Size(485, 280);
            this.VclDataGridView.TabIndex = 0;
            this.VclDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VclDataGridView_MouseClick);
            // 
            // LineEditFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 305);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineEditFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定线编辑器";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HAL_DataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VclDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button UpdateBtn;
        private System.Windows.Forms.Button AddBtn;
        private System.Windows.Forms.Button OK_Btn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.DataGridView HAL_DataGridView;
        private System.Windows.Forms.Button DelBtn;
        private System.Windows.Forms.DataGridView VclDataGridView;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button DeleteVclBtn;
        private System.Windows.Forms.Button UpdateVclBtn;
        private System.Windows.Forms.Button AddVclBtn;
        private System.Windows.Forms.Button CancelBtn1;
        private System.Windows.Forms.Button HalClearBtn;
        private System.Windows.Forms.Button VclClearBtn;
    }
} 
