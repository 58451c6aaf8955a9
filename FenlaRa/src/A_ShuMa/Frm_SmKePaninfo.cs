/*
 * A user control that lists orders joined with their disc-burning records, filters them by
 * division, shop, date range, burner, state or order number, and lets the user create, edit,
 * delete and export those records. On load it fills the lookups, then BandData and
 * bangdingShopName chain division to shop, and cm_shop's change event loads the staff list for the
 * chosen shop. Every filter change is read only when KePan_orderinfo runs, which builds a SQL
 * WHERE string from the current control text and rebinds the grid. After each create, edit or
 * delete the grid is reloaded and focus is put back by row handle. Grid column layout is saved to
 * and restored from an XML file under the startup path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmKePaninfo : UserControl
    {
        /// <summary>
        /// Receives the not-done count on every query, so KePan_orderinfo needs this set through
        /// the second constructor.
        /// </summary>
        Frm_ShuMaItem FSM = null;
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Per-user grid layout file, shared by both constructors (restore) and button101_Click
        /// (save).
        /// </summary>
        string pctitle = Application.StartupPath + @"\CustomerStyle\Frm_SmKePaninfo.xml";

        public Frm_SmKePaninfo()
        {
            InitializeComponent();
            // The restore runs after InitializeComponent so the grid columns already exist; with
            // no saved file the designer layout stays.
            if (File.Exists(pctitle))
            {
                this.grid_kepan.RestoreLayoutFromXml(pctitle);
            }
        }
        public Frm_SmKePaninfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            if (File.Exists(pctitle))
            {
                this.grid_kepan.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }

        /// <summary>
        /// 绑定数据装载
        /// </summary>
        private void BandData()
        {
            // The division lookup shows brandclass but stores id, and that id is what
            // KePan_orderinfo filters on as a.brandid when the shop is "全部".
            DataTable _brand = ContractClient.Client.Instance.getBaseSet(BaseAddress.BaseAddress页_事业部, null).Tables[0];
            this.lookUpEdit1.Properties.DataSource = _brand;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            this.lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            // The handler is attached only after the operator's division is set, so that first
            // assignment does not reload shops; the load handler loads them itself.
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.LookUpEdit1_EditValueChanged);
            //设置查询默认时间
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 查询门店
        /// </summary>
        /// <param name="_business">事业部</param>
        private void bangdingShopName(string _business)
        {
            // Loads the shops of one division, keyed by brandclass text, and appends a "全部" row
            // whose shop_code is 0000 so the user can search the whole division.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("brandclass", _business);
            DataTable dt = ContractClient.Client.Instance.getBaseSet(BaseAddress.BaseAddress页_门店查询, dic).Tables[0];
            //添加“全部”选项
            DataRow dr = dt.NewRow();
            dr["id"] = "0";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["brandclass"] = "0000";
            dt.Rows.Add(dr);
            if (dt.Rows.Count > 0)
            {
                this.cm_shop.Properties.DataSource = dt;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                // Selecting the operator's shop code raises cm_shop_EditValueChanged, which fills
                // the staff list for that shop.
                this.cm_shop.EditValue = ContractClient.Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                this.cm_shop.EditValue = null;
            }
        }

        /// <summary>
        /// 转换门店
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the displayed division text, not the id, because the shop query is keyed on
            // brandclass.
            bangdingShopName(this.lookUpEdit1.Text);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_SmKePaninfo_Load(object sender, EventArgs e)
        {
            // Lookups are filled before BandData and bangdingShopName because KePan_orderinfo, run
            // last, reads date_type and cm_pbstate text.
            gstyle.setDgv(this.grid_kepan);
            MyDataTable md = new MyDataTable();
            md.Add("0", "选片日期");
            md.Add("1", "登记日期");
            md.Add("2", "完成日期");
            this.date_type.Properties.DataSource = md.Dt;
            this.date_type.Properties.DisplayMember = "value";
            this.date_type.Properties.ValueMember = "key";
            this.date_type.Properties.NullText = "";
            // Index 0 selects the first entry, so by default the date range filters on the
            // selection day.
            this.date_type.ItemIndex = 0;
            MyDataTable md2 = new MyDataTable();
            md2.Add("已完成", "已完成");
            md2.Add("未完成", "未完成");
            // The empty entry lets the state filter be cleared; an empty cm_pbstate text adds no
            // state condition.
            md2.Add("", "");
            this.cm_pbstate.Properties.DataSource = md2.Dt;
            this.cm_pbstate.Properties.DisplayMember = "value";
            this.cm_pbstate.Properties.ValueMember = "key";
            this.cm_pbstate.EditValue = "";
            BandData();
            bangdingShopName(ContractClient.Client.Instance.Operater.Business);
            KePan_orderinfo();
        }

        /// <summary>
        /// 单击查询
        /// </summary>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            KePan_orderinfo();
        }

        /// <summary>
        /// 转义SQL字符串
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles backslashes and single quotes so a value stays inside its quoted SQL
            // literal, e.g. O'Neil becomes O''Neil; null gives an empty string.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region --相册设计排版信息--
        /// <summary>
        /// 查询作业流程订单
        /// </summary>
        private void KePan_orderinfo()
        {

            string sqlwhere = "";
            // With a real shop selected it filters by shop code; with "全部" it falls back to the
            // whole selected division.
            if (this.cm_shop.Text != "全部")
            {
                sqlwhere += " and b.shop_code='" + SqlText(Convert.ToString(this.cm_shop.EditValue)) + "'";
            }
            else
            {
                sqlwhere += " and a.brandid='" + SqlText(this.lookUpEdit1.EditValue.ToString()) + "'";
            }
            // Date, staff and state filters apply only when no order number is typed.
            if (string.IsNullOrEmpty(this.txt_order.Text))
            {
                //选片日期
                if (this.date_type.Text == "选片日期")
                {
                    // selectday is compared as an eight-digit string, so 2010-10-20 becomes
                    // 20101020 and the range is inclusive at both ends.
                    DateTime dt11 = Convert.ToDateTime(this.superTimeDay1.Text);//选取时间2010-10-20  yyyyMMdd格式化后为20101020
                    DateTime dt22 = Convert.ToDateTime(this.superTimeDay2.Text);
                    sqlwhere += " and  c.selectday between '" + dt11.ToString("yyyyMMdd") + "' and '" + dt22.ToString("yyyyMMdd") + "'  ";
                }
                else if (this.date_type.Text == "登记日期")
                {
                    // Times run from 00:00:00 to 23:59:59 so both end days are fully covered.
                    sqlwhere += " and  d.createtime between '" + this.superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                }
                else if (this.date_type.Text == "完成日期")
                {
                    sqlwhere += " and  d.kpday between '" + this.superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + this.superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                }
                // Filters by the burner's displayed name, not by the StaffID value member.
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    sqlwhere += " and d.kpstaff='" + SqlText(this.cm_selstaff.Text) + "'";
                }
                if (!string.IsNullOrEmpty(cm_pbstate.Text))
                {
                    sqlwhere += " and d.kpstate='" + SqlText(this.cm_pbstate.Text) + "'";
                }
            }
            else
            {
                // Plain assignment rather than append, so an order-number search discards the shop
                // and division filter and matches any order containing the text.
                sqlwhere = " and b.orderId like '%" + SqlText(this.txt_order.Text) + "%'";
            }
            // Left joins keep orders with no selection or disc record; c.islast=1 keeps only the
            // latest selection row, and kpid stays null until a disc record exists.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area,  b.orderId,b.consumption_type,b.getDate,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.kpstaff ,d.kpstate,d.kpday,d.kpphotocount,d.kpremarks,d.id as kpid,d.kpfilesize,d.createtime       from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on a.customerid=c.customerid and  b.orderId=c.orderId and c.islast=1   left join sm_kepaninfo d on b.orderId=d.orderId    where 1=1 ";
            DataSet ds = ContractClient.Client.Instance.exeSql(sql + sqlwhere + " order by b.orderId, c.selectday,c.id  asc ");
            this.gdvkepan.DataSource = ds.Tables[0];
            this.lab_allscount.Text = ds.Tables[0].Rows.Count.ToString();
            // Counts rows not yet marked 已完成, including those with no disc record at all (null
            // state).
            DataRow[] rows = ds.Tables[0].Select(" kpstate <>'已完成' or  kpstate is null  ");
            if (rows.Length != 0)
                this.lab_count.Text = rows.Length.ToString();
            else this.lab_count.Text = "0";
            // Throws if FSM was never set, as with the parameterless constructor.
            FSM.lab_kp.Text = this.lab_count.Text;
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {

            // Opens the editor for the focused row regardless of whether it already has a disc
            // record; nothing happens with no focused row.
            DataRow row = this.grid_kepan.GetFocusedDataRow();
            if (row != null)
            {
                int r = this.grid_kepan.FocusedRowHandle;
                Frm_AddKePan fa = new Frm_AddKePan(row, true);
                if (fa.ShowDialog() == DialogResult.OK)
                {
                    KePan_orderinfo();
                    // Focus goes back by handle, so after the reload it lands on whatever row now
                    // sits at that position.
                    this.grid_kepan.FocusedRowHandle = r;
                }
            }

        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {

            DataRow row = this.grid_kepan.GetFocusedDataRow();
            if (row != null)
            {

                int r = this.grid_kepan.FocusedRowHandle;
                string id = row["kpid"].ToString();
                // kpid is empty when the left join found no disc record; editing then is refused
                // and the user is told to create one first.
                if (!string.IsNullOrEmpty(row["kpid"].ToString()))
                {
                    Frm_AddKePan fa = new Frm_AddKePan(row, false);
                    if (fa.ShowDialog() == DialogResult.OK)
                    {
                        KePan_orderinfo();
                        this.grid_kepan.FocusedRowHandle = r;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {


            DataRow row = this.grid_kepan.GetFocusedDataRow();
            if (row != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(@"确定要删除相册排版吗", "系统提示",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string id = row["kpid"].ToString();
                    // Rows without a disc record have nothing to delete, so confirming does
                    // nothing for them.
                    if (!string.IsNullOrEmpty(row["kpid"].ToString()))
                    {
                        int r = this.grid_kepan.FocusedRowHandle;
                        string sql = " delete from sm_kepaninfo where id='" + SqlText(id) + "'";
                        List<string> list = new List<string>();
                        list.Add(sql);
                        // The delete goes through bill as a one-statement list; only on success is
                        // Last_SmKP called with the order id and the grid reloaded.
                        bool fa = ContractClient.Client.Instance.bill(list);
                        if (fa)
                        {
                            ContractClient.Client.Instance.Last_SmKP(row["orderId"].ToString());
                            KePan_orderinfo();
                            this.grid_kepan.FocusedRowHandle = r;
                        }

                    }
                }
            }
        }
        #endregion

        #region --GridView 序号--
        /// <summary>
        /// 序列
        /// </summary>
        private void grid_kepan_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 (handle 0 shows 1); negative handles are left untouched.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        /// <summary>
        /// 绑定人员
        /// </summary>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // The 0000 code of the "全部" row skips loading, leaving the previous staff list in
            // place.
            if (this.cm_shop.EditValue != null && this.cm_shop.EditValue.ToString() != "0000")
            {
                this.cm_selstaff.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.IDC选片负责, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                this.cm_selstaff.Properties.NullText = "";
                // Defaults the burner filter to the operator, so a query filters by that person's
                // name until the box is cleared.
                this.cm_selstaff.EditValue = ContractClient.Client.Instance.Operater.Staffid;
            }
        }

        /// <summary>
        /// 按回退键情空下拉框
        /// </summary>
        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace empties the lookup, and the resulting empty text drops the burner filter
            // from the query.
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
            // Export runs only when the grid holds at least one data row.
            if (this.grid_kepan.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog.FileName = "客户订单";
                DialogResult dr = saveFileDialog.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    // Writes the grid view as shown, so hidden columns and the current layout
                    // shape the file.
                    this.grid_kepan.ExportToXls(saveFileDialog.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(@"导出成功！是否打开文件？", "系统提示",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        //默认执行exc文件
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);

                    }
                }

            }

        }

        /// <summary>
        /// 回车查询订单号
        /// </summary>
        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the query, where a non-empty order number overrides every other
                // filter.
                KePan_orderinfo();
            }
        }


        /// <summary>
        /// 保存样式
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            // Overwrites the layout file that both constructors restore from on the next open.
            this.grid_kepan.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// 自定义样式
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the column chooser; changes last only for this session unless saved with
            // button101.
            this.grid_kepan.ShowCustomization();
        }


    }
}
