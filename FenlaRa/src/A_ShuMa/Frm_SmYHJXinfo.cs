/*
 * Lists each order with its photo-selection records and any retouch record from sm_yhjxinfo, and
 * lets staff filter, total, export and edit them. Load styles the grid, fills the division,
 * date-type and state lookups, then the shop list (a shop change reloads the staff list), then
 * runs the first query. YHJX_orderinfo builds a SQL where clause from the filter controls, runs it
 * through ContractClient, binds the grid and refreshes the footer totals through GetCount. New,
 * Modify and Delete change one focused row, then query again and put the focus back. The grid
 * layout is kept in an XML file under the startup folder: the constructors restore it and the Save
 * Style button writes it.
 */
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmYHJXinfo : UserControl
    {
        /// <summary>
        /// Restores the saved column layout right after the columns exist, so user changes to
        /// order, width and visibility come back.
        /// </summary>
        public Frm_SmYHJXinfo()
        {
            InitializeComponent();
            if (System.IO.File.Exists(pctitle))
            {
                grid_yhjx.RestoreLayoutFromXml(pctitle);
            }
        }
        /// <summary>
        /// Field initializers run before any constructor body, so pctitle is already set when the
        /// constructors check for the layout file.
        /// </summary>
        string pctitle = Application.StartupPath + "\\CustomerStyle\\Frm_SmYHJXinfo.xml"; ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Same start-up as the parameterless constructor, and also keeps the passed Frm_ShuMaItem
        /// in FSM.
        /// </summary>
        public Frm_SmYHJXinfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            if (System.IO.File.Exists(pctitle))
            {
                grid_yhjx.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }
        Frm_ShuMaItem FSM=  null;
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BandData()
        {
            // Table 0 of the brandclass base set feeds the division lookup, which shows brandclass
            // and stores id.
            System.Data.DataTable dt = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.BrandclassList, null).Tables[0];
            lookUpEdit1.Properties.DataSource = dt; lookUpEdit1.Properties.DisplayMember = "brandclass"; lookUpEdit1.Properties.ValueMember = "id";
            // The operator's division is set before the change handler is attached, so this first
            // value does not reload the shops; Load calls bangdingShopName directly instead.
            lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            // Both ends of the range default to today, so the first query shows only today's
            // records for the default date type.
            superTimeDay1.DateTime = System.DateTime.Now;       
            superTimeDay2.DateTime = System.DateTime.Now;
            MyDataTable mdt = new MyDataTable();
            // The keys 0, 1 and 2 are never read; YHJX_orderinfo switches on the display text, so
            // renaming these captions also needs the switch cases changed.
            mdt.Add("0", "选片日期"); mdt.Add("1", "分配日期"); mdt.Add("2", "完成日期");
            date_type.Properties.DataSource = mdt.Dt; date_type.Properties.DisplayMember = "value"; date_type.Properties.ValueMember = "key"; date_type.Properties.NullText = "";
            // Index 0 picks the selection-date filter as the default.
            date_type.ItemIndex = 0;
            MyDataTable mdt1 = new MyDataTable();
            // The empty entry lets the user pick "no state"; an empty Text adds no state condition
            // to the query.
            mdt1.Add("已修完", "已修完"); mdt1.Add("未修完", "未修完"); mdt1.Add("", "");
            cm_jxstate.Properties.DataSource = mdt1.Dt; cm_jxstate.Properties.DisplayMember = "value"; cm_jxstate.Properties.ValueMember = "key";
            cm_jxstate.EditValue = "";
        }

        /// <summary>
        /// 绑定事业部店面
        /// </summary>
        /// <param name="_business"></param>
        private void bangdingShopName(string _business)
        {
            System.Collections.Generic.Dictionary<string, string> dic = new System.Collections.Generic.Dictionary<string, string>();
            dic.Add("brandclass", _business);
            System.Data.DataTable ownerdt = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.shopinfo, dic).Tables[0];
            // Adds a "全部" row with shop_code "0000", which the query and cm_shop_EditValueChanged
            // treat as "no single shop".
            System.Data.DataRow dr = ownerdt.NewRow();
            dr["id"] = "0";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["brandclass"] = "0000";
            ownerdt.Rows.Add(dr);

            if (ownerdt.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = ownerdt;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                // Selects the operator's shop code, which raises cm_shop_EditValueChanged and so
                // loads that shop's staff.
                cm_shop.EditValue = ContractClient.Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the display text (the brandclass name), not the id, because the shop lookup
            // filters on brandclass.
            bangdingShopName(lookUpEdit1.Text);
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_SmYHJXinfo_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(grid_yhjx); 
            // Order matters: the lookups must hold values before YHJX_orderinfo reads cm_shop,
            // lookUpEdit1 and the dates.
            BandData(); bangdingShopName(FenlaRa.ContractClient.Client.Instance.Operater.Business);
            YHJX_orderinfo();
        }
        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;
            // Backslashes are doubled first, then single quotes, so O'Neil becomes O''Neil and a\b
            // becomes a\\b inside the quoted literals.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 样后精修单据
        /// </summary>
        private void YHJX_orderinfo()
        {
            string sqlorder = "";
            // Compares the shown text: choosing "全部" falls back to filtering by the division id on
            // a.brandid instead of one shop code.
            if (cm_shop.Text != "全部")
            {
                sqlorder += " and b.shop_code='" + EscapeSql(Convert.ToString(cm_shop.EditValue)) + "'";
            }
            else
            {
                sqlorder += " and a.brandid='" + EscapeSql(lookUpEdit1.EditValue.ToString()) + "'";
            }
            // An order number overrides every other filter: the else branch replaces the whole
            // clause, shop and division included.
            if (string.IsNullOrEmpty(txt_order.Text))
            {

                // Clearing date_type with Backspace makes EditValue null, which drops the date
                // range entirely.
                if (date_type.EditValue != null && superTimeDay1.Text != "" && superTimeDay2.Text != "")
                {
                    switch (date_type.Text)
                    {
                        case "选片日期":
                            // selectday is compared as a yyyyMMdd string, so both ends are whole
                            // days and are included by between.
                            sqlorder += " and  c.selectday between '" + superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                            break;
                        case "分配日期":
                            // createtime holds a time, so the range runs from 00:00:00 of the
                            // first day to 23:59:59 of the last, which keeps records made late on
                            // the end day.
                            sqlorder += " and  d.createtime between '" + superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                            break;
                        case "完成日期":
                            sqlorder += " and  d.jxday between '" + superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                            break;
                    }
                }
                // Filters on the staff name shown, not the StaffID value of the lookup.
                if (!string.IsNullOrEmpty(cm_selstaff.Text))
                {
                    sqlorder += " and d.jxstaff='" + EscapeSql(cm_selstaff.Text) + "'";
                }

                if (!string.IsNullOrEmpty(cm_jxstate.Text))
                {
                    sqlorder += " and d.yhjxstate='" + EscapeSql(cm_jxstate.Text) + "'";
                }

            }
            else
            {
                sqlorder = " and b.orderId like '%" + EscapeSql(txt_order.Text) + "%'";
            }

            // Left joins keep orders that have no selection record or no retouch record; their c
            // and d columns come back null, which leaves yhjxid empty for rows that still need
            // New. The case expressions turn sptype and iscaiqie codes into text.
            string sql =
" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area,  b.orderId,b.consumption_type,b.getDate,  c.selectday,c.selectTime,c.selectman,c.sptstate,c.id as spid,c.select_order_name,case sptype  when 1 then '看版' when 0 then '选片' else '' end as   sptype,     d.createtime,d.yhjxstate ,d.jxcount,d.tsxcount,d.jxstaff,d.jxday,d.jxremarks,d.id as yhjxid, case d.iscaiqie when 1 then '是'  when 0 then '否' else '' end as iscaiqie,d.registerday    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on  a.customerid=c.customerid and b.orderId=c.orderId   left join sm_yhjxinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1 ";
            // The sort on orderId, selectday and c.id gives a stable row order, which the handlers
            // rely on when they restore the focused row handle after a refresh.
            System.Data.DataTable orderlist = FenlaRa.ContractClient.Client.Instance.exeSql(sql + sqlorder + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgvyhjx.DataSource = orderlist;
            // Totals are rebuilt after every query, so they always match the rows now in the grid.
            GetCount();
        }
        private void GetCount()
        {
            int alldd = 0;
            int alljx = 0, tsx = 0,caiqie=0;
            if (grid_yhjx.DataRowCount > 0)
            {
                // Walks the data rows in view order; empty jxcount or tsxcount values, such as
                // rows with no retouch record, are skipped rather than parsed.
                for (int i = 0; i < grid_yhjx.DataRowCount; i++)
                {
                    if (!string.IsNullOrEmpty(grid_yhjx.GetDataRow(i)["jxcount"].ToString()))
                    {
                        alljx += Convert.ToInt32(grid_yhjx.GetDataRow(i)["jxcount"].ToString() );
                    }
                    if (!string.IsNullOrEmpty(grid_yhjx.GetDataRow(i)["tsxcount"].ToString()))
                    {
                        tsx += Convert.ToInt32(grid_yhjx.GetDataRow(i)["tsxcount"].ToString());
                    }
                    // Counts rows whose iscaiqie text is "是", the text the SQL gives for code 1.
                    if (!string.IsNullOrEmpty(grid_yhjx.GetDataRow(i)["iscaiqie"].ToString()))
                    {
                        if (grid_yhjx.GetDataRow(i)["iscaiqie"].ToString()=="是")
                        {
                            caiqie += 1;
                        }
                    }
                }
            }
            // This is a row count, so an order with two selection records adds two; with rows
            // whose jxcount is 10, empty and 5, the labels read 3 and 15.
            alldd = grid_yhjx.DataRowCount;
            lab_allscount.Text = alldd.ToString();
            label5.Text = alljx.ToString();
            label7.Text = tsx.ToString();
            label9.Text = caiqie.ToString();
        }
        /// <summary>
        /// 行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_yhjx_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows (handle 0 and up) get numbers, so handle 0 shows 1; negative handles
            // keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 样后修片，
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            System.Data.DataRow dr = grid_yhjx.GetFocusedDataRow();
            if (dr != null)
            {
                // The handle is saved before the dialog because the refresh rebinds the grid and
                // resets focus.
                int row = grid_yhjx.FocusedRowHandle;
                // true opens Frm_AddYHJX for a new retouch record built from the focused row.
                Frm_AddYHJX af = new Frm_AddYHJX(dr,true);
                if (af.ShowDialog() == DialogResult.OK)
                {
                    YHJX_orderinfo();
                    // Puts focus back on the same position in the re-sorted result.
                    grid_yhjx.FocusedRowHandle = row;
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_update_Click(object sender, EventArgs e)
        {
            System.Data.DataRow dr = grid_yhjx.GetFocusedDataRow();
            if (dr != null)
            {
                int row = grid_yhjx.FocusedRowHandle;
                string yhjxid = dr["yhjxid"].ToString();
                // An empty yhjxid means the row has no retouch record yet, so it cannot be
                // modified and the user is sent to New.
                if (!string.IsNullOrEmpty(yhjxid))
                {
                    // false opens the same dialog to edit the existing record.
                    Frm_AddYHJX af = new Frm_AddYHJX(dr, false);
                    if (af.ShowDialog() == DialogResult.OK)
                    {
                        YHJX_orderinfo();
                        grid_yhjx.FocusedRowHandle = row;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            DataRow dr = grid_yhjx.GetFocusedDataRow();
            if (dr != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除样后精修吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string yhjxid = dr["yhjxid"].ToString();
                    // Rows without a retouch record are passed over with no message.
                    if (!string.IsNullOrEmpty(dr["yhjxid"].ToString()))
                    {
                        int row = grid_yhjx.FocusedRowHandle;
                        string sql = @" delete from sm_yhjxinfo where id='" + EscapeSql(yhjxid) + "'";
                        System.Collections.Generic.List<string> li = new System.Collections.Generic.List<string>(); li.Add(sql);
                        // The delete goes through bill as a one-statement list; only a true result
                        // leads to the follow-up call and refresh.
                        bool see = ContractClient.Client.Instance.bill(li);
                        if (see)
                        {
                            // Called with the order number after the record is gone, before the
                            // grid is reloaded.
                            ContractClient.Client.Instance.Last_SmYHJX(dr["orderId"].ToString());
                            YHJX_orderinfo();
                            grid_yhjx.FocusedRowHandle = row;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            YHJX_orderinfo();
        }
        /// <summary>
        /// 店面改变是，加载精修人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // Skips null and the "全部" row (code 0000), so picking all shops keeps the staff list
            // already loaded.
            if (cm_shop.EditValue != null&& cm_shop.EditValue.ToString()!= "0000")
            {
                cm_selstaff.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.JBSEL, cm_shop.EditValue.ToString()).Tables[0];
                cm_selstaff.Properties.DisplayMember = "StaffName";
                cm_selstaff.Properties.ValueMember = "StaffID";
                cm_selstaff.Properties.NullText = "";
                // Preselects the operator as the staff filter; this only shows if the operator is
                // in the returned list.
                cm_selstaff.EditValue = ContractClient.Client.Instance.Operater.Staffid;
            }
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by date_type and cm_selstaff: Backspace clears the value to null, which
            // removes that filter from the next query.
            if (e.KeyCode == Keys.Back) (sender as LookUpEdit).EditValue = null;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows, so no dialog opens for an empty result.
            if (grid_yhjx.DataRowCount > 0)
            {
                System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                fileDialog.Title = "导出Excel"; fileDialog.Filter = "Excel文件(*.xls)|*.xls"; fileDialog.FileName = "客户订单";

                System.Windows.Forms.DialogResult result = fileDialog.ShowDialog(this);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                    // Writes the view as it is shown, with the current column layout and display
                    // texts.
                    this.grid_yhjx.ExportToXls(fileDialog.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the file with the program Windows has registered for .xls.
                        System.Diagnostics.Process.Start(fileDialog.FileName);
                    }
                }
            }
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                YHJX_orderinfo();
            }
        }

        private void grid_yhjx_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // sptstate comes back as a code; only its shown text is changed, while sorting and the
            // stored value keep the code.
            if (e.Column.FieldName == "sptstate")
            {
                switch (e.Value.ToString())
                {
                    case "1":
                        e.DisplayText = "已选完";
                        break;
                    case "0":
                        e.DisplayText = "未选完";
                        break;
                    case "2":
                        e.DisplayText = "全未选";
                        break;
                    // Any other value, null included, shows as blank.
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // Overwrites the layout file that the constructors load on the next start.
            grid_yhjx.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the column chooser; changes last only until the next restore unless Save Style
            // is pressed.
            grid_yhjx.ShowCustomization();
        }
    }
}
