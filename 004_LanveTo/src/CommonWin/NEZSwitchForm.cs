/*
 * Dialog that collects a station's N/E/Z coordinates and a back-sight orientation, given either as
 * back-sight N/E/Z coordinates or as an azimuth typed in directly. The constructor builds the
 * controls and then localises them. The check box switches which input group is enabled. OK parses
 * everything into the public fields, which are written only there, and then closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LanveTo.Basic;
using PelroVia.Assist;
using PelroVia.Utils;

namespace LanveTo.CommonWin
{
    public partial class NEZSwitchForm : Form
    {
        public NEZSwitchForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the designer's captions
            // and needs the controls to exist.
            SetControlsText();
        }

        /// <summary>
        /// 1 when the azimuth was typed in, 0 when it was derived from the back-sight coordinates.
        /// </summary>
        public int bsWay = 0;

        public double stn_N = 0.0;

        public double stn_E = 0.0;

        public double stn_Z = 0.0;

        /// <summary>
        /// Updated only when bsWay ends as 0; after an azimuth entry it keeps its earlier value.
        /// </summary>
        public double bs_N = 0.0;

        public double bs_E = 0.0;

        public double bs_Z = 0.0;

        public double az = 0.0;

        private void SetControlsText()
        {
            this.Text = Config.LanguageMap.GetValue("NEZSwitchForm", "none");
            Note_Label.Text = Config.LanguageMap.GetValue("NEZSwitch_Note", "none");
            STN_COORD_Label.Text = Config.LanguageMap.GetValue("STN_COORD_Label", "none");
            STN_N_Label.Text = Config.LanguageMap.GetValue("STN_N_Label", "none");
            STN_E_Label.Text = Config.LanguageMap.GetValue("STN_E_Label", "none");
            STN_Z_Label.Text = Config.LanguageMap.GetValue("STN_Z_Label", "none");
            STN_N_TextBox.Text = "0";
            STN_E_TextBox.Text = "0";
            STN_Z_TextBox.Text = "0";
            BS_Label.Text = Config.LanguageMap.GetValue("BS_Label", "none");
            BS_N_Label.Text = Config.LanguageMap.GetValue("BS_N_Label", "none");
            BS_E_Label.Text = Config.LanguageMap.GetValue("BS_E_Label", "none");
            BS_Z_Label.Text = Config.LanguageMap.GetValue("BS_Z_Label", "none");
            BS_N_TextBox.Text = "0";
            BS_E_TextBox.Text = "0";
            BS_Z_TextBox.Text = "0";
            AZ_Label.Text = Config.LanguageMap.GetValue("AZ_Label", "none");
            // Setting Unchecked on a box that is already unchecked raises no CheckedChanged, so
            // the next line disables the azimuth box by hand to match the unchecked layout.
            AZ_CheckBox.CheckState = CheckState.Unchecked;
            AZ_TextBox.Text = "0";
            AZ_TextBox.Enabled = false;
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "none");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "none");
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            stn_N = NumberParse.ParseDouble(STN_N_TextBox.Text, 0d);
            stn_E = NumberParse.ParseDouble(STN_E_TextBox.Text, 0d);
            stn_Z = NumberParse.ParseDouble(STN_Z_TextBox.Text, 0d);
            if (AZ_CheckBox.CheckState == CheckState.Checked)
            {
                bsWay = 1;
                // The text is read as degrees. Both branches pass through Second10ToRadian, so az
                // has the same unit whichever way it was obtained.
                az = UnitConvertUtil.Second10ToRadian(
                    UnitConvertUtil.ConvertStrToSecond10(AZ_TextBox.Text, Basic.FileDataOperate.AngUnitEnum.Degree));
            }
            else
            {
                bsWay = 0;
                bs_N = NumberParse.ParseDouble(BS_N_TextBox.Text, 0d);
                bs_E = NumberParse.ParseDouble(BS_E_TextBox.Text, 0d);
                bs_Z = NumberParse.ParseDouble(BS_Z_TextBox.Text, 0d);
                // Uses only the horizontal N and E of the station and back-sight; bs_Z is stored
                // but does not enter the azimuth.
                az = UnitConvertUtil.Second10ToRadian(UnitConvertUtil.CalAZ(stn_N, stn_E, bs_N, bs_E));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AZ_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one input group is editable at a time, matching the branch that OK_Btn_Click
            // takes.
            if (AZ_CheckBox.CheckState == CheckState.Checked)
            {
                AZ_TextBox.Enabled = true;
                BS_N_TextBox.Enabled = false;
                BS_E_TextBox.Enabled = false;
                BS_Z_TextBox.Enabled = false;
            }
            else
            {
                AZ_TextBox.Enabled = false;
                BS_N_TextBox.Enabled = true;
                BS_E_TextBox.Enabled = true;
                BS_Z_TextBox.Enabled = true;
            }
        }
    }
}
