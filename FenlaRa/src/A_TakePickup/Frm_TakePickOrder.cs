/*
 * Shows and edits the pickup progress of one order whose row the caller hands in through Dr. Load
 * copies that row into read-only boxes, loads the order's line items into the grid and selects the
 * service number the form opens on. Bulk buttons, double-clicks on status cells and edits of date
 * cells write each change to c_consumptioncontent with SQL built from SqlText-escaped values, then
 * mirror the change into the bound DataTable instead of reloading it. After each status change,
 * AlterComplete recomputes the order-level and per-service-number flags, and CompleteDate
 * refreshes the date boxes and the detached row drf used by the reschedule dialog. Successful
 * changes are logged through the shared _op record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorvaTixControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DorvaTixControls.Button;
using DorvaTixCommon.Contract;

namespace FenlaRa.A_TakePickup
{
    public partial class Frm_TakePickOrder : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// 当前要执行回执的订单信息
        /// </summary>
        private DataRow _dr;
        /// <summary>
        /// Must be set before the form loads. Load, yanzheng, the send dialog handler and the two
        /// TextChanged handlers all index _dr by column name, so a null row or a missing column
        /// throws there. The row object is the caller's own, so values written into it here
        /// (qj_psjdate, and the two completion dates when pd is 1) are visible to the caller after
        /// the form closes.
        /// </summary>
        public DataRow Dr
        {
            set { _dr = value;}
            get { return _dr;}
        }
        /// <summary>
        /// Line items of the order as returned by getcustomertake. The grid is bound to this table,
        /// and tempcp below is the same object read back from DataSource.
        /// </summary>
        DataTable _allCpTb = null;
        /// <summary>
        /// Copies of the customer id and order id taken from the text boxes at the end of Load.
        /// OrderId is the key that every status action passes to AlterComplete.
        /// </summary>
        string Customerid = "";
        string OrderId = "";
        /// <summary>
        /// Applied to gridView1 once, at the start of Load, before any data is bound.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Mode flag set by the int constructor. Only the value 1 makes the two completion-date
        /// boxes copy their text back into _dr; the parameterless constructor leaves it at 0.
        /// </summary>
        int pd = 0;
        /// <summary>
        /// One audit record reused by every action. Load fills its fixed fields once. Each action
        /// resets OldData to empty, builds its change text into it, and calls AddOpRecord only when
        /// OldData ended up non-empty.
        /// </summary>
        OpRecord _op = new OpRecord(); //操作记录
        /// <summary>
        /// The DefaultView of the bound table. cmb_FC_SelectedIndexChanged filters the grid through
        /// its RowFilter, so this must be assigned in BindGridview before changefc sets the combo
        /// text and fires that handler.
        /// </summary>
        DataView dv;
        DataTable tempcp;
        /// <summary>
        /// Detached row built by CompleteDate to carry values into the reschedule dialog. It stays
        /// null until a c_customerorder_servicefc row is found, and button102_Click checks exactly
        /// that.
        /// </summary>
        DataRow drf;
        /// <summary>
        /// Service number the combo opens on. It is 1 unless the order's last-service row holds a
        /// positive currentfc.
        /// </summary>
        int dqc = 1;//排单默认打开服次

        public Frm_TakePickOrder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The int is kept in pd, and a value of 1 enables the write-back of completion dates into
        /// _dr.
        /// </summary>
        public Frm_TakePickOrder(int t)
        {
            InitializeComponent();
            pd = t;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal or a
            // DataView filter; for example, O'Neil becomes O''Neil, and null becomes an empty
            // string. Values must be escaped exactly once. That is why AlterComplete keeps
            // unescaped copies before handing them to CompleteDate, which escapes again by itself.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs in a fixed order: menu visibility by permission, header boxes from _dr, the
        /// starting service number, then the grid. The grid must come after the service number
        /// because changefc puts dqc into the combo, and that selection drives the first filter and
        /// date refresh.
        /// </summary>
        private void Frm_TakePickOrder_Load(object sender, EventArgs e)
        {
            //权限展示
            FFunction();

            // Hands the grid view to the shared ControlStyle helper before the data source is set.
            gstyle.setDgv(gridView1);
            
            txt_customerid.Text = _dr["customerid"].ToString();
            txt_cusid.Text = _dr["orderId"].ToString();
            txt_nname.Text = _dr["mname"].ToString();
            txt_npo.Text = _dr["mphone"].ToString();
            txt_wname.Text = _dr["wname"].ToString();
            txt_wph.Text = _dr["wphone"].ToString();
            txt_mwechat.Text = _dr["mwechat"].ToString();
            txt_wwechat.Text = _dr["wwechat"].ToString();
            // targetdate is expected as yyyyMMdd text. ParseExact throws FormatException for any
            // other non-empty value, which stops the load at this point; a valid value comes out
            // in the same yyyyMMdd form.
            if (_dr["targetdate"].ToString() != "")
            {
                superTimeDay1.Text = DateTime.ParseExact(_dr["targetdate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToString("yyyyMMdd");
            }
            else
            {
                superTimeDay1.Text = "";
            }
           
            txt_type.Text = _dr["consumption_type"].ToString();
            
            txt_viptype.Text = _dr["viptype"].ToString();
            textEdit8.Text = _dr["vipnum"].ToString();
            txt_address.Text = _dr["address"].ToString();
                      
            txt_bbname.Text = _dr["bbname"].ToString();
            txt_bbithdate.Text = _dr["bbithdate"].ToString();
            txt_bbsex.Text = _dr["bbsex"].ToString();
            txt_yc_day.Text = _dr["yc_day"].ToString();
            txt_bb_hospital.Text = _dr["bb_hospital"].ToString();
            txt_fc.Text = _dr["FC"].ToString();//显示当前服次
            
            // These copies are taken after the boxes are filled and do not follow later edits of
            // the boxes. OrderId feeds AlterComplete and CompleteDate.
            Customerid = txt_customerid.Text;
            OrderId = txt_cusid.Text;
            
            //判断服次进度
            DataTable dtdqfc = FenlaRa.ContractClient.Client.Instance.exeSql("select currentfc  from c_customerorder_servicefc  where orderId='" + SqlText(_dr["orderId"].ToString()) + "' and islastfc='1' ").Tables[0];
            // Only the row flagged islastfc='1' is read. Int32.Parse throws if currentfc is not a
            // whole number, and a value of 0 or less keeps the default of 1.
            if (dtdqfc.Rows.Count > 0)
            {
                if (Int32.Parse(dtdqfc.Rows[0]["currentfc"].ToString()) > 0)
                {
                    dqc = Int32.Parse(dtdqfc.Rows[0]["currentfc"].ToString());
                }
            }
            // Must follow the dqc lookup. BindGridview ends in changefc, which selects dqc in the
            // combo; through SelectedIndexChanged, that filters the grid to that service number
            // and refreshes the date boxes for it.
            BindGridview();

            // An empty service number makes CompleteDate read the row flagged islastfc='1', so the
            // lower panel shows the last service's dates.
            CompleteDate(OrderId, "");
            
            //操作记录
            _op.OperationType = OpType.修改;
            // These fields stay fixed for the life of the form; only OldData changes from one
            // action to the next.
            _op.ClassName = "取件信息";
            _op.Operater = ContractClient.Client.Instance.Operater;
            _op.Customer_id = txt_cusid.Text;
            _op.OldData = "";
        }
        //绑定Gridview
        private void BindGridview()
        {
            // The filter reaches getcustomertake as a where-clause string, so the order id is
            // escaped before it is inserted.
            _allCpTb = ContractClient.Client.Instance.getcustomertake("  orderId='"+SqlText(txt_cusid.Text.ToString())+"' ").Tables[0];

            gridControl1.DataSource = _allCpTb;

            // tempcp is the same DataTable just assigned to the grid, and its DefaultView is the
            // view the grid displays. Setting a RowFilter on dv therefore hides grid rows without
            // another query.
            tempcp = gridControl1.DataSource as DataTable;
            dv = tempcp.DefaultView;

            //填充服次进度下拉分类
            changefc(tempcp);
        }

        /// <summary>
        /// Bulk toggle of the whole-item completion flag, either for the whole order or for one
        /// service number when the combo holds a number. Yes marks lines done, No clears them, and
        /// Cancel (the default button) writes nothing but still runs AlterComplete.
        /// </summary>
        private void btn_add_c_Click(object sender, EventArgs e)
        {
            // Permission F5 is checked before the void/completed check, so a user without the
            // permission sees only the permission message.
            if (!ContractClient.Client.Instance.Operater.Function.F5)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            //判断客户是否被销毁\做废
            if (!yanzheng())
            {
                return;
            }
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Yes>所有产品完成；No>全部未完成；Cancel>放弃操作！", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
            DataTable dt = gridControl1.DataSource as DataTable;
            _op.OldData = "";

            //取件判断是否根据服次还是全部
            string strfc = "";
            string strfiter = "";
            // An empty combo or the 全部 item means all service numbers. In that case strfc stays
            // empty, no servicenumber clause is added, and AlterComplete later walks every service
            // row of the order.
            if (cmb_FC.Text != "全部" && cmb_FC.Text != "")
            {
                strfc = cmb_FC.Text.Trim();
                strfiter = " and servicenumber='" + SqlText(cmb_FC.Text.Trim()) + "' ";
            }
            
            // The SQL touches only lines with transfer_certificate 1, category 摄影 and a non-zero
            // sorting that are not yet complete. Lines completed earlier therefore keep their
            // original take_can_date.
            if (dr == DialogResult.Yes)
            {
                //将更新成功的打上标记
                if (ContractClient.Client.Instance.bill(new List<string>()
                {
                    "update c_consumptioncontent set whethercantake=1,take_can_date='"+DateTime.Now.ToString("yyyyMMdd")+"' where orderId='"+SqlText(OrderId)+"' and (whethercantake<>1 or whethercantake is null) and  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 " + strfiter
                }))
                {
                    _op.OldData = "[全部整件完成。服次：" + strfc + "]";
                    // The bound table is patched in memory rather than reloaded. It holds display
                    // text, so 完成 stands for the stored 1 and an empty string for not complete.
                    // Rows hidden by the combo filter are still in dt, which is why the loop
                    // compares the service number again.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (strfc == "")
                        {
                            if (dt.Rows[i]["whethercantake"].ToString() == "")
                            {
                                dt.Rows[i]["whethercantake"] = "完成";
                                // Formatting now as yyyyMMdd and parsing it back drops the time of
                                // day. At 15:30 the cell gets today's date at 00:00, matching the
                                // yyyyMMdd text written to the database.
                                dt.Rows[i]["take_can_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["whethercantake"].ToString() == "" && dt.Rows[i]["servicenumber"].ToString() == strfc)
                            {
                                dt.Rows[i]["whethercantake"] = "完成";
                                dt.Rows[i]["take_can_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                        
                    }
                    
                }

            }
            // Clearing skips lines already picked up, both in SQL (whether_already_take not 1) and
            // in memory (empty taken text). A taken item therefore keeps its completion mark.
            if (dr == DialogResult.No)
            {
                //将更新成功的打上标记
                if (ContractClient.Client.Instance.bill(new List<string>()
                {
                    "update c_consumptioncontent set whethercantake=0,take_can_date=null where orderId='"+SqlText(OrderId)+"' and (whether_already_take<>1 or whether_already_take is null) and  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 " + strfiter
                }))
                {
                    _op.OldData = "[全部取消整件完成。服次：" + strfc + "]";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (strfc == "")
                        {
                            if (dt.Rows[i]["whether_already_take"].ToString() == "")
                            {
                                dt.Rows[i]["whethercantake"] = "";
                                dt.Rows[i]["take_can_date"] = System.DBNull.Value;
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["whether_already_take"].ToString() == "" && dt.Rows[i]["servicenumber"].ToString() == strfc)
                            {
                                dt.Rows[i]["whethercantake"] = "";
                                dt.Rows[i]["take_can_date"] = System.DBNull.Value;
                            }
                        }

                    }
                }
            }
            // Runs for every dialog choice, including Cancel and a failed update, so the
            // order-level and service-level flags are recomputed from the database each time the
            // button is used.
            AlterComplete(OrderId, strfc);
            // OldData is set only inside a successful update branch, so Cancel and failed updates
            // leave no audit entry.
            if (_op.OldData.Length > 0)
            {
                _op.OldData = "订单编号为：" + txt_cusid.Text + "取件信息发生变更；" + _op.OldData;
                FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
            }
        }

        /// <summary>
        /// Bulk toggle of the picked-up flag, guarded by permission F6, using the same
        /// service-number scope rule as the completion button.
        /// </summary>
        private void btn_allqujian_Click(object sender, EventArgs e)
        {
            if (!ContractClient.Client.Instance.Operater.Function.F6)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            //判断客户是否被销毁\做废
            if (!yanzheng())
            {
                return;
            }
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Yes>所有完成产品取件；No>全部未取；Cancel>放弃操作！", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
            DataTable dt = gridControl1.DataSource as DataTable;
            _op.OldData = "";

            //取件判断是否根据服次还是全部
            string strfc = "";
            string strfiter = "";
            if (cmb_FC.Text != "全部" && cmb_FC.Text != "")
            {
                strfc = cmb_FC.Text.Trim();
                strfiter = " and servicenumber='" + SqlText(cmb_FC.Text.Trim()) + "' ";
            }
            // Only lines that are complete (whethercantake=1) and not yet taken are marked. The
            // current operator's user name is stored as getuser, both in SQL and in the grid row.
            if (dr == DialogResult.Yes)
            {
                //将更新成功的打上标记
                if (ContractClient.Client.Instance.bill(new List<string>()
                {
                    "update c_consumptioncontent set whether_already_take=1,take_away_date='"+DateTime.Now.ToString("yyyyMMdd")+"',getuser='"+SqlText(FenlaRa.ContractClient.Client.Instance.Operater.UserName)+"' where orderId='"+SqlText(OrderId)+"' and whethercantake=1 and (whether_already_take<>1 or whether_already_take is null) and  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 " + strfiter
                }))
                {
                    _op.OldData = "[全部取件。服次：" + strfc + "]";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (strfc == "")
                        {
                            if (dt.Rows[i]["whether_already_take"].ToString() == "" && dt.Rows[i]["whethercantake"].ToString() == "完成")
                            {
                                dt.Rows[i]["whether_already_take"] = "已取";
                                dt.Rows[i]["getuser"] = FenlaRa.ContractClient.Client.Instance.Operater.UserName;
                                dt.Rows[i]["take_away_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                        else
                        {
                            if (dt.Rows[i]["whether_already_take"].ToString() == "" && dt.Rows[i]["whethercantake"].ToString() == "完成" && dt.Rows[i]["servicenumber"].ToString() == strfc)
                            {
                                dt.Rows[i]["whether_already_take"] = "已取";
                                dt.Rows[i]["getuser"] = FenlaRa.ContractClient.Client.Instance.Operater.UserName;
                                dt.Rows[i]["take_away_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                    }
                }
            }
            // Undo has no completion or taken condition. Every qualifying line in scope is reset
            // to not taken, with a null date and an empty getuser, and the in-memory loop likewise
            // clears every row in scope.
            if (dr == DialogResult.No)
            {
                //将更新成功的打上标记
                if (ContractClient.Client.Instance.bill(new List<string>()
                {
                    "update c_consumptioncontent set whether_already_take=0,take_away_date=null,getuser='' where orderId='"+SqlText(OrderId)+"' and  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 " + strfiter
                }))
                {
                    _op.OldData = "[全部取消取件。服次：" + strfc + "]";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (strfc == "")
                        {
                            dt.Rows[i]["whether_already_take"] = "";
                            dt.Rows[i]["take_away_date"] = System.DBNull.Value;
                            dt.Rows[i]["getuser"] = "";
                        }
                        else
                        {
                            if (dt.Rows[i]["servicenumber"].ToString() == strfc)
                            {
                                dt.Rows[i]["whether_already_take"] = "";
                                dt.Rows[i]["take_away_date"] = System.DBNull.Value;
                                dt.Rows[i]["getuser"] = "";
                            }
                        }
                    }
                }
            }
            // Recomputed after every choice here too, as in the completion button.
            AlterComplete(OrderId, strfc);
            if (_op.OldData.Length > 0)
            {
                _op.OldData = "订单编号为：" + txt_cusid.Text + "取件信息发生变更；" + _op.OldData;
                FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
            }
        }

        /// <summary>
        /// A double left click on a data cell toggles one status of the focused row, chosen by the
        /// column hit: 整件完成 needs F3, 取件完成 needs F4 and 是否加急 needs F10. Each toggle updates one
        /// line by its id and mirrors the result into the bound row.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only InRow and Column are used from the hit info. The row that gets changed is the
            // focused row, not the hit row.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridhit = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (gridhit.InRow && gridhit.Column != null)
                {
                    // Negative handles belong to group or other special rows, which have no data
                    // row to update.
                    if (gridView1.FocusedRowHandle > -1)
                    {
                        //判断客户是否被销毁\做废
                        if (!yanzheng())
                        {
                            // A void or completed order stops the double-click here, whichever
                            // column was hit, including columns that have no toggle.
                            return;
                        }
                        // Resetting here means a double-click on a column without an action leaves
                        // OldData empty, so nothing is logged further down.
                        _op.OldData = "";
                        
                        // Dispatch compares the hit column's text with the captions set in the
                        // designer for whethercantake, whether_already_take and Urgent. Renaming
                        // one of those captions there stops that toggle from matching.
                        if (gridhit.Column.ToString() == "整件完成")
                        {
                            if (!ContractClient.Client.Instance.Operater.Function.F3)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }
                            DataRow dr = gridView1.GetFocusedDataRow();
                            // Empty display text means not complete, so the double-click marks the
                            // line complete with today's date. Any other text counts as complete,
                            // and the line is cleared instead.
                            if (gridView1.GetFocusedRowCellDisplayText("whethercantake") == "")
                            {
                                //将更新成功的打上标记
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set whethercantake=1,take_can_date='"+DateTime.Now.ToString("yyyyMMdd")+"' where id='"+SqlText(gridView1.GetFocusedRowCellDisplayText("id"))+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；整件完成状态变更：完成；整件日期为：" + DateTime.Now.ToString("yyyyMMdd")+"；服次："+gridView1.GetFocusedRowCellDisplayText("servicenumber")+"。]";
                                    dr["whethercantake"] = "完成";
                                    dr["take_can_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                                }
                            }
                            else
                            {
                                // A line already picked up cannot be un-completed. The message
                                // names the item, and nothing is written.
                                if (gridView1.GetFocusedRowCellDisplayText("whether_already_take") == "已取")
                                {
                                    XtraMessageBox.Show(gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；产品已取件不可修改取消完成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                                //将更新成功的打上标记
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set whethercantake=0,take_can_date=null where id='"+SqlText(gridView1.GetFocusedRowCellDisplayText("id"))+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；整件完成状态变更：未完成；服次："+gridView1.GetFocusedRowCellDisplayText("servicenumber")+"。]";
                                    dr["whethercantake"] = "";
                                    dr["take_can_date"] = System.DBNull.Value;
                                }
                            }
                            
                            
                        }
                        if (gridhit.Column.ToString() == "取件完成")
                        {
                            if (!ContractClient.Client.Instance.Operater.Function.F4)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }
                            DataRow dr = gridView1.GetFocusedDataRow();
                            // Here the bound row's own text decides. 已取 undoes the pickup;
                            // anything else tries to mark the line taken.
                            if (dr["whether_already_take"].ToString() == "已取")
                            {
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set whether_already_take=0,take_away_date=null,getuser='' where id='"+SqlText(dr["id"].ToString())+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；取件状态变更：未取；服次："+gridView1.GetFocusedRowCellDisplayText("servicenumber")+"。]";
                                    dr["whether_already_take"] = "";
                                    dr["take_away_date"] = System.DBNull.Value;
                                    dr["getuser"] = "";
                                }
                            }
                            else
                            {
                                // Pickup requires completion first. An empty whethercantake stops
                                // the action with a message naming the item.
                                if (dr["whethercantake"].ToString() == "")
                                {
                                    XtraMessageBox.Show(gridView1.GetFocusedRowCellDisplayText("consumption_name") + "产品未整件不可修改取件完成！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                //将更新成功的打上标记
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set whether_already_take=1,take_away_date='"+DateTime.Now.ToString("yyyyMMdd")+"',getuser='"+SqlText(FenlaRa.ContractClient.Client.Instance.Operater.UserName)+"' where id='"+SqlText(dr["id"].ToString())+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；取件状态变更：已取；取件日期为：" + DateTime.Now.ToString("yyyyMMdd") + "；服次："+gridView1.GetFocusedRowCellDisplayText("servicenumber")+"。]";
                                    dr["whether_already_take"] = "已取";
                                    dr["getuser"] = FenlaRa.ContractClient.Client.Instance.Operater.UserName;
                                    dr["take_away_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                                }
                            }
                        }
                        if (gridhit.Column.ToString() == "是否加急")
                        {
                            if (!ContractClient.Client.Instance.Operater.Function.F10)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }
                            DataRow dr = gridView1.GetFocusedDataRow();
                            // Urgent toggles the same way. An empty value becomes 加急 with today's
                            // date; any other value returns to normal with a null date.
                            if (gridView1.GetFocusedRowCellDisplayText("Urgent") == "")
                            {
                                //将更新成功的打上标记
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set Urgent=1,take_urgent_date='"+DateTime.Now.ToString("yyyyMMdd")+"' where id='"+SqlText(gridView1.GetFocusedRowCellDisplayText("id"))+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；加急状态变更：加急；加急日期为：" + DateTime.Now.ToString("yyyyMMdd") + "。]";
                                    dr["Urgent"] = "加急";
                                    dr["take_urgent_date"] = DateTime.ParseExact(DateTime.Now.ToString("yyyyMMdd"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                                }
                            }
                            else
                            {
                                //将更新成功的打上标记
                                if (ContractClient.Client.Instance.bill(new List<string>()
                                {
                                    "update c_consumptioncontent set Urgent=0,take_urgent_date=null where id='"+SqlText(gridView1.GetFocusedRowCellDisplayText("id"))+"' "
                                }))
                                {
                                    _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；加急状态变更：正常。]";
                                    dr["Urgent"] = "";
                                    dr["take_urgent_date"] = System.DBNull.Value;
                                }
                            }
                        }
                        //更新取件状态
                        AlterComplete(OrderId,gridView1.GetFocusedRowCellDisplayText("servicenumber"));
                        // AlterComplete above runs for every double-click that passes the checks,
                        // using the focused row's service number, even when the hit column had no
                        // action. The log entry is written only if a toggle actually succeeded.
                        if (_op.OldData.Length > 0)
                        {
                            _op.OldData = "订单编号为：" + txt_cusid.Text + "取件信息发生变更；" + _op.OldData;
                            FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Handles edits of the three date columns, which are the only editable ones in the
        /// designer. Each edit writes the new date, or null when the cell was cleared, to the line
        /// by id. A failure shows a message; success fills OldData for the log.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "take_away_date" || e.Column.FieldName == "take_can_date" || e.Column.FieldName == "take_urgent_date")
            {
                //判断客户是否被销毁\做废
                if (!yanzheng())
                {
                    return;
                }
                _op.OldData = "";
                // The changed row comes from e.RowHandle, while the item name in the log text is
                // read from the focused row, which is normally the one being edited.
                DataRow dr = gridView1.GetDataRow(e.RowHandle);
                if (e.Column.FieldName == "take_away_date")
                {
                    // Permissions are checked after the grid has already accepted the value. On
                    // refusal, the edited date stays in the in-memory row while the database keeps
                    // the old one.
                    if (!ContractClient.Client.Instance.Operater.Function.F9)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    // An empty cell becomes SQL null. A filled cell is converted from its string
                    // form with Convert.ToDateTime and written as yyyyMMdd text.
                    if (dr["take_away_date"].ToString() != "")
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_away_date='"+Convert.ToDateTime(dr["take_away_date"].ToString()).ToString("yyyyMMdd")+"' where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新取件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；取件日期变更；取件日期为：" + Convert.ToDateTime(dr["take_away_date"].ToString()).ToString("yyyyMMdd") + "。]";
                        }
                    }
                    else
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_away_date=null where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新取件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；取件日期变更；取件日期为：。]";
                        }
                    }
                }
                // Same pattern for the completion date, under permission F8.
                if (e.Column.FieldName == "take_can_date")
                {
                    if (!ContractClient.Client.Instance.Operater.Function.F8)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (dr["take_can_date"].ToString() != "")
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_can_date='"+Convert.ToDateTime(dr["take_can_date"].ToString()).ToString("yyyyMMdd")+"' where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新整件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；整件日期变更；整件日期为：" + Convert.ToDateTime(dr["take_can_date"].ToString()).ToString("yyyyMMdd") + "。]";
                        }
                    }
                    else
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_can_date=null where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新整件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；整件日期变更；整件日期为：。]";
                        }
                    }
                }
                // Same pattern for the urgent date, under permission F11.
                if (e.Column.FieldName == "take_urgent_date")
                {
                    if (!ContractClient.Client.Instance.Operater.Function.F11)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (dr["take_urgent_date"].ToString() != "")
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_urgent_date='"+Convert.ToDateTime(dr["take_urgent_date"].ToString()).ToString("yyyyMMdd")+"' where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新急件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；急件日期变更；整件日期为：" + Convert.ToDateTime(dr["take_urgent_date"].ToString()).ToString("yyyyMMdd") + "。]";
                        }
                    }
                    else
                    {
                        if (!ContractClient.Client.Instance.bill(new List<string>()
                        {
                            "update c_consumptioncontent set take_urgent_date=null where id='"+SqlText(dr["id"].ToString())+"' "
                        }))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新急件日期失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            _op.OldData = "[项目名称：" + gridView1.GetFocusedRowCellDisplayText("consumption_name") + "；急件日期变更；急件日期为：。]";
                        }
                    }
                }
                // Date edits leave the completion and taken flags untouched, and AlterComplete is
                // not called; only the audit entry is written.
                if (_op.OldData.Length > 0)
                {
                    _op.OldData = "订单编号为：" + txt_cusid.Text + "取件信息发生变更；" + _op.OldData;
                    FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
                }
            }

        }
        /// <summary>
        /// 更新订单取件状态
        /// </summary>
        /// <param name="orderId"></param>
        private void AlterComplete(string orderId,string fc)
        {
            // Recomputes the order's completed and taken flags from its qualifying line items,
            // then the same two flags for one service row or for all of them, then refreshes the
            // boxes. Unescaped copies are kept for CompleteDate, which escapes by itself; passing
            // the escaped text would turn a'b into a''''b there.
            string completeOrderId = orderId;
            string completeFc = fc;
            orderId = SqlText(orderId);
            fc = SqlText(fc);
            // Counts qualifying lines that are not yet complete. A count of 0, which includes an
            // order with no qualifying lines at all, marks the order complete.
            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whethercantake<>1 or whethercantake is null)  and orderId = '" + orderId + "'").Tables[0];
            if (dt.Rows[0][0].ToString() == "0")
            {
                DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select iswhethercantake from c_customerorder where orderId='" + orderId + "'").Tables[0];
                // The date is written only when the flag is not already 1, so a repeated pass
                // keeps the first completion date; any remaining incomplete line resets both the
                // flag and the date. Rows[0] expects the order row to exist and throws if it is
                // missing.
                if (dtb.Rows[0]["iswhethercantake"] == null || dtb.Rows[0]["iswhethercantake"].ToString() == "" || dtb.Rows[0]["iswhethercantake"].ToString() == "0")
                {
                    ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder  set iswhethercantake=1  , whethercantakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'  where  orderId='" + orderId + "'"
                    });
                } 
                
            }
            else
            {
                FenlaRa.ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder  set iswhethercantake=0, whethercantakedate=null  where  orderId='" + orderId + "'"
                    });
            }

            // The taken count tests whether_already_take=0 or null, not <>1 as the completion
            // count does, then applies the same keep-the-first-date rule to isalreadytake.
            dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whether_already_take=0 or whether_already_take is null) and orderId = '" + orderId + "'").Tables[0];
            if (dt.Rows[0][0].ToString() == "0")
            {
                DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select isalreadytake from c_customerorder where orderId='" + orderId + "'").Tables[0];
                if (dtb.Rows[0]["isalreadytake"] == null || dtb.Rows[0]["isalreadytake"].ToString() == "" || dtb.Rows[0]["isalreadytake"].ToString() == "0")
                {
                    ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder  set isalreadytake=1,alreadytakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'   where  orderId='" + orderId + "'"
                    });
                }
            }
            else
            {
                ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder  set isalreadytake=0,alreadytakedate=null   where  orderId='" + orderId + "'"
                    });
            }
            // With a service number, only that c_customerorder_servicefc row is recomputed,
            // counting lines whose servicenumber equals it. Without one, the else branch walks
            // every service row of the order.
            if (fc != "")
            {
                dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whethercantake<>1 or whethercantake is null)  and orderId = '" + orderId + "' and servicenumber='" + fc + "'").Tables[0];
                if (dt.Rows[0][0].ToString() == "0")
                {
                    DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select iswhethercantake from c_customerorder_servicefc where orderId='" + orderId + "' and currentfc='" + fc + "'").Tables[0];
                    // Rows[0] expects a service row for this order and number. A combo value with
                    // no matching row makes this call throw.
                    if (dtb.Rows[0]["iswhethercantake"] == null || dtb.Rows[0]["iswhethercantake"].ToString() == "" || dtb.Rows[0]["iswhethercantake"].ToString() == "0")
                    {
                        ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set iswhethercantake=1  , whethercantakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'  where  orderId='" + orderId + "' and currentfc='" + fc + "'"
                    });
                    }

                }
                else
                {
                    ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set iswhethercantake=0, whethercantakedate=null  where  orderId='" + orderId + "' and currentfc='" + fc + "'"
                    });
                }

                dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whether_already_take=0 or whether_already_take is null) and orderId = '" + orderId + "' and servicenumber='" + fc + "'").Tables[0];
                if (dt.Rows[0][0].ToString() == "0")
                {
                    DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select isalreadytake from c_customerorder_servicefc where orderId='" + orderId + "' and currentfc='" + fc + "'").Tables[0];
                    if (dtb.Rows[0]["isalreadytake"] == null || dtb.Rows[0]["isalreadytake"].ToString() == "" || dtb.Rows[0]["isalreadytake"].ToString() == "0")
                    {
                        ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set isalreadytake=1,alreadytakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'   where  orderId='" + orderId + "' and currentfc='" + fc + "'"
                    });
                    }
                }
                else
                {
                    ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set isalreadytake=0,alreadytakedate=null   where  orderId='" + orderId + "' and currentfc='" + fc + "'"
                    });
                }
            }
            else
            {
                // Each currentfc is escaped before it goes into the queries. Every service number
                // gets two counts and up to two updates, so the number of round trips grows with
                // the number of service rows.
                DataTable dtfc = FenlaRa.ContractClient.Client.Instance.exeSql("select currentfc from c_customerorder_servicefc where  orderId = '" + orderId + "'").Tables[0];
                if (dtfc.Rows.Count > 0)
                {
                    for (int n = 0; n < dtfc.Rows.Count; n++)
                    {
                        string strfc = SqlText(dtfc.Rows[n]["currentfc"].ToString());
                        dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whethercantake<>1 or whethercantake is null)  and orderId = '" + orderId + "' and servicenumber='" + strfc + "'").Tables[0];
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select iswhethercantake from c_customerorder_servicefc where orderId='" + orderId + "' and currentfc='" + strfc + "'").Tables[0];
                            if (dtb.Rows[0]["iswhethercantake"] == null || dtb.Rows[0]["iswhethercantake"].ToString() == "" || dtb.Rows[0]["iswhethercantake"].ToString() == "0")
                            {
                                ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set iswhethercantake=1  , whethercantakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'  where  orderId='" + orderId + "' and currentfc='" + strfc + "'"
                    });
                            }

                        }
                        else
                        {
                            ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set iswhethercantake=0, whethercantakedate=null  where  orderId='" + orderId + "' and currentfc='" + strfc + "'"
                    });
                        }

                        dt = FenlaRa.ContractClient.Client.Instance.exeSql("select count(orderId) from c_consumptioncontent where  transfer_certificate = 1 and categories = '摄影' and sorting <> 0 and (whether_already_take=0 or whether_already_take is null) and orderId = '" + orderId + "' and servicenumber='" + strfc + "'").Tables[0];
                        if (dt.Rows[0][0].ToString() == "0")
                        {
                            DataTable dtb = FenlaRa.ContractClient.Client.Instance.exeSql("select isalreadytake from c_customerorder_servicefc where orderId='" + orderId + "' and currentfc='" + strfc + "'").Tables[0];
                            if (dtb.Rows[0]["isalreadytake"] == null || dtb.Rows[0]["isalreadytake"].ToString() == "" || dtb.Rows[0]["isalreadytake"].ToString() == "0")
                            {
                                ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set isalreadytake=1,alreadytakedate='" + DateTime.Now.ToString("yyyyMMdd") + "'   where  orderId='" + orderId + "' and currentfc='" + strfc + "'"
                    });
                            }
                        }
                        else
                        {
                            ContractClient.Client.Instance.bill(new List<string>()
                    { 
                        "update c_customerorder_servicefc  set isalreadytake=0,alreadytakedate=null   where  orderId='" + orderId + "' and currentfc='" + strfc + "'"
                    });
                        }
                    }
                }
                
                
            }
            // The refresh uses the caller's service number, so with none the boxes show the last
            // service row.
            CompleteDate(completeOrderId, completeFc);
        }
        /// <summary>
        /// 取件日期信息 
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="fc"></param>
        private void CompleteDate(string orderId, string fc)
        {
            // Chooses the service row to show. An empty fc means the row flagged islastfc='1';
            // otherwise it is the row whose currentfc matches.
            string iterm = "";
            if (fc == "")
            {
                iterm = " and islastfc='1' ";
            }
            else
            {
                iterm = " and currentfc='" + SqlText(fc) + "' ";               
            }
            //重新判断取件状态
            DataTable dt = new DataTable();
            // The constant empty columns currentfc and qj_producttype1 give this table, and so drf
            // built from its schema, columns for those values; currentfc is filled below. Only the
            // first returned row is used.
            dt = FenlaRa.ContractClient.Client.Instance.exeSql("select whethercantakedate,alreadytakedate,take_takaddress,qj_getDate,qj_sjgetDate,qj_renname,qj_bzname,'' as currentfc,orderId,customerid,'' as qj_producttype1 from c_customerorder_servicefc where orderId='" + SqlText(orderId) + "' " + iterm).Tables[0];
            // With no matching row nothing changes: the boxes keep their previous text, and drf
            // keeps its previous row or stays null.
            if (dt.Rows.Count > 0)
            {
                // drf is a detached row with this query's columns. It is never added to dt; it
                // only carries values to the dialog. Its SMS prompt also reads the customers'
                // names and phones, which come from the order row.
                string[] contacts = { "mname", "wname", "mphone", "wphone" };
                foreach (string c in contacts) dt.Columns.Add(c);
                drf = dt.NewRow();
                foreach (string c in contacts) drf[c] = _dr[c].ToString();
                // Stored dates are shown as yyyyMMdd after Convert.ToDateTime, which throws if the
                // stored text cannot be read as a date.
                if (dt.Rows[0]["whethercantakedate"].ToString() != "")
                {
                    txt_whethercantakedate.Text = Convert.ToDateTime(dt.Rows[0]["whethercantakedate"].ToString()).ToString("yyyyMMdd");
                }
                else
                {
                    txt_whethercantakedate.Text = "";
                }
                if (dt.Rows[0]["alreadytakedate"].ToString() != "")
                {
                    txt_alreadytakedate.Text = Convert.ToDateTime(dt.Rows[0]["alreadytakedate"].ToString()).ToString("yyyyMMdd");
                }
                else
                {
                    txt_alreadytakedate.Text = "";
                }
                if (dt.Rows[0]["whethercantakedate"].ToString() != "")
                {
                    txt_whethercantakedate.Text = Convert.ToDateTime(dt.Rows[0]["whethercantakedate"].ToString()).ToString("yyyyMMdd");
                }
                else
                {
                    txt_whethercantakedate.Text = "";
                }
                if (dt.Rows[0]["alreadytakedate"].ToString() != "")
                {
                    txt_alreadytakedate.Text = Convert.ToDateTime(dt.Rows[0]["alreadytakedate"].ToString()).ToString("yyyyMMdd");
                }
                else
                {
                    txt_alreadytakedate.Text = "";
                }
                // The pickup place, reserved date, actual date and pickup person go both to the
                // lower panel and into drf. Empty dates are stored in drf as DBNull.
                txt_takaddress.Text = dt.Rows[0]["take_takaddress"].ToString();
                if (dt.Rows[0]["qj_getDate"].ToString() != "")
                {
                    txt_yuyr.Text = Convert.ToDateTime(dt.Rows[0]["qj_getDate"].ToString()).ToString("yyyyMMdd");
                    drf["qj_getDate"] = dt.Rows[0]["qj_getDate"].ToString();
                }
                else
                {
                    txt_yuyr.Text = "";
                    drf["qj_getDate"] = System.DBNull.Value;
                }
                if (dt.Rows[0]["qj_sjgetDate"].ToString() != "")
                {
                    txt_sjr.Text = Convert.ToDateTime(dt.Rows[0]["qj_sjgetDate"].ToString()).ToString("yyyyMMdd");
                    drf["qj_sjgetDate"] = dt.Rows[0]["qj_sjgetDate"].ToString();
                }
                else
                {
                    txt_sjr.Text = "";
                    drf["qj_sjgetDate"] = System.DBNull.Value;
                }
                txt_qjr.Text = dt.Rows[0]["qj_renname"].ToString();

                // orderId and currentfc hold the values passed in. After a call with an empty fc,
                // the dialog receives an empty currentfc even though the row shown is the last
                // service row.
                drf["orderId"] = orderId;
                drf["take_takaddress"] = dt.Rows[0]["take_takaddress"].ToString();
                drf["qj_renname"] = dt.Rows[0]["qj_renname"].ToString();
                drf["qj_bzname"] = dt.Rows[0]["qj_bzname"].ToString();
                drf["currentfc"] = fc;
                drf["customerid"] = dt.Rows[0]["customerid"].ToString();

            }
             
        }
        
        /// <summary>
        /// 判断是否作废或删除
        /// </summary>
        private bool yanzheng()
        {
            // Blocks changes to orders that are void (blankoutannal 1) or finished (order_type 7)
            // and says which one applies. The void check comes first when both hold. Rows[0]
            // expects the order row to exist.
            DataTable dt = ContractClient.Client.Instance.exeSql("select blankoutannal,order_type from c_customerorder where orderId='" + SqlText(_dr["orderId"].ToString()) + "'").Tables[0];
            if (dt.Rows[0]["blankoutannal"].ToString() == "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            else if (dt.Rows[0]["order_type"].ToString() == "7")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }
            return true;
        }

        private void btn_PrintQJ_Click(object sender, EventArgs e)
        {
            // Printing needs permission F7.
            if (!ContractClient.Client.Instance.Operater.Function.F7)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            string strCustomerID = txt_cusid.Text;
            DataTable dtsi = new DataTable();
            DataTable dtpl = new DataTable();
            // Opens the print option dialog for this order with two empty tables and the 取件 mode.
            // The choice between the two slips is made inside that modal dialog.
            A_Print.Frm_InputOption io = new A_Print.Frm_InputOption("系统提示", "请输入打印选择: 1.打印取件签单 2.打印已取件签单", strCustomerID,dtsi,dtpl,"取件");
            io.ShowDialog();
            
        }

        private void txt_whethercantakedate_TextChanged(object sender, EventArgs e)
        {
            // Only in mode 1 do these boxes write back. Text set by CompleteDate is parsed as
            // yyyyMMdd into _dr together with the display status 整件完成, and empty text clears both,
            // so the caller's row follows what the form shows.
            if (pd == 1)
            {
                // Compares the row value's string form with the box text. When they differ the row
                // is overwritten; when they are equal nothing happens.
                if (_dr["whethercantakedate"].ToString() != txt_whethercantakedate.Text)
                {
                    if (txt_whethercantakedate.Text != "")
                    {
                        _dr["whethercantakedate"] = DateTime.ParseExact(txt_whethercantakedate.Text, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                        _dr["iswhethercantake"] = "整件完成";
                    }
                    else
                    {
                        _dr["whethercantakedate"] = System.DBNull.Value;
                        _dr["iswhethercantake"] = "";
                    }
                }
                
            }
        }

        /// <summary>
        /// Same write-back for the pickup-completed date, with the display status 取件完成.
        /// </summary>
        private void txt_alreadytakedate_TextChanged(object sender, EventArgs e)
        {
            if (pd == 1)
            {
                if (_dr["alreadytakedate"].ToString() != txt_alreadytakedate.Text)
                {
                    if (txt_alreadytakedate.Text != "")
                    {
                        _dr["alreadytakedate"] = DateTime.ParseExact(txt_alreadytakedate.Text, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                        _dr["isalreadytake"] = "取件完成";
                    }
                    else
                    {
                        _dr["alreadytakedate"] = System.DBNull.Value;
                        _dr["isalreadytake"] = "";
                    }
                }
                
            }
        }
       

        /// <summary>
        /// Numbers the data rows from 1 in the row indicator: handle 0 shows 1 and handle 4 shows
        /// 5. Negative handles, such as group rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void btnOrderbar8_Click(object sender, EventArgs e)
        {
            // Cycles a status button through 0, 1, 2 and back to 0, asking CustomerStatic to store
            // the next value first. The button advances only when that call returns true. Buttons
            // whose Tag converts to 7 or more are ignored, and a non-numeric Tag throws.
            DorvaTixControls.BtnOrderbar bob = (DorvaTixControls.BtnOrderbar)sender;
            if (Convert.ToInt32(bob.Tag) < 7)
            {
                switch (bob.Value)
                {
                    case 0:
                        if (ContractClient.Client.Instance.CustomerStatic(Convert.ToInt32(bob.Tag), "1", txt_cusid.Text.Trim()))
                        {
                            bob.Value = 1;
                        }
                        break;
                    case 1:
                        if (ContractClient.Client.Instance.CustomerStatic(Convert.ToInt32(bob.Tag), "2", txt_cusid.Text.Trim()))
                        {
                            bob.Value = 2;
                        }
                        break;
                    case 2:
                        if (ContractClient.Client.Instance.CustomerStatic(Convert.ToInt32(bob.Tag), "0", txt_cusid.Text.Trim()))
                        {
                            bob.Value = 0;
                        }
                        break;
                }
                
            }
        }

        /// <summary>
        /// Applies one set of delivery details from Frm_SendProcess to every selected line. When
        /// the dialog's Panduan is 1, it also records the batch in qj_sendrecord under a new send
        /// number.
        /// </summary>
        private void tms_sendinfo_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要标记的客户！", "系统提示");
                return;
            }

            Frm_SendProcess SSP = new Frm_SendProcess(txt_cusid.Text, txt_address.Text);
            if (SSP.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // pd1 is the next send number: the highest existing sj_sendnumber for the
                    // order plus one, so 3 becomes 4, or 1 when none exist. Every row inserted in
                    // this batch shares it.
                    int pd1 = 1;
                    // This local pd shadows the form's pd field. It only decides whether
                    // qj_sendrecord rows are inserted.
                    int pd = SSP.Panduan;
                    //更新标记
                    DataTable dt = ContractClient.Client.Instance.exeSql("select sj_sendnumber from qj_sendrecord where orderId = '" + SqlText(txt_cusid.Text) + "'  order by sj_sendnumber desc ").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        pd1 = Int32.Parse(dt.Rows[0]["sj_sendnumber"].ToString()) + 1;
                    }
                    List<string> li = new List<string>();

                    int[] row = gridView1.GetSelectedRows();
                    string strstringd = "";
                    // An empty send date is written as SQL null, otherwise as quoted text. The
                    // same choice is mirrored into the grid cell further down.
                    if (SSP.Sjsenddate == "")
                    {
                        strstringd = ",sj_senddate=null ";
                    }
                    else
                    {
                        strstringd = ",sj_senddate='" + SqlText(SSP.Sjsenddate) + "' ";
                    }
                    List<string> liinst = new List<string>();//记入inst   qj_sendrecord 表  相关信息
                    for (int i = 0; i < row.Length; i++)
                    {
                        List<string> linew = new List<string>();
                        // Each selected line is updated in its own bill call, together with the
                        // order's qj_psjdate. A failure affects only that line: it gets no insert,
                        // no log entry and no grid update.
                        linew.Add("update c_consumptioncontent set sj_sendnumberplate='" + SqlText(SSP.Sjsendnumberplate) + "',sj_sendname='" + SqlText(SSP.Sjsendname) + "',sj_sendphone='" + SqlText(SSP.Sjsendphone) + "',sj_sendaddress='" + SqlText(SSP.Sjsendaddress) + "',sj_sendremarks='" + SqlText(SSP.Sjsendremarks) + "',sj_sendtype='" + SqlText(SSP.Sjsendtype) + "',sj_area='" + SqlText(SSP.Area) + "'" + strstringd + " where id='" + SqlText(gridView1.GetDataRow(row[i])["id"].ToString()) + "';");
                        linew.Add(" update c_customerorder set qj_psjdate='" + SqlText(SSP.Sjsenddate) + "' where orderId='" + SqlText(txt_cusid.Text.Trim()) + "';");
                        if (ContractClient.Client.Instance.bill(linew))
                        {
                            // The insert carries the line's sorting, amount, item name and service
                            // number, plus the operator's shop code, which also fills setkey.
                            if (pd == 1)
                            {
                                //更新标记
                                liinst.Add("INSERT INTO qj_sendrecord\r\n" +
                                    "    (orderId, customerid, sorting, amount, sj_sendnumber, consumption_name, sj_sendname, sj_sendnumberplate, sj_sendphone, sj_sendaddress, sj_sendremarks, shop_code, shop_name, setkey, sj_senddate, sj_sendtype, sj_area,sj_fc)\r\n" +
                                    "    VALUES('" + SqlText(txt_cusid.Text) + "', '" + SqlText(_dr["customerid"].ToString()) + "','" + SqlText(gridView1.GetDataRow(row[i])["sorting"].ToString()) + "','" + SqlText(gridView1.GetDataRow(row[i])["amount"].ToString()) + "','" + pd1 + "', '" + SqlText(gridView1.GetDataRow(row[i])["consumption_name"].ToString()) + "', '" + SqlText(SSP.Sjsendname) + "', '" + SqlText(SSP.Sjsendnumberplate) + "', '" + SqlText(SSP.Sjsendphone) + "', '" + SqlText(SSP.Sjsendaddress) + "', '" + SqlText(SSP.Sjsendremarks) + "', '" + SqlText(ContractClient.Client.Instance.Operater.Shopcode) + "', '" + SqlText(ContractClient.Client.Instance.Operater.Shopname) + "', '" + SqlText(ContractClient.Client.Instance.Operater.Shopcode) + "','" + SqlText(SSP.Sjsenddate) + "','" + SqlText(SSP.Sjsendtype) + "','" + SqlText(SSP.Area) + "','" + SqlText(gridView1.GetDataRow(row[i])["servicenumber"].ToString()) + "')"
                                    );
                            }
                            li.Add("[产品名称为：" + gridView1.GetDataRow(row[i])["consumption_name"].ToString() + "。]");

                            gridView1.GetDataRow(row[i])["sj_sendname"] = SSP.Sjsendname;
                            gridView1.GetDataRow(row[i])["sj_sendnumberplate"] = SSP.Sjsendnumberplate;
                            gridView1.GetDataRow(row[i])["sj_sendphone"] = SSP.Sjsendphone;
                            gridView1.GetDataRow(row[i])["sj_sendaddress"] = SSP.Sjsendaddress;
                            gridView1.GetDataRow(row[i])["sj_sendremarks"] = SSP.Sjsendremarks;
                            gridView1.GetDataRow(row[i])["sj_sendtype"] = SSP.Sjsendtype;
                            gridView1.GetDataRow(row[i])["sj_area"] = SSP.Area;
                            // The caller's order row receives the new planned send date.
                            _dr["qj_psjdate"] = SSP.Sjsenddate;
                            if (SSP.Sjsenddate == "")
                            {
                                gridView1.GetDataRow(row[i])["sj_senddate"] = System.DBNull.Value;
                            }
                            else
                            {
                                // A non-empty send date must be yyyyMMdd text here. ParseExact
                                // throws otherwise, and the catch below reports the error.
                                gridView1.GetDataRow(row[i])["sj_senddate"] = DateTime.ParseExact(SSP.Sjsenddate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                        
                    }
                    // The inserts and the order's new sj_sendnumber go through one final bill
                    // call. If no line succeeded, the list holds only the order update, and that
                    // update is still sent.
                    if (pd == 1)
                    {
                        liinst.Add("update c_customerorder set sj_sendnumber='" + pd1 + "' where orderId='" + SqlText(txt_cusid.Text) + "'");
                        if (!ContractClient.Client.Instance.bill(liinst))
                        {
                            XtraMessageBox.Show("插入送件信息失败！", "系统提示");
                        }
                    }

                    // Only lines whose update succeeded are named in the audit text.
                    if (li.Count > 0)
                    {
                        string strsly = "";
                        for (int n = 0; n < li.Count; n++)
                        {
                            strsly += li[n].ToString();
                        }
                        _op.OldData = "批量修改取送件信息" + strsly;
                        ContractClient.Client.Instance.AddOpRecord(_op);
                    }
                    // Shown once the loop ends, whether or not individual line updates failed;
                    // only an exception leads to the catch.
                    XtraMessageBox.Show("送件信息修改成功！", "系统提示");

                }
                catch (Exception ex)
                {
                    // Any exception from the queries, parsing or row access ends the whole
                    // operation here, with the exception text in the message.
                    XtraMessageBox.Show("送件信息发送异常！" + ex.ToString(), "系统提示");
                }


            }
        }
        /// <summary>
        /// 取件方式修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tms_QJSendType_Click(object sender, EventArgs e)
        {
            // Sets the send type chosen in Frm_QJSendType on every selected line, one bill call
            // per line. Lines whose update fails stay unchanged in the grid and are left out of
            // the log.
            if (gridView1.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要标记的客户！", "系统提示");
                return;
            }

            Frm_QJSendType QJS = new Frm_QJSendType();
            if (QJS.ShowDialog() == DialogResult.OK)
            {
                List<string> li = new List<string>();
                //更新标记
                int[] row = gridView1.GetSelectedRows();
                for (int i = 0; i < row.Length; i++)
                {
                    List<string> linew = new List<string>();
                    linew.Add("update c_consumptioncontent set sj_sendtype='" + SqlText(QJS.Sjsendtype) + "' where id='" + SqlText(gridView1.GetDataRow(row[i])["id"].ToString()) + "'");
                    if (ContractClient.Client.Instance.bill(linew))
                    {
                        
                        li.Add("[产品名称为：" + gridView1.GetDataRow(row[i])["consumption_name"].ToString() + "。]");
                        gridView1.GetDataRow(row[i])["sj_sendtype"] = QJS.Sjsendtype;
                    }
                }
                if (li.Count > 0)
                {
                    string strsly = "";
                    for (int n = 0; n < li.Count; n++)
                    {
                        strsly += li[n].ToString();
                    }
                    _op.OldData = "批量修改取送件信息,修改取件类型为：" + QJS.Sjsendtype + "；" + strsly;
                    ContractClient.Client.Instance.AddOpRecord(_op);
                }
                XtraMessageBox.Show("取件类型修改成功！", "系统提示");
            }
        }
        //权限展示
        private void CFFunction()
        {
            // Hides both context menu items. FFunction calls this first, so an item stays hidden
            // unless its permission is granted.
            tms_QJSendType.Visible = false;
            tms_sendinfo.Visible = false;
        }
        private void FFunction()
        {
            CFFunction();
            // F14 shows the send type item and F15 shows the send details item; the two checks are
            // independent.
            if (ContractClient.Client.Instance.Operater.Function.F14)
            {
                tms_QJSendType.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.F15)
            {
                tms_sendinfo.Visible = true;
            }
        }
        #region "改预约取件"

        private void button102_Click(object sender, EventArgs e)
        {
            // drf exists only after CompleteDate found a service row; without it the button does
            // nothing.
            if (drf != null)
            {
                A_UPTakeDate auptd = new A_UPTakeDate();
                auptd.Dr = drf;
                auptd.ShowDialog();
                string strfc = "";
                if (cmb_FC.Text.Trim() != "全部" && cmb_FC.Text.Trim() != "")
                {
                    strfc = cmb_FC.Text.Trim();
                }
                // Runs after the dialog closes, whatever its result, rereading the dates and drf
                // for the combo's current service number.
                CompleteDate(_dr["orderId"].ToString(), strfc);
                
            }
        }
        #endregion

        #region "服次进度显示"
        /// <summary>
        /// 服次进度显示
        /// </summary>
        /// <param name="dtfc"></param>
        private void changefc(DataTable dtfc)
        {
            // Refills the service number combo with 全部 followed by each distinct servicenumber of
            // the line items, then selects dqc.
            DataTable nd = new DataTable();
            // This Sort is set on the table's DefaultView, the view the grid shows, so grid rows
            // are ordered by servicenumber descending. The new DataView below has no sort, so the
            // distinct list follows the table's row order.
            dtfc.DefaultView.Sort = " servicenumber DESC ";
            // This local dv shadows the form's dv field, which stays the DefaultView used for
            // filtering.
            DataView dv = new DataView(dtfc);
            // ToTable with true keeps one row per distinct value. Line items numbered 1, 2, 1 give
            // the items 全部, 1, 2.
            nd = dv.ToTable(true, new string[] { "servicenumber" });
            cmb_FC.Items.Clear();
            cmb_FC.Items.Add("全部");
            for (int i = 0; i < nd.Rows.Count; i++)
            {
                cmb_FC.Items.Add(nd.Rows[i]["servicenumber"].ToString());
            }
            // In this drop-down list, setting Text selects the matching item. The selection change
            // raises SelectedIndexChanged, which filters the grid and refreshes the dates for that
            // number.
            cmb_FC.Text = dqc.ToString();
        }


        private void cmb_FC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the grid has no rows, so the date boxes keep whatever CompleteDate
            // last showed.
            if (gridView1.DataRowCount > 0)
            {
                if (cmb_FC.Text.Trim() == "全部" || cmb_FC.Text.Trim() == "")
                {
                    // A blank filter shows every line. A number keeps only that service number's
                    // lines, and the value is escaped for the filter expression.
                    dv.RowFilter = " ";
                }
                else
                {
                    dv.RowFilter = " servicenumber='" + SqlText(cmb_FC.Text.Trim()) + "' ";
                }
                //判断服次进度
                string strfc = "";
                if (cmb_FC.Text.Trim() != "全部" && cmb_FC.Text.Trim() != "")
                {
                    strfc = cmb_FC.Text.Trim();
                }
                // The dates shown follow the selection: a number reads that service row, and 全部
                // reads the last service row.
                CompleteDate(_dr["orderId"].ToString(), strfc);
            }
        }
        #endregion

    }
}
