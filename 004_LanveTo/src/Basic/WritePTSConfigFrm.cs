/*
 * A modal dialog where the user picks a length unit and a coordinate field order. Pressing OK
 * copies both selections into public fields and closes with DialogResult.OK. Cancel closes without
 * touching them.
 */
using PelroVia.Assist;
using PelroVia.Utils;
using System.Windows.Forms;

namespace LanveTo.Basic
{
    public partial class WritePTSConfigFrm : Form
    {
        /// <summary>
        /// Only OK_Btn_Click assigns these two fields, so callers should read them only after the
        /// dialog returns DialogResult.OK.
        /// </summary>
        public string unit;
        public string coordOrder;

        public WritePTSConfigFrm()
        {
            InitializeComponent();
            SetControlsText();

            var units = new[] { "m", "ft" };
            Unit_ComboBox.Items.AddRange(units);
            // Preselecting index 0 on both drop-down lists means a string item is always selected
            // when OK is pressed.
            Unit_ComboBox.SelectedIndex = 0;

            var orders = new[] { "PointName,E,N,Z,Code", "PointName,N,E,Z,Code", "PointName,Code,E,N,Z","PointName,Code,N,E,Z" };
            CoordOrder_ComboBox.Items.AddRange(orders);
            CoordOrder_ComboBox.SelectedIndex = 0;
        }
        void SetControlsText()
        {
            // The texts looked up under each control's name replace the designer's default
            // captions.
            this.Text = Config.LanguageMap.GetValue("WritePTSConfigFrm", "");
            Unit_Label.Text = Config.LanguageMap.GetValue("Unit_Label", "");
            CoordOrder_Label.Text = Config.LanguageMap.GetValue("CoordOrder_Label", "");
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");
        }
        void OK_Btn_Click(object sender, System.EventArgs e)
        {
            unit = Unit_ComboBox.SelectedItem as string;
            coordOrder = CoordOrder_ComboBox.SelectedItem as string;

            DialogResult = DialogResult.OK;
            Close();
        }
        void Cancel_Btn_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
