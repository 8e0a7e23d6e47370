/*
 * Adds or edits one element of a horizontal alignment: a start point, a straight line, an arc or a
 * spiral. The constructor used sets the mode (add or edit) and which radio buttons are enabled.
 * Every radio click goes through SetTheLineType, which stores currentLineType and shows only that
 * type's panel. OK_Btn_Click then chains ReadInput, CheckInput and either the add event or the
 * update event, so currentLineType decides both which boxes are read and which checks run. The
 * dialog closes only after input passes the checks or on Cancel.
 */
using System;
using System.Windows.Forms;
using PelroVia.Assist;
using PelroVia.Utils;

namespace LanveTo.Road.NTS.LineFrm {
    /// <summary>
    /// 增加、修改水平定线元素对话框
    /// </summary>
    public partial class HalLineFrm : Form {
        /// <summary>
        /// Set only by the constructors; OK_Btn_Click uses it to choose between a fresh Uid with
        /// AddHalDataEvent and the old Uid with UpdateHalDataEvent.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// The BeeLine default is always overwritten, because both constructors call
        /// SetTheLineType.
        /// </summary>
        private HorLineItemEnum currentLineType = HorLineItemEnum.BeeLine;
        /// <summary>
        /// Set only in edit mode; OK_Btn_Click reads just its Uid.
        /// </summary>
        private HalLineItemDO updataHor;
        /// <summary>
        /// OK_Btn_Click raises exactly one of these two events, with the checked item, and never
        /// raises one on Cancel.
        /// </summary>
        public event AddHalDataSourceHandle AddHalDataEvent;
        public event UpdateHalDataHandle UpdateHalDataEvent;

        /// <summary>
        /// 增加：addStart 为 true 时只能选起始点，否则起始点不可选
        /// </summary>
        public HalLineFrm(bool addStart) {
            InitializeComponent();
            this.SetControlsText();
            this.isAdd = true;
            // The enabled buttons form two groups: with addStart true only Start can be chosen,
            // and with false the other three types can be chosen but Start cannot.
            this.StartRadBtn.Enabled = addStart;
            this.BeeLineRadBtn.Enabled = !addStart;
            this.ArcRadBtn.Enabled = !addStart;
            this.SpiralRadBtn.Enabled = !addStart;
            // The starting type matches the enabled group, so the dialog never opens on a disabled
            // type.
            this.SetTheLineType(addStart ? HorLineItemEnum.Start : HorLineItemEnum.BeeLine);
        }

        /// <summary>
        /// 修改：元素类型不能改，输入框填入原值
        /// </summary>
        public HalLineFrm(HalLineItemDO updataHorTemp) {
            InitializeComponent();
            this.SetControlsText();
            this.isAdd = false;
            this.updataHor = updataHorTemp;
            // Only the button of the element's own type is enabled, so an edit cannot change
            // ItemFlag.
            this.StartRadBtn.Enabled = updataHorTemp.ItemFlag == HorLineItemEnum.Start;
            this.BeeLineRadBtn.Enabled = updataHorTemp.ItemFlag == HorLineItemEnum.BeeLine;
            this.ArcRadBtn.Enabled = updataHorTemp.ItemFlag == HorLineItemEnum.Arc;
            this.SpiralRadBtn.Enabled = updataHorTemp.ItemFlag == HorLineItemEnum.Spiral;
            this.SetTheLineType(updataHorTemp.ItemFlag);
            // All ten boxes are filled, but ReadInput later copies back only the boxes of the
            // element's own type.
            this.StartMileageTextBox.Text = updataHorTemp.StartMileage;
            this.StartNTextBox.Text = updataHorTemp.StartN;
            this.StartETextBox.Text = updataHorTemp.StartE;
            this.AngleTextBox.Text = updataHorTemp.Angle;
            this.LineLengthTextBox.Text = updataHorTemp.LineLength;
            this.ArcRadiusTextBox.Text = updataHorTemp.ArcRadius;
            this.ArcLengthTextBox.Text = updataHorTemp.ArcLength;
            this.SpParamTextBox.Text = updataHorTemp.SpParam;
            this.SpStartRadTextBox.Text = updataHorTemp.SpStartRadius;
            this.SpEndRadTextBox.Text = updataHorTemp.SpEndRadius;
        }

