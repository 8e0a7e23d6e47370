/*
 * Lets the user choose an angle unit, a distance unit or both, and returns the choice through two
 * public fields. The constructor takes an integer flag: SetControlsText localizes every caption,
 * fills both combo boxes, and then uses the flag to show or hide each row and reposition it.
 * OK_Btn_Click copies the selected enum values into the fields and closes with DialogResult.OK.
 * Cancel closes with DialogResult.Cancel and leaves the fields untouched.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PelroVia.Utils;
using PelroVia.Assist;

namespace LanveTo.CommonWin
{
    public partial class UnitSelectForm : Form
    {
        //操作不同的单位，参数分别是1、2、3
        public LanveTo.Basic.FileDataOperate.AngUnitEnum _AngUnitEnum;
        /// <summary>
        /// This form writes these fields only in OK_Btn_Click, so callers should read them only
        /// after ShowDialog returns OK; otherwise they hold whatever value they had before.
        /// </summary>
        public LanveTo.Basic.FileDataOperate.DistUnitEnum _DistUnitEnum;

        /// <summary>
        /// InitializeComponent must run first, because SetControlsText and everything it calls use
        /// the controls it creates.
        /// </summary>
        public UnitSelectForm(int flag)
        {
            InitializeComponent();

            SetControlsText(flag);
        }

        //根据所选的操作类型，改变控件的位置
        void MoveControls(int flag)
        {
            int lx = 0, ly = 0;
            // For flag 1 or 2, the one visible row moves to y 69 (label) and y 64 (combo), between
            // the designer rows at 32 and 92, so it does not sit at the top or bottom of the
            // dialog. Flag 3 restores the designer positions, and any other flag moves nothing.
            switch (flag)
            {
                case 1:
                    lx = 46;
                    ly = 69;
                    AngUnit_Label.Location = new Point(lx, ly);
                    lx = 112;
                    ly = 64;
                    AngUnit_CB.Location = new Point(lx, ly);
                    break;
                case 2:
                    lx = 46;
                    ly = 69;
                    DistUnit_Label.Location = new Point(lx, ly);
                    lx = 112;
                    ly = 64;
                    DistUnit_CB.Location = new Point(lx, ly);
                    break;
                case 3:
                    lx = 46;
                    ly = 32;
                    AngUnit_Label.Location = new Point(lx, ly);
                    lx = 112;
                    ly = 29;
                    AngUnit_CB.Location = new Point(lx, ly);
                    lx = 46;
                    ly = 92;
                    DistUnit_Label.Location = new Point(lx, ly);
                    lx = 112;
                    ly = 89;
                    DistUnit_CB.Location = new Point(lx, ly);
                    break;
            }
        }

        //根据所选的操作类型，显示或隐藏控件
        void ShowOrHideControls(int flag)
        {
            // With a flag other than 1, 2 or 3, no control changes, so both rows stay visible as
            // the designer created them.
            switch (flag)
            {
                case 1:
                    AngUnit_Label.Show();
                    AngUnit_CB.Show();
                    DistUnit_Label.Hide();
                    DistUnit_CB.Hide();
                    break;
                case 2:
                    AngUnit_Label.Hide();
                    AngUnit_CB.Hide();
                    DistUnit_Label.Show();
                    DistUnit_CB.Show();
                    break;
                case 3:
                    AngUnit_Label.Show();
                    AngUnit_CB.Show();
                    DistUnit_Label.Show();
                    DistUnit_CB.Show();
                    break;
            }
        }

        //角度单位的下拉款数据
        void AddItems2AngCB()
        {
            // Each item pairs localized display text with an enum value boxed in Value;
            // OK_Btn_Click casts that Value back to the enum type.
            ComboboxItem ci_D = new ComboboxItem();
            ci_D.Text = Config.LanguageMap.GetValue("Degree", "none");
            ci_D.Value = LanveTo.Basic.FileDataOperate.AngUnitEnum.Degree;
            AngUnit_CB.Items.Add(ci_D);

            ComboboxItem ci_G = new ComboboxItem();
            ci_G.Text = Config.LanguageMap.GetValue("Gon", "none");
            ci_G.Value = LanveTo.Basic.FileDataOperate.AngUnitEnum.Gon;
            AngUnit_CB.Items.Add(ci_G);

            ComboboxItem ci_M = new ComboboxItem();
            ci_M.Text = Config.LanguageMap.GetValue("Mil", "none");
            ci_M.Value = LanveTo.Basic.FileDataOperate.AngUnitEnum.Mil;
            AngUnit_CB.Items.Add(ci_M);

            // Selecting the first item means SelectedItem is never null. The cast in OK_Btn_Click
            // depends on this, because a DropDownList combo that starts unselected would yield
            // null.
            AngUnit_CB.SelectedIndex = 0;
        }

        //距离单位的下拉框数据
        void AddItem2DistCB()
        {
            ComboboxItem ci_M = new ComboboxItem();
            ci_M.Text = Config.LanguageMap.GetValue("Meter", "none");
            ci_M.Value = LanveTo.Basic.FileDataOperate.DistUnitEnum.Meter;
            DistUnit_CB.Items.Add(ci_M);

            ComboboxItem ci_F = new ComboboxItem();
            ci_F.Text = Config.LanguageMap.GetValue("Feet", "none");
            ci_F.Value = LanveTo.Basic.FileDataOperate.DistUnitEnum.Feet;
            DistUnit_CB.Items.Add(ci_F);

            DistUnit_CB.SelectedIndex = 0;
        }

        //设置所有控件文字
        void SetControlsText(int flag)
        {
            // These lookups replace the captions the designer set, so the language map decides
            // every visible string.
            Text = Config.LanguageMap.GetValue("UnitSelectForm", "none");
            AngUnit_Label.Text = Config.LanguageMap.GetValue("AngUnit", "none"); ;
            DistUnit_Label.Text = Config.LanguageMap.GetValue("DistUnit", "none"); ;

            AddItems2AngCB();
            AddItem2DistCB();

            ShowOrHideControls(flag);
            MoveControls(flag);

            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "none");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "none");
        }

        private void OK_Btn_Click(object sender, EventArgs e)
        {
            // Both combos are read whatever the flag, so a hidden combo still supplies its first
            // item, for example Meter when flag is 1.
            ComboboxItem ci = AngUnit_CB.SelectedItem as ComboboxItem;
            _AngUnitEnum = (LanveTo.Basic.FileDataOperate.AngUnitEnum)ci.Value;

            ci = DistUnit_CB.SelectedItem as ComboboxItem;
            _DistUnitEnum = (LanveTo.Basic.FileDataOperate.DistUnitEnum)ci.Value;

            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            // Neither field is assigned here, so a cancelled dialog reports no new selection.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
