/*
 * Filters repair items by date, order text, pick-up type, repair source and division/shop, then
 * shows the matches in a read-only grid with a row count and optional Excel export. Load fills
 * every filter list: the division list comes from the operator's shop table, and picking a
 * division rebuilds the shop list, which in turn reloads pick-up types from the database. The
 * query button builds an extra WHERE fragment from whatever filters are set, escapes each typed or
 * chosen value with EscapeSql, and runs one joined query over repair items, orders and customers.
 * Results are always limited to the operator's shops, even when "全部" is chosen.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
    /* 维修件统计
     * */

    public partial class Frm_MaintenanceItemsStatistics : UserControl
    {
        /// <summary>
        /// Grid style helper, applied to gridView1 once in Load.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Operator's own shop code; it fills the pick-up type list before any shop is picked.
        /// </summary>
        string _thisShopCode;
        string _thisShopName;
        public Frm_MaintenanceItemsStatistics()
        {
            InitializeComponent();
        }

        private void Frm_MaintenanceItemsStatistics_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView1);
            super_StartDate.DateTime = DateTime.Now;
            super_EndDate.DateTime = DateTime.Now;
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            _thisShopName = ContractClient.Client.Instance.Operater.Shopname;
            #region 事业部切换绑定门店
            // The division list is the distinct brandclass/brandclass_id pairs of the operator's
            // shops, with a "全部" row of id "-1" put first and selected.
            DataView dataView = Client.Instance.Operater.OpertionShop.DefaultView;
            DataTable dataTable1_business = dataView.ToTable(true, new string[] { "brandclass", "brandclass_id" });
            DataRow dataRow = dataTable1_business.NewRow();
            dataRow["brandclass_id"] = "-1";
            dataRow["brandclass"] = "全部";
            dataTable1_business.Rows.InsertAt(dataRow, 0);
            lookUpEdit1.Properties.DataSource = dataTable1_business;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "brandclass_id";
            lookUpEdit1.EditValue = "-1";
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            // Starts the shop list with only the "all" row, since no division is picked yet.
            bangdingShopName("");
            look_ShopName.EditValueChanged += Look_ShopName_EditValueChanged;//选择事业部,门店事件
            #endregion
            // First load of pick-up types is for the operator's own shop, not for the "all" choice
            // shown in the shop list.
            BindingControls(_thisShopCode);
            //维修来源
            MyDataTable SourceDataT = new MyDataTable();
            SourceDataT.Add("0", "内部返修");
            SourceDataT.Add("1", "外部返修");
            SourceDataT.Add("2", "成品返修");
            cmb_source.Properties.DataSource = SourceDataT.Dt;
            cmb_source.Properties.DisplayMember = "value";
            cmb_source.Properties.ValueMember = "key";
            cmb_source.Properties.NullText = "";
            //日期类型
            MyDataTable DateTypeTable = new MyDataTable();
            DateTypeTable.Add("0", "收件日期");
            DateTypeTable.Add("1", "取件日期");
            cmb_DateType.Properties.DataSource = DateTypeTable.Dt;
            cmb_DateType.Properties.DisplayMember = "value";
            cmb_DateType.Properties.ValueMember = "key";
            cmb_DateType.Properties.NullText = "";
            // Selects the first row, "收件日期", so a date filter is applied by default.
            cmb_DateType.ItemIndex = 0;
        }

        /// <summary>
        /// An empty argument gives a one-row list holding just "全部"/"all"; otherwise the operator's
        /// shops whose brandclass name equals the argument, with "all" put first. In both cases
        /// "all" is selected.
        /// </summary>
        private void bangdingShopName(string _business)
        {
            if (_business == "")
            {
                DataTable business = new System.Data.DataTable();
                business.Columns.Add("shop_name");
                business.Columns.Add("shop_code");
                DataRow row = business.NewRow();
                row["shop_name"] = "全部";
                row["shop_code"] = "all";
                business.Rows.Add(row);
                look_ShopName.Properties.DataSource = business;
                look_ShopName.Properties.DisplayMember = "shop_name";
                look_ShopName.Properties.ValueMember = "shop_code";
                look_ShopName.EditValue = "all";
            }
            else
            {
                // Clone copies only the columns, so the matching rows are imported one by one.
                DataTable dt = Client.Instance.Operater.OpertionShop.Clone();
                DataRow[] drr = Client.Instance.Operater.OpertionShop.Select(" brandclass = '" + _business.Replace("'", "''") + "' ");
                for (int i = 0; i < drr.Length; i++)
                {
                    dt.ImportRow(drr[i]);
                }

                DataRow row = dt.NewRow();
                row["shop_name"] = "全部";
                row["shop_code"] = "all";
                dt.Rows.InsertAt(row, 0);
                look_ShopName.Properties.DataSource = dt;

                look_ShopName.Properties.DisplayMember = "shop_name";
                look_ShopName.Properties.ValueMember = "shop_code";
                look_ShopName.EditValue = "all";
            }

        }
        /// <summary>
        /// The shop list is filtered by the division's display text (brandclass), while the query
        /// uses its id through getwhere. The pick-up types are then reloaded for "all", which
        /// bangdingShopName has just selected.
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit1.EditValue.ToString() == "-1")//全部
            {
                bangdingShopName("");
            }
            else
            {
                bangdingShopName(lookUpEdit1.Text);
            }
            BindingControls(look_ShopName.EditValue.ToString());
        }

        private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
        {
            BindingControls(Convert.ToString(look_ShopName.EditValue));
        }


        /// <summary>
        /// 绑定取件类型
        /// </summary>
        private void BindingControls(String shopid)
        {
            if (!String.IsNullOrEmpty(shopid))
            {
                String nCondition = "";
                if (shopid != "all")
                {
                    nCondition = " where shop_code='" + EscapeSql(shopid) + "' ";
                }
                //取件类型
                cmb_wxsendtype.Properties.DataSource = Client.Instance.exeSql("select sendtype, id from s_sendtypeset " + nCondition + " group by sendtype ").Tables[0];
                cmb_wxsendtype.Properties.DisplayMember = "sendtype";
                cmb_wxsendtype.Properties.ValueMember = "id";
                cmb_wxsendtype.Properties.NullText = "--请选择--";
            }
        }


        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }

        /// <summary>
        /// Both dates are required; every other filter is added only when set. Each piece begins
        /// with " and ", so it can follow the fixed "where 1=1".
        /// </summary>
        private void BindGridview()
        {
            String nCondition = "";


            if (super_StartDate.Text == "" || super_EndDate.Text == "")
            {
                XtraMessageBox.Show("请输入日期范围", "系统提示");
                return;
            }

            //类型
            if (cmb_DateType.EditValue != null)
            {
                // Picks the date column by the display text of the chosen type. Both dates are
                // formatted as eight-digit yyyyMMdd strings; for example, start and end on the
                // same day give the same string at both ends of between.
                switch (cmb_DateType.Text.ToString())
                {
                    case "收件日期": nCondition = nCondition + " and c.receivedate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' "; break;
                    case "取件日期": nCondition = nCondition + " and c.takeawaydate between '" + super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + super_EndDate.DateTime.ToString("yyyyMMdd") + "' "; break;
                }
            }
            //搜索订单
            if (txt_Search.EditValue != null && txt_Search.Text.Trim().Length > 0)
            {
                // The same trimmed text is matched as a substring against the order id and the
                // mother's, father's and baby's name and phone fields.
                nCondition = nCondition + " and (c.orderId like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.mname like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.mphone like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.wname like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.wphone like '%" + EscapeSql(txt_Search.Text.Trim()) + "%' or a.bbname like '%" + EscapeSql(txt_Search.Text.Trim()) + "%')";
            }
            //--取件方式
            if (cmb_wxsendtype.EditValue != null)
            {

                // Filters by the shown send type name, not by the id value member.
                nCondition = nCondition + " and c.wxsendtype='" + EscapeSql(cmb_wxsendtype.Text) + "' ";
            }
            //--维修来源
            if (cmb_source.EditValue != null)
            {

                // Filters by the key, "0", "1" or "2", not by the label shown.
                nCondition = nCondition + " and c.source='" + EscapeSql(cmb_source.EditValue.ToString()) + "' ";
            }
            //判断事业部
            if (lookUpEdit1.EditValue.ToString() != "-1")//事业部筛选
            {
                if (look_ShopName.EditValue.ToString() != "all")
                {
                    nCondition = nCondition + " and b.shop_code='" + EscapeSql(look_ShopName.EditValue.ToString()) + "' ";
                }
                else
                {
                    nCondition = nCondition + " and b.shop_code in (" + getwhere(lookUpEdit1.EditValue.ToString()) + ") ";
                }
            }
            else
            {
                nCondition = nCondition + " and b.shop_code in (" + getwhere("") + ") ";

            }
            //查询维修件
            DataTable dt_Items = Client.Instance.exeSql(@"select c.miid, c.orderId, c.customerid, c.itemname, c.amount, c.receivedate, c.takeawaydate, c.remark,   c.zperson, c.takeawaytime, c.wxid, c.money, c.total, c.responsible, c.maintenancetype, c.sendtype, case c.isselected   when 1 then '是' else '' end as isselected,
case c.whethercantake   when 1 then '完成' else '' end  as  whethercantake,case c.whetheralreadytake  when 1 then '已取' else '' end as whetheralreadytake,case c.source when 0 then '客户返修' when 1 then '工厂返修' when 2 then '影楼返修' else '' end as source,c.create_time,  
CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji,a.mname, a.wname,a.mphone, a.wphone,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,b.shop_code,b.shop_name,c.wxsendtype,c.wsfrequency  
FROM c_maintenanceitems c  inner join c_customerorder b on c.orderId = b.orderId  inner join  c_customerinfo a on b.customerid = a.customerid where 1=1 " + nCondition + " order by c.customerid,b.orderId ").Tables[0];
            //绑定主表
            gridControl1.DataSource = dt_Items;
            // Shows the number of rows bound by this query in the footer.
            lab_xj.Text = gridView1.DataRowCount + "";
        }
        /// <summary>
        /// 拼接店面编码条件，flag 为空时取全部店面
        /// </summary>
        /// <param name="flag"></param>
        private string getwhere(string flag)
        {
            string strwhere = " ";
            for (int i = 0; i < Client.Instance.Operater.OpertionShop.Rows.Count; i++)
            {
                if (flag == "")
                {
                    strwhere += "'" + EscapeSql(Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString()) + "',";
                }
                else if (Client.Instance.Operater.OpertionShop.Rows[i]["brandclass_id"].ToString() == flag)
                {
                    strwhere += "'" + EscapeSql(Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString()) + "',";
                }
            }

            return strwhere.Substring(0, strwhere.Length - 1);
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its quoted literal; null
        /// is passed through.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Shared by both the source and pick-up type lists. Backspace clears the value to null, so
        /// BindGridview skips that filter.
        /// </summary>
        private void cmb_wxsendtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Does nothing when the grid is empty. Otherwise the user picks an .xls path, the grid's
        /// current view is written there, and the file can then be opened with the program the
        /// system links to it.
        /// </summary>
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                SaveFileDialog objSFD = new SaveFileDialog();
                objSFD.Title = "导出Excel";
                objSFD.Filter = "Excel文件(*.xls)|*.xls";
                objSFD.FileName = "维修件统计";
                DialogResult result = objSFD.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    XlsExportOptions option = new XlsExportOptions();
                    gridControl1.ExportToXls(objSFD.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(objSFD.FileName);
                    }
                }
            }

        }

        /// <summary>
        /// Numbers each data row from 1 in the indicator column. Negative handles, which are not
        /// data rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0)
                {

                    return;
                }
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