        /// <summary>
        /// 设置内容
        /// </summary>
        private void SetControlsText() {
            // Every caption is looked up in Config.LanguageMap by a fixed key.
            Text = Config.LanguageMap.GetValue("HAL", "");
            StartRadBtn.Text = Config.LanguageMap.GetValue("Start", "");
            BeeLineRadBtn.Text = Config.LanguageMap.GetValue("Line", "");
            ArcRadBtn.Text = Config.LanguageMap.GetValue("Arc", "");
            SpiralRadBtn.Text = Config.LanguageMap.GetValue("Spiral", "");
            StartMileageLabel.Text = Config.LanguageMap.GetValue("StartMile", "");
            StartNLabel.Text = Config.LanguageMap.GetValue("N", "");
            StartELabel.Text = Config.LanguageMap.GetValue("E", "");
            AngleLabel.Text = Config.LanguageMap.GetValue("Azimuth", "");
            LineLengthLabel.Text = Config.LanguageMap.GetValue("Length", "");
            ArcRadiusLabel.Text = Config.LanguageMap.GetValue("ArcRad", "");
            ArcLengthLabel.Text = Config.LanguageMap.GetValue("ArcLength", "");
            SpParamLabel.Text = Config.LanguageMap.GetValue("SpParam", "");
            SpStartRadLabel.Text = Config.LanguageMap.GetValue("SpStartRad", "");
            SpEndRadLabel.Text = Config.LanguageMap.GetValue("SpEndRad", "");
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");
        }

        #region 线的类型选择
        private void StartRadBtn_Click(object sender, EventArgs e) {
            this.SetTheLineType(HorLineItemEnum.Start);
        }

        private void BeeLineRadBtn_Click(object sender, EventArgs e) {
            this.SetTheLineType(HorLineItemEnum.BeeLine);
        }

        private void ArcRadBtn_Click(object sender, EventArgs e) {
            this.SetTheLineType(HorLineItemEnum.Arc);
        }

        private void SpiralRadBtn_Click(object sender, EventArgs e) {
            this.SetTheLineType(HorLineItemEnum.Spiral);
        }

        /// <summary>
        /// 选中该类型的单选按钮，只显示它的 panel；OK_Btn_Click 按 currentLineType 取值
        /// </summary>
        private void SetTheLineType(HorLineItemEnum lineType) {
            // The field is stored first because ReadInput and OK_Btn_Click depend on it, not on
            // the Checked states.
            this.currentLineType = lineType;
            this.StartRadBtn.Checked = lineType == HorLineItemEnum.Start;
            this.BeeLineRadBtn.Checked = lineType == HorLineItemEnum.BeeLine;
            this.ArcRadBtn.Checked = lineType == HorLineItemEnum.Arc;
            this.SpiralRadBtn.Checked = lineType == HorLineItemEnum.Spiral;
            // The four conditions exclude each other, so exactly one panel is visible.
            this.StartPanel.Visible = lineType == HorLineItemEnum.Start;
            this.BeeLinePanel.Visible = lineType == HorLineItemEnum.BeeLine;
            this.ArcPanel.Visible = lineType == HorLineItemEnum.Arc;
            this.SpiralPanel.Visible = lineType == HorLineItemEnum.Spiral;
        }
        #endregion

        /// <summary>
        /// 当前类型的输入框的值，按输入的文本保存
        /// </summary>
        private HalLineItemDO ReadInput() {
            // Properties of the other types stay unset on the new object.
            HalLineItemDO hldo = new HalLineItemDO();
            // Setting ItemFlag here makes the switch in CheckInput pick the same fields this
            // switch fills.
            hldo.ItemFlag = this.currentLineType;
            switch (this.currentLineType) {
                case HorLineItemEnum.Start:
                    hldo.StartMileage = this.StartMileageTextBox.Text;
                    hldo.StartN = this.StartNTextBox.Text;
                    hldo.StartE = this.StartETextBox.Text;
                    hldo.Angle = this.AngleTextBox.Text;
                    break;
                case HorLineItemEnum.BeeLine:
                    hldo.LineLength = this.LineLengthTextBox.Text;
                    break;
                case HorLineItemEnum.Arc:
                    hldo.ArcRadius = this.ArcRadiusTextBox.Text;
                    hldo.ArcLength = this.ArcLengthTextBox.Text;
                    break;
                case HorLineItemEnum.Spiral:
                    hldo.SpParam = this.SpParamTextBox.Text;
                    hldo.SpStartRadius = this.SpStartRadTextBox.Text;
                    hldo.SpEndRadius = this.SpEndRadTextBox.Text;
                    break;
            }
            return hldo;
        }

