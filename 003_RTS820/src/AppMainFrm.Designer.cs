namespace RTS820
{
    partial class AppMainFrm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.Main_MenuStrip = new System.Windows.Forms.MenuStrip();
            this.File_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.Open_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAs_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Data_TextBox = new System.Windows.Forms.TextBox();
            this.Main_MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_MenuStrip
            // 
            this.Main_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_Menu});
            this.Main_MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.Main_MenuStrip.Name = "Main_MenuStrip";
            this.Main_MenuStrip.Size = new System.Drawing.Size(784, 25);
            this.Main_MenuStrip.TabIndex = 0;
            // 
            // File_Menu
            // 
            this.File_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open_MenuItem,
            this.SaveAs_MenuItem,
            this.Exit_MenuItem});
            this.File_Menu.Name = "File_Menu";
            this.File_Menu.Size = new System.Drawing.Size(44, 21);
            this.File_Menu.Text = "文件";
            // 
            // Open_MenuItem
            // 
            this.Open_MenuItem.Name = "Open_MenuItem";
            this.Open_MenuItem.Size = new System.Drawing.Size(180, 22);
            this.Open_MenuItem.Text = "打开";
            this.Open_MenuItem.Click += new System.EventHandler(this.Open_MenuItem_Click);
            // 
            // SaveAs_MenuItem
            // 
            this.SaveAs_MenuItem.Name = "SaveAs_MenuItem";
            this.SaveAs_MenuItem.Size = new System.Drawing.Size(180, 22);
            this.SaveAs_MenuItem.Text = "另存为";
            this.SaveAs_MenuItem.Click += new System.EventHandler(this.SaveAs_MenuItem_Click);
            // 
            // Exit_MenuItem
            // 
            this.Exit_MenuItem.Name = "Exit_MenuItem";
            this.Exit_MenuItem.Size = new System.Drawing.Size(180, 22);
            this.Exit_MenuItem.Text = "退出";
            this.Exit_MenuItem.Click += new System.EventHandler(this.Exit_MenuItem_Click);
            // 
            // Data_TextBox
            // 
            this.Data_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Data_TextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.Data_TextBox.Location = new System.Drawing.Point(0, 25);
            this.Data_TextBox.MaxLength = 0;
            this.Data_TextBox.Multiline = true;
            this.Data_TextBox.Name = "Data_TextBox";
            this.Data_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Data_TextBox.Size = new System.Drawing.Size(784, 536);
            this.Data_TextBox.TabIndex = 1;
            this.Data_TextBox.WordWrap = false;
            // 
            // AppMainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.Data_TextBox);
            this.Controls.Add(this.Main_MenuStrip);
            this.MainMenuStrip = this.Main_MenuStrip;
            this.Name = "AppMainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AppMainFrm";
            this.Main_MenuStrip.ResumeLayout(false);
            this.Main_MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip Main_MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem File_Menu;
        private System.Windows.Forms.ToolStripMenuItem Open_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAs_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Exit_MenuItem;
        private System.Windows.Forms.TextBox Data_TextBox;
    }
}
