/*
 * Provides a two-tab dialog for editing a road's horizontal and vertical alignment entries and
 * hands each tab's entries to a listener as plain text. Each tab keeps a static list of item
 * objects alongside a static DataTable that is bound to a read-only grid. Every add, update or
 * delete changes the list and the table together, matching rows by a hidden Uid column. Because
 * the list and table are static, entries survive closing and reopening the form within one
 * process; the Clear buttons are what empty them. Add and update go through modal child forms,
 * which report back through events handled here.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LanveTo.Road.NTS.LineFrm;
using PelroVia.Assist;
using PelroVia.Utils;
using VclLineFrm = LanveTo.Road.RTS.LineFrm.ValLineFrm;
using VclLineItemDO = LanveTo.Road.RTS.LineFrm.ValLineItemDO;

#endregion

namespace LanveTo.Road.NTS
{
    public class LineEditFrm : Form
    {
        /// <summary>
        /// Builds the controls, then swaps in localized captions, then binds both grids. Binding
        /// must come before the column loops and caption calls, because the grid columns exist only
        /// once a DataSource is set.
        /// </summary>
        public LineEditFrm()
        {
            InitializeComponent();
            SetControlsText();
            HAL_DataGridView.DataSource= InitHalDataTable();
            VclDataGridView.DataSource = InitVclDataTable();

            // Sorting is switched off on every column. The displayed order then stays the same as
            // the table's row order, which is the order the horizontal OK button writes out.
            for (int i = 0; i < HAL_DataGridView.Columns.Count;i++ )
            {
                HAL_DataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < VclDataGridView.Columns.Count; i++)
            {
                VclDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The horizontal grid starts with the Start layout of captions. Clicking a row later
            // relabels the columns for that row's type.
            ModifyDataGridViewFieldName(HorLineItemEnum.Start);
            ModifyDataGridViewFieldName();
        }

        /// <summary>
        /// Each caption is looked up by key in Config.LanguageMap, so the design-time captions set
        /// in InitializeComponent are always overwritten here.
        /// </summary>
        private void SetControlsText()
        {
            Text = Config.LanguageMap.GetValue("EditLine");
            tabPage1.Text = Config.LanguageMap.GetValue("HAL");
            tabPage2.Text = Config.LanguageMap.GetValue("VCL");
            AddBtn.Text = Config.LanguageMap.GetValue("Add");
            UpdateBtn.Text = Config.LanguageMap.GetValue("Update");
            DelBtn.Text = Config.LanguageMap.GetValue("Delete");
            AddVclBtn.Text = Config.LanguageMap.GetValue("Add");
            UpdateVclBtn.Text = Config.LanguageMap.GetValue("Update");
            DeleteVclBtn.Text = Config.LanguageMap.GetValue("Delete");
            OK_Btn.Text = Config.LanguageMap.GetValue("OK_Btn");
            CancelBtn.Text = Config.LanguageMap.GetValue("Cancel_Btn");
            OKBtn.Text = Config.LanguageMap.GetValue("OK_Btn");
            CancelBtn1.Text = Config.LanguageMap.GetValue("Cancel_Btn");
            HalClearBtn.Text = Config.LanguageMap.GetValue("Clear_Btn");
            VclClearBtn.Text = Config.LanguageMap.GetValue("Clear_Btn");
        }

        #region hal define
        /// <summary>
        /// Shared by every instance of the form. It holds the horizontal items in the order they
        /// were added and mirrors the rows of halDataTable.
        /// </summary>
        private static List<HalLineItemDO> halLineData = new List<HalLineItemDO>();
        /// <summary>
        /// Stays null until the first InitHalDataTable call. After that the same table is rebound
        /// on each new form until HalClearBtn_Click resets it.
        /// </summary>
        private static DataTable halDataTable = null;

        /// <summary>
        /// The row last picked by a mouse click on the horizontal grid. Update and Delete act on
        /// it; a successful delete and Clear set it back to null.
        /// </summary>
        private DataRow currentHorDataRow;
        /// <summary>
        /// Records whether a Start item is present. AddBtn_Click uses it to decide whether the add
        /// dialog opens in start mode.
        /// </summary>
        private bool isStartExist;

        /// <summary>
        /// Builds the table on first use and fills it from halLineData, setting isStartExist while
        /// it goes. When the table already exists, it only recomputes isStartExist from the list,
        /// because that flag belongs to the instance and starts false on every new form.
        /// </summary>
        private DataTable InitHalDataTable()
        {
            if (halDataTable==null)
            {
                // The columns are added by name only, so they are string columns. Values written
                // into them are stored as text, which is why Convert2HorLineDO can read them back
                // with "as string".
                halDataTable = new DataTable("HorData");
                halDataTable.Columns.Add("LineTypeString");
                halDataTable.Columns.Add("data1");
                halDataTable.Columns.Add("data2");
                halDataTable.Columns.Add("data3");
                halDataTable.Columns.Add("data4");
                halDataTable.Columns.Add("Uid");
                halDataTable.Columns.Add("LineType");

                foreach (var item in halLineData)
                {
                    if (item.ItemFlag==HorLineItemEnum.Start)
                    {
                        isStartExist = true;
                    }
                    // Convert2DataRow calls halDataTable.NewRow, so this step depends on
                    // halDataTable having been assigned just above.
                    halDataTable.Rows.Add(Convert2DataRow(item,null));
                }
            }
            else
            {
                isStartExist = halLineData.Exists(item => item.ItemFlag == HorLineItemEnum.Start);
            }

            return halDataTable;
        }

        /// <summary>
        /// Only a mouse click updates the current row, so moving the selection with the keyboard
        /// leaves currentHorDataRow pointing at the previously clicked row.
        /// </summary>
        private void HAL_dataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridViewRow currentRow = HAL_DataGridView.CurrentRow;
            if (currentRow != null&&halDataTable.Rows.Count>0)
            {
                DataGridViewCellCollection dgvCells = currentRow.Cells;
                string halType = (string) dgvCells["LineType"].Value;
                string uid = (string) dgvCells["Uid"].Value;
                // The hidden LineType cell holds the enum name, so it parses directly. For
                // example, clicking a Spiral row relabels data1 to data3 as SpParam, SpStartRad
                // and SpEndRad and blanks the data4 caption.
                ModifyDataGridViewFieldName( (HorLineItemEnum)Enum.Parse(typeof(HorLineItemEnum), halType, true));

                // The grid is bound to halDataTable, so a Uid read from a grid row has a matching
                // table row. Index 0 takes that row.
                currentHorDataRow = halDataTable.Select("Uid='" + uid + "'")[0];
            }
        }

        /// <summary>
        /// The four generic data columns mean different things for each item type, so only the
        /// captions change and the columns stay the same. Uid and LineType stay hidden in every
        /// case; any other enum value leaves the captions unchanged.
        /// </summary>
        private void ModifyDataGridViewFieldName(HorLineItemEnum currentHorType)
        {
            switch (currentHorType)
            {
                case HorLineItemEnum.Arc:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("ArcRad");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("ArcLength");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                case HorLineItemEnum.BeeLine:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("Length");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                case HorLineItemEnum.Spiral:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("SpParam");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("SpStartRad");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = Config.LanguageMap.GetValue("SpEndRad");
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = "";
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
                case HorLineItemEnum.Start:
                    HAL_DataGridView.Columns["LineTypeString"].HeaderCell.Value = Config.LanguageMap.GetValue("Type");
                    HAL_DataGridView.Columns["data1"].HeaderCell.Value = Config.LanguageMap.GetValue("StartMile");
                    HAL_DataGridView.Columns["data2"].HeaderCell.Value = Config.LanguageMap.GetValue("N");
                    HAL_DataGridView.Columns["data3"].HeaderCell.Value = Config.LanguageMap.GetValue("E");
                    HAL_DataGridView.Columns["data4"].HeaderCell.Value = Config.LanguageMap.GetValue("Azimuth");
                    HAL_DataGridView.Columns["Uid"].Visible = false;
                    HAL_DataGridView.Columns["LineType"].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The first add opens the child form in start mode. isStartExist becomes true only if that
        /// dialog closes with OK, so cancelling it keeps later adds in start mode. Once a start
        /// exists, the dialog opens in normal mode.
        /// </summary>
        private void AddBtn_Click(object sender, EventArgs e)
        {
            if (!isStartExist)
            {
                HalLineFrm frmHal1 = new HalLineFrm(true);
                frmHal1.AddHalDataEvent += AddHorDataEvent;
                frmHal1.ShowDialog();
                if (frmHal1.DialogResult == DialogResult.OK)
                {
                    isStartExist = true;
                }
            }
            else
            {
                HalLineFrm frmHal = new HalLineFrm(false);
                frmHal.AddHalDataEvent += AddHorDataEvent;
                frmHal.ShowDialog();
            }
        }

        /// <summary>
        /// Raised by the child form. The item is appended both to the list and to the bound table,
        /// which keeps their order the same.
        /// </summary>
        private void AddHorDataEvent(HalLineItemDO aHor)
        {
            halLineData.Add(aHor);
            halDataTable.Rows.Add(Convert2DataRow(aHor,null));
        }

        /// <summary>
        /// Asks for confirmation first. The Start row is refused with its own hint, so a sequence
        /// that has a start keeps it until Clear is used.
        /// </summary>
        private void DelBtn_Click(object sender, EventArgs e)
        {
            if (currentHorDataRow != null&&halDataTable.Rows.Count>0)
            {
                if (MessageBox.Show(Config.LanguageMap.GetValue("DeleteHint"), Config.LanguageMap.GetValue("Hint"),MessageBoxButtons.OKCancel)==DialogResult.OK)
                {
                    string typeStr = currentHorDataRow["LineType"] as string;
                    if (HorLineItemEnum.Start.ToString().Equals(typeStr))
                    {
                    MessageBox.Show(Config.LanguageMap.GetValue("StartDelHint"));
                        return;
                    }

                    // The uid is read before the row is removed from the table, because a removed
                    // DataRow can no longer be read. The list entry and the table row are then
                    // dropped together.
                    string uid = currentHorDataRow["Uid"] as string;
                    DeleteAHalItemFromList(uid);
                    halDataTable.Rows.Remove(currentHorDataRow);
                    currentHorDataRow = null;
                }
            }
            else
            {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint"));
            }
        }

        /// <summary>
        /// Finds the first list item whose Uid matches, then removes it. The result is true only
        /// when such an item was found and removed.
        /// </summary>
        private bool DeleteAHalItemFromList(string uid)
        {
            HalLineItemDO deleteHor = null;
            foreach (var item in halLineData)
            {
                if (item.Uid.Equals(uid))
                {
                    deleteHor = item;
                    break;
                }
            }
            return deleteHor != null && halLineData.Remove(deleteHor);
        }

        /// <summary>
        /// Opens the child form prefilled from the current row. The changes come back through
        /// UpdateHalDataEvent, and nothing happens when no row has been clicked.
        /// </summary>
        private void UpdateBtn_Click(object sender, EventArgs e)
        {
            if (currentHorDataRow != null)
            {
                HalLineFrm frmHal=new HalLineFrm(Convert2HorLineDO(currentHorDataRow));
                frmHal.UpdateHalDataEvent += UpdateHalDataEvent;
                frmHal.ShowDialog();
            }
        }

        /// <summary>
        /// The child form is modal, so currentHorDataRow is still the row that was being edited
        /// when this handler runs. That row is rewritten in place.
        /// </summary>
        private void UpdateHalDataEvent(HalLineItemDO updateHor)
        {
            if (currentHorDataRow != null)
            {
                UpdateAListHalData(updateHor);
                UpdateADataTableHalData(updateHor);

            }
            else
            {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint"));
            }
        }

        /// <summary>
        /// Replaces the matching item at the same index rather than appending it. This keeps its
        /// position in the sequence; for example, editing the second of three items leaves it
        /// second. Nothing changes when no Uid matches.
        /// </summary>
        private bool UpdateAListHalData(HalLineItemDO updateHor)
        {
            if (updateHor!=null)
            {
                string uid = updateHor.Uid;
                HalLineItemDO updateItem = null;
                foreach (var item in halLineData)
                {
                    if (item.Uid.Equals(uid))
                    {
                        updateItem = item;
                        break;
                    }
                }
                if (updateItem!=null)
                {
                    int index = halLineData.IndexOf(updateItem);
                    halLineData.RemoveAt(index);
                    halLineData.Insert(index, updateHor);
                }
            }
            return false;
        }

        /// <summary>
        /// Passing the existing row makes Convert2DataRow overwrite its cells instead of creating a
        /// new row.
        /// </summary>
        private void UpdateADataTableHalData(HalLineItemDO updateHor)
        {
            Convert2DataRow(updateHor,currentHorDataRow);
        }

        /// <summary>
        /// Maps an item onto the generic columns: the localized type name for display, the enum
        /// name in LineType for parsing back, and the Uid. Unused data cells are set to empty
        /// strings, so an updated row keeps no stale values. For example, a BeeLine with length 50
        /// fills data1 with 50 and blanks data2 to data4.
        /// </summary>
        private DataRow Convert2DataRow(HalLineItemDO aHor,DataRow dr)
        {
            if (dr==null)
            {
                dr = halDataTable.NewRow();
            }
            switch (aHor.ItemFlag)
            {
                case HorLineItemEnum.Start:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Start");
                     dr["data1"] = aHor.StartMileage;
                     dr["data2"] = aHor.StartN;
                     dr["data3"] = aHor.StartE;
                     dr["data4"] = aHor.Angle;
                     dr["Uid"] = aHor.Uid;
                    dr["LineType"] = HorLineItemEnum.Start.ToString();
                    break;
                case HorLineItemEnum.Arc:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Arc");
                    dr["data1"] = aHor.ArcRadius;
                    dr["data2"] = aHor.ArcLength;
                    dr["data3"] = "";
                    dr["data4"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = HorLineItemEnum.Arc.ToString();
                    break;
                case HorLineItemEnum.BeeLine :
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Line");
                    dr["data1"] = aHor.LineLength;
                    dr["data2"] = "";
                    dr["data3"] = "";
                    dr["data4"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = HorLineItemEnum.BeeLine.ToString();
                    break;
                case HorLineItemEnum.Spiral:
                    dr["LineTypeString"] = Config.LanguageMap.GetValue("Spiral");
                    dr["data1"] = aHor.SpParam;
                    dr["data2"] = aHor.SpStartRadius;
                    dr["data3"] = aHor.SpEndRadius;
                    dr["data4"] = "";
                    dr["Uid"] = aHor.Uid;
                    dr["LineType"] = HorLineItemEnum.Spiral.ToString();
                    break;
            }
            return dr;
        }

        /// <summary>
        /// Reverses Convert2DataRow, reading only the cells that belong to the row's type. The
        /// parse ignores case, and the enum name was stored by ToString.
        /// </summary>
        private HalLineItemDO Convert2HorLineDO(DataRow dr)
        {

            var aHor = new HalLineItemDO();
            string typeName = dr["LineType"] as string;
            var type = (HorLineItemEnum)(Enum.Parse(typeof(HorLineItemEnum),typeName,true));
            switch (type)
            {
                case HorLineItemEnum.Arc:
                    aHor.ItemFlag = HorLineItemEnum.Arc;
                    aHor.ArcRadius = dr["data1"] as string;
                    aHor.ArcLength = dr["data2"] as string;
                    aHor.ItemFlag = HorLineItemEnum.Arc;
                    aHor.Uid = dr["Uid"] as string;
                    break;
                case HorLineItemEnum.BeeLine:
                    aHor.ItemFlag = HorLineItemEnum.BeeLine;
                    aHor.LineLength = dr["data1"] as string;
                    aHor.ItemFlag = HorLineItemEnum.BeeLine;
                    aHor.Uid = dr["Uid"] as string;
                    break;
                case HorLineItemEnum.Spiral:
                    aHor.ItemFlag = HorLineItemEnum.Spiral;
                    aHor.SpParam = dr["data1"] as string;
                    aHor.SpStartRadius = dr["data2"] as string;
                    aHor.SpEndRadius = dr["data3"] as string;
                    aHor.ItemFlag = HorLineItemEnum.Spiral;
                    aHor.Uid = dr["Uid"] as string;
                    break;
                case HorLineItemEnum.Start:
                    aHor.ItemFlag = HorLineItemEnum.Start;
                    aHor.StartMileage = dr["data1"] as string;
                    aHor.StartN = dr["data2"] as string;
                    aHor.StartE = dr["data3"] as string;
                    aHor.Angle = dr["data4"] as string;
                    aHor.ItemFlag = HorLineItemEnum.Start;
                    aHor.Uid = dr["Uid"] as string;
                    break;
            }
            return aHor;
        }

        /// <summary>
        /// Reads the table rows in order and writes one line per item, with a keyword, a space, and
        /// comma-separated values. For example, a Start row of 0, 100, 200, 45 followed by an arc
        /// of radius 300 and length 120 gives "start 0,100,200,45\narc 300,120\n". The text is sent
        /// through SendDataHandle, and the form is not closed here.
        /// </summary>
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            const string space = " ";
            var sb = new StringBuilder();
            foreach (DataRow dr in halDataTable.Rows)
            {
                var aHor = Convert2HorLineDO(dr);
                switch (aHor.ItemFlag)
                {
                    case HorLineItemEnum.Arc:
                        sb.Append("arc" + space + aHor.ArcRadius + "," + aHor.ArcLength + "\n");
                        break;
                    case HorLineItemEnum.BeeLine:
                        sb.Append("line" + space + aHor.LineLength + "\n");
                        break;
                    case HorLineItemEnum.Spiral:
                        sb.Append("spiral" + space + aHor.SpParam + "," + aHor.SpStartRadius + "," + aHor.SpEndRadius + "\n");
                        break;
                    case HorLineItemEnum.Start:
                        sb.Append("start" + space +aHor.StartMileage +  "," + aHor.StartN+ "," + aHor.StartE + "," + aHor.Angle + "\n");
                        break;
                }
            }
            SendDataHandle.Invoke(sb.ToString());
        }


        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region vcl

        /// <summary>
        /// The vertical counterpart of currentHorDataRow. It is set by a mouse click and cleared by
        /// delete and Clear.
        /// </summary>
        private DataRow currentVclDataRow;
        /// <summary>
        /// A static list shared by every instance of the form. Its order is the order the vertical
        /// OK button writes out.
        /// </summary>
        private static List<VclLineItemDO> vorList = new List<VclLineItemDO>();
        private static DataTable vclDataTable = null;

        /// <summary>
        /// Unlike the horizontal version, this has no start flag to recompute. AddVclBtn_Click
        /// decides start mode from the list's count instead.
        /// </summary>
        private DataTable InitVclDataTable()
        {
            if (vclDataTable==null)
            {
                vclDataTable = new DataTable("VclData");
                vclDataTable.Columns.Add("Mileage");
                vclDataTable.Columns.Add("Height");
                vclDataTable.Columns.Add("Length");
                vclDataTable.Columns.Add("Uid");
                // Columns "1" and "2" are never filled by Convert2VclDataRow. They show only as
                // blank-captioned columns in the grid.
                vclDataTable.Columns.Add("1");
                vclDataTable.Columns.Add("2");
                foreach (var item in vorList)
                {
                    vclDataTable.Rows.Add(Convert2VclDataRow(item,null));
                }
            }
            return vclDataTable;
        }

        private void VclDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridViewRow currentRow = VclDataGridView.CurrentRow;
            if (currentRow != null&&vclDataTable.Rows.Count>0)
            {
                string uid = (string)currentRow.Cells["Uid"].Value;
                // Finds the table row for the clicked grid row by its hidden Uid, in the same way
                // as the horizontal grid.
                currentVclDataRow = vclDataTable.Select("Uid='" + uid + "'")[0];
            }
        }

        /// <summary>
        /// A parameterless overload for the vertical grid. Its captions do not depend on any row
        /// type.
        /// </summary>
        private void ModifyDataGridViewFieldName()
        {
            VclDataGridView.Columns["Mileage"].HeaderCell.Value = Config.LanguageMap.GetValue("Mileage");
            VclDataGridView.Columns["Height"].HeaderCell.Value = Config.LanguageMap.GetValue("Height");
            VclDataGridView.Columns["Length"].HeaderCell.Value = Config.LanguageMap.GetValue("Length");
            VclDataGridView.Columns["Uid"].Visible = false;
            VclDataGridView.Columns["1"].HeaderCell.Value = "    ";
            VclDataGridView.Columns["2"].HeaderCell.Value = "    ";
            VclDataGridView.Columns["2"].Width = 80;
        }

        /// <summary>
        /// The dialog opens in start mode whenever the list is empty. This covers the first entry,
        /// and also any add made after every entry has been deleted or cleared.
        /// </summary>
        private void AddVclBtn_Click(object sender, EventArgs e)
        {
            bool isStart;
            if (vorList==null||vorList.Count==0)
            {
                isStart = true;
            }
            else
            {
                isStart = false;
            }
            var vorFrm = new VclLineFrm(isStart);
            vorFrm.AddVclData += VorLineFrm_SendVclData;
            vorFrm.ShowDialog();
        }

        /// <summary>
        /// Raised by the vertical child form. The item is appended to both the list and the table.
        /// </summary>
        private void VorLineFrm_SendVclData(VclLineItemDO vorDO)
        {
            vorList.Add(vorDO);
            vclDataTable.Rows.Add(Convert2VclDataRow(vorDO,null));
        }

        /// <summary>
        /// Unlike the horizontal delete, no row is protected here, so the first entry can be
        /// removed as well.
        /// </summary>
        private void DeleteVclBtn_Click(object sender, EventArgs e)
        {
            if (currentVclDataRow != null&&vclDataTable.Rows.Count>0)
            {
                if (MessageBox.Show(Config.LanguageMap.GetValue("DeleteHint"), Config.LanguageMap.GetValue("Hint"),MessageBoxButtons.OKCancel)==DialogResult.OK)
                {
                    string uid = currentVclDataRow["Uid"] as string;
                    DeleteAVclItemFromList(uid);
                    vclDataTable.Rows.Remove(currentVclDataRow);
                    currentVclDataRow = null;
                }

            }
            else
            {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint"));
            }
        }
        /// <summary>
        /// Removes the first list item whose Uid matches. The result is true only when an item was
        /// found and removed.
        /// </summary>
        private bool DeleteAVclItemFromList(string uid)
        {
            VclLineItemDO deleteVclItem = null;
            foreach (var item in vorList)
            {
                if (item.Uid.Equals(uid))
                {
                    deleteVclItem = item;
                    break;
                }
            }
            return deleteVclItem != null && vorList.Remove(deleteVclItem);
        }

        /// <summary>
        /// Opens the vertical child form prefilled from the current row. The result comes back
        /// through VclLineFrm_UpdataVclData.
        /// </summary>
        private void UpdateVclBtn_Click(object sender, EventArgs e)
        {
            if (currentVclDataRow != null)
            {
                var vorFrm = new VclLineFrm(Convert2VclDO(currentVclDataRow));
                vorFrm.UpdataVclData += VclLineFrm_UpdataVclData;
                vorFrm.ShowDialog();
            }
        }

        private void VclLineFrm_UpdataVclData(VclLineItemDO vorDO)
        {

            if (currentVclDataRow != null)
            {
                UpdateAListVclData(vorDO);
                UpdateADataTableVclData(vorDO);
            }
            else
            {
                MessageBox.Show(Config.LanguageMap.GetValue("ChooseItemHint"));
            }
        }

        /// <summary>
        /// Swaps the matching item at its current index, so the order of the output lines is
        /// preserved.
        /// </summary>
        private void UpdateAListVclData(VclLineItemDO vorDO)
        {
            if (vorDO != null)
            {
                string uid = vorDO.Uid;
                VclLineItemDO updateItem = null;
                foreach (var item in vorList)
                {
                    if (item.Uid.Equals(uid))
                    {
                        updateItem = item;
                        break;
                    }
                }
                if (updateItem != null)
                {
                    int index = vorList.IndexOf(updateItem);
                    vorList.RemoveAt(index);
                    vorList.Insert(index, vorDO);
                }
            }
        }

        private void UpdateADataTableVclData(VclLineItemDO vorDO)
        {
            Convert2VclDataRow(vorDO,currentVclDataRow);
        }

        /// <summary>
        /// Copies only Mileage, Height, Length and Uid, which are the only values the table holds
        /// for a vertical item.
        /// </summary>
        private VclLineItemDO Convert2VclDO(DataRow dr)
        {
            return new VclLineItemDO()
            {
                Mileage = dr["Mileage"] as string,
                Height = dr["Height"] as string,
                Length = dr["Length"] as string,
                Uid = dr["Uid"] as string
            };
        }

        /// <summary>
        /// Fills a new row when dr is null; otherwise it overwrites the given row in place.
        /// </summary>
        private DataRow Convert2VclDataRow(VclLineItemDO vor,DataRow dr)
        {
            if (dr == null)
            {
                dr = vclDataTable.NewRow();
            }
            dr["Mileage"] = vor.Mileage;
            dr["Height"] = vor.Height;
            dr["Length"] = vor.Length;
            dr["Uid"] = vor.Uid;

            return dr;
        }

        /// <summary>
        /// Returns without raising the event when the list is empty. Otherwise it writes one
        /// comma-separated line per item taken from the list. For example, mileage 1000, height 50
        /// and length 200 gives "1000,50,200\n".
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            if (vorList == null || vorList.Count == 0)
            {

                return;
            }
            var sb = new StringBuilder();
            foreach (var item in vorList)
            {
                sb.Append(item.Mileage + "," + item.Height + "," + item.Length + "\n");
            }

            SendDataHandle.Invoke(sb.ToString());
        }

        private void CancelBtn1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// Setting the static table to null makes InitHalDataTable build a new empty one. Resetting
        /// isStartExist means the next add opens in start mode again.
        /// </summary>
        private void HalClearBtn_Click(object sender, EventArgs e)
        {
            halLineData=new List<HalLineItemDO>();
            halDataTable = null;
            currentHorDataRow = null;
            isStartExist = false;
            HAL_DataGridView.DataSource = InitHalDataTable();
            // Rebinding generates the columns anew, so sorting is turned off and the captions set
            // again as in the constructor.
            for (int i = 0; i < HAL_DataGridView.Columns.Count; i++)
            {
                HAL_DataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            ModifyDataGridViewFieldName(HorLineItemEnum.Start);
        }

        /// <summary>
        /// Replaces the static list and table, so a later form instance also starts empty. The
        /// empty list also makes the next vertical add open in start mode.
        /// </summary>
        private void VclClearBtn_Click(object sender, EventArgs e)
        {
            vorList = new List<VclLineItemDO>();
            vclDataTable = null;
            currentVclDataRow = null;
            VclDataGridView.DataSource = InitVclDataTable();
            for (int i = 0; i < VclDataGridView.Columns.Count; i++)
            {
                VclDataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            ModifyDataGridViewFieldName();
        }

        #endregion
        /// <summary>
        /// Both OK buttons raise this event with the text they built, one for each tab.
        /// </summary>
        public event SendData2MainFrm_Road SendDataHandle;
        #region form generated code

        /// <summary>
        /// Disposes the designer components container when one was created, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The captions written here are replaced at run time by
        /// SetControlsText, which the constructor calls right after this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.HalClearBtn = new System.Windows.Forms.Button();
            this.DelBtn = new System.Windows.Forms.Button();
            this.HAL_DataGridView = new System.Windows.Forms.DataGridView();
            this.UpdateBtn = new System.Windows.Forms.Button();
            this.AddBtn = new System.Windows.Forms.Button();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.VclClearBtn = new System.Windows.Forms.Button();
            this.CancelBtn1 = new System.Windows.Forms.Button();
            this.OKBtn = new System.Windows.Forms.Button();
            this.DeleteVclBtn = new System.Windows.Forms.Button();
            this.UpdateVclBtn = new System.Windows.Forms.Button();
            this.AddVclBtn = new System.Windows.Forms.Button();
            this.VclDataGridView = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HAL_DataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VclDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(609, 305);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.HalClearBtn);
            this.tabPage1.Controls.Add(this.DelBtn);
            this.tabPage1.Controls.Add(this.HAL_DataGridView);
            this.tabPage1.Controls.Add(this.UpdateBtn);
            this.tabPage1.Controls.Add(this.AddBtn);
            this.tabPage1.Controls.Add(this.OK_Btn);
            this.tabPage1.Controls.Add(this.CancelBtn);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(601, 280);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "水平定线";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // HalClearBtn
            // 
            this.HalClearBtn.Location = new System.Drawing.Point(527, 125);
            this.HalClearBtn.Name = "HalClearBtn";
            this.HalClearBtn.Size = new System.Drawing.Size(67, 23);
            this.HalClearBtn.TabIndex = 7;
            this.HalClearBtn.Text = "清空";
            this.HalClearBtn.UseVisualStyleBackColor = true;
            this.HalClearBtn.Click += new System.EventHandler(this.HalClearBtn_Click);
            // 
            // DelBtn
            // 
            this.DelBtn.Location = new System.Drawing.Point(527, 85);
            this.DelBtn.Name = "DelBtn";
            this.DelBtn.Size = new System.Drawing.Size(64, 23);
            this.DelBtn.TabIndex = 6;
            this.DelBtn.Text = "删除";
            this.DelBtn.UseVisualStyleBackColor = true;
            this.DelBtn.Click += new System.EventHandler(this.DelBtn_Click);
            // 
            // HAL_DataGridView
            // 
            this.HAL_DataGridView.AllowUserToAddRows = false;
            this.HAL_DataGridView.AllowUserToResizeColumns = false;
            this.HAL_DataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HAL_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.HAL_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HAL_DataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.HAL_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.HAL_DataGridView.MultiSelect = false;
            this.HAL_DataGridView.Name = "HAL_DataGridView";
            this.HAL_DataGridView.ReadOnly = true;
            this.HAL_DataGridView.RowHeadersVisible = false;
            this.HAL_DataGridView.RowTemplate.Height = 23;
            this.HAL_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HAL_DataGridView.Size = new System.Drawing.Size(513, 280);
            this.HAL_DataGridView.TabIndex = 5;
            this.HAL_DataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HAL_dataGridView_MouseClick);
            // 
            // UpdateBtn
            // 
            this.UpdateBtn.Location = new System.Drawing.Point(527, 44);
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.Size = new System.Drawing.Size(64, 23);
            this.UpdateBtn.TabIndex = 4;
            this.UpdateBtn.Text = "修改";
            this.UpdateBtn.UseVisualStyleBackColor = true;
            this.UpdateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // AddBtn
            // 
            this.AddBtn.Location = new System.Drawing.Point(527, 6);
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(64, 23);
            this.AddBtn.TabIndex = 3;
            this.AddBtn.Text = "新增";
            this.AddBtn.UseVisualStyleBackColor = true;
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(527, 210);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(67, 23);
            this.OK_Btn.TabIndex = 2;
            this.OK_Btn.Text = "确定";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(527, 249);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(67, 23);
            this.CancelBtn.TabIndex = 1;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.VclClearBtn);
            this.tabPage2.Controls.Add(this.CancelBtn1);
            this.tabPage2.Controls.Add(this.OKBtn);
            this.tabPage2.Controls.Add(this.DeleteVclBtn);
            this.tabPage2.Controls.Add(this.UpdateVclBtn);
            this.tabPage2.Controls.Add(this.AddVclBtn);
            this.tabPage2.Controls.Add(this.VclDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(601, 280);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "垂直定线";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // VclClearBtn
            // 
            this.VclClearBtn.Location = new System.Drawing.Point(504, 131);
            this.VclClearBtn.Name = "VclClearBtn";
            this.VclClearBtn.Size = new System.Drawing.Size(75, 23);
            this.VclClearBtn.TabIndex = 6;
            this.VclClearBtn.Text = "清空";
            this.VclClearBtn.UseVisualStyleBackColor = true;
            this.VclClearBtn.Click += new System.EventHandler(this.VclClearBtn_Click);
            // 
            // CancelBtn1
            // 
            this.CancelBtn1.Location = new System.Drawing.Point(504, 239);
            this.CancelBtn1.Name = "CancelBtn1";
            this.CancelBtn1.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn1.TabIndex = 5;
            this.CancelBtn1.Text = "取消";
            this.CancelBtn1.UseVisualStyleBackColor = true;
            this.CancelBtn1.Click += new System.EventHandler(this.CancelBtn1_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(504, 199);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 4;
            this.OKBtn.Text = "确定";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // DeleteVclBtn
            // 
            this.DeleteVclBtn.Location = new System.Drawing.Point(504, 93);
            this.DeleteVclBtn.Name = "DeleteVclBtn";
            this.DeleteVclBtn.Size = new System.Drawing.Size(75, 23);
            this.DeleteVclBtn.TabIndex = 3;
            this.DeleteVclBtn.Text = "删除";
            this.DeleteVclBtn.UseVisualStyleBackColor = true;
            this.DeleteVclBtn.Click += new System.EventHandler(this.DeleteVclBtn_Click);
            // 
            // UpdateVclBtn
            // 
            this.UpdateVclBtn.Location = new System.Drawing.Point(504, 54);
            this.UpdateVclBtn.Name = "UpdateVclBtn";
            this.UpdateVclBtn.Size = new System.Drawing.Size(75, 23);
            this.UpdateVclBtn.TabIndex = 2;
            this.UpdateVclBtn.Text = "修改";
            this.UpdateVclBtn.UseVisualStyleBackColor = true;
            this.UpdateVclBtn.Click += new System.EventHandler(this.UpdateVclBtn_Click);
            // 
            // AddVclBtn
            // 
            this.AddVclBtn.Location = new System.Drawing.Point(504, 15);
            this.AddVclBtn.Name = "AddVclBtn";
            this.AddVclBtn.Size = new System.Drawing.Size(75, 23);
            this.AddVclBtn.TabIndex = 1;
            this.AddVclBtn.Text = "新增";
            this.AddVclBtn.UseVisualStyleBackColor = true;
            this.AddVclBtn.Click += new System.EventHandler(this.AddVclBtn_Click);
            // 
            // VclDataGridView
            // 
            this.VclDataGridView.AllowUserToAddRows = false;
            this.VclDataGridView.AllowUserToResizeColumns = false;
            this.VclDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VclDataGridView.Location = new System.Drawing.Point(0, 0);
            this.VclDataGridView.Name = "VclDataGridView";
            this.VclDataGridView.ReadOnly = true;
            this.VclDataGridView.RowHeadersVisible = false;
            this.VclDataGridView.RowTemplate.Height = 23;
            this.VclDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VclDataGridView.Size = new System.Drawing.Size(485, 280);
            this.VclDataGridView.TabIndex = 0;
            this.VclDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VclDataGridView_MouseClick);
            // 
            // LineEditFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 305);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LineEditFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "定线编辑器";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HAL_DataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VclDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView HAL_DataGridView;
        private Button UpdateBtn;
        private Button AddBtn;
        private Button OK_Btn;
        private Button CancelBtn;
        private Button DelBtn;
        private TabPage tabPage2;
        private DataGridView VclDataGridView;
        private Button OKBtn;
        private Button DeleteVclBtn;
        private Button UpdateVclBtn;
        private Button AddVclBtn;
        private Button CancelBtn1;
        private Button HalClearBtn;
        private Button VclClearBtn;
        #endregion
    }
}
