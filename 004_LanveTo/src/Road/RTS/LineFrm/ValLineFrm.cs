/*
 * A modal dialog that adds or edits one grade line item made of mileage, height and length text.
 * The first constructor opens it for adding, and the second opens it for editing an existing item,
 * loading that item's values into the text boxes. On OK, the three values are checked for
 * emptiness and then for being numeric, and the first failure shows a localized hint and leaves
 * the dialog open. When every check passes, the item is handed to the owner through the AddVclData
 * or UpdataVclData event, and only then is the dialog result set to OK.
 */
using PelroVia.Assist;
using PelroVia.Utils;
using System;
using System.Data;
using System.Windows.Forms;

namespace LanveTo.Road.RTS.LineFrm
{
    /// <summary>
    /// 增加修改坡度线对话框
    /// </summary>
    public partial class ValLineFrm : Form
    {
        /// <summary>
        /// The item being edited. It is the same reference the caller passed in, so edits are
        /// written straight into it. It stays null in add mode, where it is never read.
        /// </summary>
        private ValLineItemDO updataVclDO;
        /// <summary>
        /// Only read in the add constructor; when true, the length is fixed at zero.
        /// </summary>
        private bool isFirstFlag = true;
        private bool isAddFlag = true;//以此区分是添加还是修改
        /// <summary>
        /// 增加坡度线界面
        /// </summary>
        /// <param name="isFirstFlagTemp">是否是第一行</param>
        public ValLineFrm(bool isFirstFlagTemp)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into the labels that call
            // creates; it replaces the designer's default captions.
            SetControlsText();
            isAddFlag = true;
            isFirstFlag = isFirstFlagTemp;
            // The first item has no length, so the field is forced to "0" and locked; that value
            // still passes the empty and numeric checks in OKBtn_Click.
            if (isFirstFlag)
            {
                LengthTextBox.Text = "0";
                LengthTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// 修改坡度线界面
        /// </summary>
        /// <param name="vor">坡度线元素数据实体类</param>
        public ValLineFrm(ValLineItemDO vor)
        {
            InitializeComponent();
            SetControlsText();
            isAddFlag = false;
            updataVclDO = vor;
            MileageTextBox.Text = vor.Mileage;
            LengthTextBox.Text = vor.Length;
            HeightTextBox.Text = vor.Height;
        }

        #region 设置界面显示文本
        private void SetControlsText()
        {
            // Each caption is looked up by key in the language map, with an empty string as the
            // fallback for a missing key.
            this.Text = Config.LanguageMap.GetValue<string,string>("VCL", "");
            MileLabel.Text = Config.LanguageMap.GetValue<string, string>("Mileage", "");
            HeightLabel.Text = Config.LanguageMap.GetValue<string, string>("Height", "");
            LengthLabel.Text = Config.LanguageMap.GetValue<string, string>("Length", "");
        }
        #endregion 

        /// <summary>
        /// 提交修改或者增加
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            #region 添加数据
            if (isAddFlag)
            {
                ValLineItemDO vorItemDO = new ValLineItemDO();
                vorItemDO.Mileage = MileageTextBox.Text;//设置里程
                vorItemDO.Height = HeightTextBox.Text;//设置高程
                vorItemDO.Length = LengthTextBox.Text;//设置长度
                // All empty checks run before any numeric check, so a form with an empty height
                // and a non-numeric mileage reports the empty height first.
                if (StringUtil.IsStringEmpty(vorItemDO.Mileage))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("MileEmptyHint", ""));
                    return;
                }
                if (StringUtil.IsStringEmpty(vorItemDO.Height))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("HeightEmptyHint", ""));
                    return;
                }
                if (StringUtil.IsStringEmpty(vorItemDO.Length))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("LengthEmptyHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(vorItemDO.Mileage))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("MileNumHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(vorItemDO.Height))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("HeightNumHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(vorItemDO.Length))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("LengthNumHint", ""));
                    return;
                }
                // A fresh identifier is assigned only to new items; edited items keep their
                // existing Uid.
                vorItemDO.Uid = CommonUtil.GenerateDiffRandom();//设置随机编号
                AddVclData(vorItemDO);
            }
            #endregion
            #region 修改数据
            else
            {
                // The text goes into the caller's object before the checks below run.
                updataVclDO.Mileage = MileageTextBox.Text;//设置里程
                updataVclDO.Height = HeightTextBox.Text;//设置高程
                updataVclDO.Length = LengthTextBox.Text;//设置长度
                if (StringUtil.IsStringEmpty(updataVclDO.Mileage))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("MileEmptyHint", ""));
                    return;
                }
                if (StringUtil.IsStringEmpty(updataVclDO.Height))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("HeightEmptyHint", ""));
                    return;
                }
                if (StringUtil.IsStringEmpty(updataVclDO.Length))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("LengthEmptyHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(updataVclDO.Mileage))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("MileNumHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(updataVclDO.Height))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("HeightNumHint", ""));
                    return;
                }
                if (!StringUtil.IsStrNum(updataVclDO.Length))
                {
                    MessageBox.Show(Config.LanguageMap.GetValue<string, string>("LengthNumHint", ""));
                    return;
                }
                UpdataVclData(updataVclDO);
            }
            #endregion
            // Only reached when every check passed; on a form shown with ShowDialog, setting
            // DialogResult also closes it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消按钮监听器--推出当前界面
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Cancel raises neither event, so the owner's list receives nothing from this dialog.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 事件
        /// <summary>
        /// 修改
        /// </summary>
        public event UpdataVclDataHandle UpdataVclData;

        /// <summary>
        /// 增加
        /// </summary>
        public event AddVclDataHandle AddVclData;
        #endregion
    }
}
