/*
 * Dialog that asks for a distance unit and a field order before points are saved. OK copies the
 * choices into _DistUnit and _CoordOrder and closes with DialogResult.OK, while Cancel leaves both
 * fields unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelroVia.Assist;
using LanveTo.Basic;
using PelroVia.Utils;

namespace LanveTo.CommonWin
{
    public partial class SavePTSConfigFrm : Form
    {
        public SavePTSConfigFrm()
        {
            InitializeComponent();
            SetControlsText();
        }

        public Basic.FileDataOperate.DistUnitEnum _DistUnit;

        public string _CoordOrder;

        private void AddItem2DistCB()
        {
            // Each item pairs a localised caption with the enum value that OK_Btn_Click casts
            // back, so any item added here needs a DistUnitEnum Value.
            ComboboxItem item1 = new ComboboxItem();
            item1.Text = Config.LanguageMap.GetValue("Meter", "none");
            item1.Value = Basic.FileDataOperate.DistUnitEnum.Meter;
            DistUnit_CB.Items.Add(item1);

            ComboboxItem item2 = new ComboboxItem();
            item2.Text = Config.LanguageMap.GetValue("Feet", "none");
            item2.Value = Basic.FileDataOperate.DistUnitEnum.Feet;
            DistUnit_CB.Items.Add(item2);

            // Meter is preselected. With the drop-down list style the selection can change but
            // cannot be emptied, so OK always finds an item.
            DistUnit_CB.SelectedIndex = 0;
        }

        private void SetControlsText()
        {
            this.Text = Config.LanguageMap.GetValue("WritePTSConfigFrm", "");
            Unit_Label.Text = Config.LanguageMap.GetValue("DistUnit", "");
            CoordOrder_Label.Text = Config.LanguageMap.GetValue("CoordOrder_Label", "");
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");

            AddItem2DistCB();

            string[] arr = new string[] { 
                "PointName,E,N,Z,Code", 
                "PointName,N,E,Z,Code", 
                "PointName,Code,E,N,Z", 
                "PointName,Code,N,E,Z" };
            // The chosen order string is handed back unchanged; for example, picking the second
            // entry yields "PointName,N,E,Z,Code".
            CoordOrder_ComboBox.Items.AddRange(arr);
            CoordOrder_ComboBox.SelectedIndex = 0;
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            ComboboxItem unitItem = DistUnit_CB.SelectedItem as ComboboxItem;
            _DistUnit = (Basic.FileDataOperate.DistUnitEnum)unitItem.Value;
            _CoordOrder = CoordOrder_ComboBox.SelectedItem as string;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
