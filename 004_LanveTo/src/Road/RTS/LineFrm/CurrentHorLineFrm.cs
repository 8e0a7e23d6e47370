/*
 * Lets the user enter or edit one line element (a start point, straight, arc, spiral or point) as
 * text fields, checks them, and hands the result on as a HalLineItemDO. The add constructor offers
 * either only the start type or the other four types. The update constructor loads an existing
 * item and locks its type. Five panels share one spot on the form: SetThePanelVisible detaches all
 * of them, attaches the one for the chosen type and records that type in currentLineType, which
 * OK_Btn_Click then uses to pick the text boxes to validate. On success OK raises AddHalDataEvent
 * with a fresh Uid or UpdateHalDataEvent with the edited item's Uid, then closes with
 * DialogResult.OK; Cancel closes without raising either event.
 */
using System;
using System.Windows.Forms;
using PelroVia.Assist;
using PelroVia.Utils;
using PelroVia;

namespace LanveTo.Road.RTS.LineFrm {
    public partial class CurrentHorLineFrm : Form {
        /// <summary>
        /// Set only by the constructors: true for the add constructor, false for the update one.
        /// OK_Btn_Click uses it to choose which event to raise and where the Uid comes from.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// The element type whose panel is shown and whose fields OK_Btn_Click validates. It starts
        /// at Straight and is changed by SetThePanelVisible and by the update constructor.
        /// </summary>
        private HalLineItemEnum currentLineType = HalLineItemEnum.Straight;
        /// <summary>
        /// The item being edited, set only by the update constructor and null in add mode.
        /// OK_Btn_Click reads only its Uid, and only when isAdd is false.
        /// </summary>
        private HalLineItemDO updataHor;
        /// <summary>
        /// Raised once from OK_Btn_Click in add mode, after validation passes, with the new item.
        /// It is invoked without a null check, so a handler must be attached before OK is pressed.
        /// </summary>
        public event AddHalDataSourceHandle AddHalDataEvent;
        /// <summary>
        /// The update-mode counterpart of AddHalDataEvent, raised with an item that reuses the
        /// edited item's Uid. It too needs a subscriber before OK is pressed.
        /// </summary>
        public event UpdateHalDataHandle UpdateHalDataEvent;

