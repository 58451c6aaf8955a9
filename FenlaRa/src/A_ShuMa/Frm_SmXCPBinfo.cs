/*
 * Lists orders with their customer, photo-selection, last finished retouch and album-layout data,
 * and lets staff filter them, create, edit or delete layout records, export the grid and keep a
 * personal grid layout. Load fills the date-type and layout-state pickers, binds business units
 * through BandData, binds shops through bangdingShopName, then runs XCPB_orderinfo, which queries
 * the server and calls GetCount for the footer totals. Every successful add, edit or delete
 * re-runs XCPB_orderinfo and restores the previously focused row handle. The grid layout is read
 * from the XML file at pctitle when the control is built and written there by the save-style
 * button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmXCPBinfo : UserControl
    {
        Frm_ShuMaItem FSM = null;
        /// <summary>
        /// Applied to the grid once in Load through setDgv.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        public Frm_SmXCPBinfo()
        {
            InitializeComponent();
            // pctitle is a field initializer, so it is already set here. Restoring after
            // InitializeComponent lets a saved layout override the designer's column settings.
            if (File.Exists(pctitle))
            {
                grid_xcpb.RestoreLayoutFromXml(pctitle);
            }
        }
         public Frm_SmXCPBinfo(Frm_ShuMaItem fm)
         {
             InitializeComponent();
             if (File.Exists(pctitle))
             {
                 grid_xcpb.RestoreLayoutFromXml(pctitle);
             }
             FSM = fm;
         }
        /// <summary>
        /// The EditValueChanged handler is attached only after the operator's default business unit
        /// is assigned, so that first assignment does not reload the shop list; Load does that load
        /// itself right after.
        /// </summary>
        private void BandData()
        {
            DataTable dt = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.GetBrand, null).Tables[0];
            lookUpEdit1.Properties.DataSource = dt;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;

            superTimeDay1.EditValue = System.DateTime.Now.ToString("yyyy-MM-dd");
            superTimeDay2.EditValue = System.DateTime.Now.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 绑定事业部门下的店名
        /// </summary>
        /// <param name="_business"></param>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("brandclass", _business);
            DataTable dt = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.GetShop, dic).Tables[0];
            // The extra "全部" row is what the other methods key on: cm_shop_EditValueChanged skips
            // staff loading for its shop_code "0000", and XCPB_orderinfo switches to a
            // business-unit filter when its text is shown.
            DataRow ndr = dt.NewRow();
            ndr["id"] = "0";
            ndr["shop_code"] = "0000";
            ndr["shop_name"] = "全部";
            ndr["brandclass"] = "0000";
            dt.Rows.Add(ndr);

            if (dt.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = dt;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                // Defaults to the operator's own shop code; a code absent from this list leaves
                // the editor showing its null text.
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
            // Passes the display text (the brandclass name), not the id, because the shop query is
            // keyed by name; Load likewise passes the operator's Business value.
            bangdingShopName(lookUpEdit1.Text);
        }

        private void Frm_SmXCPBinfo_Load(object sender, EventArgs e)
        {
            // Order matters here: the pickers must be bound before XCPB_orderinfo reads their
            // text, and BandData must set the business unit before the shop list is built.
            gstyle.setDgv(grid_xcpb);
            MyDataTable mt = new MyDataTable();
            mt.Add("0", "选片日期");
            mt.Add("1", "登记日期");
            mt.Add("2", "样后完成日");
            mt.Add("3", "排版日期");
            date_type.Properties.DataSource = mt.Dt;
            date_type.Properties.DisplayMember = "value";
            date_type.Properties.ValueMember = "key";
            date_type.Properties.NullText = "";
            // Index 0 selects 选片日期, so the first query filters on selection date.
            date_type.ItemIndex = 0;

            MyDataTable m = new MyDataTable();
            m.Add("已排完", "已排完");
            m.Add("未排完", "未排完");
            // The empty entry gives a "no state filter" choice, which the initial empty EditValue
            // selects.
            m.Add("", "");
            cm_pbstate.Properties.DataSource = m.Dt;
            cm_pbstate.Properties.DisplayMember = "value";
            cm_pbstate.Properties.ValueMember = "key";
            cm_pbstate.EditValue = "";

            BandData();
            bangdingShopName(ContractClient.Client.Instance.Operater.Business);

            XCPB_orderinfo();
        }

        /// <summary>
        /// Escapes a value for embedding inside single quotes: backslashes are doubled, then
        /// quotes, so O'Brien becomes O''Brien and a\b becomes a\\b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void XCPB_orderinfo()
        {
            //建立WHERE条件
            string if_where = "";
            // Filters by the shop code when a specific shop is shown, otherwise by the
            // business-unit id across all its shops.
            if (cm_shop.Text != "全部")
            {
                if_where += " and b.shop_code='" + SqlText(Convert.ToString(cm_shop.EditValue)) + "'";
            }
            else
            {
                if_where += " and a.brandid='" + SqlText(lookUpEdit1.EditValue.ToString()) + "'";
            }

            // An order number replaces the whole condition, so it drops the shop, date, staff and
            // state filters; typing 123 gives " and b.orderId like '%123%'".
            if (string.IsNullOrEmpty(txt_order.Text))//如果订单为空，则限制日期
            {
                // Matches the date type by its display text; if the text matches no case, no date
                // limit is added. Selection and retouch days are compared as yyyyMMdd strings,
                // while registration and layout times span from 00:00:00 of the first day to
                // 23:59:59 of the second.
                switch (date_type.Text)
                {
                    case "选片日期":
                        if_where += " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                    case "登记日期":
                        if_where += " and  d.createtime between '" + superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                        break;
                    case "样后完成日":
                        if_where += " and  j.jxday between '" + superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                        break;
                    case "排版日期":
                        if_where += " and  d.pbday between '" + superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                        break;

                }

                if (!string.IsNullOrEmpty(cm_selstaff.Text))
                {
                    // Compares the staff display name, not StaffID, with the stored pbstaff.
                    if_where += " and d.pbstaff='" + SqlText(cm_selstaff.Text) + "'";
                }
                if (!string.IsNullOrEmpty(cm_pbstate.Text))
                {
                    if_where += " and d.pbstate='" + SqlText(cm_pbstate.Text) + "'";
                }
            }
            else
            {
                if_where = " and b.orderId like '%" + SqlText(txt_order.Text) + "%'";
            }

            // The left joins keep orders that have no selection, retouch or layout row, leaving
            // those columns null; the retouch join takes only the last finished retouch. An empty
            // pbid therefore means no layout record yet, which the edit and delete buttons rely
            // on.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area,  b.orderId,b.consumption_type,b.getDate,  c.selectday,c.sptype,c.sptstate,c.id as spid,    j.jxday,j.jxstaff,j.yhjxstate,    d.rccount,d.pbpcount,d.pbstaff,d.pbday,d.pbremarks,d.createtime,d.pbstate,d.id as pbid ,d.createtime   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on  a.customerid=c.customerid and b.orderId=c.orderId   left join sm_yhjxinfo j on b.orderId=j.orderId and c.id=j.spid and j.islast=1 and j.yhjxstate='已修完'   left join sm_xcpbinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1  ";


            // Sorted by order, then selection day and selection id, so several selections of one
            // order stay together.
            DataSet ds = ContractClient.Client.Instance.exeSql(sql+if_where+" order by b.orderId, c.selectday,c.id  asc ");
            dgvxcpb.DataSource = ds.Tables[0];
            GetCount();

        }

        /// <summary>
        /// Sums rccount and pbpcount over the rows the view holds, skipping empty cells (null
        /// values give empty text); rows with 20, null and 15 layout pieces total 35. A non-integer
        /// value would make Convert.ToInt32 throw.
        /// </summary>
        private void GetCount()
        {
            int scounts = 0;//数量
            int rccount = 0;
            int rcpcount = 0;
            if (grid_xcpb.DataRowCount > 0)
            {
                for (int i = 0; i < grid_xcpb.DataRowCount; i++)
                {
                    if (!string.IsNullOrEmpty(grid_xcpb.GetDataRow(i)["rccount"].ToString()))
                    {
                        rccount = rccount + Convert.ToInt32(grid_xcpb.GetDataRow(i)["rccount"].ToString());
                    }

                    if (!string.IsNullOrEmpty(grid_xcpb.GetDataRow(i)["pbpcount"].ToString()))
                    {
                        rcpcount = rcpcount + Convert.ToInt32(grid_xcpb.GetDataRow(i)["pbpcount"].ToString());
                    }
                }
            }
            scounts = grid_xcpb.DataRowCount;
            lab_allscount.Text = scounts.ToString();
            label5.Text = rccount.ToString();
            label7.Text = rcpcount.ToString();
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            XCPB_orderinfo();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Opens the dialog in new mode for the focused row whether or not it already has a
            // layout record.
            DataRow dr = grid_xcpb.GetFocusedDataRow();
            if (dr != null)
            {
                int rowhand = grid_xcpb.FocusedRowHandle;
                Frm_AddXCPB fw = new Frm_AddXCPB(dr, true);
                if (fw.ShowDialog() == DialogResult.OK)
                {
                    XCPB_orderinfo();
                    // Restores by position, so if the re-query changes row order or count the
                    // focus can land on another order.
                    grid_xcpb.FocusedRowHandle = rowhand;
                }
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow dr = grid_xcpb.GetFocusedDataRow();
            if (dr != null)
            {
                int rowhand = grid_xcpb.FocusedRowHandle;
                string pbid = dr["pbid"].ToString();
                // Editing needs an existing layout record; rows without pbid are sent to the
                // create button instead.
                if (!string.IsNullOrEmpty(dr["pbid"].ToString()))
                {
                    Frm_AddXCPB fw = new Frm_AddXCPB(dr,false);
                    if (fw.ShowDialog() == DialogResult.OK)
                    {
                        XCPB_orderinfo();
                        grid_xcpb.FocusedRowHandle = rowhand;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }

            }
        }

        private void btn_cancels_Click(object sender, EventArgs e)
        {
            DataRow dr = grid_xcpb.GetFocusedDataRow();
            if (dr != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除相册排版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string pbid = dr["pbid"].ToString();
                    // A row without a layout record is ignored silently after the confirmation.
                    if (!string.IsNullOrEmpty(dr["pbid"].ToString()))
                    {
                        int rowhand = grid_xcpb.FocusedRowHandle;
                       
                        string sql = " delete from sm_xcpbinfo where id='"+SqlText(pbid)+"'";
                        List<string> list = new List<string>();
                        list.Add(sql);

                        // The delete runs through bill as a one-statement list; only on success is
                        // Last_SmXCPB called for the order and the grid reloaded.
                        bool b = ContractClient.Client.Instance.bill(list);
                        if (b)
                        {
                            ContractClient.Client.Instance.Last_SmXCPB(dr["orderId"].ToString());
                            XCPB_orderinfo();
                            grid_xcpb.FocusedRowHandle = rowhand;
                        }
                    }
                }

            }
        }

        private void grid_xcpb_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1; negative handles such as group rows keep their default
            // text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt =null;
            if (cm_shop.EditValue != null)
            {
                // The staff list is loaded only for a specific shop; choosing 全部 or clearing the
                // shop keeps the previous list.
                if (cm_shop.EditValue.ToString() != "0000")
                {
                    dt = ContractClient.Client.Instance.getPersonDuty(PersonDuty.DZL, cm_shop.EditValue.ToString()).Tables[0];
                    cm_selstaff.Properties.DataSource = dt;
                    cm_selstaff.Properties.DisplayMember = "StaffName";
                    cm_selstaff.Properties.ValueMember = "StaffID";
                    cm_selstaff.Properties.NullText = "";

                    // Defaults to the operator; if that id is not in the shop's list the editor
                    // shows blank text.
                    cm_selstaff.EditValue = ContractClient.Client.Instance.Operater.Staffid;
                }
            }
                
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                DevExpress.XtraEditors.LookUpEdit cmsender = (DevExpress.XtraEditors.LookUpEdit)sender;
                // Backspace clears the staff to null, which leaves the text empty so
                // XCPB_orderinfo adds no staff filter.
                cmsender.EditValue = null;
            }
        }

        private void btn_daorul_Click(object sender, EventArgs e)
        {
            if (grid_xcpb.DataRowCount > 0)
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Title = "导出Excel";
                fileDialog.Filter = "Excel文件(*.xls)|*.xls";
                fileDialog.FileName = "客户订单";//缺省文件名
                DialogResult result = fileDialog.ShowDialog(this);//显示文件保存对话框
                if (result == DialogResult.OK)
                {
                    XlsExportOptions xlsoptions = new XlsExportOptions();
                    // Exports the view as displayed, with its visible columns, filters and
                    // sorting, to the chosen .xls path.
                    this.grid_xcpb.ExportToXls(fileDialog.FileName);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the system associates with it.
                        Process.Start(fileDialog.FileName);
                    }
                }
            }
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                XCPB_orderinfo();
            }
        }
        /// <summary>
        /// Shared by both constructors, which restore from it, and the save-style button, which
        /// writes to it.
        /// </summary>
        private string pctitle = Application.StartupPath + "\\CustomerStyle\\Frm_SmXCPBinfo.xml";
        private void button101_Click(object sender, EventArgs e)
        {
            this.grid_xcpb.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the column chooser, so hidden columns such as 客户姓名 or 拍照日期 can be shown and
            // then kept with 保存样式.
            grid_xcpb.ShowCustomization();
        }
    }
}