        /// <summary>
        /// 先查全部输入是否为空，再查是否为数字；返回第一个不合格输入的提示键，都合格时返回 null
        /// </summary>
        private static string CheckInput(HalLineItemDO hldo) {
            // 每行：值，为空时的提示键，不是数字时的提示键
            string[][] fields;
            // Each case lists the fields that ReadInput fills for that type. The default case
            // covers BeeLine and any other flag.
            switch (hldo.ItemFlag) {
                case HorLineItemEnum.Start:
                    fields = new string[][] {
                        new string[] { hldo.StartMileage, "MileEmptyHint", "MileNumHint" },
                        new string[] { hldo.StartN, "NEmptyHint", "NNumHint" },
                        new string[] { hldo.StartE, "EEmptyHint", "ENumHint" },
                        new string[] { hldo.Angle, "AzimuthEmptyHint", "AzimuthNumHint" } };
                    break;
                case HorLineItemEnum.Arc:
                    fields = new string[][] {
                        new string[] { hldo.ArcRadius, "RadiusEmptyHint", "RadiusNumHint" },
                        new string[] { hldo.ArcLength, "ArcLenEmptyHint", "ArcLenNumHint" } };
                    break;
                case HorLineItemEnum.Spiral:
                    fields = new string[][] {
                        new string[] { hldo.SpParam, "SpParamEmptyHint", "SpParamNumHint" },
                        new string[] { hldo.SpStartRadius, "StartRadEmptyHint", "StartRadNumHint" },
                        new string[] { hldo.SpEndRadius, "EndRadEmptyHint", "EndRadNumHint" } };
                    break;
                default:
                    fields = new string[][] {
                        new string[] { hldo.LineLength, "LengthEmptyHint", "LengthNumHint" } };
                    break;
            }
            // Every field is checked for emptiness before any field is checked as a number. For
            // example, an Arc with radius "abc" and an empty length returns ArcLenEmptyHint, not
            // RadiusNumHint.
            foreach (string[] field in fields) {
                if (StringUtil.IsStringEmpty(field[0])) {
                    return field[1];
                }
            }
            // Number checks follow the row order, so the first non-numeric field in the list
            // decides the hint.
            foreach (string[] field in fields) {
                if (!StringUtil.IsStrNum(field[0])) {
                    return field[2];
                }
            }
            // Null means every field of this type was non-empty and numeric.
            return null;
        }

        /// <summary>
        /// 确定按钮：输入有误时提示并留在对话框
        /// </summary>
        private void OK_Btn_Click(object sender, EventArgs ev) {
            HalLineItemDO hldo = this.ReadInput();
            string hintKey = CheckInput(hldo);
            if (hintKey != null) {
                // The key is turned into display text through the same language map as the
                // captions.
                MessageBox.Show(Config.LanguageMap.GetValue(hintKey, ""));
                // Returning here leaves the dialog open with the user's input intact, so it can be
                // corrected.
                return;
            }

            // 新增的元素取新的 Uid，修改的元素沿用原来的 Uid
            if (this.isAdd) {
                // A new element gets a new Uid from CommonUtil.GenerateDiffRandom.
                hldo.Uid = CommonUtil.GenerateDiffRandom();
                AddHalDataEvent.Invoke(hldo);
            } else {
                // The edited item's Uid is copied onto the new object, which otherwise holds only
                // the current type's values.
                hldo.Uid = this.updataHor.Uid;
                UpdateHalDataEvent.Invoke(hldo);
            }

            // DialogResult is set before Close, so a caller of ShowDialog sees OK only after an
            // event was raised.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void Cancel_Btn_Click(object sender, EventArgs e) {
            // Cancel raises no event, and the caller sees DialogResult.Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
