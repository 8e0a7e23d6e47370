/*
 * Lets the user give each of five slots a column label and returns the labels as one
 * comma-separated string. Clicking an Item button records it in currentButton and opens the radio
 * panel under it. Picking a radio writes that label onto the button and hides the panel.
 * OK_Btn_Click requires all five labels to be filled and distinct, stores them in fromStr and
 * closes with DialogResult.OK; Cancel closes with DialogResult.Cancel.
 */
using PelroVia.Assist;
using PelroVia.Utils;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace LanveTo.Basic.CoordinateData.Conversion2Other
{
    /// <summary>
    /// 坐标数据转换为CASS格式数据
    /// </summary>
    public partial class CoordData2CASSFrm : Form
    {
        /// <summary>
        /// Set only on a successful OK click, so a caller should read it only after the dialog
        /// returns DialogResult.OK.
        /// </summary>
        public string fromStr;                                     //转换前数据
        /// <summary>
        /// The Item button the open panel writes to; it is always set before the panel first
        /// appears.
        /// </summary>
        private Button currentButton;

        public CoordData2CASSFrm()
        {
            InitializeComponent();
            // The panel stays hidden until an Item button is clicked, so no radio can be checked
            // while currentButton is still null.
            panel1.Visible = false;
            // Captions come from Config.LanguageMap by key and replace the designer's texts.
            this.Text= Config.LanguageMap.GetValue<string, string>("CoordData2CASSFrm", "");
            From_Label.Text = Config.LanguageMap.GetValue<string, string>("From_Label", "");
            OK_Btn.Text = Config.LanguageMap.GetValue<string, string>("OK_Btn", "");
            Cancel_Btn.Text = Config.LanguageMap.GetValue<string, string>("Cancel_Btn", "");
        }

        /// <summary>
        /// Each Item handler follows the same pattern: remember the clicked button, then move and
        /// reset the panel for it.
        /// </summary>
        private void Item1_Click(object sender, EventArgs e)
        {
            currentButton = Item1;
            SetRadioPanelState();
        }

        private void Item2_Click(object sender, EventArgs e)
        {
            currentButton = Item2;
            SetRadioPanelState();
        }

        private void Item3_Click(object sender, EventArgs e)
        {
            currentButton = Item3;
            SetRadioPanelState();
        }

        private void Item4_Click(object sender, EventArgs e)
        {
            currentButton = Item4;
            SetRadioPanelState();
        }

        private void Item5_Click(object sender, EventArgs e)
        {
            currentButton = Item5;
            SetRadioPanelState();
        }

        private void SetRadioPanelState()
        {
            panel1.Visible = true;                                 //面板可见
            int x = currentButton.Location.X;
            // Item buttons are 23 pixels high, so adding 25 places the panel just below the
            // clicked button; Item1 at (15, 44) gives (15, 69).
            int y = currentButton.Location.Y + 25;
            panel1.Location = new System.Drawing.Point(x, y);
            // The panel opens with nothing checked, so picking the label picked last still
            // raises CheckedChanged.
            foreach (RadioButton radio in panel1.Controls)
            {
                radio.Checked = false;
            }
        }

        private void PointName_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing checks in SetRadioPanelState also raises CheckedChanged, so only a radio
            // that has just become checked acts.
            if (PointName.Checked)
            {
                currentButton.Text = PointName.Text;
                panel1.Visible = false;                            //隐藏Panel
            }
        }

        private void N_CheckedChanged(object sender, EventArgs e)
        {
            if (N.Checked)
            {
                currentButton.Text = N.Text;
                panel1.Visible = false;                            //隐藏Panel
            }
        }

        private void E_CheckedChanged(object sender, EventArgs e)
        {
            if (E.Checked)
            {
                currentButton.Text = E.Text;
                panel1.Visible = false;                            //隐藏Panel
            }
        }

        private void Z_CheckedChanged(object sender, EventArgs e)
        {
            if (Z.Checked)
            {
                currentButton.Text = Z.Text;
                panel1.Visible = false;                            //隐藏Panel
            }
        }

        private void Code_CheckedChanged(object sender, EventArgs e)
        {
            if (Code.Checked)
            {
                currentButton.Text = Code.Text;
                panel1.Visible = false;                            //隐藏Panel
            }
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // Item texts start empty and only the radio handlers fill them, so an empty text marks
            // a slot that was never assigned.
            if(Item1.Text==""||Item2.Text==""||Item3.Text==""||Item4.Text==""||Item5.Text=="")
            {
                MessageBox.Show(Config.LanguageMap.GetValue<string, string>("NoEmptyItemHint", "none"));
                return;
            }
            HashSet<string> hashSet = new HashSet<string>();
            hashSet.Add(Item1.Text);
            hashSet.Add(Item2.Text);
            hashSet.Add(Item3.Text);
            hashSet.Add(Item4.Text);
            hashSet.Add(Item5.Text);
            // A repeated label collapses in the set: N on two buttons leaves four entries. With
            // exactly five labels on offer, passing means each label is used once.
            if (hashSet.Count < 5)
            {
                MessageBox.Show(Config.LanguageMap.GetValue<string, string>("NoSameItemHint", "none"));
                return;
            }
            // Labels are appended in the set's enumeration order, each followed by a comma, and
            // the result passes through StringUtil.RemoveSymbolFromStringBuilder.
            StringBuilder sb = new StringBuilder();
            foreach (string item in hashSet)
            {
                sb.Append(item);
                sb.Append(",");
            }
            sb = StringUtil.RemoveSymbolFromStringBuilder(sb, ",");
            fromStr = sb.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
