using System;
using System.Data;
using System.Windows.Forms;
using PelroVia.Utils;
using PelroVia.Assist;
using LanveTo.Basic.FileDataOperate;

namespace NTS330
{
    public partial class V0Form : Form
    {
        /// <summary>
        /// Stays LEVEL_ZERO when the dialog is cancelled; only OK changes it.
        /// </summary>
        public VA0Enum v0Flag = VA0Enum.LEVEL_ZERO;

        public V0Form()
        {
            InitializeComponent();
            SetControlsText();
        }
        void SetControlsText()
        {
            var languagemap = Config.LanguageMap;
            Text = languagemap.GetValue("VA_Label", "");
            VA_Label.Text = languagemap.GetValue("VA_Label", "");
            OK_Btn.Text = languagemap.GetValue("OK_Btn", "");
            Cancel_Btn.Text = languagemap.GetValue("Cancel_Btn", "");
            V0_ComboBox.Items.Add(languagemap.GetValue("Zenith0", ""));
            V0_ComboBox.Items.Add(languagemap.GetValue("Level0", ""));
            // Preselecting index 0 means OK always sees either 0 or 1.
            V0_ComboBox.SelectedIndex = 0;
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // The mapping is by position: item 0 (Zenith0) gives ZENITH_ZERO and item 1 (Level0)
            // gives LEVEL_ZERO. Reordering the Items.Add calls changes the result.
            int index = V0_ComboBox.SelectedIndex;
            if (index == 0)
            {
                v0Flag = VA0Enum.ZENITH_ZERO;
            }
            else if (index == 1)
            {
                v0Flag = VA0Enum.LEVEL_ZERO;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
