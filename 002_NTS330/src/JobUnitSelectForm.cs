/*
 * Runs a modal dialog that collects a job name, an angle unit and a distance unit. The constructor
 * builds the controls, then fills the captions and both drop-down lists from Config.LanguageMap,
 * selecting the first entry of each. OK copies the three inputs into the public fields and closes
 * with DialogResult.OK; Cancel leaves the fields as they were, so callers should read them only
 * after an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PelroVia.Utils;
using LanveTo.Basic.FileDataOperate;
using PelroVia.Assist;

namespace NTS330
{
    public partial class JobUnitSelectForm : Form
    {
        //角度单位
        public AngUnitEnum _AngUnitEnum;
        //距离单位
        public DistUnitEnum _DistUnitEnum;
        //项目名字
        public string _JobName;
        public JobUnitSelectForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it writes to controls that
            // InitializeComponent creates.
            SetControlsText();
        }

        # region 根据多语言字典设置界面元素文本
        void SetControlsText()
        {
            var map = Config.LanguageMap;
            Text = map.GetValue("UnitSelectForm", "none");

            Job_Label.Text = map.GetValue("JobName", "none");
            
            AngUnit_Label.Text = map.GetValue("AngUnit", "none");
            DistUnit_Label.Text = map.GetValue("DistUnit", "none");

            AddItems2AngCB();
            AddItem2DistCB();

            OK_Btn.Text = map.GetValue("OK_Btn", "none");
            Cancel_Btn.Text = map.GetValue("Cancel_Btn", "none");
        }

        private void AddItems2AngCB()
        {
            // Each entry pairs a translated caption with the enum value that OK_Btn_Click casts
            // back, so Degree at index 0 becomes the default.
            ComboboxItem degItem = new ComboboxItem();
            degItem.Text = Config.LanguageMap.GetValue("Degree", "none");
            degItem.Value = AngUnitEnum.Degree;
            AngUnit_CB.Items.Add(degItem);

            ComboboxItem gonItem = new ComboboxItem();
            gonItem.Text = Config.LanguageMap.GetValue("Gon", "none");
            gonItem.Value = AngUnitEnum.Gon;
            AngUnit_CB.Items.Add(gonItem);

            ComboboxItem milItem = new ComboboxItem();
            milItem.Text = Config.LanguageMap.GetValue("Mil", "none");
            milItem.Value = AngUnitEnum.Mil;
            AngUnit_CB.Items.Add(milItem);

            // Preselecting index 0 means SelectedItem is never null when OK is pressed, because
            // the list is a DropDownList the user cannot clear.
            AngUnit_CB.SelectedIndex = 0;
        }

        private void AddItem2DistCB()
        {
            ComboboxItem meterItem = new ComboboxItem();
            meterItem.Text = Config.LanguageMap.GetValue("Meter", "none");
            meterItem.Value = DistUnitEnum.Meter;
            DistUnit_CB.Items.Add(meterItem);

            ComboboxItem feetItem = new ComboboxItem();
            feetItem.Text = Config.LanguageMap.GetValue("Feet", "none");
            feetItem.Value = DistUnitEnum.Feet;
            DistUnit_CB.Items.Add(feetItem);

            DistUnit_CB.SelectedIndex = 0;
        }
        #endregion

        #region 事件处理
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // The text is taken as typed, with no trimming or check, so an empty name is accepted.
            _JobName = Job_TextBox.Text;

            ComboboxItem comboboxItem_Ang = AngUnit_CB.SelectedItem as ComboboxItem;
            // The cast holds only while every item added to AngUnit_CB is a ComboboxItem whose
            // Value is an AngUnitEnum.
            _AngUnitEnum = (AngUnitEnum)comboboxItem_Ang.Value;

            ComboboxItem comboboxItem_Dist = DistUnit_CB.SelectedItem as ComboboxItem;
            _DistUnitEnum = (DistUnitEnum)comboboxItem_Dist.Value;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
