/*
 * Edits a road's horizontal alignment (HAL) items and vertical alignment (VCL) items in two grids.
 * On OK, each tab turns its items into plain text lines and raises SendDataHandle with that text.
 * Each tab keeps a static item list and a static DataTable bound to its grid, and both are kept in
 * step by each item's Uid. Add and update work through LineFrm dialogs, which call back through
 * events (AddHorDataEvent, UpdateHalDataEvent, VorLineFrm_SendVclData, VclLineFrm_UpdataVclData).
 * A grid click must select a row before update or delete can act on it. The lists and tables are
 * static, so their contents carry over to later instances of the form until a Clear button resets
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PelroVia.Utils;
using PelroVia.Assist;

namespace LanveTo.Road.RTS {
    public partial class LineEditFrm : Form {
        /// <summary>
        /// Shared by every LineEditFrm because it is static, so items survive closing and reopening
        /// the form. It holds the HAL items in the order they were added, and each one matches a
        /// halDataTable row with the same Uid.
        /// </summary>
        static List<LanveTo.Road.RTS.LineFrm.HalLineItemDO> halLineData = new List<LanveTo.Road.RTS.LineFrm.HalLineItemDO>();
        /// <summary>
        /// Created on the first construction only and reused afterwards. HalClearBtn_Click sets it
        /// back to null so InitHalDataTable builds a fresh empty table.
        /// </summary>
        static DataTable halDataTable = null;
        /// <summary>
        /// The HAL row picked by the last grid click. It is null before any click and after a
        /// delete, and update and delete do nothing useful while it is null.
        /// </summary>
        DataRow currentHorDataRow = null;
        /// <summary>
        /// A per-instance flag, unlike the static data. InitHalDataTable recomputes it from
        /// halLineData, and it decides whether AddBtn opens the dialog in start-point mode.
        /// </summary>
        bool isStartExist = false;

        //垂直定线
        static List<LanveTo.Road.RTS.LineFrm.ValLineItemDO> vorList = new List<LanveTo.Road.RTS.LineFrm.ValLineItemDO>();
        /// <summary>
        /// Same lifetime as halDataTable. It is built once, reused by later instances, and nulled
        /// by VclClearBtn_Click.
        /// </summary>
        static DataTable vclDataTable = null;
        /// <summary>
        /// The VCL row picked by the last click on VclDataGridView. UpdateVclBtn_Click and
        /// DeleteVclBtn_Click act on it.
        /// </summary>
        DataRow currentVclDataRow = null;

        /// <summary>
        /// The order matters. Setting DataSource makes the grids generate columns named after the
        /// DataTable columns, so the sort settings and header texts can only be applied after
        /// binding.
        /// </summary>
        public LineEditFrm() {
            InitializeComponent();
            
            // Must follow InitializeComponent, because it overwrites the texts the designer
            // assigned with texts from Config.LanguageMap.
            SetControlsText();

            // On a later instance this binds the same static table, so rows entered earlier
            // reappear at once.
            HAL_DataGridView.DataSource = InitHalDataTable();
            VclDataGridView.DataSource = InitVclDataTable();

            for (int i = 0; i < HAL_DataGridView.Columns.Count; i++) {  //设置列表头不可排序
                HAL_DataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < VclDataGridView.Columns.Count; i++) {  //设置列表头不可排序
                VclDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //修改表头列名
            ModifyDataGridViewFieldName(LineFrm.HalLineItemEnum.Start);
            // The VCL headers are set once here. Unlike HAL, every VCL row has the same layout.
            ModifyDataGridViewFieldName();
        }

        /// <summary>
        /// The two tabs share the keys "Add", "Update", "Delete", "OK_Btn", "Cancel_Btn" and
        /// "Clear_Btn", so matching buttons show the same caption.
        /// </summary>
        private void SetControlsText()
        {
            this.Text = Config.LanguageMap.GetValue("EditLine", "");
            this.tabPage1.Text = Config.LanguageMap.GetValue("HAL", "");
            this.tabPage2.Text = Config.LanguageMap.GetValue("VCL", "");


            this.AddBtn.Text = Config.LanguageMap.GetValue("Add", "");
            this.UpdateBtn.Text = Config.LanguageMap.GetValue("Update", "");
            this.DelBtn.Text = Config.LanguageMap.GetValue("Delete", "");
            this.AddVclBtn.Text = Config.LanguageMap.GetValue("Add", "");
            this.UpdateVclBtn.Text = Config.LanguageMap.GetValue("Update", "");
            this.DeleteVclBtn.Text = Config.LanguageMap.GetValue("Delete", "");

            this.OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            this.CancelBtn.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");
            this.OKBtn.Text = Config.LanguageMap.GetValue("OK_Btn", "");
            this.CancelBtn1.Text = Config.LanguageMap.GetValue("Cancel_Btn", "");

            this.HalClearBtn.Text = Config.LanguageMap.GetValue("Clear_Btn", "");
            this.VclClearBtn.Text = Config.LanguageMap.GetValue("Clear_Btn", "");
        }

        #region DataGridView --Hal
        //初始化HAL DataGridView
        private DataTable InitHalDataTable() {
            // The columns data1 to data5 are generic slots whose meaning depends on LineType.
            // Convert2DataRow fills them and ModifyDataGridViewFieldName labels them.
            if (halDataTable == null) {
                halDataTable = new DataTable("HorData");
                halDataTable.Columns.Add("LineTypeString");
                halDataTable.Columns.Add("data1");
                halDataTable.Columns.Add("data2");
                halDataTable.Columns.Add("data3");
                halDataTable.Columns.Add("data4");
                halDataTable.Columns.Add("data5");
                halDataTable.Columns.Add("Uid");
                halDataTable.Columns.Add("LineType");

                // Rows are added in list order, so the grid order and the text written on OK
                // follow the order in which items were added.
                foreach (LineFrm.HalLineItemDO halItem in halLineData) {
                    if (halItem.ItemFlag == LineFrm.HalLineItemEnum.Start) {
                        isStartExist = true;
                    }
                    // Passing null makes Convert2DataRow create a new detached row, which is then
                    // attached here.
                    halDataTable.Rows.Add(Convert2DataRow(halItem, null));
                }
            }
            else {
                // The table already holds these rows from an earlier instance, so only the start
                // flag of this new instance has to be rebuilt. For example, a list holding a Start
                // and an Arc sets isStartExist to true.
                foreach (LineFrm.HalLineItemDO halItem in halLineData) {
                    if (halItem.ItemFlag == LineFrm.HalLineItemEnum.Start) {
                        isStartExist = true;
                    }
                }
            }
            return halDataTable;
        }

        //Hal 表格选择
        private void HAL_dataGridView_MouseClick(object sender, MouseEventArgs e) {
            // CurrentRow is read rather than a hit-tested row, so any click on the grid acts on
            // whichever row is current at that moment.
            DataGridViewRow dgvr = HAL_DataGridView.CurrentRow;

            if (dgvr != null && halDataTable.Rows.Count > 0) {
                DataGridViewCellCollection dgvcc = dgvr.Cells;

                // Uid and LineType are hidden columns, but their cells still carry the item's id
                // and its enum name as strings.
                string lineType = (string)dgvcc["LineType"].Value;
                string uid = (string)dgvcc["Uid"].Value;

                // The headers switch to the layout of the clicked row's type. Parsing ignores case
                // and uses the names that Convert2DataRow stores.
                ModifyDataGridViewFieldName((LineFrm.HalLineItemEnum)Enum.Parse(typeof(LineFrm.HalLineItemEnum), lineType, true));
                // Finds the table row by its Uid through a filter expression and takes the first
                // match. Update and delete later act on this row.
                currentHorDataRow = halDataTable.Select("Uid='" + uid + "'")[0];
            }
        }

        //修改HAL表格列名
        private void ModifyDataGridViewFieldName(LineFrm.HalLineItemEnum currentHorType) {
            // Uid and LineType are hidden in every case, and slots that a type does not use get an
            // empty header. For example, selecting an Arc row relabels data1 and data2 as radius
            // and length and blanks data3 to data5.
            switch (currentHorType) {
                case LineFrm.HalLineItemEnum.Arc:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type", "");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("ArcRad", "");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("ArcLength", "");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data5"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                case LineFrm.HalLineItemEnum.Straight:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type", "");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("StraigthAzimuth", "");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("StraigthLength", "");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data5"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                case LineFrm.HalLineItemEnum.Spiral:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type", "");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("SpRad", "");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("SpLen", "");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data5"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                // This is the layout the constructor and HalClearBtn_Click start with: data1 is
                // the start mileage and data2 and data3 are the E and N coordinates.
                case LineFrm.HalLineItemEnum.Start:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type", "");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("StartMile", "");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("E", "");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = Config.LanguageMap.GetValue("N", "");
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data5"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                // Pt is the only type that uses all five slots: E, N, radius, then A1 and A2.
                case LineFrm.HalLineItemEnum.Pt:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type", "");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("E", "");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("N", "");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value =  Config.LanguageMap.GetValue("ArcRad", "");
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = Config.LanguageMap.GetValue("PtA1", "");
                    HAL_DataGridView.Columns["data5"].HeaderCell.Value = Config.LanguageMap.GetValue("PtA2", "");
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
            }
        }

        //新增HAL
        private void AddBtn_Click(object sender, EventArgs e) {
            // While no Start item exists, the dialog opens with true. Otherwise it opens with
            // false.
            if (!isStartExist) {
                LineFrm.CurrentHorLineFrm horLineFrm = new LineFrm.CurrentHorLineFrm(true);
                // The dialog raises AddHalDataEvent, which appends the item to both halLineData
                // and halDataTable through AddHorDataEvent.
                horLineFrm.AddHalDataEvent += new LineFrm.AddHalDataSourceHandle(AddHorDataEvent);
                horLineFrm.ShowDialog();
                // The flag is set only when the start dialog closes with OK. Closing it any other
                // way leaves the next Add in start mode.
                if (horLineFrm.DialogResult == DialogResult.OK) {
                    isStartExist = true;
                }
            }
            else {
                LineFrm.CurrentHorLineFrm horLineFrm = new LineFrm.CurrentHorLineFrm(false);
                horLineFrm.AddHalDataEvent += new LineFrm.AddHalDataSourceHandle(AddHorDataEvent);
                horLineFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Appends to the list and to the table in the same step, which keeps both in the same
        /// order.
        /// </summary>
        private void AddHorDataEvent(LineFrm.HalLineItemDO aHor) {
            halLineData.Add(aHor);
            halDataTable.Rows.Add(Convert2DataRow(aHor, null));
        }

        //删除HAL
        private void DelBtn_Click(object sender, EventArgs e) {
            // Asks for confirmation only when a row is selected and the table is not empty.
            // Otherwise it shows the choose-an-item hint.
            if (currentHorDataRow != null && halDataTable.Rows.Count > 0) {
                DialogResult result = MessageBox.Show(Config.LanguageMap.GetValue("DeleteHint", ""), Config.LanguageMap.GetValue("Hint", ""), MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK) {
                    string dataType = currentHorDataRow["LineType"] as string;
                    // The Start row can't be deleted. The check compares the exact enum name that
                    // Convert2DataRow wrote into LineType.
                    if (!LineFrm.HalLineItemEnum.Start.ToString().Equals(dataType)) {
                        string uid = currentHorDataRow["Uid"] as string;
                        // The Uid is read from the row before the row is removed. The list entry
                        // goes first, then the table row, and the selection is cleared so a second
                        // delete can't act on a removed row.
                        DeleteAHalItemFromList(uid);
                        halDataTable.Rows.Remove(currentHorDataRow);
                        currentHorDataRow = null;
                    }
                    else {
                        MessageBox.Show(Config.LanguageMap.GetValue("StartDelHint", ""));
                    }
                }
            }
            else {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint", ""));
            }
        }

        /// <summary>
        /// A linear search that removes only the first item whose Uid matches. It returns false
        /// when no item matches.
        /// </summary>
        private bool DeleteAHalItemFromList(string uid) {
            LineFrm.HalLineItemDO deleteHor = null;

            foreach (LineFrm.HalLineItemDO halItem in halLineData) {
                if (halItem.Uid.Equals(uid)) {
                    deleteHor = halItem;
                    break;
                }
            }

            if (deleteHor != null) {
                return halLineData.Remove(deleteHor);
            }
            return false;
        }

        //修改Hal
        private void UpdateBtn_Click(object sender, EventArgs e) {
            // Unlike delete, this shows no hint when nothing is selected.
            if (currentHorDataRow != null) {
                // The dialog receives a new HalLineItemDO rebuilt from the selected row's cells,
                // not the item stored in halLineData.
                LineFrm.CurrentHorLineFrm horLineFrm = new LineFrm.CurrentHorLineFrm(Convert2HorLineDO(currentHorDataRow));
                horLineFrm.UpdateHalDataEvent += new LineFrm.UpdateHalDataHandle(UpdateHalDataEvent);
                horLineFrm.ShowDialog();
            }
        }

        /// <summary>
        /// The callback the update dialog raises. It changes the list entry first, then overwrites
        /// the selected table row.
        /// </summary>
        private void UpdateHalDataEvent(LineFrm.HalLineItemDO updateHor) {
            if (currentHorDataRow != null) {
                UpdateAListHalData(updateHor);
                UpdateADataTableHalData(updateHor);
            }
            else {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint", ""));
            }
        }

        /// <summary>
        /// The updated item replaces the old one at the same index, so the list keeps the order of
        /// the table. If no Uid matches, the list is left as it is.
        /// </summary>
        private bool UpdateAListHalData(LineFrm.HalLineItemDO updateHor) {
            if (updateHor != null) {
                string uid = updateHor.Uid;
                LineFrm.HalLineItemDO updateItem = null;
                foreach (LineFrm.HalLineItemDO halItem in halLineData) {
                    if (halItem.Uid.Equals(uid)) {
                        updateItem = halItem;
                        break;
                    }
                }
                if (updateItem != null) {
                    int index = halLineData.IndexOf(updateItem);
                    halLineData.RemoveAt(index);
                    halLineData.Insert(index, updateHor);
                }
            }
            return false;
        }

        /// <summary>
        /// Passing the selected row makes Convert2DataRow overwrite it in place, and the bound grid
        /// shows the change without adding a new row.
        /// </summary>
        private void UpdateADataTableHalData(LineFrm.HalLineItemDO updateHor) {
            Convert2DataRow(updateHor, currentHorDataRow);
        }

        //HorLinedo转换成DataRow
        private DataRow Convert2DataRow(LineFrm.HalLineItemDO aHor, DataRow dr) {
            // A row from NewRow is not yet in the table. Callers that pass null must add it to
            // Rows themselves.
            if (dr == null) {
                dr = halDataTable.NewRow();
            }

            // Each case fills all eight columns, and slots the type does not use get an empty
            // string, so an updated row keeps no stale values. LineTypeString is localized display
            // text, while LineType keeps the enum name used to parse the type back.
            switch (aHor.ItemFlag) {
                case LineFrm.HalLineItemEnum.Start:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Start", "");
                    dr["data1"] = aHor.StartMileage;
                    dr["data2"] = aHor.StartE;
                    dr["data3"] = aHor.StartN;
                    dr["data4"] = "";
                    dr["data5"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = LineFrm.HalLineItemEnum.Start.ToString();
                    break;
                case LineFrm.HalLineItemEnum.Arc:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Arc", "");
                    dr["data1"] = aHor.ArcRadius;
                    dr["data2"] = aHor.ArcLength;
                    dr["data3"] = "";
                    dr["data4"] = "";
                    dr["data5"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = LineFrm.HalLineItemEnum.Arc.ToString();
                    break;
                case LineFrm.HalLineItemEnum.Straight:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Line", "");
                    dr["data1"] = aHor.StraightAzimuth;
                    dr["data2"] = aHor.StraightLength;
                    dr["data3"] = "";
                    dr["data4"] = "";
                    dr["data5"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = LineFrm.HalLineItemEnum.Straight.ToString();
                    break;
                case LineFrm.HalLineItemEnum.Spiral:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Spiral", "");
                    dr["data1"] = aHor.SpRadius;
                    dr["data2"] = aHor.SpLength;
                    dr["data3"] = "";
                    dr["data4"] = "";
                    dr["data5"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = LineFrm.HalLineItemEnum.Spiral.ToString();
                    break;
                case LineFrm.HalLineItemEnum.Pt:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Pt", "");
                    dr["data1"] = aHor.PtE;
                    dr["data2"] = aHor.PtN;
                    dr["data3"] = aHor.PtRadius;
                    dr["data4"] = aHor.PtA1;
                    dr["data5"] = aHor.PtA2;
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = LineFrm.HalLineItemEnum.Pt.ToString();
                    break;
            }
            return dr;
        }

        //DataRow转成HorLinedo
        private LineFrm.HalLineItemDO Convert2HorLineDO(DataRow dr) {
            // Reverses Convert2DataRow. Only the properties of the row's own type, plus ItemFlag
            // and Uid, are set here.
            LineFrm.HalLineItemDO hor = new LineFrm.HalLineItemDO();

            string dataType = dr["LineType"] as string;
            // Parsing throws if LineType does not hold a HalLineItemEnum name.
            LineFrm.HalLineItemEnum currentHorType = (LineFrm.HalLineItemEnum)Enum.Parse(typeof(LineFrm.HalLineItemEnum), dataType, true);

            switch (currentHorType) {
                case LineFrm.HalLineItemEnum.Arc:
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Arc;
                    // The columns are added without a type, so they hold strings. A cell holding
                    // DBNull reads as null through "as string".
                    hor.ArcRadius = dr["data1"] as string;
                    hor.ArcLength = dr["data2"] as string;
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Arc;
                    hor.Uid = dr["Uid"] as string;
                    break;
                case LineFrm.HalLineItemEnum.Straight:
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Straight;
                    hor.StraightAzimuth = dr["data1"] as string;
                    hor.StraightLength = dr["data2"] as string;
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Straight;
                    hor.Uid = dr["Uid"] as string;
                    break;
                case LineFrm.HalLineItemEnum.Spiral:
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Spiral;
                    hor.SpRadius = dr["data1"] as string;
                    hor.SpLength = dr["data2"] as string;
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Spiral;
                    hor.Uid = dr["Uid"] as string;
                    break;
                case LineFrm.HalLineItemEnum.Start:
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Start;
                    hor.StartMileage = dr["data1"] as string;
                    hor.StartE = dr["data2"] as string;
                    hor.StartN = dr["data3"] as string;
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Start;
                    hor.Uid = dr["Uid"] as string;
                    break;
                case LineFrm.HalLineItemEnum.Pt:
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Pt;
                    hor.PtE = dr["data1"] as string;
                    hor.PtN = dr["data2"] as string;
                    hor.PtRadius = dr["data3"] as string;
                    hor.PtA1 = dr["data4"] as string;
                    hor.PtA2 = dr["data5"] as string;
                    hor.ItemFlag = LineFrm.HalLineItemEnum.Pt;
                    hor.Uid = dr["Uid"] as string;
                    break;
            }
            return hor;
        }

        ///确认
        private void OK_Btn_Click(object sender, EventArgs e) {
            // Writes one line per row, in table order: a keyword, a space, then comma-separated
            // values. For example, an Arc row with radius 500 and length 120 gives "ARC 500,120".
            string dataSeperator = " ";
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in halDataTable.Rows) {
                LineFrm.HalLineItemDO hor = Convert2HorLineDO(dr);
                switch (hor.ItemFlag) {
                    case LineFrm.HalLineItemEnum.Arc:
                        sb.Append("ARC" + dataSeperator + hor.ArcRadius + "," + hor.ArcLength + Environment.NewLine);
                        break;
                    case LineFrm.HalLineItemEnum.Straight:
                        sb.Append("STRAIGHT" + dataSeperator + hor.StraightAzimuth + "," + hor.StraightLength + Environment.NewLine);
                        break;
                    case LineFrm.HalLineItemEnum.Spiral:
                        sb.Append("SPIRAL" + dataSeperator + hor.SpRadius + "," + hor.SpLength + Environment.NewLine);
                        break;
                    case LineFrm.HalLineItemEnum.Start:
                        // For example, start mileage 0 at E 1000, N 2000 gives "START
                        // 0,1000,2000".
                        sb.Append("START" + dataSeperator + hor.StartMileage + "," + hor.StartE + "," + hor.StartN + Environment.NewLine);
                        break;
                    case LineFrm.HalLineItemEnum.Pt:
                        sb.Append("PT" + dataSeperator + hor.PtE + "," + hor.PtN + "," + hor.PtRadius + "," + hor.PtA1 + "," + hor.PtA2 + Environment.NewLine);
                        break;
                }
            }
            // The text goes to the SendDataHandle subscribers. The form is neither closed nor
            // given a DialogResult here.
            SendDataHandle(sb.ToString());
        }

        private void CancelBtn_Click(object sender, EventArgs e) {
            // Only closes the form. The static data keeps any edits already made, since add,
            // update and delete change it at once.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region DataGridView --Vcl
        //初始化VCL DataTable
        private DataTable InitVclDataTable() {
            // There is no else branch because VCL has no per-instance flag to rebuild from
            // vorList.
            if (vclDataTable == null) {
                vclDataTable = new DataTable("VclData");
                vclDataTable.Columns.Add("Mileage");
                vclDataTable.Columns.Add("Height");
                vclDataTable.Columns.Add("Length");
                vclDataTable.Columns.Add("Uid");
                // Columns "1" and "2" are never written by Convert2VclDataRow, so their cells stay
                // empty. ModifyDataGridViewFieldName gives them blank headers.
                vclDataTable.Columns.Add("1");
                vclDataTable.Columns.Add("2");

                foreach (LineFrm.ValLineItemDO valItem in vorList) {
                    vclDataTable.Rows.Add(Convert2VclDataRow(valItem, null));
                }
            }
            return vclDataTable;
        }

        //VCL Datagridview选择事件
        private void VclDataGridView_MouseClick(object sender, MouseEventArgs e) {
            DataGridViewRow dgvr = VclDataGridView.CurrentRow;

            if (dgvr != null && vclDataTable.Rows.Count > 0) {
                string uid = (string)dgvr.Cells["Uid"].Value;
                // Finds the table row by its Uid, as on the HAL tab, and takes the first match.
                currentVclDataRow = vclDataTable.Select("Uid='" + uid + "'")[0];
            }
        }

        //修改VCL表格头名称
        private void ModifyDataGridViewFieldName() {
            VclDataGridView.Columns["Mileage"].HeaderCell.Value = Config.LanguageMap.GetValue("Mileage", "");
            VclDataGridView.Columns["Height"].HeaderCell.Value = Config.LanguageMap.GetValue("Height", "");
            VclDataGridView.Columns["Length"].HeaderCell.Value = Config.LanguageMap.GetValue("Length", "");
            VclDataGridView.Columns["Uid"].Visible = false;
            VclDataGridView.Columns["1"].HeaderCell.Value = "    ";
            VclDataGridView.Columns["2"].HeaderCell.Value = "    ";
            // Only column "2" gets a fixed width of 80, and Uid is hidden as on the HAL tab.
            VclDataGridView.Columns["2"].Width = 80;
        }

        private void AddVclBtn_Click(object sender, EventArgs e) {
            bool isFirst = false;
            // isFirst is true when no vertical entry exists yet and is passed on to ValLineFrm.
            if (vorList == null || vorList.Count == 0) {
                isFirst = true;
            }
            else { isFirst = false; }

            // ValLineFrm raises AddVclData with the new item, and VorLineFrm_SendVclData handles
            // it.
            LineFrm.ValLineFrm valLineFrm = new LineFrm.ValLineFrm(isFirst);
            valLineFrm.AddVclData += new LineFrm.AddVclDataHandle(VorLineFrm_SendVclData);
            valLineFrm.ShowDialog();
        }

        /// <summary>
        /// Appends to vorList and to vclDataTable together, which keeps their order the same.
        /// </summary>
        void VorLineFrm_SendVclData(LineFrm.ValLineItemDO vorDO) {
            vorList.Add(vorDO);
            vclDataTable.Rows.Add(Convert2VclDataRow(vorDO, null));
        }

        //删除VCL数据
        private void DeleteVclBtn_Click(object sender, EventArgs e) {
            // Unlike the HAL tab, any VCL row may be deleted, including the first one added.
            if (currentVclDataRow != null && vclDataTable.Rows.Count > 0) {
                DialogResult result = MessageBox.Show(Config.LanguageMap.GetValue("DeleteHint", ""), Config.LanguageMap.GetValue("Hint", ""), MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK) {
                    string uid = currentVclDataRow["Uid"] as string;
                    DeleteAVclItemFromList(uid);
                    vclDataTable.Rows.Remove(currentVclDataRow);
                    currentVclDataRow = null;
                }
            }
            else {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint", ""));
            }
        }

        /// <summary>
        /// Removes only the first item with a matching Uid. It returns false when no item matches.
        /// </summary>
        private bool DeleteAVclItemFromList(string uid) {
            LineFrm.ValLineItemDO deleteVcl = null;

            foreach (LineFrm.ValLineItemDO valItem in vorList) {
                if (valItem.Uid.Equals(uid)) {
                    deleteVcl = valItem;
                    break;
                }
            }

            if (deleteVcl != null) {
                return vorList.Remove(deleteVcl);
            }
            return false;
        }

        //修改VCL资源
        private void UpdateVclBtn_Click(object sender, EventArgs e) {
            if (currentVclDataRow != null) {
                // Like the HAL update, the dialog gets a copy rebuilt from the row's cells.
                LineFrm.ValLineFrm valLineFrm = new LineFrm.ValLineFrm(Convert2VclDO(currentVclDataRow));
                valLineFrm.UpdataVclData += new LineFrm.UpdataVclDataHandle(VclLineFrm_UpdataVclData);
                valLineFrm.ShowDialog();
            }
        }

        /// <summary>
        /// The update callback. It replaces the list entry, then overwrites the selected row in
        /// place.
        /// </summary>
        void VclLineFrm_UpdataVclData(LineFrm.ValLineItemDO vorDO) {
            if (currentVclDataRow != null) {
                UpdateAListVclData(vorDO);
                UpdateADataTableVclData(vorDO);
            }
            else {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint", ""));
            }
        }

        /// <summary>
        /// Swaps in the new item at the same index so vorList keeps the order of the table.
        /// </summary>
        private void UpdateAListVclData(LineFrm.ValLineItemDO vorDO) {
            if (vorDO != null) {
                string uid = vorDO.Uid;
                LineFrm.ValLineItemDO updateItem = null;

                foreach (LineFrm.ValLineItemDO valItem in vorList) {
                    if (valItem.Uid.Equals(uid)) {
                        updateItem = valItem;
                        break;
                    }
                }

                if (updateItem != null) {
                    int index = vorList.IndexOf(updateItem);
                    vorList.RemoveAt(index);
                    vorList.Insert(index, vorDO);
                }
            }
        }

        private void UpdateADataTableVclData(LineFrm.ValLineItemDO vorDO) {
            Convert2VclDataRow(vorDO, currentVclDataRow);
        }

        /// <summary>
        /// Copies only the four named columns. Columns "1" and "2" are not carried into the item.
        /// </summary>
        private LineFrm.ValLineItemDO Convert2VclDO(DataRow dr) {
            return new LineFrm.ValLineItemDO() {
                Mileage = dr["Mileage"] as string,
                Height = dr["Height"] as string,
                Length = dr["Length"] as string,
                Uid = dr["Uid"] as string
            };
        }

        /// <summary>
        /// Writes only Mileage, Height, Length and Uid. As with HAL, a null row means a new
        /// detached row the caller must add.
        /// </summary>
        private DataRow Convert2VclDataRow(LineFrm.ValLineItemDO vor, DataRow dr) {
            if (dr == null) {
                dr = vclDataTable.NewRow();
            }

            dr["Mileage"] = vor.Mileage;
            dr["Height"] = vor.Height;
            dr["Length"] = vor.Length;
            dr["Uid"] = vor.Uid;
            return dr;
        }

        //OK
        private void OKBtn_Click(object sender, EventArgs e) {
            // Returns without raising SendDataHandle when vorList is empty, so empty text is never
            // sent.
            if (vorList == null || vorList.Count == 0) { return; }
            StringBuilder sb = new StringBuilder();
            // Unlike the HAL OK, this reads vorList rather than the table. For example, mileage
            // 100, height 25.5 and length 60 give "100,25.5,60".
            foreach (LineFrm.ValLineItemDO valItem in vorList) {
                sb.Append(valItem.Mileage + "," + valItem.Height + "," + valItem.Length + Environment.NewLine);
            }
            SendDataHandle(sb.ToString());
        }
        //Cancel
        private void CancelBtn1_Click(object sender, EventArgs e) {
            // Closes the form the same way as the HAL cancel button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        //清空HAL/VCL
        private void HalClearBtn_Click(object sender, EventArgs e) {
            // Swaps in a new empty list. Because the field is static, later instances of the form
            // also start empty.
            halLineData = new List<LineFrm.HalLineItemDO>();
            // Setting the table to null makes InitHalDataTable build new columns with no rows,
            // because the new list is empty.
            halDataTable = null;
            currentHorDataRow = null;
            // Resetting the flag means the next Add again opens the dialog in start mode.
            isStartExist = false;
            HAL_DataGridView.DataSource = InitHalDataTable();
            // Rebinding generates the columns anew, so sorting is blocked and the headers renamed
            // again as in the constructor.
            for (int i = 0; i < HAL_DataGridView.Columns.Count; i++) {
                HAL_DataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            ModifyDataGridViewFieldName(LineFrm.HalLineItemEnum.Start);
        }

        private void VclClearBtn_Click(object sender, EventArgs e) {
            // Resets vorList for every later instance as well, since the field is static.
            vorList = new List<LineFrm.ValLineItemDO>();
            vclDataTable = null;
            currentVclDataRow = null;
            // The empty list means InitVclDataTable builds a table with no rows, and vorList.Count
            // of 0 makes the next Add pass true to ValLineFrm.
            VclDataGridView.DataSource = InitVclDataTable();
            for (int i = 0; i < VclDataGridView.Columns.Count; i++) {
                VclDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Rebinding produced new columns, so the VCL headers, the hidden Uid and the fixed
            // width must be set again.
            ModifyDataGridViewFieldName();
        }

        #region Events
        /// <summary>
        /// 向主窗口发送数据事件
        /// </summary>
        public event SendData2MainFrm_Road SendDataHandle;
        #endregion
    }
}
