/*
 * Lists photo-selection records joined to their orders and customers, and sums their photo counts.
 * On load it fills the date-type, selection-state and shop lookups. BindingControls then fills the
 * staff, room and selection-type lookups for the chosen shop, and runs again whenever the shop
 * changes. The query button turns every filter into one WHERE fragment and runs a single joined
 * query through Client.Instance.exeSql. It binds the result to the grid and writes totals to the
 * footer labels. Every text value placed into SQL first passes through SqlValue, and lab_listkey
 * holds the quoted shop-code list used when "全部" is chosen.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Statistics
{
    public partial class Frm_SelectStatistics : UserControl
    {
        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event, which
        /// reads the logged-in operator from Client.Instance.
        /// </summary>
        public Frm_SelectStatistics()
        {
            InitializeComponent();
          

        }

        #region 参数
        /// <summary>
        /// Applies the shared grid styling to gridView5 during Load.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// The operator's own shop code and name, captured once during Load.
        /// </summary>
        string _thisShopCode, _thisShopName;

        #endregion

        #region SQL 字符串转义
        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling each
        /// backslash and then each single quote, so a'b\c becomes a''b\\c. It leaves LIKE wildcards
        /// such as % and _ unchanged.
        /// </summary>
        private static string SqlValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // Null or empty input is returned unchanged; concatenating a null string in C#
                // adds nothing to the text.
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #region 初始化加载
        /// <summary>
        /// The order of steps matters. Defaults and lookups are set first, then the shop's lookups
        /// are bound directly. EditValueChanged is attached last, so setting the default shop does
        /// not fire a second BindingControls call.
        /// </summary>
        private void Frm_SelectStatistics_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView5);
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;
            // Both dates default to today in yyyyMMdd form, which is the text later placed into
            // the BETWEEN range.
            super_StartDate.Text = DateTime.Now.ToString("yyyyMMdd");
            super_EndDate.Text = DateTime.Now.ToString("yyyyMMdd"); 
            #region 日期类型
            // Keys 0–4 are stored, but BindGridview switches on the displayed caption, so these
            // captions must match its case labels exactly.
            MyDataTable DatePby = new MyDataTable();
            DatePby.Add("0", "订单日期"); 
            DatePby.Add("1", "拍照日期");
            DatePby.Add("2", "选片日期");
            DatePby.Add("3", "看版日期");
            DatePby.Add("4", "取件日期");
            cmb_DateType.Properties.DataSource = DatePby.Dt;
            cmb_DateType.Properties.DisplayMember = "value";
            cmb_DateType.Properties.ValueMember = "key";
            cmb_DateType.Properties.NullText = "";
            // Key "0" makes 订单日期 the default date type.
            cmb_DateType.EditValue = "0";
            #endregion
            #region 选片类型
            // Keys 0, 1 and 2 are sent as the c.sptstate value. Key 3 ("全部") is recognised by its
            // text and adds no filter.
            MyDataTable DateType = new MyDataTable();
            DateType.Add("0", "未选完");
            DateType.Add("1", "已选完");
            DateType.Add("2", "未选");
            DateType.Add("3", "全部");
            look_sptstate.Properties.DataSource = DateType.Dt;
            look_sptstate.Properties.DisplayMember = "value";
            look_sptstate.Properties.ValueMember = "key";
            look_sptstate.EditValue = "3";
            #endregion

            #region 访问店面
            //访问店面
            DataTable dt = Client.Instance.Operater.OpertionShop; 
            // Builds a comma-separated list of quoted codes. For example, shops 001 and 002 give
            // "'001','002'", which becomes the IN list when all shops are queried.
            if (dt.Rows.Count > 0)
            {
                string shopcode = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    shopcode = shopcode + "'" + SqlValue(dt.Rows[i]["shop_code"].ToString()) + "',"; 
                }
                // TrimEnd drops the comma left after the last code.
                lab_listkey.Text = shopcode.TrimEnd(',');
            }
            //遍历店面，构造全部
            //拷贝临时表数据（原写法，引用同一个表，操作时会影响Client.Instance.Operater.OpertionShop里的数据）
            DataTable dtShop = dt.Copy();
            // A synthetic "全部" row with code 0000. Every column assigned here must exist in the
            // operator's shop table, or the DataRow indexer throws.
            DataRow dr;
            dr = dtShop.NewRow();
            dr["brandclass_id"] = "0";
            dr["brandclass"] = "0000";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["ParentID"] = "0";
            dtShop.Rows.Add(dr);
            //对现有数据进行排序
            DataView dv = dtShop.DefaultView;
            // Sorting by shop_code as text places 0000 ahead of codes that sort after it, such as
            // 0101.
            dv.Sort = "shop_code";
            dtShop = dv.ToTable();
            look_ShopName.Properties.TextEditStyle = TextEditStyles.Standard;
            look_ShopName.Properties.SearchMode = SearchMode.OnlyInPopup;
            look_ShopName.Properties.DataSource = dtShop;
            look_ShopName.Properties.DisplayMember = "shop_name";
            look_ShopName.Properties.ValueMember = "shop_code";
            look_ShopName.Properties.NullText = "";
            // Defaults to the operator's own shop; EditValue must be non-null here because the
            // next line calls ToString on it.
            look_ShopName.EditValue = Client.Instance.Operater.Shopcode;
            // Binds explicitly because the change handler is not yet attached.
            BindingControls(look_ShopName.EditValue.ToString());  
            look_ShopName.EditValueChanged+=Look_ShopName_EditValueChanged;
            #endregion
        }

        private void Look_ShopName_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null value (for example after Backspace clears the lookup)
            // into an empty string, which BindingControls ignores.
            BindingControls(Convert.ToString(look_ShopName.EditValue));
        }

        /// <summary>
        /// Reloads the dependent lookups only for a real shop code. For "0000" or an empty value,
        /// the lookups keep whatever data they last held.
        /// </summary>
        private void BindingControls(string shopid)
        {
            if (shopid != "0000")
            {
                if (!string.IsNullOrEmpty(shopid))
                {
                    #region 选片师 
                    // Both the selector lookup and the kanban lookup are filled from the same duty
                    // list, using two separate calls.
                    cmb_selectman.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.选片师, shopid).Tables[0];
                    cmb_selectman.Properties.DisplayMember = "StaffName";
                    cmb_selectman.Properties.ValueMember = "StaffID";
                    cmb_selectman.Properties.NullText = "";

                    cmb_kanban.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.选片师, shopid).Tables[0];
                    cmb_kanban.Properties.DisplayMember = "StaffName";
                    cmb_kanban.Properties.ValueMember = "StaffID";
                    cmb_kanban.Properties.NullText = "";
                    #endregion

                    #region 选片房间 
                    // Distinct room names for the shop, plus a locally added "全部" row chosen as
                    // the default. Display and value are the same text, and BindGridview compares
                    // that text against "全部".
                    DataTable dataTable = Client.Instance.exeSql("select distinct selecthouse from s_selecthouse where shop_code='" + SqlValue(shopid) + "' ").Tables[0];
                    DataRow dr = dataTable.NewRow();
                    dr["selecthouse"] = "全部";
                    dr["selecthouse"] = "全部";
                    dataTable.Rows.Add(dr);
                    cmb_sproom.Properties.DataSource = dataTable;
                    cmb_sproom.Properties.DisplayMember = "selecthouse";
                    cmb_sproom.Properties.ValueMember = "selecthouse";
                    cmb_sproom.EditValue = "全部";

                    #endregion


                    #region 选片类型
                    // Selection order types come from the shop's settings table; "全部" is appended
                    // and selected so the default means no type filter.
                    DataTable dt = Client.Instance.getDateSetting("s_selectorderset", shopid, "").Tables[0]; 
                    DataRow dr1 = dt.NewRow();
                    dr1["selectordername"] = "全部";
                    dr1["selectordername"] = "全部";
                    dt.Rows.Add(dr1); 
                    txt_Sordername.Properties.DataSource = dt;
                    txt_Sordername.Properties.DisplayMember = "selectordername";
                    txt_Sordername.Properties.ValueMember = "selectordername";
                    txt_Sordername.EditValue = "全部";
                    #endregion
                }
            }
        }

        #endregion

        #region 查询事件
        private void btn_sel_Click(object sender, EventArgs e)
        {
            BindGridview();
        }

        private void BindGridview()
        { 
            string sqlTerm = "";
            // Compares the displayed text. "全部" switches to the IN list from lab_listkey;
            // otherwise the selected code filters c.shop_code, which is the selection record's
            // shop.
            if (look_ShopName.Text != "全部")
            {
                sqlTerm += " and c.shop_code='" + SqlValue(look_ShopName.EditValue.ToString()) + "'";
            }
            else
            {
                sqlTerm += " and c.shop_code in (" + lab_listkey.Text + ") ";
            }
            #region 日期类型
            // An empty date type skips the date range entirely.
            if (!string.IsNullOrEmpty(cmb_DateType.Text))
            {
                string startDate = SqlValue(super_StartDate.Text);
                string endDate = SqlValue(super_EndDate.Text);
                // Both ends of the range are inclusive through BETWEEN. The column depends on the
                // caption: order date from b, photo and pickup dates from the last service round
                // fc, and selection and kanban dates from c.
                switch (cmb_DateType.Text)
                {
                    case "订单日期":
                        sqlTerm += " and b.targetdate between '" + startDate + "' and '" + endDate + "'";
                        break;
                    case "拍照日期":
                        sqlTerm += " and fc.photodate between '" + startDate + "' and '" + endDate + "'";
                        break;
                    case "选片日期":
                        sqlTerm += " and c.selectday between '" + startDate + "' and '" + endDate + "'";
                        break;
                    case "看版日期":
                        sqlTerm += " and c.kanbanriqi between '" + startDate + "' and '" + endDate + "'";
                        break;
                    case "取件日期":
                        sqlTerm += " and fc.qj_getDate between '" + startDate + "' and '" + endDate + "'";
                        break;
                }
            }
            #endregion

            #region 选片类型
            // "全部" adds no condition; any other text filters on c.select_order_name.
            if (txt_Sordername.Text != "全部")
            {
                sqlTerm += " and c.select_order_name='" + SqlValue(txt_Sordername.Text) + "'";
            }
            #endregion
            #region 选片房间
            // The room filter works the same way as the type filter and matches c.sproom.
            if (cmb_sproom.Text != "全部")
            {
                sqlTerm += " and c.sproom='" + SqlValue(cmb_sproom.Text) + "'";
            }
            #endregion
            #region 选片人员
            // Filters by the staff display name (Text), not the StaffID value member; an empty
            // lookup adds no condition.
            if (!string.IsNullOrEmpty(cmb_selectman.Text))
            {
                sqlTerm += " and c.selectman='" + SqlValue(cmb_selectman.Text) + "'";
            }
            #endregion
            #region 看版师
            // The kanban filter likewise matches by display name against c.kanbanshi.
            if (!string.IsNullOrEmpty(cmb_kanban.Text))
            {
                sqlTerm += " and c.kanbanshi='" + SqlValue(cmb_kanban.Text) + "'";
            }
            #endregion
            #region 订单状态
            // Sends the key 0/1/2, because the raw column holds codes; the query's CASE turns them
            // into words only for display.
            if (look_sptstate.Text != "全部")
            {
                sqlTerm += " and c.sptstate='" + SqlValue(look_sptstate.EditValue.ToString()) + "'";
            }
            #endregion
            #region 搜索条件
            // One search term is matched as a substring against the order id, both parents' names
            // and phones, and the baby's name.
            if (!string.IsNullOrEmpty(txt_Search.Text))
            {
                string search = SqlValue(txt_Search.Text);
                sqlTerm += " and (b.orderId like '%" + search + "%'" +
                          " or a.mname like '%" + search + "%' or a.mphone like '%" + search + "%'" +
                          " or a.wname like '%" + search + "%' or a.wphone like '%" + search + "%'" +
                          "or a.bbname like '%" + search + "%')";
            }
            #endregion

            #region 加载数据
            StringBuilder str = new StringBuilder();
            // Customers inner-join orders, then left-join only the last service round
            // (islastfc=1), then the selection row for that order and round. Because sqlTerm
            // always constrains c.shop_code, rows without a selection record drop out. Column
            // aliases such as Spshop_name and paizhaodian match the grid's FieldNames.
            str.Append(@"select a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,a.vipdiscount,a.area,a.customer_from_index as from_index,b.orderId,b.targetdate,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber,b.shop_name,b.shop_code,b.consumption_type,a.mwechat
,fc.take_takaddress,fc.qj_getDate,a.wwechat,a.customerid,
b.order_type_name, b.total_money,b.payment_money,b.nopayment_money,b.supplementary_money,b.bargain_money,b.storeconsuitant1,b.allfinishfate,b.order_type,
b.storeconsuitant2,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,b.wancheng, b.servicenumber as allfc ,b.ordernote,
fc.qj_sjgetDate,fc.qj_bzname, CASE  b.qj_producttype when 1 then '正常件'when 2 then '急件' when 3 then '特急件' when 4 then '免单' else '' end as qj_producttype1,fc.qj_renname,
c.select_order_name,c.currentfc, c.selectday, c.selectTime, c.start_select_time, c.over_select_time, c.selectman,c.sptend_day,
case c.sptstate when 0 then '未选完' when 1 then '已选完' when 2 then '全未选' else '' end as  sptstate,
c.kanbanriqi,c.kanbanshijian,c.kanbanshi,case c.kanbanstate when 0 then '未看完' when 1 then '已看完' when 2 then '全未看' else '' end as  kanbanstate,c.kanbanendday,
c.sproom,  case c.isspurgent  when 1 then '加急' else '' end as isspurgent, 
c.spremarks, c.spcount, c.spbook_photocount, c.spImport_photocount, case c.spnoticestate  when 1 then '已通知' else '未通知' end as spnoticestate, c.spnoticedate, c.spnoticetime,
c.spnoticeman, c.spnoticenote, c.shop_name as Spshop_name, c.shop_code as SPshop_code, 
c.designerman,c.americaneditorman,c.artistman,c.yqtiaoseman,c.yhjxman,
fc.photo_shop_code as paizhao_code,fc.photo_shop_name as paizhaodian, fc.photodate,fc.cameraman,fc.photostate,fc.dresser 
from  c_customerinfo a  inner join c_customerorder b on a.customerid = b.customerid 
left join c_customerorder_servicefc fc on   fc.orderId=b.orderId  and fc.islastfc=1 
left join c_customersp c on b.orderId=c.orderId and fc.currentfc=c.currentfc 
where 1=1 " + sqlTerm ?? "");
            // The returned table replaces the grid's data source on every query.
            DataTable dtable = Client.Instance.exeSql(str.ToString()).Tables[0];
            gridControl5.DataSource = dtable;


            int khs = 0;//客户数
            int xpzs = 0;//选片张数
            int rczs = 0;//入册张数
            int dpzs = 0;//导片张数
            int all = 0;//总笔数


            // Collects distinct order ids so that the customer count ignores repeated rows.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            if (dtable.Rows.Count > 0)
            {
                for (int i = 0; i < dtable.Rows.Count; i++)
                {
                    // For example, rows for orders A, A and B give khs = 2 while all = 3.
                    if (!list.Contains(dtable.Rows[i]["orderId"].ToString()))
                    {
                        list.Add(dtable.Rows[i]["orderId"].ToString());
                    }

                    // Null cells read as empty text and are skipped; a non-numeric value would
                    // make Convert.ToInt32 throw a FormatException.
                    if (!string.IsNullOrEmpty(dtable.Rows[i]["spcount"].ToString()))
                    {
                        xpzs += Convert.ToInt32(dtable.Rows[i]["spcount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dtable.Rows[i]["spbook_photocount"].ToString()))
                    {
                        rczs += Convert.ToInt32(dtable.Rows[i]["spbook_photocount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dtable.Rows[i]["spImport_photocount"].ToString()))
                    {
                        dpzs += Convert.ToInt32(dtable.Rows[i]["spImport_photocount"].ToString());
                    }
                }
            }

            // The total is the raw row count, including repeated orders.
            all = dtable.Rows.Count;

            khs = list.Count;
            lab_khs.Text = khs.ToString();
            lab_xpzs.Text = xpzs.ToString();
            lab_rczs.Text = rczs.ToString();
            lab_dpzs.Text = dpzs.ToString();
            lab_all.Text = all.ToString();
            #endregion
        }
        #endregion

        #region 退格键清空下拉
        /// <summary>
        /// A shared KeyDown handler for several lookups. Backspace sets the value to null, so the
        /// lookup's text becomes empty and that filter is treated as unset where the code checks
        /// for empty.
        /// </summary>
        private void cmb_sptype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
        #endregion

        #region 导出excel
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no rows.
            if (gridView5.DataRowCount > 0)
            {
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.Title = "导出Excel";
                SaveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                SaveFileDialog.FileName = "选片信息统计";
                DialogResult dr = SaveFileDialog.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions excl = new DevExpress.XtraPrinting.XlsExportOptions();
                    // Writes the current view to the chosen path; answering Yes opens the file
                    // with its shell-associated program.
                    gridView5.ExportToXls(SaveFileDialog.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(SaveFileDialog.FileName);
                    }
                }
            }
        }

        #endregion

        #region 绑定序列号
        /// <summary>
        /// Writes a 1-based row number into the indicator cell. Negative handles, used for non-data
        /// rows, are left unchanged.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// The designer wires this handler to gridView5; it numbers rows the same way as the
        /// handler above.
        /// </summary>
        private void gridView5_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }
        #endregion

        #region 拍照状态显示字段

        /// <summary>
        /// Changes only the displayed text of photostate cells: 1 shows 未拍完, 2 shows 已拍完, and 0 or
        /// any other code shows 全未拍.
        /// </summary>
        private void gridView5_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {  
            if (e.Column.FieldName == "photostate")
            {
                switch (e.Value.ToString())
                {
                    case "1":
                        e.DisplayText = "未拍完";
                        break;
                    case "0":
                        e.DisplayText = "全未拍";
                        break;
                    case "2":
                        e.DisplayText = "已拍完";
                        break; 
                    default:
                        e.DisplayText = "全未拍";
                        break; 
                }
            }
        
        }

        #endregion
    }
}
