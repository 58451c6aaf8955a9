/*
 * Shows maintenance items that have not been marked as taken, and lets staff filter them, open one
 * for detail, and batch-set a stay mark on the selected rows. Load fills the two lookups and runs
 * a first query for the operator's shop. The query button builds extra SQL conditions, and
 * BindGridview appends them to a fixed base query and rebinds the grid. The shop scope comes from
 * the hidden lb_code label, which getshopcode turns into an IN list. Marking writes each selected
 * row on its own, patches the bound rows in place, and logs one operation record for all rows that
 * succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorvaTixControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DorvaTixControls.Controls;
using FenlaRa.A_TakePickup;

namespace FenlaRa.A_Maintenance
{
    public partial class Frm_WXRemind : Frm_Layer
    {
        #region 私有变量

        /// <summary>
        /// Applied to gridView1 in the load handler to set the grid's shared look.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Captured at load from the logged-in operator; used for the send-type lookup and handed
        /// to Frm_MaintenanceItems on double-click.
        /// </summary>
        private string _thisShopCode;
        private string _thisShopName;
        #endregion
        public Frm_WXRemind()
        {
            InitializeComponent();
        }

        #region 窗口加载事件
        private void Frm_WXRemind_Load(object sender, EventArgs e)
        {
            lb_showshop.Text = ContractClient.Client.Instance.Operater.Shopname;
            // The hidden lb_code label holds the shop code(s) as comma-separated text, and
            // getshopcode reads it back when querying, so whatever this label contains decides
            // which shops btn_sel searches.
            lb_code.Text = ContractClient.Client.Instance.Operater.Shopcode;
            gstyle.setDgv(gridView1);
            super_StartDate.DateTime = System.DateTime.Now;
            super_EndDate.DateTime = System.DateTime.Now;
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            _thisShopName = ContractClient.Client.Instance.Operater.Shopname;
            // The lookup displays sendtype and stores id, but btn_sel filters on the shown Text,
            // so the display name is what gets compared with c.wxsendtype.
            cmb_wxsendtype.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_sendtypeset", _thisShopCode, "").Tables[0];
            cmb_wxsendtype.Properties.DisplayMember = "sendtype";
            cmb_wxsendtype.Properties.ValueMember = "id";
            cmb_wxsendtype.Properties.NullText = "";
            // Keys 1–5 are the values and the labels are shown; btn_sel compares the label text,
            // not the key, with c.wx_staymark.
            DorvaTixCommon.Util.MyDataTable my = new DorvaTixCommon.Util.MyDataTable();
            my.Add("1", "已通知");
            my.Add("2", "未通知");
            my.Add("3", "未联络到");
            my.Add("4", "延期");
            my.Add("5", "作废");
            cmb_StayMark.Properties.DataSource = my.Dt;
            cmb_StayMark.Properties.DisplayMember = "value";
            cmb_StayMark.Properties.ValueMember = "key";
            cmb_StayMark.Properties.NullText = "";
            // The first view is items whose pickup date is strictly before the server's today for
            // the operator's shop; yyyyMMdd strings compare in date order, so the string
            // comparison works.
            BindGridview(" and c.takeawaydate<'" + ContractClient.Client.Instance.ServerTime.ToString("yyyyMMdd") + "'  and  (b.shop_code='" + ContractClient.Client.Instance.Operater.Shopcode + "')  ");
        }
        /// <summary>
        /// 得到查看选定店内的编码在''里面
        /// </summary>
        /// <returns></returns>
        private string getshopcode()
        {
            string[] sit_shopcode;
            // Splits on commas and drops empty pieces, e.g. "A01,B02" becomes "'A01','B02'" after
            // quoting and trimming the trailing comma.
            sit_shopcode = lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string shopcode = "";
            for (int i = 0; i < sit_shopcode.Length; i++)
            {
                shopcode = shopcode + "'" + sit_shopcode[i] + "',";
            }
            // If lb_code yields no codes, shopcode is empty and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            return shopcode.Substring(0, shopcode.Length - 1);
        }

        private static string SqlText(string value)
        {
            // Null becomes an empty string; backslashes are doubled and each single quote becomes
            // two, e.g. O'Neil becomes O''Neil inside the quoted literal.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion

        #region 绑定表格数据
        private void BindGridview(string strWhere)
        {
            // strWhere is pasted right after the base condition, so every fragment must start with
            // " and ". The base condition drops rows with whetheralreadytake = 1, and the CASE
            // expressions turn the 0/1 flags and source codes into display text.
            DataTable dt = ContractClient.Client.Instance.exeSql("select c.miid, c.orderId, a.customerid, c.itemname, c.amount, c.receivedate, c.takeawaydate, c.remark, "
            + " c.zperson, c.takeawaytime, c.wxid, c.money, c.total, c.responsible, c.maintenancetype, c.sendtype, case c.isselected "
            + " when 1 then '是' else '' end as isselected,"
            + "case c.whethercantake "
            + " when 1 then '完成' else '' end  as  whethercantake,case c.whetheralreadytake "
            + " when 1 then '已取' else '' end as whetheralreadytake,case c.source when 0 then '客户返修' when 1 then '工厂返修' when 2 then '影楼返修' else '' end as source,c.create_time,  "
            + "CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,a.mname, a.wname,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,b.shop_code,b.shop_name,c.wxsendtype,c.wsfrequency,a.mwechat,a.wwechat,b.targetdate,b.consumption_type,a.viptype,a.vipnum,a.mphone, a.wphone,c.wx_staymark,c.wx_staymarkday,c.wx_staymarkbz "
            + "FROM c_maintenanceitems c  inner join c_customerorder b on c.orderId = b.orderId "
            + " inner join  c_customerinfo a on b.customerid = a.customerid where (c.whetheralreadytake is null or c.whetheralreadytake<>1) " + strWhere + " order by c.customerid,b.orderId ").Tables[0];
            
            // Replaces the grid's whole data source, so any earlier selection and in-place edits
            // are discarded.
            gridControl1.DataSource = dt;
        }

        #endregion

        #region 查询事件
        private void btn_sel_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            if (this.radioButton1.Checked)
            {
                if (this.super_StartDate.Text != "" || this.super_EndDate.Text != "")
                {
                    strWhere = strWhere + " and c.takeawaydate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                }
            }
            if (this.radioButton2.Checked)
            {
                if (this.txt_tian.Text != "")
                {
                    try
                    {
                        // Both bounds are the same day, so this matches only items due exactly N
                        // days before the server date, e.g. N = 3 gives pickups on the day three
                        // days back. A value too large for AddDays also lands in the catch.
                        strWhere = strWhere + " and c.takeawaydate between'" + ContractClient.Client.Instance.ServerTime.AddDays(-Convert.ToInt32(this.txt_tian.Text.Trim())).ToString("yyyyMMdd") + "' and  '" + ContractClient.Client.Instance.ServerTime.AddDays(-Convert.ToInt32(this.txt_tian.Text.Trim())).ToString("yyyyMMdd") + "' ";
                    }
                    catch
                    {
                        XtraMessageBox.Show("超时天数为数字，请重新填写！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            // A cleared lookup has a null EditValue and adds no condition; the Backspace handler
            // below makes that possible.
            if (this.cmb_wxsendtype.EditValue != null)
            {
                strWhere += " and c.wxsendtype='" + SqlText(this.cmb_wxsendtype.Text) + "' ";
            }
            if (this.cmb_StayMark.EditValue != null)
            {
                strWhere += " and c.wx_staymark='" + SqlText(this.cmb_StayMark.Text) + "' ";
            }
            // With no condition built, for example overdue mode with the day box empty, the query
            // falls back to the date-range filter.
            if (strWhere == "")
            {
                strWhere = strWhere + " and c.takeawaydate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
            }
            // The shop restriction is always added, so no query runs across every shop.
            BindGridview(strWhere + " and b.shop_code in (" + getshopcode() + ") ");
        }

        #endregion

        #region 下拉框选中按Backspace键清空事件
        private void cmb_wxsendtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                // Both lookups share this handler; setting EditValue to null removes their filter
                // on the next search.
                LookUpEditBase kc = (LookUpEditBase)sender;
                kc.EditValue = null;
            }
        }
        #endregion

        #region 绘画表格行号

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles belong to non-data rows such as group rows, and these are left
                // unnumbered; data rows are shown 1-based.
                if (e.RowHandle < 0)
                    return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        #region 跳转到客户维修流程单
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left double-click that lands on a row opens the detail dialog, which gets the
            // focused row's DataRow and this form's shop code.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hitInfo.InRow)
                {
                    if (gridView1.FocusedRowHandle > -1)
                    {
                        DataRow dr = gridView1.GetFocusedDataRow();
                        if (dr != null)
                        {
                            Frm_MaintenanceItems k = new Frm_MaintenanceItems(dr, this._thisShopCode);
                            k.ShowDialog();
                        }
                    }
                }
            }
        }

        #endregion

        #region 标记
        private void tsm_biaoji_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的客户！", "系统提示");
                return;
            }
            // The dialog is prefilled from the focused row only, although the new mark is then
            // applied to every selected row.
            string desc = gridView1.GetFocusedRowCellDisplayText("wx_staymarkbz");
            string staymark = gridView1.GetFocusedRowCellDisplayText("wx_staymark");
            Frm_QJStayMark frm = new Frm_QJStayMark(staymark, desc);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DorvaTixCommon.Contract.OpRecord opr = new DorvaTixCommon.Contract.OpRecord();
                opr.OperationType = DorvaTixCommon.Contract.OpType.UPDATE;
                opr.ClassName = "维修滞留件";
                opr.Operater = ContractClient.Client.Instance.Operater;
                opr.Customer_id = "维修滞留件标记";
                List<string> list = new List<string>(); 
                int[] selectedArray = gridView1.GetSelectedRows();
                for (int i = 0; i < selectedArray.Length; i++)
                {
                    // Each row gets its own update batch, so a failed row does not stop the rest,
                    // and only successful rows are logged and changed in the grid.
                    List<string> exesqlList = new List<string>();
                    exesqlList.Add("update c_maintenanceitems set wx_staymark='" + SqlText(frm.StayMark) + "',wx_staymarkday='" + System.DateTime.Now.ToString("yyyyMMdd") + "',wx_staymarkbz='" + SqlText(frm.StayMarkBZ) + "' where miid='" + SqlText(gridView1.GetDataRow(selectedArray[i])["miid"].ToString()) + "'");
                    if (ContractClient.Client.Instance.bill(exesqlList))
                    {
                        list.Add("[订单编号为：" + gridView1.GetDataRow(selectedArray[i])["orderId"].ToString() + ",产品为：" + gridView1.GetDataRow(selectedArray[i])["itemname"].ToString() + "。]");
                        // Writing into the bound DataRow shows the new mark right away without
                        // querying again.
                        gridView1.GetDataRow(selectedArray[i])["wx_staymark"] = frm.StayMark;
                        // The mark date comes from the local clock, while the search filters use
                        // the server time.
                        gridView1.GetDataRow(selectedArray[i])["wx_staymarkday"] = System.DateTime.Now.ToString("yyyyMMdd");
                        gridView1.GetDataRow(selectedArray[i])["wx_staymarkbz"] = frm.StayMarkBZ;
                    }
                }
                // One summary record covers all rows that succeeded; nothing is logged when every
                // update failed.
                if (list.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < list.Count; i++)
                    {
                        sb.Append(list[i].ToString());
                    }
                    opr.OldData = "批量修改标记状态为："+frm.StayMark+"；" + sb.ToString();
                    ContractClient.Client.Instance.AddOpRecord(opr); 
                }
            }

        }
        #endregion
    }

}
