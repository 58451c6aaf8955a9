/*
 * Runs a repair-delivery screen that lists an operator's repair items in the upper grid and the
 * factory send-out rows for the focused order in the lower grid. Queries are built by joining
 * repair items, orders and customers, filtered by the shop codes held in the hidden lb_code label.
 * Selecting an order in the upper grid reloads the lower grid, and every change to the lower grid
 * is followed by SetDgv3BtnNum so the status counters stay in step. Scanning a printed barcode
 * into txt_Num finds the order, marks the item returned, and reloads both grids. Edits go through
 * Frm_OpRepair dialogs, and deletions are logged through the shared _op record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorvaTixControls;
using DorvaTixCommon.Contract;
using FenlaRa.ContractClient;
using FenlaRa.A_Sale;
using GalleLioReport.ErpReport;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;

namespace FenlaRa.A_Maintenance
{
    public partial class Frm_RepairDelivery : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Holds the send-out table shown in the lower grid; BindGridview2 replaces it, and DtF
        /// exposes the same reference.
        /// </summary>
        private DataTable dtF = null; //用于存储页面的数据
        public DataTable DtF
        {
            get { return dtF; }
            set { dtF = value; }
        }
        /// <summary>
        /// Shared style helper applied to both grid views when the form loads.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// One operation-log record reused by this form; Load fills its common fields, and the
        /// delete handler changes its type, customer and old-data text before sending it.
        /// </summary>
        private DorvaTixCommon.Contract.OpRecord _op = new DorvaTixCommon.Contract.OpRecord();

        string _thisShopCode;//当前店面编码

        public Frm_RepairDelivery()
        {
            InitializeComponent();
        }
     
        private void Frm_RepairDelivery_Load(object sender, EventArgs e)
        {
            // The upper label shows the operator's shop name. The hidden lb_code starts with the
            // operator's shop code and later holds whatever comma-separated codes the shop picker
            // returns.
            lb_showshop.Text = Client.Instance.Operater.Shopname;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            this._thisShopCode = Client.Instance.Operater.Shopcode;
            gstyle.setDgv(gridView1);
            gstyle.setDgv(gridView2);
            // Counters start at zero until the first order is loaded and SetDgv3BtnNum recounts
            // them.
            txt_TimeoutCount.Text = "0";
            txt_PassBackCount.Text = "0";
            txt_OntimeCount.Text = "0";
            txt_RejectCount.Text = "0";
            label3.Text = "制作中 0 件";
           
            // These log fields stay fixed for the form's lifetime; only the delete handler
            // overwrites type, customer and old data.
            _op.OperationType = OpType.Append;
            _op.ClassName = "维修送件信息";
            _op.Operater = Client.Instance.Operater;
            _op.Customer_id = "";
            _op.OldData = "";
        }

        /// <summary>
        /// Turns the comma-separated codes in lb_code into a quoted SQL list for an IN clause. For
        /// example, "A01,B02" becomes 'A01','B02'.
        /// </summary>
        private string getshopcode()
        {
            // RemoveEmptyEntries drops blanks left by doubled or trailing commas.
            string[] codes = lb_code.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string code = "";
            for (int i = 0; i < codes.Length; i++)
            {
                code += "'" + EscapeSql(codes[i]) + "',";
            }
            // Cuts the trailing comma. This expects at least one code to be present, because the
            // cut assumes the string is not empty.
            return code.Substring(0, code.Length - 1); ;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return "";
            }
            // Backslashes are doubled before quotes are doubled, so the backslashes produced for
            // quotes are not doubled again. For example, O'B becomes O''B.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="wherestr"></param>
        private void BindGridview(string wherestr)
        {
            // Fills the upper grid. The caller's condition is appended after the shop filter, so
            // it must begin with " and ".
            string strSql = "";
            //多选店面	
            StringBuilder sb = new StringBuilder();
            // The CASE expressions turn the 0/1 flags into the display words the handlers compare
            // against later, such as 完成 and 已取. The mouse and style code depends on these exact
            // strings.
            strSql = @"select c.miid, c.orderId, c.customerid, c.itemname, c.amount, c.receivedate, c.takeawaydate, c.remark,   c.zperson, c.takeawaytime, c.wxid, c.money, c.total, c.responsible, c.maintenancetype, c.sendtype, case c.isselected   when 1 then '是' else '' end as isselected,
case c.whethercantake   when 1 then '完成' else '' end  as  whethercantake,case c.whetheralreadytake  when 1 then '已取' else '' end as whetheralreadytake,case c.source when 0 then '客户返修' when 1 then '工厂返修' when 2 then '影楼返修' else '' end as source,c.create_time,  
CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,a.mname, a.wname,b.shop_code,b.shop_name,c.wxsendtype,c.wsfrequency ,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,a.wphone,a.mphone   
FROM c_maintenanceitems c  inner join c_customerorder b on c.orderId = b.orderId  inner join  c_customerinfo a on b.customerid = a.customerid  
where  b.shop_code in (" + getshopcode() + @")  ";            
            // An empty condition leaves only the shop filter, listing every repair item for the
            // selected shops.
            if (!String.IsNullOrEmpty(wherestr))
            {
                strSql += wherestr;
            }
            strSql += " order by c.orderid";          

            // Binds the first table of the result directly; no copy is kept in a field.
            this.gridControl1.DataSource = Client.Instance.exeSql(strSql).Tables[0];
        }

        /// <summary>
        /// 绑定二个表格
        /// </summary>
        /// <param name="wherestr"></param>
        private void BindGridview2(string wherestr)
        {
            // Loads the send-out rows whose ForderId equals the given order id. Despite its name,
            // wherestr is an order id here, not a condition.
            string strSql = "";
            dtF = null;
            StringBuilder sb = new StringBuilder();
            strSql = @"SELECT fmid, mid, senddate, backdate, shouldbackdate, itemname, manuname, sendremark, sendcount, p, addp, fitemname, ForderId, reject, dutier, shop_code, shop_name, setkey,sendman,backman 
	FROM c_foundryitemstable where ForderId='" + EscapeSql(wherestr) + "'";
           
            // The same table object becomes both dtF and the grid's data source, so rows added to
            // dtF elsewhere show up in the grid.
            dtF = Client.Instance.exeSql(strSql).Tables[0];
            this.gridControl2.DataSource = dtF;
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            // Builds the condition for BindGridview from the date range and search box, then
            // refreshes both grids.
            string where = "";
            // The date filter applies only when both dates are filled. receivedate is compared as
            // yyyyMMdd text, which sorts in calendar order.
            if (date_StartDate.Text != "" && date_EndDate.Text != "")
            {
                where += " and c.receivedate between'" + date_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + date_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
            }
            // Search text is matched as a substring against the order id and both parents' names
            // and phones; blank or whitespace-only text adds no filter.
            if (txt_Search.EditValue != null)
            {
                if (txt_Search.Text.Trim().Length > 0)
                {
                    where += " and (c.orderId like '%"+EscapeSql(txt_Search.Text.Trim())+"%' or a.mname like '%"+EscapeSql(txt_Search.Text.Trim())+"%' or a.mphone like '%"+EscapeSql(txt_Search.Text.Trim())+"%' or a.wname like '%"+EscapeSql(txt_Search.Text.Trim())+"%' or a.wphone like '%"+EscapeSql(txt_Search.Text.Trim())+"%')";
                }
            }
            BindGridview(where);
            // If the new result has a selected row, the lower grid follows the focused order.
            // Otherwise the lower grid is cleared, and the counters drop to zero because the view
            // then has no rows.
            if (gridView1.SelectedRowsCount > 0)
            {
                string strOrderId = this.gridView1.GetFocusedRowCellDisplayText("orderId");
                BindGridview2(strOrderId);
                SetDgv3BtnNum();
            }
            else
            {
                gridControl2.DataSource = null;
                 SetDgv3BtnNum();
            }
        }

       

       

        /// <summary>
        /// Handles a left double-click on a data row in the upper grid. On the completion column it
        /// toggles the item's done flag; anywhere else it opens the dialog that adds a send-out
        /// row.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow)
                {
                    // Handle -1 and other negative handles mean no data row is focused, so nothing
                    // happens.
                    if (gridView1.FocusedRowHandle > -1)
                    {
                        DataRow dr = gridView1.GetFocusedDataRow();
                        // The hit column is compared with the caption of the whethercantake
                        // column, so renaming that caption in the designer would send clicks on it
                        // to the add-send-out branch.
                        if (info.Column != null && info.Column.ToString() == "整件完成")
                        {
                            if (gridView1.GetFocusedRowCellDisplayText("whethercantake") == "")
                            {
                                // Sets the flag to 1 in the database. The cell text changes only
                                // when bill reports success, so a failed update leaves the grid
                                // showing the old state.
                                if (Client.Instance.bill(new List<string> { "update c_maintenanceitems set whethercantake=1 where miid='" + EscapeSql(gridView1.GetFocusedRowCellDisplayText("miid")) + "' " }))
                                {
                                    
                                    dr["whethercantake"] = "完成";
                                }
                            }
                            else
                            {
                                // An item already marked 已取 cannot lose its completion mark; the
                                // handler shows a message and stops without any database call.
                                if (gridView1.GetFocusedRowCellDisplayText("whetheralreadytake") == "已取")
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(gridView1.GetFocusedRowCellDisplayText("itemname")+"产品已取件不可修改取消完成！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    return;
                                }
                                if (Client.Instance.bill(new List<string> { "update c_maintenanceitems set whethercantake=0 where miid='" + EscapeSql(gridView1.GetFocusedRowCellDisplayText("miid")) + "' " }))
                                {
                                   
                                    dr["whethercantake"] = "";
                                }
                            }
                        }
                        else
                        {
                            string xingming = gridView1.GetFocusedRowCellDisplayText("xingming");
                            string orderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                            // The repair quantity is passed as the default send-out count.
                            string repaircount = gridView1.GetFocusedRowCellDisplayText("amount");//维修数量,默认送件数量

                            string repairitemname = gridView1.GetFocusedRowCellDisplayText("itemname");//维修产品
                            string itemremark = gridView1.GetFocusedRowCellDisplayText("remark");
                            string miid = gridView1.GetFocusedRowCellDisplayText("miid");
                            // The new row is created from the lower grid's current table, so it
                            // has that table's columns. This expects an order to be loaded in the
                            // lower grid.
                            DataTable dtF = gridControl2.DataSource as DataTable;
                            DataRow dr1 = dtF.NewRow();
                            // Mode 1 is passed along with a detached new row that the dialog
                            // fills.
                            Frm_OpRepair fr = new Frm_OpRepair(dr1, orderId, xingming, 1, repairitemname, repaircount, itemremark, miid);
                            // The row joins the table only when the dialog returns OK.
                            // AcceptChanges marks it unchanged, so the table does not treat it as
                            // a pending insert.
                            if (fr.ShowDialog() == DialogResult.OK)
                            {
                                dtF.Rows.Add(dr1);
                                dtF.AcceptChanges();
                                SetDgv3BtnNum();
                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a left double-click on a send-out row and opens the dialog in mode 2 on that
        /// row, using the name and order id from the focused upper-grid row.
        /// </summary>
        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow)
                {
                    if (gridView2.FocusedRowHandle > -1)
                    {
                        DataRow dr = gridView2.GetFocusedDataRow();
                        string xingming = gridView1.GetFocusedRowCellDisplayText("xingming");
                        string ForderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                       
                        if (dr != null)
                        {
                            // Rows that already have a back date are returned items, and
                            // double-clicking them does nothing.
                            if (dr["backdate"].ToString() != "")
                            {
                                return;
                            }
                            Frm_OpRepair fr = new Frm_OpRepair(dr, ForderId, xingming, 2);
                            fr.Dr = dr;
                            // The dialog edits the bound row directly. Counters are recounted
                            // afterwards whatever the dialog result, since the row may have
                            // changed.
                            fr.ShowDialog();
                            SetDgv3BtnNum();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Repair_Click(object sender, EventArgs e)
        {
            // SelectedRowsCount is checked, but the focused row is the one edited, so the two can
            // differ when several rows are selected.
            if (gridView2.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的产品！", "系统提示");
            }
            else
            {
                if (gridView2.FocusedRowHandle > -1)
                {
                    DataRow dr = gridView2.GetFocusedDataRow();
                    string xingming = gridView1.GetFocusedRowCellDisplayText("xingming");
                    string ForderId = gridView1.GetFocusedRowCellDisplayText("orderId");
                    if (dr != null)
                    {
                        Frm_OpRepair fr = new Frm_OpRepair(dr, ForderId, xingming, 3);
                        fr.Dr = dr;
                        fr.ShowDialog();
                        SetDgv3BtnNum();
                    }
                }
            }
        }
        /// <summary>
        /// 删除 批量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancels_Click(object sender, EventArgs e)
        {

            if (gridView2.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要删除的数据！", "系统提示");
            }
            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除选中产品？", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    List<string> opData = new List<string>();
                    // kk counts rows already removed from the view. Each removal shifts later
                    // handles down by one, so rows[i] - kk finds the row that used to be at
                    // rows[i]. For example, with selections 2 and 5, row 5 is at handle 4 after
                    // row 2 is gone. This relies on the handles being in ascending order.
                    int kk = 0;
                    int[] rows = gridView2.GetSelectedRows();
                    string orderid = gridView2.GetDataRow(rows[0])["forderId"].ToString();
                    // The log's customer is first taken from the first selected row and later
                    // replaced by the upper grid's focused order id.
                    _op.Customer_id = orderid;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        int ii = rows[i];
                        List<string> sqlStr = new List<string>();
                        sqlStr.Add("delete from c_foundryitemstable  where fmid='" + EscapeSql(gridView2.GetDataRow(rows[i] - kk)["fmid"].ToString()) + "'");

                        // A row is removed from the view and counted in kk only if its delete
                        // succeeded. A failed row stays in place and does not shift the offset.
                        if (Client.Instance.bill(sqlStr))
                        {
                            //delete 信息
                            opData.Add("[维修产品为：" + gridView2.GetDataRow(rows[i] - kk)["itemname"].ToString() + "，代工产品为："
                                + gridView2.GetDataRow(rows[i] - kk)["fitemname"].ToString() + "，ID：" + gridView2.GetDataRow(rows[i] - kk)["fmid"].ToString() + "。]");
                            gridView2.DeleteRow(ii - kk);
                            kk++;
                        }
                    }
                    // The log is written only when at least one delete succeeded; its text joins
                    // the per-row descriptions after the order id.
                    if (opData.Count > 0)
                    {
                        string msg = "";
                        for (int k = 0; k < opData.Count; k++)
                        {
                            msg += opData[k].ToString();
                        }
                        _op.OperationType = OpType.Delete;
                        _op.Customer_id = gridView1.GetFocusedRowCellDisplayText("orderId");
                        _op.OldData = "订单编号为：" + gridView1.GetFocusedRowCellDisplayText("orderId") + "。" + "批量删除；" + msg;
                        Client.Instance.AddOpRecord(_op);
                    }
                    SetDgv3BtnNum();
                    // The success message appears once the user confirms, even if every individual
                    // delete failed.
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Prints one barcode label per selected send-out row, each as its own report. Printing
        /// requires the operator's Function.G6 flag.
        /// </summary>
        private void btn_PrintNum_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要打印条码的产品！", "系统提示");
            }
            else
            {
                if (Client.Instance.Operater.Function.G6)
                {
                    int[] rows = gridView2.GetSelectedRows();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // A fresh one-row table is built for each label, so each Print call gets
                        // exactly one record.
                        DataTable dtPrint = new DataTable();
                        dtPrint.Columns.Add("订单编号");
                        dtPrint.Columns.Add("客户姓名");
                       
                        dtPrint.Columns.Add("条码编号");
                        dtPrint.Columns.Add("店名");
                        dtPrint.Columns.Add("应回件日");
                        

                        DataRow dr = dtPrint.NewRow();
                        // Order id and customer name come from the upper grid's focused row, so
                        // every label in one batch carries the same order.
                        string orderid = gridView1.GetFocusedRowCellDisplayText("orderId");
                        dr["订单编号"] = orderid;
                        dr["客户姓名"] = gridView1.GetFocusedRowCellDisplayText("xingming");
                        // shouldbackdate is reformatted to yyyyMMdd when present; an empty value
                        // prints as an empty due date.
                        if(gridView2.GetDataRow(rows[i])["shouldbackdate"].ToString() != ""){
                        dr["应回件日"] = Convert.ToDateTime(gridView2.GetDataRow(rows[i])["shouldbackdate"].ToString()).ToString("yyyyMMdd");}else{dr["应回件日"]="";}
                        
                            string mid = gridView2.GetDataRow(rows[i])["mid"].ToString();
                            // A one-character mid is padded to two characters, so 7 prints as 07,
                            // while longer values stay as they are.
                            if (mid.Length == 1)
                            {
                                mid = "0" + mid;
                            }
                            // The label text is a space, the order id, a space, the padded mid and
                            // W, then a trailing space. For example, order 12345 with mid 7 gives
                            // " 12345 07W ", which is the layout txt_Num_KeyPress splits on
                            // spaces.
                            dr["条码编号"] = " " + orderid + " " + mid + "W ";
                            dr["店名"] = Client.Instance.Operater.Shopname;
                            dtPrint.Rows.Add(dr);
                            DataSet ds = new DataSet();
                            dtPrint.TableName = "条码信息";

                            // The report receives a copy of the table inside a fresh DataSet named
                            // by the table's 条码信息 name.
                            ds.Tables.Add(dtPrint.Copy());
                            Rpt_PrintNumTM printNumber = new Rpt_PrintNumTM(ds);
                                printNumber.Print();

                    }

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }

            }
        }
        /// <summary>
        /// 扫描条码回件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Acts only on Enter (character 13), which a scanner sends after the barcode. DoEvents
            // lets pending input settle before the text is read.
            if (e.KeyChar == 13)
            {
                string ordid = "";
                System.Windows.Forms.Application.DoEvents();
                // Tracing " 12345 07W ": p1 is the empty text before the leading space, and p2 is
                // "12345 07W ". Cutting at the last space leaves "12345 07W", which ends in W.
                // Text without a space is ignored without any message.
                if (txt_Num.Text.Contains(" "))
                {
                    string p1 = txt_Num.Text.Substring(0, txt_Num.Text.IndexOf(' '));
                    string p2 = txt_Num.Text.Substring(txt_Num.Text.IndexOf(' ') + 1);
                    if (p2.Contains(" "))
                    {
                        p2 = p2.Substring(0, p2.LastIndexOf(' '));
                        if (p2.Substring(p2.Length - 1) == "W")
                        {
                            // After the W is dropped, the order id is the text before the last
                            // inner space ("12345"). p2 keeps the text after that space ("07").
                            p2 = p2.Substring(0, p2.Length - 1);
                            ordid = p2.Substring(0, p2.LastIndexOf(' '));
                            p2 = p2.Substring(p2.LastIndexOf(' ') + 1);
                            // The search box is set to the scanned order, and the upper grid is
                            // reloaded for just that order before the return is recorded.
                            this.txt_Search.Text = ordid;
                            //查询回件产品单
                            BindGridview(" and (b.orderId='" + EscapeSql(ordid) + "') ");
                            if (gridView1.SelectedRowsCount > 0)
                            {
                                string strOrderId = this.gridView1.GetFocusedRowCellDisplayText("orderId");
                                BindGridview2(strOrderId);
                            }
                            else
                            {
                                dtF = null;
                                gridControl2.DataSource = dtF;
                            }
                            SetDgv3BtnNum();

                            // An empty part after the order id means the barcode held no item
                            // number.
                            if (p2 != "")
                            {

                                List<string> sqlStr = new List<string>();

                                // Both updates go in one bill call. The back date is written only
                                // where it is still null, so scanning the same label again does
                                // not change the first return date or backman.
                                sqlStr.Add("update c_maintenanceitems set whethercantake=1 where orderId='" + EscapeSql(ordid) + "' and miid='" + EscapeSql(p2) + "';");
                                sqlStr.Add("update c_foundryitemstable set backdate='" + DateTime.Now.ToString("yyyyMMdd") + "',backman='" + EscapeSql(Client.Instance.Operater.UserName) + "' where ForderId='" + EscapeSql(ordid) + "' and mid='" + EscapeSql(p2) + "' and backdate is null ");

                                // On failure the user is told, but the grids are still reloaded
                                // below, so they show the database as it stands.
                                if (!Client.Instance.bill(sqlStr))
                                {
                                    sqlStr.Clear();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("回件失败！", "系统提示");
                                }
                                BindGridview(" and c.orderId='" + EscapeSql(ordid) + "' ");
                                BindGridview2(ordid);
                                SetDgv3BtnNum();
                                // The beep, clearing and refocusing let the next label be scanned
                                // straight away.
                                System.Media.SystemSounds.Beep.Play();
                                this.txt_Num.Text = "";
                                this.txt_Num.Focus();
                            }
                            else
                            {
                                MessageBox.Show("该条码无法对应系统的维修件");
                                this.txt_Num.Text = "";
                                this.txt_Num.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show("该条码无法识别");
                            this.txt_Num.Text = "";
                            this.txt_Num.Focus();
                        }
                    }
                    else
                    {
                        this.txt_Num.Text = "";
                        this.txt_Num.Focus();
                        MessageBox.Show("该条码无法识别");
                    }
                }
            }
        }

        /// <summary>
        /// Recounts the lower grid's rows into five groups and writes them to the counter labels:
        /// rejected, in production, overdue, returned on time and returned late.
        /// gridView2_RowCellStyle uses the same rules to color the rownum cell.
        /// </summary>
        public void SetDgv3BtnNum()
        {
            int jishaoji = 0;//拒收件;
            int zhizuoji = 0;//制作件;
            int yuqiji = 0;//逾期件;
            int yihuiji = 0;//已回件;
            int gximgji = 0;//过回件;

            // Dates are compared as yyyyMMdd numbers, which keeps calendar order because every
            // part has a fixed width.
            string xtrq = DateTime.Now.ToString("yyyyMMdd");
            try
            {
                // DataRowCount covers only the rows in the view, so with no data source all
                // counters end at zero.
                for (int i = 0; i < this.gridView2.DataRowCount; i++)
                {
                    string tuijian = gridView2.GetDataRow(i)["reject"].ToString();
                    string huijan = "";
                    if (gridView2.GetDataRow(i)["backdate"].ToString() != "")
                        huijan = Convert.ToDateTime(gridView2.GetDataRow(i)["backdate"].ToString()).ToString("yyyyMMdd");
                    string huanju = "";
                    if (gridView2.GetDataRow(i)["shouldbackdate"].ToString() != "")
                        huanju = Convert.ToDateTime(gridView2.GetDataRow(i)["shouldbackdate"].ToString()).ToString("yyyyMMdd");

                    // A rejected row is counted only as rejected, whatever its dates.
                    if (tuijian == "退件")//退件
                        jishaoji++;
                    else
                    {
                        if (huijan == "")//未回件
                        {
                            //未回件 1、预计回件日为空
                            if (huanju == "")
                            {
                                // An unreturned row with no due date counts as in production.
                                zhizuoji++;
                            }
                            else
                            {
                                //未回件2、日期不晚于当前日期，逾期
                                if (long.Parse(huanju) <= long.Parse(xtrq))
                                    yuqiji++;
                                else
                                    zhizuoji++;
                            }
                        }
                        else//已回件
                        {
                            if (huanju == "")//预计回件为空
                            {
                                yihuiji++;
                            }
                            else
                            {
                                // A return date after the due date counts as returned late; a
                                // return on or before the due date, or with no due date, counts as
                                // returned on time.
                                if (long.Parse(huijan) > long.Parse(huanju))//逾期回件
                                    gximgji++;
                                else
                                    yihuiji++;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A value that cannot be parsed as a date stops the loop. The labels are still
                // updated with the counts reached so far.
                MessageBox.Show("添加客户状态失败" + e.ToString(), "提示");
            }

            //修改控件的值
            this.txt_TimeoutCount.Text = yuqiji.ToString();
            this.txt_OntimeCount.Text = yihuiji.ToString();

            this.txt_PassBackCount.Text = gximgji.ToString();
            this.txt_RejectCount.Text = jishaoji.ToString();
            this.label3.Text = "制作中 " + zhizuoji.ToString() + " 件";
        }

        /// <summary>
        /// 自定义单元格背景显示颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            // Uses the display text of the cells, which the designer formats as yyyyMMdd, so the
            // long.Parse calls compare dates in the same way as SetDgv3BtnNum.
            string xtrq = DateTime.Now.ToString("yyyyMMdd");

            string tuijian = gridView2.GetRowCellDisplayText(e.RowHandle, this.gridView2.Columns["reject"]);
            string huijan = gridView2.GetRowCellDisplayText(e.RowHandle, this.gridView2.Columns["backdate"]);
            string huanju = gridView2.GetRowCellDisplayText(e.RowHandle, this.gridView2.Columns["shouldbackdate"]);





            // Only the rownum cell is colored, and each color is read from the matching counter
            // label, so changing a label's BackColor in the designer also changes the row colors.
            if (e.Column.FieldName == "rownum")
            {
                if (tuijian == "退件")//退件
                    e.Appearance.BackColor = this.txt_RejectCount.BackColor;
                else
                {
                    // Unreturned rows that are not yet due, or have no due date, keep the default
                    // color, matching the in-production count, which has no colored label.
                    if (huijan == "")//未回件
                    {
                        //未回件 预计回件日不为空
                        if (huanju != "")
                        {
                            //未回件 日期不晚于当前日期，逾期
                            if (long.Parse(huanju) <= long.Parse(xtrq))
                                e.Appearance.BackColor = this.txt_TimeoutCount.BackColor;
                        }
                    }
                    else//已回件
                    {
                        if (huanju == "")//预计回件为空
                        {
                            e.Appearance.BackColor = this.txt_OntimeCount.BackColor;
                        }
                        else
                        {
                            if (long.Parse(huijan) > long.Parse(huanju))//逾期回件
                                e.Appearance.BackColor = this.txt_PassBackCount.BackColor;
                            else
                                e.Appearance.BackColor = this.txt_OntimeCount.BackColor;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Shared by both grid views: it writes 1-based numbers into the row indicator, so handle 0
        /// shows 1. Negative handles, such as group or new-item rows, are left unnumbered.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow returns null for a handle with no data row, and in that case the lower
            // grid and counters keep their previous contents.
            DataRow dr = this.gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                string orderid = dr["orderId"].ToString();
                this.BindGridview2(orderid);
                SetDgv3BtnNum();
            }
        }

        /// <summary>
        /// Opens the shop picker with the current codes. On OK it stores the returned codes in the
        /// hidden lb_code, which getshopcode reads on the next query. The grids are not refreshed
        /// until the user queries again.
        /// </summary>
        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            //获取选择的店面
            Frm_shareCustomerNew sc = new Frm_shareCustomerNew(this.lb_code.Text);
            if (sc.ShowDialog() == DialogResult.OK)
            {
                //获取选择的店面
                this.lb_code.Text = sc.Returnshopcode;
                this.lb_showshop.Text = sc.Returnshopname;
            }
        }
    }
}
