/*
 * Shows customer photo orders joined with their sm_yqzhuandanginfo records in a grid, and lets the
 * user filter, add, edit, delete and export them. On load the brand, date-type and shop pickers
 * are filled; choosing a shop fills the staff picker. Then YQZD_orderinfo runs the first query.
 * Every query, including the refreshes after the add, edit and delete actions, rebuilds the grid,
 * the total count and the count of rows not yet marked 已转档, and copies that count to the owning
 * Frm_ShuMaItem. The grid's column layout can be saved to, and is restored from, an XML file under
 * the startup folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon.Model;
using DevExpress.XtraEditors.Controls;
using DorvaTixCommon.Util;
using DevExpress.XtraPrinting;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmYQZDinfo : UserControl
    {
        public Frm_SmYQZDinfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            // pctitle is a field initializer, so it is already set here even though it is declared
            // further down; a saved layout is applied only when the file exists.
            if (System.IO.File.Exists(pctitle))
            {
                grid_yqzd.RestoreLayoutFromXml(pctitle);
            }

            // YQZD_orderinfo writes to FSM.lab_yqzd, so every query depends on this reference.
            FSM = fm;
        }

        private Frm_ShuMaItem FSM = null;
        ControlStyle gstyle = new ControlStyle();
        private void BandData()
        {

            // Brand list for lookUpEdit1: the rows' id is the value and brandclass is the
            // displayed text.
            DataTable DT = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.品牌孕阶段设置, null).Tables[0];

            lookUpEdit1.Properties.DataSource = DT;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            lookUpEdit1.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Brandclass_id;
            // The handler is attached after EditValue is assigned, so this first assignment does
            // not reload the shops; Load binds the shops itself right after.
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;


            // Keys and display values are identical, so cm_datatype.Text matches the case labels
            // in YQZD_orderinfo.
            MyDataTable MD = new MyDataTable();
            MD.Add("订单日期", "订单日期");
            MD.Add("拍照日期", "拍照日期");
            cm_datatype.Properties.DataSource = MD.Dt;
            cm_datatype.Properties.DisplayMember = "value";
            cm_datatype.Properties.ValueMember = "key";
            cm_datatype.EditValue = "拍照日期";

            // Both ends of the range start at today; YQZD_orderinfo parses the editors' Text back
            // with Convert.ToDateTime.
            superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");

        }


        /// <summary>
        /// Loads the shops whose brandclass matches _business and appends a 全部 row with shop_code
        /// 0000. That row is the choice YQZD_orderinfo checks for to filter by brand instead of
        /// shop. The operator's own shop code is then preselected.
        /// </summary>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("brandclass", _business);
            DataTable T1 = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.门店信息设置, dic).Tables[0];
            DataRow DR = T1.NewRow();
            DR["id"] = "0";
            DR["shop_code"] = "0000";
            DR["shop_name"] = "全部";
            DR["brandclass"] = "0000";
            T1.Rows.Add(DR);
            if (T1.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = T1;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                cm_shop.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }


        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The displayed brandclass text is passed, not the id, because the shop lookup filters
            // on brandclass.
            bangdingShopName(lookUpEdit1.Text);
        }

        private void Frm_SmYQZDinfo_Load(object sender, EventArgs e)
        {

            // The grid style is applied before any data is bound; the pickers must be filled
            // before YQZD_orderinfo reads them.
            gstyle.setDgv(grid_yqzd);
            BandData();
            bangdingShopName(FenlaRa.ContractClient.Client.Instance.Operater.Business);

            YQZD_orderinfo();

        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            YQZD_orderinfo();
        }

        /// <summary>
        /// Doubles every backslash and single quote, so O'Brien becomes O''Brien, and returns an
        /// empty string for null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the WHERE tail and reloads the grid. With 全部 chosen it filters on the brand id,
        /// otherwise on the shop code. The date type picks which column the range applies to, and
        /// neither date clause is added when the type matches no case. Dates are compared as
        /// yyyyMMdd strings.
        /// </summary>
        private void YQZD_orderinfo()
        {

            string strsql = "";
            if (this.cm_shop.Text != "全部")
            {
                strsql += " and b.shop_code='" + SqlText(Convert.ToString(this.cm_shop.EditValue)) + "'";
            }
            else
            {
                strsql += " and a.brandid='" + SqlText(this.lookUpEdit1.EditValue.ToString()) + "'";
            }
            if (string.IsNullOrEmpty(this.txt_order.Text))
            {
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        strsql += " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        strsql += " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                }
                if (!string.IsNullOrEmpty(this.cm_selstaff.Text))
                {
                    // Compares the staff display name, not the StaffID value, against
                    // c.tiaosestaff.
                    strsql += " and c.tiaosestaff='" + SqlText(this.cm_selstaff.Text) + "'";
                }

            }
            else
            {
                // Plain assignment, not +=: an order number replaces every other filter. For
                // example, 123 gives only " and b.orderId like '%123%'".
                strsql = " and b.orderId like '%" + SqlText(txt_order.Text) + "%'";
            }


            // The left joins keep orders that have no photo row or no transfer record; those rows
            // have null yqzdid and yqzdstate. The add and edit buttons tell the two cases apart by
            // whether yqzdid is empty.
            string sqlstr = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area, b.orderId,b.consumption_type,b.getDate,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu , c.id as yqzdid ,c.tiaosestaff,c.zdday,c.zdcount,c.zdremark,c.yqzdstate  " +
                           "  from c_customerinfo a join c_customerorder b on a.customerid=b.customerid " +
                           "  left join c_customerphoto p on a.customerid=p.customerid and b.orderId=p.orderId " +
                           "  left join sm_yqzhuandanginfo c on b.orderId=c.orderId and p.id=c.photoid " +
                           "  where 1=1  ";
            // The sort by order, photo date and photo id gives a repeatable row order, which the
            // add, edit and delete handlers rely on when they refocus the same row handle after
            // reloading.
            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sqlstr + strsql + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgvyqzd.DataSource = dt;
            lab_allscount.Text = dt.Rows.Count.ToString();
            // Null states count as pending too, because in SQL-style comparison a null never
            // matches <>.
            DataRow[] drr = dt.Select(" yqzdstate <>'已转档' or  yqzdstate is null  ");
            if (drr.Length != 0)
            {
                lab_yqzdcount.Text = drr.Length.ToString();
            }
            else
            {
                lab_yqzdcount.Text = "0";
            }
            FSM.lab_yqzd.Text = lab_yqzdcount.Text;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Passes the focused row with true to open Frm_AddYQZD in create mode, and reloads
            // only when the dialog returns OK.
            DataRow DR = grid_yqzd.GetFocusedDataRow();
            if (null != DR)
            {
                int handle = grid_yqzd.FocusedRowHandle;
                Frm_AddYQZD FAY = new Frm_AddYQZD(DR, true);
                if (FAY.ShowDialog() == DialogResult.OK)
                {
                    YQZD_orderinfo();
                    grid_yqzd.FocusedRowHandle = handle;
                }

            }
            else
            {
                MessageBox.Show("请选摄影订单！");
            }

        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            if (grid_yqzd.FocusedRowHandle > -1)
            {
                DataRow DR = grid_yqzd.GetFocusedDataRow();
                if (null != DR)
                {
                    int handle = grid_yqzd.FocusedRowHandle;
                    // An empty yqzdid means the row has no transfer record yet, so editing is
                    // refused and the user is directed to create one.
                    if (!string.IsNullOrEmpty(DR["yqzdid"].ToString()))
                    {
                        string id = DR["yqzdid"].ToString();
                      
                        Frm_AddYQZD FAY = new Frm_AddYQZD(DR, false);
                        if (FAY.ShowDialog() == DialogResult.OK)
                        {
                            YQZD_orderinfo();
                            grid_yqzd.FocusedRowHandle = handle;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请点击新建");
                    }
                }
            }

        }

        private void btn_cancels_Click(object sender, EventArgs e)
        {

            DataRow DR = grid_yqzd.GetFocusedDataRow();
            if (null != DR)
            {
                // The user confirms before yqzdid is checked; a row with no record then does
                // nothing.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除样前转档吗", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    string id = DR["yqzdid"].ToString();
                    if (!string.IsNullOrEmpty(DR["yqzdid"].ToString()))
                    {
                       
                        int handle = grid_yqzd.FocusedRowHandle;
                        string SQLSTR = " delete from sm_yqzhuandanginfo where id='" + SqlText(id) + "'";
                        List<string> lst = new List<string>();
                        lst.Add(SQLSTR);

                        // The delete is sent as a one-statement batch. Only on success is
                        // Last_SmYQZD called with the order id, and the grid reloaded and
                        // refocused.
                        bool opsucess = FenlaRa.ContractClient.Client.Instance.bill(lst);
                        if (opsucess)
                        {
                            FenlaRa.ContractClient.Client.Instance.Last_SmYQZD(DR["orderId"].ToString());
                            YQZD_orderinfo();
                            grid_yqzd.FocusedRowHandle = handle;
                        }
                    }
                }

            }
        }

        private void grid_yqzd_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 (handle 0 shows "1") and skips negative handles, which are
            // not data rows.
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            // Null and the 全部 code 0000 skip loading, so the staff list is only refreshed for a
            // real shop.
            if (null != cm_shop.EditValue && cm_shop.EditValue.ToString() != "0000")
            {
                cm_selstaff.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(PersonDuty.后台接待, cm_shop.EditValue.ToString()).Tables[0];
                cm_selstaff.Properties.DisplayMember = "StaffName";
                cm_selstaff.Properties.ValueMember = "StaffID";
                cm_selstaff.Properties.NullText = "";
                cm_selstaff.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Staffid;
            }
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the selection; the empty Text then drops the staff filter from the
            // next query.
            if (e.KeyCode == Keys.Back)
            {
                DevExpress.XtraEditors.LookUpEdit Edit = sender as DevExpress.XtraEditors.LookUpEdit;
                Edit.EditValue = null;
            }
        }

        private void btn_daorul_Click(object sender, EventArgs e)
        {
            if (this.grid_yqzd.DataRowCount > 0)
            {
                System.Windows.Forms.DialogResult result;
                System.Windows.Forms.SaveFileDialog SF = new System.Windows.Forms.SaveFileDialog();
                SF.Title = "导出Excel";
                SF.Filter = "Excel文件(*.xls)|*.xls";
                SF.FileName = "客户订单";
                result = SF.ShowDialog(this);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    XlsExportOptions OPT = new XlsExportOptions();
                    // Exports the rows and columns currently shown by the grid view, in XLS
                    // format, to the chosen path.
                    this.grid_yqzd.ExportToXls(SF.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // .xls.
                        System.Diagnostics.Process.Start(SF.FileName);
                    }

                }
            }
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same query as the search button.
            if (e.KeyCode == Keys.Return)
            {
                YQZD_orderinfo();

            }
        }
        string pctitle = Application.StartupPath + @"\CustomerStyle\Frm_SmYQZDinfo.xml";
        private void button101_Click(object sender, EventArgs e)
        {
            // Writes the current column layout to the file the constructor restores from at
            // startup.
            grid_yqzd.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser; changes last only for the session unless they are
            // saved with button101.
            grid_yqzd.ShowCustomization();
        }


    }
}
