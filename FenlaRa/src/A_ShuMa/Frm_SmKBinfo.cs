/*
 * Shows each customer order together with its photo-selection records and their sm_kanbaninfo
 * proofing rows in grid_kanban. The rows can be filtered by brand or shop, a date field, proofing
 * staff and state, or by an order-number fragment. Load fills the lookups and runs
 * KanBan_orderinfo once. The query, add, update and delete actions all end by calling
 * KanBan_orderinfo again, which rebuilds the grid source and pushes the unfinished count to
 * FSM.lab_smkb. Creating and editing go through the Frm_AddKBinfo dialog, and the grid layout is
 * kept in an XML file under the startup path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    /// <summary>
    /// 数码校稿看版：列出选片记录及其 sm_kanbaninfo 校稿信息，新建、修改、删除、导出
    /// </summary>
    public partial class Frm_SmKBinfo : UserControl
    {
        /// <summary>
        /// Owning item: KanBan_orderinfo writes the unfinished count into its lab_smkb, so it must
        /// be set before any query runs, including the one in Load.
        /// </summary>
        Frm_ShuMaItem FSM = null;
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Layout file shared by the constructor, which restores it when it exists, and
        /// button101_Click, which overwrites it.
        /// </summary>
        string pctitle = Application.StartupPath + @"\CustomerStyle\Frm_SmKBinfo.xml";

        public Frm_SmKBinfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            // On first run no layout has been saved yet, so the designer layout stays.
            if (File.Exists(pctitle))
            {
                this.grid_kanban.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }

        private static string SqlText(string value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a single-quoted
            // SQL literal; for example O'Neil becomes O''Neil. Null yields an empty string, so an
            // unset lookup filters on ''.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_SmKBinfo_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(this.grid_kanban);
            // KanBan_orderinfo switches on the display text, not the key, so these captions must
            // match its case labels exactly.
            MyDataTable md = new MyDataTable();
            md.Add("0", "看版日期");
            md.Add("1", "登记日期");
            md.Add("2", "完成日期");
            this.date_type.Properties.DataSource = md.Dt;
            this.date_type.Properties.DisplayMember = "value";
            this.date_type.Properties.ValueMember = "key";
            this.date_type.Properties.NullText = "";
            // Selects 看版日期 as the default date field.
            this.date_type.ItemIndex = 0;
            MyDataTable md2 = new MyDataTable();
            md2.Add("已完成", "已完成");
            md2.Add("未完成", "未完成");
            // The empty entry, chosen below, means no state filter, because KanBan_orderinfo skips
            // an empty cm_kbstate text.
            md2.Add("", "");
            this.cm_kbstate.Properties.DataSource = md2.Dt;
            this.cm_kbstate.Properties.DisplayMember = "value";
            this.cm_kbstate.Properties.ValueMember = "key";
            this.cm_kbstate.EditValue = "";
            this.lookUpEdit1.Properties.DataSource = Client.Instance.getBaseSet(BaseAddress.获取店面事业部, null).Tables[0];
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            // Defaults to the operator's own brand class.
            this.lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            // Subscribed only after the initial value is set, so that assignment does not trigger
            // a second shop rebinding.
            this.lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            // Shops are loaded for the operator's business before the first query so that cm_shop
            // already has a value for the shop filter.
            bangdingShopName(Client.Instance.Operater.Business);
            KanBan_orderinfo();
        }

        /// <summary>
        /// 查询门店，末尾加“全部”
        /// </summary>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("brandclass", _business);
            DataTable dt = Client.Instance.getBaseSet(BaseAddress.获取门店数据, dic).Tables[0];
            // The 全部 row is appended last with code 0000; KanBan_orderinfo recognises it by its
            // text and cm_shop_EditValueChanged by its code.
            DataRow dr = dt.NewRow();
            dr["id"] = "0";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["brandclass"] = "0000";
            dt.Rows.Add(dr);
            this.cm_shop.Properties.DataSource = dt;
            this.cm_shop.Properties.DisplayMember = "shop_name";
            this.cm_shop.Properties.ValueMember = "shop_code";
            this.cm_shop.EditValue = Client.Instance.Operater.Shopcode;
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the displayed brandclass text, not the id value, as the business filter for
            // the shop list.
            bangdingShopName(this.lookUpEdit1.Text);
        }

        /// <summary>
        /// 绑定校稿人员
        /// </summary>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // For 全部 or no shop the staff list is left as it was, since there is no single shop to
            // ask for proofing staff.
            if (this.cm_shop.EditValue != null && this.cm_shop.EditValue.ToString() != "0000")
            {
                this.cm_selstaff.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.校稿, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                this.cm_selstaff.Properties.NullText = "";
                // Defaults the staff filter to the operator; Backspace clears it (see
                // cm_selstaff_KeyDown).
                this.cm_selstaff.EditValue = Client.Instance.Operater.Staffid;
            }
        }

        /// <summary>
        /// 查询选片记录及校稿信息；未看完（kanbanstate 不为 1）的条数写到菜单的 lab_smkb
        /// </summary>
        private void KanBan_orderinfo()
        {
            string sqlwhere = "";
            // With a specific shop the brand is not checked; with 全部 the filter falls back to
            // every order whose brandid is the selected brand class id.
            if (this.cm_shop.Text != "全部")
            {
                sqlwhere += " and b.shop_code='" + SqlText(Convert.ToString(this.cm_shop.EditValue)) + "'";
            }
            else
            {
                sqlwhere += " and a.brandid='" + SqlText(Convert.ToString(this.lookUpEdit1.EditValue)) + "'";
            }
            // Date, staff and state filters apply only when no order number is typed.
            if (string.IsNullOrEmpty(this.txt_order.Text))
            {
                switch (this.date_type.Text)
                {
                    case "看版日期":
                        // Each date column is compared in its own text form: kanbanriqi as
                        // yyyyMMdd, createtime over the whole day from 00:00:00 to 23:59:59, and
                        // kanbanday as yyyy-MM-dd. A date_type text that matches no case adds no
                        // date filter.
                        sqlwhere += " and c.kanbanriqi between '" + this.superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyyMMdd") + "'";
                        break;
                    case "登记日期":
                        sqlwhere += " and d.createtime between '" + this.superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'";
                        break;
                    case "完成日期":
                        sqlwhere += " and d.kanbanday between '" + this.superTimeDay1.DateTime.ToString("yyyy-MM-dd") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyy-MM-dd") + "'";
                        break;
                }
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    // Matches the staff display name, not StaffID, against d.kanbanstaff.
                    sqlwhere += " and d.kanbanstaff='" + SqlText(this.cm_selstaff.Text) + "'";
                }
                if (!string.IsNullOrEmpty(this.cm_kbstate.Text))
                {
                    sqlwhere += " and d.kbstate='" + SqlText(this.cm_kbstate.Text) + "'";
                }
            }
            else
            {
                // Assignment, not append: an order-number search also replaces the shop or brand
                // filter, so it spans all shops.
                sqlwhere = " and b.orderId like '%" + SqlText(this.txt_order.Text) + "%'";
            }
            // The left joins keep orders with no selection record and selections with no proofing
            // row; such rows carry null c or d columns, and an empty smkbid marks a row without
            // proofing info. The where 1=1 lets every filter start with " and".
            string sql = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.area,"
                + " b.orderId,b.consumption_type,b.getDate, c.selectday,c.sptype,c.sptstate,c.id as spid,c.kanbanriqi,c.kanbanshijian,c.kanbanstate,"
                + " d.kbstate,d.jxcount,d.sjcount,d.kanbanstaff,d.kanbanday,d.kanbanremarks,d.id as smkbid,d.createtime"
                + " from c_customerinfo a join c_customerorder b on a.customerid=b.customerid"
                + " left join c_customersp c on a.customerid=c.customerid and b.orderId=c.orderId"
                + " left join sm_kanbaninfo d on b.orderId=d.orderId and c.id=d.spid where 1=1 ";
            DataTable dt = Client.Instance.exeSql(sql + sqlwhere + " order by b.orderId, c.kanbanriqi,c.id asc ").Tables[0];
            this.gdvkanban.DataSource = dt;
            this.lab_allscount.Text = dt.Rows.Count.ToString();
            // Rows whose kanbanstate is anything but '1', including nulls from the left join,
            // count as unfinished.
            this.lab_count.Text = dt.Select(" kanbanstate <>'1' or kanbanstate is null ").Length.ToString();
            FSM.lab_smkb.Text = this.lab_count.Text;
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            KanBan_orderinfo();
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                KanBan_orderinfo();
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            DataRow row = this.grid_kanban.GetFocusedDataRow();
            if (row != null)
            {
                // The handle is saved because the reload replaces the data source. Restoring it
                // refocuses the same position, which is the same record only if the row order is
                // unchanged.
                int r = this.grid_kanban.FocusedRowHandle;
                Frm_AddKBinfo fa = new Frm_AddKBinfo(row, true);
                // Reloads only when the dialog reports OK.
                if (fa.ShowDialog() == DialogResult.OK)
                {
                    KanBan_orderinfo();
                    this.grid_kanban.FocusedRowHandle = r;
                }
            }
        }

        /// <summary>
        /// 修改：没有校稿信息的行提示新建
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow row = this.grid_kanban.GetFocusedDataRow();
            if (row != null)
            {
                int r = this.grid_kanban.FocusedRowHandle;
                // Only rows that already have a proofing record can be edited.
                if (!string.IsNullOrEmpty(row["smkbid"].ToString()))
                {
                    Frm_AddKBinfo fa = new Frm_AddKBinfo(row, false);
                    if (fa.ShowDialog() == DialogResult.OK)
                    {
                        KanBan_orderinfo();
                        this.grid_kanban.FocusedRowHandle = r;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// 删除校稿信息，再重设该订单的最后一条
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            DataRow row = this.grid_kanban.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定要删除校稿看版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string id = row["smkbid"].ToString();
                    // Rows without a proofing record do nothing after the confirmation.
                    if (!string.IsNullOrEmpty(id))
                    {
                        int r = this.grid_kanban.FocusedRowHandle;
                        List<string> list = new List<string>();
                        list.Add(" delete from sm_kanbaninfo where id='" + SqlText(id) + "'");
                        // Last_SmKB runs only when the delete batch reports success; the dialog
                        // instance is created just to call it and is disposed straight after.
                        if (Client.Instance.bill(list))
                        {
                            using (Frm_AddKBinfo fa = new Frm_AddKBinfo())
                            {
                                fa.Last_SmKB(row["orderId"].ToString());
                            }
                            KanBan_orderinfo();
                            this.grid_kanban.FocusedRowHandle = r;
                        }
                    }
                }
            }
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the staff selection so that the next query drops the staff filter.
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Export is skipped when the grid has no rows.
            if (this.grid_kanban.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog.FileName = "客户订单";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.grid_kanban.ExportToXls(saveFileDialog.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the shell associates with .xls.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        private void grid_kanban_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1; negative handles, such as group rows, keep their default
            // indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 保存样式
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            this.grid_kanban.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// 自定义样式
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the column chooser; the resulting layout persists only after button101_Click
            // saves it.
            this.grid_kanban.ShowCustomization();
        }
    }
}
