/*
 * Lets the user map two rows of five field slots, a source layout and a target layout, by picking
 * PointName, N, E, Z or Code for each slot from a floating panel of radio buttons. A slot click
 * stores that button in currentButton and moves the panel beneath it; the radio that becomes
 * checked then writes its text onto that button and hides the panel. OK accepts only when all ten
 * slots are filled and neither row repeats a name. It then stores each row as comma-separated text
 * in fromStr and toStr and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using PelroVia.Utils;
using PelroVia;
using PelroVia.Assist;
namespace LanveTo.Basic.CoordinateDataOp.Conversion
{
    public class CoordConverFrm : Form
    {
        /// <summary>
        /// Comma-separated source field names, written only by an accepted OK; null until then.
        /// </summary>
        public string fromStr;
        /// <summary>
        /// Target counterpart of fromStr, built from the second row of slots.
        /// </summary>
        public string toStr;

        private IContainer components;
        private Button OK_Btn;
        private Button Cancel_Btn;
        private Label From_Label;
        private Label To_Label;
        private Button Item1;
        private RadioButton Z;
        private RadioButton E;
        private RadioButton N;
        private RadioButton PointName;
        private Button Item2;
        private Button Item3;
        private Button Item4;
        private Button Item5;
        private Button Item1_;
        private Button Item2_;
        private Button Item3_;
        private Button Item4_;
        private Button Item5_;
        private Panel panel1;
        private RadioButton Code;

        public CoordConverFrm()
        {
            InitializeComponent();
            // The picker stays hidden until a slot button is clicked.
            this.panel1.Visible = false;
            // Captions come from the language map and override the designer text; the title and
            // labels fall back to none, the two buttons to an empty string.
            this.Text = Config.LanguageMap.GetValue("CoordSelfConverFrm", "none");
            this.From_Label.Text= Config.LanguageMap.GetValue("From_Label", "none");
            this.To_Label.Text = Config.LanguageMap.GetValue("To_Label", "none");
            this.OK_Btn.Text= Config.LanguageMap.GetValue("OK_Btn", "");
            this.Cancel_Btn.Text= Config.LanguageMap.GetValue("Cancel_Btn", "");
        }
        /// <summary>
        /// Slot that last opened the picker and that the radio handlers write into; it is null
        /// until the first slot click, and a radio can only become checked after such a click,
        /// because the panel is hidden before.
        /// </summary>
        private Button currentButton;
        private void Item1_Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item1;
            this.SetPanelState();
        }

        private void Item2_Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item2;
            this.SetPanelState();
        }

        private void Item3_Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item3;
            this.SetPanelState();
        }

        private void Item4_Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item4;
            this.SetPanelState();
        }

        private void Item5_Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item5;
            this.SetPanelState();
        }

        private void Item1__Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item1_;
            this.SetPanelState();
        }

        private void Item2__Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item2_;
            this.SetPanelState();
        }

        private void Item3__Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item3_;
            this.SetPanelState();
        }

        private void Item4__Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item4_;
            this.SetPanelState();
        }

        private void Item5__Click(object sender, EventArgs e)
        {
            this.currentButton = this.Item5_;
            this.SetPanelState();
        }

        /// <summary>
        /// Slot buttons are 23 px tall, so the 25 px offset leaves a 2 px gap below the slot: Item3
        /// at (175,43) puts the panel at (175,68), and Item5_ at (313,106) makes it reach x 410 and
        /// y 248, inside the 414 by 249 client area.
        /// </summary>
        void SetPanelState()
        {
            this.panel1.Visible = true;
            int x = this.currentButton.Location.X;
            int y = this.currentButton.Location.Y + 25;
            this.panel1.Location = new Point(x,y);
            // The picker opens with nothing checked, so picking the field picked last still
            // raises CheckedChanged.
            foreach (RadioButton radio in this.panel1.Controls)
            {
                // The cast in the foreach holds only while panel1 contains nothing but the five
                // radio buttons.
                radio.Checked = false;
            }
        }

        /// <summary>
        /// Copies the picked field name onto the slot that opened the picker, then hides the
        /// picker; a radio being unchecked does nothing.
        /// </summary>
        private void PointName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PointName.Checked)
            {
                this.currentButton.Text = this.PointName.Text;
                this.panel1.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as PointName_CheckedChanged, for the N choice.
        /// </summary>
        private void N_CheckedChanged(object sender, EventArgs e)
        {
            if (this.N.Checked)
            {
                this.currentButton.Text = this.N.Text;
                this.panel1.Visible = false;
            }
        }

        private void E_CheckedChanged(object sender, EventArgs e)
        {
            if (this.E.Checked)
            {
                this.currentButton.Text = this.E.Text;
                this.panel1.Visible = false;
            }
        }

        private void Z_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Z.Checked)
            {
                this.currentButton.Text = this.Z.Text;
                this.panel1.Visible = false;
            }
        }

        private void Code_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Code.Checked)
            {
                this.currentButton.Text = this.Code.Text;
                this.panel1.Visible = false;
            }
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // Slot buttons get no designer Text, so an empty caption means that slot was never
            // picked.
            if (Item1.Text == "" || Item2.Text == "" || Item3.Text == "" || Item4.Text == "" || Item5.Text == "")
            {
                MessageBox.Show(Config.LanguageMap.GetValue("NoEmptyItemHint", "none"));
                return;
            }
            if (Item1_.Text == "" || Item2_.Text == "" || Item3_.Text == "" || Item4_.Text == "" || Item5_.Text == "")
            {
                MessageBox.Show(Config.LanguageMap.GetValue("NoEmptyItemHint", "none"));
                return;
            }

            // Five non-empty adds leave a count below five only on a repeat: N, E, Z, N, Code
            // gives four entries and is rejected.
            HashSet<string> fromStrHash = new HashSet<string>();
            fromStrHash.Add(Item1.Text);
            fromStrHash.Add(Item2.Text);
            fromStrHash.Add(Item3.Text);
            fromStrHash.Add(Item4.Text);
            fromStrHash.Add(Item5.Text);

            HashSet<string> toStrHash = new HashSet<string>();
            toStrHash.Add(Item1_.Text);
            toStrHash.Add(Item2_.Text);
            toStrHash.Add(Item3_.Text);
            toStrHash.Add(Item4_.Text);
            toStrHash.Add(Item5_.Text);
            if (fromStrHash.Count < 5 || toStrHash.Count < 5)
            {
                MessageBox.Show(Config.LanguageMap.GetValue("NoSameItemHint", "none"));
                return;
            }

            StringBuilder strBuilder = new StringBuilder();

            // Every entry is followed by a comma, so the built text ends in one before
            // StringUtil.RemoveSymbolFromStringBuilder is applied.
            foreach (string str in fromStrHash)
            {
                strBuilder.Append(str);
                strBuilder.Append(",");
            }

            strBuilder = StringUtil.RemoveSymbolFromStringBuilder(strBuilder, ",");

            StringBuilder strBuilder_ = new StringBuilder();

            foreach (string str in toStrHash)
            {
                strBuilder_.Append(str);
                strBuilder_.Append(",");
            }
            strBuilder_ = StringUtil.RemoveSymbolFromStringBuilder(strBuilder_, ",");
            // Results are stored only after both rows pass, so a rejected OK leaves fromStr and
            // toStr as they were.
            this.fromStr = strBuilder.ToString();
            this.toStr = strBuilder_.ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            // Cancel leaves fromStr and toStr unchanged.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row places its five 63 px slots 69 px apart, from x 37 to 313, with the source row
        /// at y 43 and the target row at y 106; the picker stacks its radios 22 px apart.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CoordConverFrm));
            this.OK_Btn = new Button();
            this.Cancel_Btn = new Button();
            this.From_Label = new Label();
            this.To_Label = new Label();
            this.Item1 = new Button();
            this.PointName = new RadioButton();
            this.N = new RadioButton();
            this.E = new RadioButton();
            this.Z = new RadioButton();
            this.Item2 = new Button();
            this.Item3 = new Button();
            this.Item4 = new Button();
            this.Item5 = new Button();
            this.Item1_ = new Button();
            this.Item2_ = new Button();
            this.Item3_ = new Button();
            this.Item4_ = new Button();
            this.Item5_ = new Button();
            this.panel1 = new Panel();
            this.Code = new RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new Point(232, 185);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new Size(75, 23);
            this.OK_Btn.TabIndex = 3;
            this.OK_Btn.Text = "转换";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new EventHandler(this.OK_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new Point(94, 185);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new Size(75, 23);
            this.Cancel_Btn.TabIndex = 4;
            this.Cancel_Btn.Text = "取消";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new EventHandler(this.Cancel_Btn_Click);
            // 
            // From_Label
            // 
            this.From_Label.AutoSize = true;
            this.From_Label.Location = new Point(35, 19);
            this.From_Label.Name = "From_Label";
            this.From_Label.Size = new Size(65, 12);
            this.From_Label.TabIndex = 5;
            this.From_Label.Text = "转换前格式";
            // 
            // To_Label
            // 
            this.To_Label.AutoSize = true;
            this.To_Label.Location = new Point(35, 83);
            this.To_Label.Name = "To_Label";
            this.To_Label.Size = new Size(65, 12);
            this.To_Label.TabIndex = 8;
            this.To_Label.Text = "转换后格式";
            // 
            // Item1
            // 
            this.Item1.Location = new Point(37, 43);
            this.Item1.Name = "Item1";
            this.Item1.Size = new Size(63, 23);
            this.Item1.TabIndex = 17;
            this.Item1.Tag = "";
            this.Item1.UseVisualStyleBackColor = true;
            this.Item1.Click += new EventHandler(this.Item1_Click);
            // 
            // PointName
            // 
            this.PointName.AutoSize = true;
            this.PointName.Location = new Point(10, 3);
            this.PointName.Name = "PointName";
            this.PointName.Size = new Size(77, 16);
            this.PointName.TabIndex = 0;
            this.PointName.TabStop = true;
            this.PointName.Text = "PointName";
            this.PointName.UseVisualStyleBackColor = true;
            this.PointName.CheckedChanged += new EventHandler(this.PointName_CheckedChanged);
            // 
            // N
            // 
            this.N.AutoSize = true;
            this.N.Location = new Point(10, 25);
            this.N.Name = "N";
            this.N.Size = new Size(29, 16);
            this.N.TabIndex = 1;
            this.N.TabStop = true;
            this.N.Text = "N";
            this.N.UseVisualStyleBackColor = true;
            this.N.CheckedChanged += new EventHandler(this.N_CheckedChanged);
            // 
            // E
            // 
            this.E.AutoSize = true;
            this.E.Location = new Point(10, 47);
            this.E.Name = "E";
            this.E.Size = new Size(29, 16);
            this.E.TabIndex = 2;
            this.E.TabStop = true;
            this.E.Text = "E";
            this.E.UseVisualStyleBackColor = true;
            this.E.CheckedChanged += new EventHandler(this.E_CheckedChanged);
            // 
            // Z
            // 
            this.Z.AutoSize = true;
            this.Z.Location = new Point(10, 69);
            this.Z.Name = "Z";
            this.Z.Size = new Size(29, 16);
            this.Z.TabIndex = 3;
            this.Z.TabStop = true;
            this.Z.Text = "Z";
            this.Z.UseVisualStyleBackColor = true;
            this.Z.CheckedChanged += new EventHandler(this.Z_CheckedChanged);
            // 
            // Item2
            // 
            this.Item2.Location = new Point(106, 43);
            this.Item2.Name = "Item2";
            this.Item2.Size = new Size(63, 23);
            this.Item2.TabIndex = 19;
            this.Item2.UseVisualStyleBackColor = true;
            this.Item2.Click += new EventHandler(this.Item2_Click);
            // 
            // Item3
            // 
            this.Item3.Location = new Point(175, 43);
            this.Item3.Name = "Item3";
            this.Item3.Size = new Size(63, 23);
            this.Item3.TabIndex = 20;
            this.Item3.UseVisualStyleBackColor = true;
            this.Item3.Click += new EventHandler(this.Item3_Click);
            // 
            // Item4
            // 
            this.Item4.Location = new Point(244, 43);
            this.Item4.Name = "Item4";
            this.Item4.Size = new Size(63, 23);
            this.Item4.TabIndex = 21;
            this.Item4.UseVisualStyleBackColor = true;
            this.Item4.Click += new EventHandler(this.Item4_Click);
            // 
            // Item5
            // 
            this.Item5.Location = new Point(313, 43);
            this.Item5.Name = "Item5";
            this.Item5.Size = new Size(63, 23);
            this.Item5.TabIndex = 22;
            this.Item5.UseVisualStyleBackColor = true;
            this.Item5.Click += new EventHandler(this.Item5_Click);
            // 
            // Item1_
            // 
            this.Item1_.Location = new Point(37, 106);
            this.Item1_.Name = "Item1_";
            this.Item1_.Size = new Size(63, 23);
            this.Item1_.TabIndex = 23;
            this.Item1_.UseVisualStyleBackColor = true;
            this.Item1_.Click += new EventHandler(this.Item1__Click);
            // 
            // Item2_
            // 
            this.Item2_.Location = new Point(106, 106);
            this.Item2_.Name = "Item2_";
            this.Item2_.Size = new Size(63, 23);
            this.Item2_.TabIndex = 24;
            this.Item2_.UseVisualStyleBackColor = true;
            this.Item2_.Click += new EventHandler(this.Item2__Click);
            // 
            // Item3_
            // 
            this.Item3_.Location = new Point(175, 106);
            this.Item3_.Name = "Item3_";
            this.Item3_.Size = new Size(63, 23);
            this.Item3_.TabIndex = 25;
            this.Item3_.UseVisualStyleBackColor = true;
            this.Item3_.Click += new EventHandler(this.Item3__Click);
            // 
            // Item4_
            // 
            this.Item4_.Location = new Point(244, 106);
            this.Item4_.Name = "Item4_";
            this.Item4_.Size = new Size(63, 23);
            this.Item4_.TabIndex = 26;
            this.Item4_.UseVisualStyleBackColor = true;
            this.Item4_.Click += new EventHandler(this.Item4__Click);
            // 
            // Item5_
            // 
            this.Item5_.Location = new Point(313, 106);
            this.Item5_.Name = "Item5_";
            this.Item5_.Size = new Size(63, 23);
            this.Item5_.TabIndex = 27;
            this.Item5_.UseVisualStyleBackColor = true;
            this.Item5_.Click += new EventHandler(this.Item5__Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Code);
            this.panel1.Controls.Add(this.Z);
            this.panel1.Controls.Add(this.PointName);
            this.panel1.Controls.Add(this.E);
            this.panel1.Controls.Add(this.N);
            this.panel1.Location = new Point(313, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(97, 117);
            this.panel1.TabIndex = 28;
            this.panel1.Tag = "9999";
            // 
            // Code
            // 
            this.Code.AutoSize = true;
            this.Code.Location = new Point(10, 91);
            this.Code.Name = "Code";
            this.Code.Size = new Size(47, 16);
            this.Code.TabIndex = 4;
            this.Code.TabStop = true;
            this.Code.Text = "Code";
            this.Code.UseVisualStyleBackColor = true;
            this.Code.CheckedChanged += new EventHandler(this.Code_CheckedChanged);
            // 
            // CoordConverFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(414, 249);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Item5_);
            this.Controls.Add(this.Item4_);
            this.Controls.Add(this.Item3_);
            this.Controls.Add(this.Item2_);
            this.Controls.Add(this.Item1_);
            this.Controls.Add(this.Item5);
            this.Controls.Add(this.Item4);
            this.Controls.Add(this.Item3);
            this.Controls.Add(this.Item2);
            this.Controls.Add(this.Item1);
            this.Controls.Add(this.To_Label);
            this.Controls.Add(this.From_Label);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoordConverFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "格式转换";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
