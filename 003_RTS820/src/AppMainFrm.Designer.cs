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
            this.RTS820_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.RawAllavo_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RawSDR33_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RawTopcon_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CoordAllavo_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CoordSDR33_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CoordTopcon_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewJob_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TidyRaw_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TidyCoord_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RTSRoad_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NTS330_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.NTS330Raw_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadPoints_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WritePoints_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Codes_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NTSRoad_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NTS310_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.NTS310Raw_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Topcon_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToCFG_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToZJC_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToOther1_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExchangeHV_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Level2Zenith_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopconCoord_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopconCoordComputed_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TopconCoordCalc_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeCoordSys_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GTS300_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Nikon_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.NikonCoord_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Nikon2Topcon_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Coord_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertFormat_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportDXF_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportCASS_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Data_TextBox = new System.Windows.Forms.TextBox();
            this.Main_MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_MenuStrip
            // 
            this.Main_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_Menu,
            this.RTS820_Menu,
            this.NTS330_Menu,
            this.NTS310_Menu,
            this.Topcon_Menu,
            this.Nikon_Menu,
            this.Coord_Menu});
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
            this.File_Menu.Size = new System.Drawing.Size(60, 21);
            this.File_Menu.Text = "文件";
            // 
            // Open_MenuItem
            // 
            this.Open_MenuItem.Name = "Open_MenuItem";
            this.Open_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.Open_MenuItem.Text = "打开";
            this.Open_MenuItem.Click += new System.EventHandler(this.Open_MenuItem_Click);
            // 
            // SaveAs_MenuItem
            // 
            this.SaveAs_MenuItem.Name = "SaveAs_MenuItem";
            this.SaveAs_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.SaveAs_MenuItem.Text = "另存为";
            this.SaveAs_MenuItem.Click += new System.EventHandler(this.SaveAs_MenuItem_Click);
            // 
            // Exit_MenuItem
            // 
            this.Exit_MenuItem.Name = "Exit_MenuItem";
            this.Exit_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.Exit_MenuItem.Text = "退出";
            this.Exit_MenuItem.Click += new System.EventHandler(this.Exit_MenuItem_Click);
            // 
            // RTS820_Menu
            // 
            this.RTS820_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RawAllavo_MenuItem,
            this.RawSDR33_MenuItem,
            this.RawTopcon_MenuItem,
            this.CoordAllavo_MenuItem,
            this.CoordSDR33_MenuItem,
            this.CoordTopcon_MenuItem,
            this.NewJob_MenuItem,
            this.TidyRaw_MenuItem,
            this.TidyCoord_MenuItem,
            this.RTSRoad_MenuItem});
            this.RTS820_Menu.Name = "RTS820_Menu";
            this.RTS820_Menu.Size = new System.Drawing.Size(60, 21);
            this.RTS820_Menu.Text = "RTS820";
            // 
            // RawAllavo_MenuItem
            // 
            this.RawAllavo_MenuItem.Name = "RawAllavo_MenuItem";
            this.RawAllavo_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.RawAllavo_MenuItem.Text = "原始数据(Allavo)";
            this.RawAllavo_MenuItem.Click += new System.EventHandler(this.RawAllavo_MenuItem_Click);
            // 
            // RawSDR33_MenuItem
            // 
            this.RawSDR33_MenuItem.Name = "RawSDR33_MenuItem";
            this.RawSDR33_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.RawSDR33_MenuItem.Text = "原始数据(SDR33)";
            this.RawSDR33_MenuItem.Click += new System.EventHandler(this.RawSDR33_MenuItem_Click);
            // 
            // RawTopcon_MenuItem
            // 
            this.RawTopcon_MenuItem.Name = "RawTopcon_MenuItem";
            this.RawTopcon_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.RawTopcon_MenuItem.Text = "原始数据(Topcon)";
            this.RawTopcon_MenuItem.Click += new System.EventHandler(this.RawTopcon_MenuItem_Click);
            // 
            // CoordAllavo_MenuItem
            // 
            this.CoordAllavo_MenuItem.Name = "CoordAllavo_MenuItem";
            this.CoordAllavo_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.CoordAllavo_MenuItem.Text = "坐标(Allavo)";
            this.CoordAllavo_MenuItem.Click += new System.EventHandler(this.CoordAllavo_MenuItem_Click);
            // 
            // CoordSDR33_MenuItem
            // 
            this.CoordSDR33_MenuItem.Name = "CoordSDR33_MenuItem";
            this.CoordSDR33_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.CoordSDR33_MenuItem.Text = "坐标(SDR33)";
            this.CoordSDR33_MenuItem.Click += new System.EventHandler(this.CoordSDR33_MenuItem_Click);
            // 
            // CoordTopcon_MenuItem
            // 
            this.CoordTopcon_MenuItem.Name = "CoordTopcon_MenuItem";
            this.CoordTopcon_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.CoordTopcon_MenuItem.Text = "坐标(Topcon)";
            this.CoordTopcon_MenuItem.Click += new System.EventHandler(this.CoordTopcon_MenuItem_Click);
            // 
            // NewJob_MenuItem
            // 
            this.NewJob_MenuItem.Name = "NewJob_MenuItem";
            this.NewJob_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.NewJob_MenuItem.Text = "新建作业";
            this.NewJob_MenuItem.Click += new System.EventHandler(this.NewJob_MenuItem_Click);
            // 
            // TidyRaw_MenuItem
            // 
            this.TidyRaw_MenuItem.Name = "TidyRaw_MenuItem";
            this.TidyRaw_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.TidyRaw_MenuItem.Text = "整理原始数据";
            this.TidyRaw_MenuItem.Click += new System.EventHandler(this.TidyRaw_MenuItem_Click);
            // 
            // TidyCoord_MenuItem
            // 
            this.TidyCoord_MenuItem.Name = "TidyCoord_MenuItem";
            this.TidyCoord_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.TidyCoord_MenuItem.Text = "整理坐标";
            this.TidyCoord_MenuItem.Click += new System.EventHandler(this.TidyCoord_MenuItem_Click);
            // 
            // RTSRoad_MenuItem
            // 
            this.RTSRoad_MenuItem.Name = "RTSRoad_MenuItem";
            this.RTSRoad_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.RTSRoad_MenuItem.Text = "道路";
            this.RTSRoad_MenuItem.Click += new System.EventHandler(this.RTSRoad_MenuItem_Click);
            // 
            // NTS330_Menu
            // 
            this.NTS330_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NTS330Raw_MenuItem,
            this.ReadPoints_MenuItem,
            this.WritePoints_MenuItem,
            this.Codes_MenuItem,
            this.NTSRoad_MenuItem});
            this.NTS330_Menu.Name = "NTS330_Menu";
            this.NTS330_Menu.Size = new System.Drawing.Size(60, 21);
            this.NTS330_Menu.Text = "NTS330";
            // 
            // NTS330Raw_MenuItem
            // 
            this.NTS330Raw_MenuItem.Name = "NTS330Raw_MenuItem";
            this.NTS330Raw_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.NTS330Raw_MenuItem.Text = "原始数据";
            this.NTS330Raw_MenuItem.Click += new System.EventHandler(this.NTS330Raw_MenuItem_Click);
            // 
            // ReadPoints_MenuItem
            // 
            this.ReadPoints_MenuItem.Name = "ReadPoints_MenuItem";
            this.ReadPoints_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ReadPoints_MenuItem.Text = "读取坐标点";
            this.ReadPoints_MenuItem.Click += new System.EventHandler(this.ReadPoints_MenuItem_Click);
            // 
            // WritePoints_MenuItem
            // 
            this.WritePoints_MenuItem.Name = "WritePoints_MenuItem";
            this.WritePoints_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.WritePoints_MenuItem.Text = "写入坐标点";
            this.WritePoints_MenuItem.Click += new System.EventHandler(this.WritePoints_MenuItem_Click);
            // 
            // Codes_MenuItem
            // 
            this.Codes_MenuItem.Name = "Codes_MenuItem";
            this.Codes_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.Codes_MenuItem.Text = "编码";
            this.Codes_MenuItem.Click += new System.EventHandler(this.Codes_MenuItem_Click);
            // 
            // NTSRoad_MenuItem
            // 
            this.NTSRoad_MenuItem.Name = "NTSRoad_MenuItem";
            this.NTSRoad_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.NTSRoad_MenuItem.Text = "道路";
            this.NTSRoad_MenuItem.Click += new System.EventHandler(this.NTSRoad_MenuItem_Click);
            // 
            // NTS310_Menu
            // 
            this.NTS310_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NTS310Raw_MenuItem});
            this.NTS310_Menu.Name = "NTS310_Menu";
            this.NTS310_Menu.Size = new System.Drawing.Size(60, 21);
            this.NTS310_Menu.Text = "NTS310";
            // 
            // NTS310Raw_MenuItem
            // 
            this.NTS310Raw_MenuItem.Name = "NTS310Raw_MenuItem";
            this.NTS310Raw_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.NTS310Raw_MenuItem.Text = "原始数据";
            this.NTS310Raw_MenuItem.Click += new System.EventHandler(this.NTS310Raw_MenuItem_Click);
            // 
            // Topcon_Menu
            // 
            this.Topcon_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToCFG_MenuItem,
            this.ToZJC_MenuItem,
            this.ToOther1_MenuItem,
            this.ExchangeHV_MenuItem,
            this.Level2Zenith_MenuItem,
            this.TopconCoord_MenuItem,
            this.TopconCoordComputed_MenuItem,
            this.TopconCoordCalc_MenuItem,
            this.ChangeCoordSys_MenuItem,
            this.GTS300_MenuItem});
            this.Topcon_Menu.Name = "Topcon_Menu";
            this.Topcon_Menu.Size = new System.Drawing.Size(60, 21);
            this.Topcon_Menu.Text = "Topcon";
            // 
            // ToCFG_MenuItem
            // 
            this.ToCFG_MenuItem.Name = "ToCFG_MenuItem";
            this.ToCFG_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ToCFG_MenuItem.Text = "转CFG";
            this.ToCFG_MenuItem.Click += new System.EventHandler(this.ToCFG_MenuItem_Click);
            // 
            // ToZJC_MenuItem
            // 
            this.ToZJC_MenuItem.Name = "ToZJC_MenuItem";
            this.ToZJC_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ToZJC_MenuItem.Text = "转ZJC";
            this.ToZJC_MenuItem.Click += new System.EventHandler(this.ToZJC_MenuItem_Click);
            // 
            // ToOther1_MenuItem
            // 
            this.ToOther1_MenuItem.Name = "ToOther1_MenuItem";
            this.ToOther1_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ToOther1_MenuItem.Text = "转Other1";
            this.ToOther1_MenuItem.Click += new System.EventHandler(this.ToOther1_MenuItem_Click);
            // 
            // ExchangeHV_MenuItem
            // 
            this.ExchangeHV_MenuItem.Name = "ExchangeHV_MenuItem";
            this.ExchangeHV_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ExchangeHV_MenuItem.Text = "交换水平角和垂直角";
            this.ExchangeHV_MenuItem.Click += new System.EventHandler(this.ExchangeHV_MenuItem_Click);
            // 
            // Level2Zenith_MenuItem
            // 
            this.Level2Zenith_MenuItem.Name = "Level2Zenith_MenuItem";
            this.Level2Zenith_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.Level2Zenith_MenuItem.Text = "水平零转天顶零";
            this.Level2Zenith_MenuItem.Click += new System.EventHandler(this.Level2Zenith_MenuItem_Click);
            // 
            // TopconCoord_MenuItem
            // 
            this.TopconCoord_MenuItem.Name = "TopconCoord_MenuItem";
            this.TopconCoord_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.TopconCoord_MenuItem.Text = "坐标";
            this.TopconCoord_MenuItem.Click += new System.EventHandler(this.TopconCoord_MenuItem_Click);
            // 
            // TopconCoordComputed_MenuItem
            // 
            this.TopconCoordComputed_MenuItem.Name = "TopconCoordComputed_MenuItem";
            this.TopconCoordComputed_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.TopconCoordComputed_MenuItem.Text = "坐标(含计算点)";
            this.TopconCoordComputed_MenuItem.Click += new System.EventHandler(this.TopconCoordComputed_MenuItem_Click);
            // 
            // TopconCoordCalc_MenuItem
            // 
            this.TopconCoordCalc_MenuItem.Name = "TopconCoordCalc_MenuItem";
            this.TopconCoordCalc_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.TopconCoordCalc_MenuItem.Text = "计算坐标";
            this.TopconCoordCalc_MenuItem.Click += new System.EventHandler(this.TopconCoordCalc_MenuItem_Click);
            // 
            // ChangeCoordSys_MenuItem
            // 
            this.ChangeCoordSys_MenuItem.Name = "ChangeCoordSys_MenuItem";
            this.ChangeCoordSys_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ChangeCoordSys_MenuItem.Text = "坐标系转换";
            this.ChangeCoordSys_MenuItem.Click += new System.EventHandler(this.ChangeCoordSys_MenuItem_Click);
            // 
            // GTS300_MenuItem
            // 
            this.GTS300_MenuItem.Name = "GTS300_MenuItem";
            this.GTS300_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.GTS300_MenuItem.Text = "GTS300";
            this.GTS300_MenuItem.Click += new System.EventHandler(this.GTS300_MenuItem_Click);
            // 
            // Nikon_Menu
            // 
            this.Nikon_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NikonCoord_MenuItem,
            this.Nikon2Topcon_MenuItem});
            this.Nikon_Menu.Name = "Nikon_Menu";
            this.Nikon_Menu.Size = new System.Drawing.Size(60, 21);
            this.Nikon_Menu.Text = "Nikon";
            // 
            // NikonCoord_MenuItem
            // 
            this.NikonCoord_MenuItem.Name = "NikonCoord_MenuItem";
            this.NikonCoord_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.NikonCoord_MenuItem.Text = "坐标";
            this.NikonCoord_MenuItem.Click += new System.EventHandler(this.NikonCoord_MenuItem_Click);
            // 
            // Nikon2Topcon_MenuItem
            // 
            this.Nikon2Topcon_MenuItem.Name = "Nikon2Topcon_MenuItem";
            this.Nikon2Topcon_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.Nikon2Topcon_MenuItem.Text = "转Topcon";
            this.Nikon2Topcon_MenuItem.Click += new System.EventHandler(this.Nikon2Topcon_MenuItem_Click);
            // 
            // Coord_Menu
            // 
            this.Coord_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConvertFormat_MenuItem,
            this.ExportDXF_MenuItem,
            this.ExportCASS_MenuItem});
            this.Coord_Menu.Name = "Coord_Menu";
            this.Coord_Menu.Size = new System.Drawing.Size(60, 21);
            this.Coord_Menu.Text = "坐标";
            // 
            // ConvertFormat_MenuItem
            // 
            this.ConvertFormat_MenuItem.Name = "ConvertFormat_MenuItem";
            this.ConvertFormat_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ConvertFormat_MenuItem.Text = "格式转换";
            this.ConvertFormat_MenuItem.Click += new System.EventHandler(this.ConvertFormat_MenuItem_Click);
            // 
            // ExportDXF_MenuItem
            // 
            this.ExportDXF_MenuItem.Name = "ExportDXF_MenuItem";
            this.ExportDXF_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ExportDXF_MenuItem.Text = "导出DXF";
            this.ExportDXF_MenuItem.Click += new System.EventHandler(this.ExportDXF_MenuItem_Click);
            // 
            // ExportCASS_MenuItem
            // 
            this.ExportCASS_MenuItem.Name = "ExportCASS_MenuItem";
            this.ExportCASS_MenuItem.Size = new System.Drawing.Size(260, 22);
            this.ExportCASS_MenuItem.Text = "导出CASS";
            this.ExportCASS_MenuItem.Click += new System.EventHandler(this.ExportCASS_MenuItem_Click);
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
        private System.Windows.Forms.ToolStripMenuItem RTS820_Menu;
        private System.Windows.Forms.ToolStripMenuItem RawAllavo_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem RawSDR33_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem RawTopcon_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem CoordAllavo_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem CoordSDR33_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem CoordTopcon_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewJob_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem TidyRaw_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem TidyCoord_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem RTSRoad_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem NTS330_Menu;
        private System.Windows.Forms.ToolStripMenuItem NTS330Raw_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReadPoints_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem WritePoints_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Codes_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem NTSRoad_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem NTS310_Menu;
        private System.Windows.Forms.ToolStripMenuItem NTS310Raw_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Topcon_Menu;
        private System.Windows.Forms.ToolStripMenuItem ToCFG_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToZJC_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToOther1_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExchangeHV_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Level2Zenith_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopconCoord_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopconCoordComputed_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopconCoordCalc_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeCoordSys_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem GTS300_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Nikon_Menu;
        private System.Windows.Forms.ToolStripMenuItem NikonCoord_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Nikon2Topcon_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem Coord_Menu;
        private System.Windows.Forms.ToolStripMenuItem ConvertFormat_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportDXF_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportCASS_MenuItem;
        private System.Windows.Forms.TextBox Data_TextBox;
    }
}
