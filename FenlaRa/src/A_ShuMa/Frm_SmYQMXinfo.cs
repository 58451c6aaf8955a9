/*
 * Lists retouching records per order, built by joining customer, order, photo and sm_yqmxinfo rows
 * and filtered by division, shop, date type and range, retoucher, or order number. On load the
 * control styles the grid, fills the division and date-type pickers, binds shops for the
 * operator's business and then runs YQMX_orderinfo. Changing the division rebinds the shops, and
 * changing the shop rebinds the retoucher list. The query reruns after a search, after Enter in
 * the order box, and after each confirmed add, edit or delete, with the focused row handle put
 * back afterwards. It also writes the unfinished count into FSM.lab_yqmx. Only the constructor
 * taking a Frm_ShuMaItem assigns FSM.
 */
using DevExpress.XtraEditors.Controls;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DorvaTixControls;


namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmYQMXinfo : UserControl
    {
        /// <summary>
        /// Parent item whose lab_yqmx label receives the unfinished count on every query; it stays
        /// null when the parameterless constructor is used.
        /// </summary>
        Frm_ShuMaItem FSM = null;
        /// <summary>
        /// Applied to grid_yqmx through setDgv in Load, before any data is bound.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        //保存当前样式的文件
        string pctitle = Application.StartupPath + "\\CustomerStyle\\Frm_SmYQMXinfo.xml";
        /// <summary>
        /// 样前美修页面
        /// </summary>
        public Frm_SmYQMXinfo()
        {
            InitializeComponent();

            // The saved layout is restored after InitializeComponent, so it overrides the
            // designer's column order, widths and visibility; with no saved file the designer
            // layout stays.
            if (System.IO.File.Exists(pctitle))
            {
                //恢复当前文件存在样式
                grid_yqmx.RestoreLayoutFromXml(pctitle);
            }
        }
        /// <summary>
        /// 样前美修页面
        /// </summary>
        public Frm_SmYQMXinfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            if (System.IO.File.Exists(pctitle))
            {
                //恢复当前文件存在样式
                grid_yqmx.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }
        /// <summary>
        /// 绑定
        /// </summary>
        void BandData()
        {
            //BaseAddress.BrandClass表示品牌类型信息
            DataTable second_dt = ContractClient.Client.Instance.getBaseSet(BaseAddress.BrandClass, null).Tables[0];
            // Divisions are shown by name and keyed by id; the default is the operator's
            // Brandclass_id.
            lookUpEdit1.Properties.DataSource = second_dt;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            // The handler is attached only after EditValue is set, so the initial assignment does
            // not fire bangdingShopName; Load binds the shops explicitly instead.
            lookUpEdit1.EditValueChanged += new EventHandler(LookUpEdit1_EditValueChanged);

            MyDataTable dt = new MyDataTable();
            // Key and value are the same label because YQMX_orderinfo switches on
            // cm_datatype.Text, so these strings must match its case labels exactly.
            dt.Add("订单日期", "订单日期");
            dt.Add("拍照日期", "拍照日期");
            cm_datatype.Properties.DataSource = dt.Dt;
            cm_datatype.Properties.DisplayMember = "value";
            cm_datatype.Properties.ValueMember = "key";
            cm_datatype.EditValue = "拍照日期";

            // Both ends default to today, giving a one-day range; YQMX_orderinfo reparses the Text
            // and reformats it as yyyyMMdd.
            superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 绑定门店
        /// </summary>
        /// <param name="_business"></param>
        void bangdingShopName(string _business)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Load passes the operator's Business here, while a division change passes
            // lookUpEdit1.Text, the display name rather than the id.
            dic.Add("brandclass", _business);
            DataTable result = ContractClient.Client.Instance.getBaseSet(BaseAddress.ShopMessage, dic).Tables[0];
            // The appended "全部" row with shop_code "0000" means all shops. YQMX_orderinfo then
            // filters by division instead of shop, and cm_shop_EditValueChanged skips loading
            // staff for it.
            DataRow dr = result.NewRow();
            dr["id"] = "0";
            dr["shop_code"] = "0000";
            dr["shop_name"] = "全部";
            dr["brandclass"] = "0000";
            result.Rows.Add(dr);
            if (result.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = result;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }
        /// <summary>
        /// 事业部改变时绑定门店
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            bangdingShopName(lookUpEdit1.Text);
        }
        private void Frm_SmYQMXinfo_Load(object sender, EventArgs e)
        {

            // Order matters: the grid is styled first, then the pickers are filled. Binding shops
            // fires cm_shop_EditValueChanged, which loads the staff list. Only then does the query
            // run against those defaults.
            this.gstyle.setDgv(grid_yqmx);
            BandData();
            bangdingShopName(Client.Instance.Operater.Business);
            YQMX_orderinfo();
        }
        /// <summary>
        /// 转义SQL字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string SqlText(string value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a quoted literal;
            // for example, O'Neil becomes O''Neil.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 绑定样前美修
        /// </summary>
        void YQMX_orderinfo()
        {
            string Sqlstr = "";
            // A specific shop filters by b.shop_code; "全部" falls back to the division id in
            // a.brandid.
            if (cm_shop.Text!="全部")
            {
                Sqlstr += " and b.shop_code='" + Convert.ToString(cm_shop.EditValue) + "'";
            }
            else
            {
                Sqlstr += " and a.brandid='"+lookUpEdit1.EditValue.ToString()+"'";
            }
            //订单单号
            if (string.IsNullOrEmpty(txt_order.Text))
            {
                // The date and retoucher filters apply only when no order number is typed. A
                // cm_datatype text matching neither case adds no date filter. Because the dates
                // are compared as yyyyMMdd strings with between, both ends are inclusive.
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        Sqlstr += " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        Sqlstr += " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                }
                //修片师
                if (!string.IsNullOrEmpty(cm_selstaff.Text))
                {
                    // Filters on the retoucher's display name (Text), not the StaffID held in
                    // EditValue.
                    Sqlstr += " and c.xpstaff='" + SqlText(cm_selstaff.Text) + "'";

                }
             
              
            }
            else
            {
                // Plain assignment replaces the shop or division filter, so an order-number search
                // is a substring match across every shop and date.
                Sqlstr = " and b.orderId like '%" + SqlText(txt_order.Text) + "%'";
            }
            // The left joins keep orders that have no photo or no retouch record, leaving the c
            // columns null. An empty yqmxid is what the edit and delete handlers treat as having
            // no record yet. shouji and ordername join both parents' values with a space.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area, b.orderId,b.consumption_type,b.getDate,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.filesizes      from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on a.customerid=p.customerid and  b.orderId=p.orderId   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
            // The "where 1=1" lets every filter fragment begin with " and"; rows are sorted by
            // order, then photo date, then photo id.
            DataTable dt = ContractClient.Client.Instance.exeSql(sql + Sqlstr + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgvyqmx.DataSource = dt;
            lab_allscount.Text = dt.Rows.Count.ToString();
            // Rows without a record (null mxstate) count as unfinished. For example, 10 rows with
            // 3 marked 已修完 and 2 null give 7.
            DataRow[] newrow = dt.Select(" mxstate <>'已修完' or  mxstate is null  ");
            if (newrow.Length > 0)
            {
                lab_mxcount.Text = newrow.Length.ToString();
            }
            else
            {
                lab_mxcount.Text = "0";
            }
            // Mirrors the unfinished count onto the parent's label.
            FSM.lab_yqmx.Text = lab_mxcount.Text;
        }
        private void btn_sel_Click(object sender, EventArgs e)
        {
            YQMX_orderinfo();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Opens the dialog with true for any focused row, whether or not a record already
            // exists.
            DataRow dr = grid_yqmx.GetFocusedDataRow();
            if (dr != null)
            {

                // The row handle is saved before the reload so focus returns to the same position.
                // After a requery it points to whatever row now sits at that index.
                int row1 = grid_yqmx.FocusedRowHandle;
                Frm_AddYQMX Cc = new Frm_AddYQMX(dr, true);
                if (Cc.ShowDialog() == DialogResult.OK)
                {
                    YQMX_orderinfo();
                    grid_yqmx.FocusedRowHandle = row1;
                }
            }
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            
            DataRow dr = grid_yqmx.GetFocusedDataRow();
            if (dr != null)
            {
                int row1 = grid_yqmx.FocusedRowHandle;
                // An empty yqmxid means the left join found no record, so the user is told to use
                // 新建 instead.
                string yqmxid = dr["yqmxid"].ToString();
              
                if (!string.IsNullOrEmpty(yqmxid))
                {
                    Frm_AddYQMX Cc = new Frm_AddYQMX(dr, false);
                    if (Cc.ShowDialog() == DialogResult.OK)
                    {
                        YQMX_orderinfo();
                        grid_yqmx.FocusedRowHandle = row1;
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
            DataRow dr = grid_yqmx.GetFocusedDataRow();
            if (dr != null)
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除样前美修吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // After confirmation, rows without a record do nothing.
                    string yqmxid = dr["yqmxid"].ToString();                  
                    if (!string.IsNullOrEmpty(dr["yqmxid"].ToString()))
                    {
                        int row1 = grid_yqmx.FocusedRowHandle;
                        string customersql = " delete from sm_yqmxinfo where id='" + yqmxid + "'";
                        List<string> command = new List<string>();
                        command.Add(customersql);
                        // The delete runs as a one-item command list through bill. Last_SmYQMX is
                        // called with the order id only when bill reports success, and before the
                        // refresh.
                        bool strres1 = ContractClient.Client.Instance.bill(command);
                        if (strres1)
                        {

                            ContractClient.Client.Instance.Last_SmYQMX(dr["orderId"].ToString());

                            YQMX_orderinfo();
                            grid_yqmx.FocusedRowHandle = row1;
                        }
                    }
                }

            }
        }

        private void grid_yqmx_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    // Shows 1-based numbers in the indicator column; negative handles are left
                    // alone.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }

        }
        /// <summary>
        /// 服务店面改变时绑定修片师
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            if (cm_shop.EditValue != null)
            {
                // "0000" is the "全部" row; for it the staff list is not reloaded, so the previous
                // list stays bound.
                if (cm_shop.EditValue.ToString() != "0000")
                {
                    cm_selstaff.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.SywShopStaffs, cm_shop.EditValue.ToString()).Tables[0];
                    cm_selstaff.Properties.DisplayMember = "StaffName";
                    cm_selstaff.Properties.ValueMember = "StaffID";
                    cm_selstaff.Properties.NullText = "";
                    // Preselects the operator's own StaffID. Since the query filters on
                    // cm_selstaff.Text, this narrows results to that retoucher until cleared.
                    cm_selstaff.EditValue = Client.Instance.Operater.Staffid;

                }

            }

        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            //按删除键
            if (e.KeyCode == Keys.Back)
            {

               
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }

        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_daorul_Click(object sender, EventArgs e)
        {
            //判断有没有数据
            if (grid_yqmx.DataRowCount > 0)
            {
                SaveFileDialog SaveDialog = new SaveFileDialog();
                SaveDialog.Title = "导出Excel";

                SaveDialog.Filter = "Excel文件(*.xls)|*.xls"; //文件类型
                SaveDialog.FileName = "客户订单";
                DialogResult dr = SaveDialog.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                    // Exports the grid view as displayed, including the user's layout, to the
                    // chosen path.
                    grid_yqmx.ExportToXls(SaveDialog.FileName);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the exported file with whatever application the shell associates
                        // with .xls.
                        Process.Start(SaveDialog.FileName);

                    }
                }

            }
        }
        /// <summary>
        /// 输入订单按回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                YQMX_orderinfo();
            }
        }
        /// <summary>
        /// 保存当前显示页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button101_Click(object sender, EventArgs e)
        {
            // Writes the same file the constructors restore from, so this layout applies the next
            // time the control is created.
            grid_yqmx.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }
        /// <summary>
        /// 定义显示样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button103_Click(object sender, EventArgs e)
        {
            // Changes made in the customization window persist only if 保存样式 is clicked afterwards.
            grid_yqmx.ShowCustomization();
        }
    }
}