        /// <summary>
        /// 增加
        /// </summary>
        public CurrentHorLineFrm(bool addStartFlagTemp) {
            // InitializeComponent has to run first, because SetControlsText and SetStartOrOther
            // work on the controls it creates.
            InitializeComponent();
            this.SetControlsText();
            this.isAdd = true;
            // With true, only the start type can be chosen; with false, the start type is locked
            // out and the other four are offered, with Straight selected first.
            this.SetStartOrOther(addStartFlagTemp);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public CurrentHorLineFrm(HalLineItemDO updataHorTemp) {
            InitializeComponent();
            this.SetControlsText();
            this.isAdd = false;
            // Kept so that OK_Btn_Click can give the edited item's Uid to the replacement item.
            this.updataHor = updataHorTemp;
            // updataHorTemp must not be null, since its ItemFlag is read here. Each case checks
            // the radio button of the item's own type and disables the other four, so the type
            // cannot change while editing; only the values can.
            switch (updataHorTemp.ItemFlag) {
                case HalLineItemEnum.Start:
                    this.currentLineType = HalLineItemEnum.Start;
                    // Start is the one case with no direct call to SetThePanelVisible: this
                    // assignment raises CheckedChanged, whose handler StartRadBtn_Click shows the
                    // Start panel and sets currentLineType again.
                    this.StartRadBtn.Checked = true;
                    this.StraightRadBtn.Enabled = false;
                    this.ArcRadBtn.Enabled = false;
                    this.SpiralRadBtn.Enabled = false;
                    this.PtRadBtn.Enabled = false;
                    // The item holds its values as strings, so they go into the text boxes
                    // unchanged and come back out as text from OK_Btn_Click.
                    this.StartMileageLabelTextBox.Text = updataHorTemp.StartMileage;
                    this.StartNLabelTextBox.Text = updataHorTemp.StartN;
                    this.StartELabelTextBox.Text = updataHorTemp.StartE;
                    break;
                case HalLineItemEnum.Straight:
                    this.currentLineType = HalLineItemEnum.Straight;
                    this.StartRadBtn.Enabled = false;
                    this.StraightRadBtn.Checked = true;
                    this.ArcRadBtn.Enabled = false;
                    this.SpiralRadBtn.Enabled = false;
                    this.PtRadBtn.Enabled = false;
                    this.LineAzimuthTextBox.Text = updataHorTemp.StraightAzimuth;
                    this.LineLengthTextBox.Text = updataHorTemp.StraightLength;
                    this.SetThePanelVisible(HalLineItemEnum.Straight);
                    break;
                case HalLineItemEnum.Arc:
                    this.currentLineType = HalLineItemEnum.Arc;
                    this.StartRadBtn.Enabled = false;
                    this.StraightRadBtn.Enabled = false;
                    this.ArcRadBtn.Checked = true;
                    this.SpiralRadBtn.Enabled = false;
                    this.PtRadBtn.Enabled = false;
                    this.ArcRadiusTextBox.Text = updataHorTemp.ArcRadius;
                    this.ArcLenghtTextBox.Text = updataHorTemp.ArcLength;
                    this.SetThePanelVisible(HalLineItemEnum.Arc);
                    break;
                case HalLineItemEnum.Spiral:
                    this.currentLineType = HalLineItemEnum.Spiral;
                    this.StartRadBtn.Enabled = false;
                    this.StraightRadBtn.Enabled = false;
                    this.ArcRadBtn.Enabled = false;
                    this.SpiralRadBtn.Checked = true;
                    this.PtRadBtn.Enabled = false;
                    this.SpRadTextBox.Text = updataHorTemp.SpRadius;
                    this.SpLenTextBox.Text = updataHorTemp.SpLength;
                    this.SetThePanelVisible(HalLineItemEnum.Spiral);
                    break;
                case HalLineItemEnum.Pt:
                    this.currentLineType = HalLineItemEnum.Pt;
                    this.StartRadBtn.Enabled = false;
                    this.StraightRadBtn.Enabled = false;
                    this.ArcRadBtn.Enabled = false;
                    this.SpiralRadBtn.Enabled = false;
                    this.PtRadBtn.Checked = true;
                    // Like every case, Pt shows its panel itself: setting Checked raises no Click
                    // event, so PtBtn_Click does not run.
                    this.SetThePanelVisible(HalLineItemEnum.Pt);
                    this.PtETextBox.Text = updataHorTemp.PtE;
                    this.PtNTextBox.Text = updataHorTemp.PtN;
                    this.PtRadTextBox.Text = updataHorTemp.PtRadius;
                    this.PtA1TextBox.Text = updataHorTemp.PtA1;
                    this.PtA2TextBox.Text = updataHorTemp.PtA2;
                    break;
                // An ItemFlag outside these five leaves every radio button enabled, all five
                // panels attached where the designer placed them, and currentLineType at its
                // initial Straight.
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置内容
        /// </summary>
        private void SetControlsText() {
            // Each caption set by the designer is replaced by a lookup in Config.LanguageMap by
            // key. The three EmptyHint labels on the point panel share one key and so show the
            // same text.
            Text = Config.LanguageMap.GetValue("HAL", "");
            StartRadBtn.Text = Config.LanguageMap.GetValue("Start", "");
            StartELabel.Text = Config.LanguageMap.GetValue("E", "");
            StartMileageLabel.Text = Config.LanguageMap.GetValue("StartMile", "");
            StartNLabel.Text = Config.LanguageMap.GetValue("N", "");
            StraightRadBtn.Text = Config.LanguageMap.GetValue("Straigth", "");
            LineAzimuthLabel.Text = Config.LanguageMap.GetValue("StraigthAzimuth", "");
            LineLengthLabel.Text = Config.LanguageMap.GetValue("StraigthLength", "");
            ArcRadBtn.Text = Config.LanguageMap.GetValue("Arc", "");
            ArcLenghtLabel.Text = Config.LanguageMap.GetValue("ArcLength", "");
            ArcRadiusLabel.Text = Config.LanguageMap.GetValue("ArcRad", "");
            SpiralRadBtn.Text = Config.LanguageMap.GetValue("Spiral", "");
            SpLenLabel.Text = Config.LanguageMap.GetValue("SpLen", "");
            SpRadLabel.Text = Config.LanguageMap.GetValue("SpRad", "");
            PtRadBtn.Text = Config.LanguageMap.GetValue("Pt", "");
            PtELabel.Text = Config.LanguageMap.GetValue("PtE", "");
            PtNLabel.Text = Config.LanguageMap.GetValue("PtN", "");
            PtRadLabel.Text = Config.LanguageMap.GetValue("PtRad", "");
            PtA1Label.Text = Config.LanguageMap.GetValue("PtA1", "");
            PtA2Label.Text = Config.LanguageMap.GetValue("PtA2", "");
            EmptyHintLabel.Text = Config.LanguageMap.GetValue("EmptyHint", "");
            EmptyHintLabel1.Text = Config.LanguageMap.GetValue("EmptyHint", "");
            EmptyHintLabel2.Text = Config.LanguageMap.GetValue("EmptyHint", "");
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            Cancel_Btn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");
        }

        /// <summary>
        /// Setting StartRadBtn.Checked raises CheckedChanged, which is wired to StartRadBtn_Click.
        /// In the start case, that event shows the Start panel and sets currentLineType to Start.
        /// Otherwise Straight is checked, and its panel is shown here.
        /// </summary>
        private void SetStartOrOther(bool isStart) {
            // In start mode every other type button is disabled, so the Start panel is the only
            // one the user can reach.
            if (isStart) {
                this.SetTheRadiusChosed(HalLineItemEnum.Start);
                this.SetTheRadiusEnable(HalLineItemEnum.Start);
            } else {
                this.SetTheRadiusChosed(HalLineItemEnum.Straight);
                this.SetThePanelVisible(HalLineItemEnum.Straight);
                // Start is disabled in this branch, so a start item can be added only through the
                // true flag.
                this.StartRadBtn.Enabled = false;
                this.ArcRadBtn.Enabled = true;
                this.StraightRadBtn.Enabled = true;
                this.SpiralRadBtn.Enabled = true;
                this.PtRadBtn.Enabled = true;
            }
        }

        /// <summary>
        /// 点
        /// </summary>
        private void PtBtn_Click(object sender, EventArgs e) {
            // The four type buttons are wired to Click, which fires on a user click but not when
            // code sets Checked. Because the buttons share the form as their group, the click also
            // unchecks the previous choice.
            SetThePanelVisible(HalLineItemEnum.Pt);
        }

        #region 线的类型选择
        /// <summary>
        /// 直线
        /// </summary>
        private void BeelineRadBtn_Click(object sender, EventArgs e) {
            this.SetThePanelVisible(HalLineItemEnum.Straight);
        }

        /// <summary>
        /// 弧线
        /// </summary>
        private void ArcRadBtn_Click(object sender, EventArgs e) {
            // Example: after the add constructor with false, Straight is shown; clicking Arc runs
            // this handler, which detaches StraightPanel, attaches ArcPanel and sets
            // currentLineType to Arc, so OK then validates the radius and arc length boxes.
            this.SetThePanelVisible(HalLineItemEnum.Arc);
        }

        /// <summary>
        /// 缓和曲线
        /// </summary>
        private void SpiralRadBtn_Click(object sender, EventArgs e) {
            this.SetThePanelVisible(HalLineItemEnum.Spiral);
        }

        /// <summary>
        /// 起始点
        /// </summary>
        private void StartRadBtn_Click(object sender, EventArgs e) {
            // Wired to CheckedChanged rather than Click, so it runs whenever the button's Checked
            // value changes in either direction, and each time it shows the Start panel.
            this.SetThePanelVisible(HalLineItemEnum.Start);
        }
        #endregion

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void OK_Btn_Click(object sender, EventArgs ev) {
            // A fresh item is built on each press. Only the fields of the current type are filled
            // in, and its Uid is set after the switch.
            HalLineItemDO hldo = new HalLineItemDO();
            // The branch is picked by the panel last shown, as recorded in currentLineType, not by
            // reading the radio buttons.
            switch (this.currentLineType) {
                case HalLineItemEnum.Start:
                    string startMileage = this.StartMileageLabelTextBox.Text;
                    string startN = this.StartNLabelTextBox.Text;
                    string startE = this.StartELabelTextBox.Text;
                    // All three emptiness checks come before any numeric check. Example: mileage
                    // "100" with N and E empty shows only the NEmptyHint message. Each failure
                    // returns and leaves the dialog open with its text as typed.
                    if (StringUtil.IsStringEmpty(startMileage)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("MileEmptyHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(startN)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("NEmptyHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(startE)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("EEmptyHint", ""));
                        return;
                    }

                    // Numeric checks run only once all three fields are non-empty, in the order
                    // mileage, N, E.
                    if (!StringUtil.IsStrNum(startMileage)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("MileNumHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(startN)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("NNumHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(startE)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("ENumHint", ""));
                        return;
                    }

                    hldo.ItemFlag = HalLineItemEnum.Start;
                    hldo.StartMileage = startMileage;
                    hldo.StartN = startN;
                    hldo.StartE = startE;
                    break;
                case HalLineItemEnum.Pt:
                    string E = this.PtETextBox.Text;
                    string N = this.PtNTextBox.Text;
                    string Radius = this.PtRadTextBox.Text;
                    string A1 = this.PtA1TextBox.Text;
                    string A2 = this.PtA2TextBox.Text;

                    // Unlike the start case, each point field is checked for emptiness and then
                    // for being numeric before the next field, in the panel's top-to-bottom order:
                    // E, N, radius, A1, A2.
                    if (StringUtil.IsStringEmpty(E)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtEEmptyHint", ""));
                        return;
                    }
                    if (!StringUtil.IsStrNum(E)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtENumHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(N)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtNEmptyHint", ""));
                        return;
                    }
                    if (!StringUtil.IsStrNum(N)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtNNumHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(Radius)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtRadEmptyHint", ""));
                        return;
                    }
                    if (!StringUtil.IsStrNum(Radius)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtRadNumHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(A1)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtA1EmptyHint", ""));
                        return;
                    }
                    if (!StringUtil.IsStrNum(A1)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtA1NumHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(A2)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtA2EmptyHint", ""));
                        return;
                    }
                    if (!StringUtil.IsStrNum(A2)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("PtA2NumHint", ""));
                        return;
                    }

                    // All five point values are copied as the text was entered; no conversion to
                    // numbers happens here.
                    hldo.ItemFlag = HalLineItemEnum.Pt;
                    hldo.PtE = E;
                    hldo.PtN = N;
                    hldo.PtRadius = Radius;
                    hldo.PtA1 = A1;
                    hldo.PtA2 = A2;
                    break;
                case HalLineItemEnum.Straight:
                    string straightLength = this.LineLengthTextBox.Text;
                    string straightAzimuth = this.LineAzimuthTextBox.Text;
                    // Length is checked fully before azimuth, even though the azimuth box sits
                    // above the length box on the panel.
                    if (StringUtil.IsStringEmpty(straightLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("LengthEmptyHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(straightLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("LengthNumHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(straightAzimuth)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("LengthEmptyHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(straightAzimuth)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("LengthNumHint", ""));
                        return;
                    }
                    hldo.ItemFlag = HalLineItemEnum.Straight;
                    hldo.StraightLength = straightLength;
                    hldo.StraightAzimuth = straightAzimuth;
                    break;
                case HalLineItemEnum.Arc:
                    string arcR = this.ArcRadiusTextBox.Text;
                    string arcLength = this.ArcLenghtTextBox.Text;
                    // As in the start case, both emptiness checks precede both numeric checks.
                    if (StringUtil.IsStringEmpty(arcR)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("RadiusEmptyHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(arcLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("ArcLenEmptyHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(arcR)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("RadiusNumHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(arcLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("ArcLenNumHint", ""));
                        return;
                    }
                    hldo.ItemFlag = HalLineItemEnum.Arc;
                    hldo.ArcLength = arcLength;
                    hldo.ArcRadius = arcR;
                    break;
                case HalLineItemEnum.Spiral:
                    string spR = this.SpRadTextBox.Text;
                    string spLength = this.SpLenTextBox.Text;
                    // Radius and length follow the arc pattern: both emptiness checks first, then
                    // both numeric checks.
                    if (StringUtil.IsStringEmpty(spR)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("StartRadEmptyHint", ""));
                        return;
                    }

                    if (StringUtil.IsStringEmpty(spLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("EndRadEmptyHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(spR)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("StartRadNumHint", ""));
                        return;
                    }

                    if (!StringUtil.IsStrNum(spLength)) {
                        MessageBox.Show(Config.LanguageMap.GetValue("EndRadNumHint", ""));
                        return;
                    }
                    hldo.ItemFlag = HalLineItemEnum.Spiral;
                    hldo.SpRadius = spR;
                    hldo.SpLength = spLength;
                    break;
                default:
                    break;
            }

            // Reached only when all of the chosen type's checks pass. The event handlers run
            // before the form closes.
            if (this.isAdd) {
                // A new item gets its identifier from CommonUtil.GenerateDiffRandom.
                hldo.Uid = CommonUtil.GenerateDiffRandom();
                AddHalDataEvent.Invoke(hldo);
            } else {
                // Reusing the Uid ties the replacement to the item passed to the update
                // constructor.
                hldo.Uid = this.updataHor.Uid;
                UpdateHalDataEvent.Invoke(hldo);
            }
            
            // A caller using ShowDialog receives OK only after the add or update event has been
            // raised.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void Cancel_Btn_Click(object sender, EventArgs e) {
            // Neither event is raised and no item is built, so nothing from the text boxes leaves
            // the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 设置线型单选按钮是否可用
        /// </summary>
        /// <param name="lineType"></param>
        private void SetTheRadiusEnable(HalLineItemEnum lineType) {
            // The branches are separate ifs, not else-ifs, but only one can match because lineType has a
            // single value. In the shown code this method is only called with Start.
            if (lineType == HalLineItemEnum.Arc) {
                this.ArcRadBtn.Enabled = true;
                this.StraightRadBtn.Enabled = false;
                this.SpiralRadBtn.Enabled = false;
                this.PtRadBtn.Enabled = false;
                this.StartRadBtn.Enabled = false;
            } if (lineType == HalLineItemEnum.Straight) {
                this.ArcRadBtn.Enabled = false;
                this.StraightRadBtn.Enabled = true;
                this.SpiralRadBtn.Enabled = false;
                this.PtRadBtn.Enabled = false;
                this.StartRadBtn.Enabled = false;
            } if (lineType == HalLineItemEnum.Spiral) {
                this.ArcRadBtn.Enabled = false;
                this.StraightRadBtn.Enabled = false;
                this.SpiralRadBtn.Enabled = true;
                this.PtRadBtn.Enabled = false;
                this.StartRadBtn.Enabled = false;
            } if (lineType == HalLineItemEnum.Pt) {
                this.ArcRadBtn.Enabled = false;
                this.StraightRadBtn.Enabled = false;
                this.SpiralRadBtn.Enabled = false;
                this.PtRadBtn.Enabled = true;
                this.StartRadBtn.Enabled = false;
            } if (lineType == HalLineItemEnum.Start) {
                // This Start branch is the one SetStartOrOther uses, leaving the start button as
                // the only enabled type.
                this.ArcRadBtn.Enabled = false;
                this.StraightRadBtn.Enabled = false;
                this.SpiralRadBtn.Enabled = false;
                this.PtRadBtn.Enabled = false;
                this.StartRadBtn.Enabled = true;
            }
        }

        /// <summary>
        /// 设置线型单选按钮是否选中
        /// </summary>
        /// <param name="lineType"></param>
        private void SetTheRadiusChosed(HalLineItemEnum lineType) {
            // The branches are separate ifs, not else-ifs, but only one can match because lineType has a
            // single value. Unchecking StartRadBtn when it was checked also raises CheckedChanged
            // and so reruns StartRadBtn_Click.
            if (lineType == HalLineItemEnum.Arc) {
                this.ArcRadBtn.Checked = true;
                this.StraightRadBtn.Checked = false;
                this.SpiralRadBtn.Checked = false;
                this.PtRadBtn.Checked = false;
                this.StartRadBtn.Checked = false;
            } if (lineType == HalLineItemEnum.Straight) {
                this.ArcRadBtn.Checked = false;
                this.StraightRadBtn.Checked = true;
                this.SpiralRadBtn.Checked = false;
                this.PtRadBtn.Checked = false;
                this.StartRadBtn.Checked = false;
            } if (lineType == HalLineItemEnum.Spiral) {
                this.ArcRadBtn.Checked = false;
                this.StraightRadBtn.Checked = false;
                this.SpiralRadBtn.Checked = true;
                this.PtRadBtn.Checked = false;
                this.StartRadBtn.Checked = false;
            } if (lineType == HalLineItemEnum.Pt) {
                this.ArcRadBtn.Checked = false;
                this.StraightRadBtn.Checked = false;
                this.SpiralRadBtn.Checked = false;
                this.PtRadBtn.Checked = true;
                this.StartRadBtn.Checked = false;
            } if (lineType == HalLineItemEnum.Start) {
                this.ArcRadBtn.Checked = false;
                this.StraightRadBtn.Checked = false;
                this.SpiralRadBtn.Checked = false;
                this.PtRadBtn.Checked = false;
                this.StartRadBtn.Checked = true;
            }
        }

        /// <summary>
        /// 设置当前panel
        /// </summary>
        /// <param name="lineType"></param>
        private void SetThePanelVisible(HalLineItemEnum lineType) {
            // All five panels are detached first so that they never stack: the designer adds them
            // all to the form at the same location and size. Controls.Remove does nothing for a
            // panel that is not currently attached.
            if (this.StraightPanel != null) {
                this.Controls.Remove(this.StraightPanel);
            }
            if (this.ArcPanel != null) {
                this.Controls.Remove(this.ArcPanel);
            }
            if (this.SpiralPanel != null) {
                this.Controls.Remove(this.SpiralPanel);
            }
            if (this.StartPanel != null) {
                this.Controls.Remove(this.StartPanel);
            }
            if (this.PtPanel != null) {
                this.Controls.Remove(this.PtPanel);
            }            
            // This is the only place besides the constructors that sets currentLineType.
            // OK_Btn_Click reads it to decide which text boxes to validate, so the panel shown and
            // the element type returned stay in step. Only one branch runs, since lineType matches
            // exactly one value.
            if (lineType == HalLineItemEnum.Arc) {
                // Text typed into a panel survives switching away and back, because panels are
                // only detached and reattached, never cleared or recreated.
                this.currentLineType = HalLineItemEnum.Arc;
                this.Controls.Add(this.ArcPanel);
            } if (lineType == HalLineItemEnum.Straight) {
                this.currentLineType = HalLineItemEnum.Straight;
                this.Controls.Add(this.StraightPanel);
            } if (lineType == HalLineItemEnum.Spiral) {
                this.currentLineType = HalLineItemEnum.Spiral;
                this.Controls.Add(this.SpiralPanel);
            } if (lineType == HalLineItemEnum.Pt) {
                this.currentLineType = HalLineItemEnum.Pt;
                this.Controls.Add(this.PtPanel);
            } if (lineType == HalLineItemEnum.Start) {
                this.currentLineType = HalLineItemEnum.Start;
                this.Controls.Add(this.StartPanel);
            }
        }
    }
}
