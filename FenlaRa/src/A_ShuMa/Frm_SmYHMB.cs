/*
 * A user control that lists customer orders joined with their sm_yhmbinfo rows, filtered by
 * division, shop, date range, designer, state or order number, and shows totals under the grid. On
 * load it fills the lookups, then the shop list, then runs the query. Every search, successful
 * add, edit or delete reruns YHMB_orderinfo, which rebinds the grid and then calls GetCount, so
 * the totals always match the grid's current rows. Adding and editing go through the Frm_AddYHMB
 * dialog, while deleting runs SQL directly here. Column layout can be saved to an XML file that
 * both constructors restore.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmYHMB : UserControl
    {
        Frm_ShuMaItem FSM = null;
        /// <summary>
        /// Applied to grid_yhmb in the Load handler, before any data is bound.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();

        /// <summary>
        /// Path of the saved grid layout, under the application's startup folder; button101 writes
        /// it and the constructors read it.
        /// </summary>
        private string pctitle = Application.StartupPath + "\\CustomerStyle\\Frm_SmYHMBinfo.xml";

        public Frm_SmYHMB()
        {
            InitializeComponent();
            // The saved layout is restored after InitializeComponent, so it overrides the
            // designer's column order, widths and visibility.
            if (File.Exists(pctitle))
            {
                this.grid_yhmb.RestoreLayoutFromXml(pctitle);
            }
        }

        public Frm_SmYHMB(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            if (File.Exists(pctitle))
            {
                this.grid_yhmb.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }

        /// <summary>
        /// Used for every user-supplied value placed inside a quoted SQL literal: null becomes an
        /// empty string, each backslash is doubled and each single quote is doubled, so a'b becomes
        /// a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fills the division, date-type and state lookups and sets both dates to today; it must
        /// run before YHMB_orderinfo, which reads lookUpEdit1.EditValue.
        /// </summary>
        private void BandData()
        {
            DataTable dt = Client.Instance.getBaseSet(BaseAddress.获取店面事业部, null).Tables[0];
            this.lookUpEdit1.Properties.DataSource = dt;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            // The handler is attached only after this initial value is set, so loading the
            // division does not trigger a shop reload; the Load handler loads the shops itself.
            this.lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            this.lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            this.superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            this.superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

            MyDataTable dt_type = new MyDataTable();
            // The keys are not read anywhere below; YHMB_orderinfo switches on the displayed text,
            // so these strings must match its case labels.
            dt_type.Add("0", "选片日期");
            dt_type.Add("1", "分配日期");
            dt_type.Add("2", "完成日期");

            this.date_type.Properties.DataSource = dt_type.Dt;
           this.date_type.Properties.DisplayMember = "value";
            this.date_type.Properties.ValueMember = "key";
            this.date_type.Properties.NullText = "";
            this.date_type.ItemIndex = 0;

            MyDataTable dt4 = new MyDataTable();
            dt4.Add("已完成", "已完成");
            dt4.Add("未完成", "未完成");
            // The empty entry lets the user pick 'no state'; an empty Text makes YHMB_orderinfo
            // skip the state filter.
            dt4.Add("", "");
            this.cm_pbstate.Properties.DataSource = dt4.Dt;
            this.cm_pbstate.Properties.DisplayMember = "value";
            this.cm_pbstate.Properties.ValueMember = "key";
            this.cm_pbstate.EditValue = "";
        }
        /// <summary>
        /// Loads the shops for a division and adds a '全部' row with shop_code 0000; YHMB_orderinfo
        /// recognises that row by its text, and cm_shop_EditValueChanged recognises it by its code.
        /// </summary>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> paramshoptype = new Dictionary<string, string>();
            paramshoptype.Add("brandclass", _business);
            DataTable dt_shop = Client.Instance.getBaseSet(BaseAddress.获取门店数据, paramshoptype).Tables[0];

            DataRow row = dt_shop.NewRow();
            row["id"] = "0";
            row["shop_code"] = "0000";
            row["shop_name"] = "全部";
            row["brandclass"] = "0000";
            dt_shop.Rows.Add(row);

            if (dt_shop.Rows.Count > 0)
            {
                this.cm_shop.Properties.DataSource = dt_shop;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                // Preselects the operator's own shop; setting EditValue raises
                // cm_shop_EditValueChanged, which loads that shop's designers.
                this.cm_shop.EditValue =  Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                this.cm_shop.EditValue = null;
            }
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the division's display text, whereas the Load handler passes the operator's
            // Business value.
            bangdingShopName(this.lookUpEdit1.Text);
        }

        private void Frm_SmYHMB_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(grid_yhmb);
            BandData();
            bangdingShopName(ContractClient.Client.Instance.Operater.Business);
            YHMB_orderinfo();
           
        }

        /// <summary>
        /// Builds a WHERE suffix from the filters and appends it to a fixed query; the fixed query
        /// ends in 'where 1=1', so every condition can begin with ' and'.
        /// </summary>
        private void YHMB_orderinfo()
        {
            string sqlwhere = "";
            // A specific shop filters on b.shop_code; '全部' widens the search to the whole division
            // by matching a.brandid against the selected division id.
            if (this.cm_shop.Text != "全部")
            {
                sqlwhere += " and b.shop_code='"+ SqlText(Convert.ToString(this.cm_shop.EditValue))+ "'";
            }
            else
            {
                sqlwhere += " and a.brandid='" + SqlText(this.lookUpEdit1.EditValue.ToString()) + "'";
            }

            if (string.IsNullOrEmpty(this.txt_order.Text))
            {

                // Dates filter only when a date type is chosen and both date boxes hold text; the
                // range is the two dates inclusive.
                if (this.date_type.EditValue != null && this.superTimeDay1.Text != "" && this.superTimeDay2.Text != "")
                {
                    switch (this.date_type.Text)
                    {
                        case "选片日期":
                            // selectday is compared as yyyyMMdd strings, createtime and mbday in the
                            // yyyy-MM-dd form the add dialog writes; both ends of the range are included.
                            sqlwhere += " and  c.selectday between '" + superTimeDay1.DateTime.ToString("yyyyMMdd") + "' and '" + superTimeDay2.DateTime.ToString("yyyyMMdd") + "'  ";
                            break;

                        case "分配日期":
                            sqlwhere += " and  d.createtime between '" + superTimeDay1.DateTime.ToString("yyyy-MM-dd 00:00:00") + "' and '" + superTimeDay2.DateTime.ToString("yyyy-MM-dd 23:59:59") + "'  ";
                            break;

                        case "完成日期":
                            sqlwhere += " and  d.mbday between '" + superTimeDay1.DateTime.ToString("yyyy-MM-dd") + "' and '" + superTimeDay2.DateTime.ToString("yyyy-MM-dd") + "'  ";
                            break;
                    }


                }
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    // Matches d.mbstaff against the designer's display name, not the StaffID value
                    // member.
                    sqlwhere += " and d.mbstaff='"+ SqlText(this.cm_selstaff.Text) +"'";
                }

                if (!string.IsNullOrEmpty(this.cm_pbstate.Text))
                {
                    sqlwhere += " and d.mbstate='" + SqlText(this.cm_pbstate.Text) + "'";
                }
            }
            else
            {
                // Plain assignment rather than +=: an order-number search discards the shop or
                // division filter as well as all date, designer and state filters, and matches any
                // order whose id contains the text.
                sqlwhere = " and b.orderId like '%"+ SqlText(this.txt_order.Text) +"%'";
            }



            // Orders are inner-joined to customers, and the selection (c) and design (d) tables
            // are left-joined, so an order with no design record still appears with an empty mbid.
            // When a date, designer or state filter targets c or d in WHERE, rows without those
            // joined rows drop out. CONCAT_WS skips nulls when it builds shouji and ordername.
            string sqlstrtype = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji," +
                              " CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital" +
                              ",CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area,  b.orderId" +
                              ",b.consumption_type,b.getDate,  c.selectday,c.sptype,c.sptstate,c.id as spid" +
                              ",    d.mbstate ,d.xgtcount,d.sjcount,d.mbremarks,d.mbday,d.mbstaff,d.id as mbid,d.mb_registerday,d.createtime,d.yixuancount " +
                              "    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid  " +
                              "  left join c_customersp c on  a.customerid=c.customerid and b.orderId=c.orderId" +
                              "   left join sm_yhmbinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1 ";

            DataTable dt_sp = ContractClient.Client.Instance.exeSql(sqlstrtype + sqlwhere + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgv_yhmb.DataSource = dt_sp;

            GetCount();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            DataRow MySelectRow = this.grid_yhmb.GetFocusedDataRow();
            if (MySelectRow != null)
            {
                // Focus is restored by row handle, not by order id, so after a reload with
                // different rows it can land on another order.
                int _row = this.grid_yhmb.FocusedRowHandle; //我在添加前，先记录焦点行
                // The true flag opens the dialog for a new record; the edit button passes false
                // for an existing one.
                Frm_AddYHMB fm = new Frm_AddYHMB(MySelectRow, true);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    YHMB_orderinfo();
                    this.grid_yhmb.FocusedRowHandle = _row; //数据绑定后，利用保存的行号再给出焦点

                }
            }
        }
        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow MySelectRow = this.grid_yhmb.GetFocusedDataRow();
            if (MySelectRow != null)
            {
                int _row = this.grid_yhmb.FocusedRowHandle; //我在添加前，先记录焦点行
                string id = MySelectRow["mbid"].ToString();
                // An empty mbid means the left join found no design record, so there is nothing to
                // edit and the user is told to use New instead.
                if (!string.IsNullOrEmpty(id))
                {
                    Frm_AddYHMB fm = new Frm_AddYHMB(MySelectRow, false);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        YHMB_orderinfo();
                        this.grid_yhmb.FocusedRowHandle = _row; //数据绑定后，利用保存的行号再给出焦点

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
            DataRow MySelectRow = this.grid_yhmb.GetFocusedDataRow();
            if (MySelectRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除样后美编吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string id = MySelectRow["mbid"].ToString();
                    if (!string.IsNullOrEmpty(MySelectRow["mbid"].ToString()))
                    {
                        int _row = this.grid_yhmb.FocusedRowHandle; //我在添加前，先记录焦点行
                        // Deletes only the design record by its id; the order and selection rows
                        // stay, so the order reappears with empty design columns.
                        string sqlIO = " delete from sm_yhmbinfo where id='" + SqlText(id) + "'";
                        List<String> CZato = new List<string>();
                        CZato.Add(sqlIO);
                        bool rs = ContractClient.Client.Instance.bill(CZato);
                        if (rs)
                        {
                            // Runs only after the delete succeeds, and receives the order id of
                            // the row that was removed.
                            ContractClient.Client.Instance.Last_SmYHMB(MySelectRow["orderId"].ToString());
                            YHMB_orderinfo();
                            this.grid_yhmb.FocusedRowHandle = _row; //数据绑定后，利用保存的行号再给出焦点
                        }

                    }
                }
            }


        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            YHMB_orderinfo();
        }
        /// <summary>
        /// 得到统计
        /// </summary>
        private void GetCount()
        {
            int _allscount = 0, _xgtcount = 0, _sjcount = 0,_yixuan=0;
            if (this.grid_yhmb.DataRowCount > 0)
            {
                // Walks the view's data rows, so the totals cover exactly what the grid currently
                // shows. Empty cells, such as DBNull from the left join, are skipped instead of
                // being converted.
                for (int i = 0; i < this.grid_yhmb.DataRowCount; i++)
                {
                    
                    if (!string.IsNullOrEmpty(this.grid_yhmb.GetDataRow(i)["xgtcount"].ToString()))
                    {
                        _xgtcount += Convert.ToInt32(this.grid_yhmb.GetDataRow(i)["xgtcount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(this.grid_yhmb.GetDataRow(i)["sjcount"].ToString()))
                    {
                        _sjcount += Convert.ToInt32(this.grid_yhmb.GetDataRow(i)["sjcount"].ToString());
                    }

                    if (!string.IsNullOrEmpty(this.grid_yhmb.GetDataRow(i)["yixuancount"].ToString()))
                    {
                        _yixuan += Convert.ToInt32(this.grid_yhmb.GetDataRow(i)["yixuancount"].ToString());
                    }

                }
                _allscount = this.grid_yhmb.DataRowCount;
            }

            this.lab_allscount.Text = _allscount.ToString();
            this.label5.Text = _xgtcount.ToString();
            this.label7.Text = _sjcount.ToString();

            this.label9.Text = _yixuan.ToString();
            if (_yixuan > 0)
            {
                // The pick rate is effect images divided by customer picks, times 100, rounded to
                // two places. For example, 10 images and 3 picks gives 333.33%. The rate can
                // exceed 100, and zero picks shows 0%.
                decimal _bfb = Convert.ToDecimal(_xgtcount) / _yixuan * 100;
                this.label11.Text = Math.Round(_bfb, 2).ToString() + "%";
            }
            else
            {
                this.label11.Text = "0%";
            }
        }

        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // For the '全部' row (code 0000) and for null, the designer list keeps its previous
            // contents.
            if (this.cm_shop.EditValue != null && this.cm_shop.EditValue.ToString() != "0000")
            {
                this.cm_selstaff.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.设计师, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                this.cm_selstaff.Properties.NullText = "";
                // Defaults the designer filter to the operator; if the operator is not in this
                // shop's list, the editor shows empty text and the designer filter is skipped.
                this.cm_selstaff.EditValue = ContractClient.Client.Instance.Operater.Staffid;
            }
        }

        /// <summary>
        /// Clearing the value empties the editor's text, which makes YHMB_orderinfo drop the
        /// designer filter.
        /// </summary>
        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            //如果按下backspace键，清空内容
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no rows, so an empty file is never created.
            if (this.grid_yhmb.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Title = "导出Excel";

                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";//设置文件类型

                saveFileDialog.FileName = "客户订单";//设置默认文件名

                DialogResult dialogResult = saveFileDialog.ShowDialog(this);//显示对话框

                if (dialogResult == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();

                    // Exports the grid view as it is displayed, with the current column set and
                    // order, to the chosen path.
                    grid_yhmb.ExportToXls(saveFileDialog.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the exported file with whatever program the system associates with
                        // .xls.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        private void grid_yhmb_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1; negative handles, which the grid uses for rows that are
            // not data rows, are left unnumbered.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString(); ;
            }
        }

        /// <summary>
        /// Enter runs the same search as the query button; an empty box falls back to the other
        /// filters.
        /// </summary>
        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                YHMB_orderinfo();
            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // Saves the current column layout to the file that both constructors restore.
            this.grid_yhmb.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so columns can be shown or hidden before saving the
            // layout.
            this.grid_yhmb.ShowCustomization();
        }
    }
}
