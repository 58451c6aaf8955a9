/*
 * Lists the photo-reading records of customer orders in a grid and lets staff create, edit and
 * delete them. On load, the brand, date-type and date pickers are filled first, then the shop
 * list, then the query runs, because SelOrderinfo reads all of those controls. Each query rebuilds
 * the grid, the total row count and the count of rows not yet marked 已读卡. That count is copied
 * into the owning Frm_ShuMaItem's lab_dk label. Create, edit and delete open Frm_AddDuKa or run
 * SQL through Client.Instance. Only create and delete re-run the query afterwards. The grid's
 * column layout is saved to and restored from an XML file.
 */
using DorvaTixCommon.Util;
using DorvaTixControls;
using DorvaTixControls.Button;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_SmDKinfo : UserControl
    {

        /// <summary>
        /// Owner form whose lab_dk label SelOrderinfo overwrites after every query, so it must be
        /// non-null before the control loads.
        /// </summary>
        Frm_ShuMaItem FSM = null;
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// One layout file under the application folder, shared by the constructor (restore) and
        /// button101_Click (save).
        /// </summary>
        string pctitle = Application.StartupPath + "\\CustomerStyle\\Frm_SmDKinfo.xml";
      
        public Frm_SmDKinfo(Frm_ShuMaItem fm)
        {
            InitializeComponent();
            // When no layout has been saved yet, the designer's column setup is kept.
            if (File.Exists(pctitle))
            {
                grid_duka.RestoreLayoutFromXml(pctitle);
            }
            FSM = fm;
        }


        private void Frm_SmDKinfo_Load(object sender, EventArgs e)
        {
            // The style is applied before any data is bound.
            gstyle.setDgv(grid_duka);
            BandData();
            bangdingShopName(Client.Instance.Operater.Business);
            SelOrderinfo();
        }

        private void BandData()
        {
            DataTable dt = Client.Instance.getBaseSet(BaseAddress.BrandClass, null).Tables[0];

            this.lookUpEdit1.Properties.DataSource = dt;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "id";
            // The handler is attached only after the initial EditValue is set, so that assignment
            // does not trigger a second shop reload; the shop list is loaded once, from the
            // operator's business, in the Load handler.
            this.lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            this.lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            // Both entries use the same text for key and value, so cm_datatype.Text and EditValue
            // match the case labels tested in SelOrderinfo.
            MyDataTable t = new MyDataTable();
            t.Add("订单日期", "订单日期");
            t.Add("拍照日期", "拍照日期");
            this.cm_datatype.Properties.DataSource = t.Dt;
            this.cm_datatype.Properties.DisplayMember = "value";
            this.cm_datatype.Properties.ValueMember = "key";
            this.cm_datatype.EditValue = "拍照日期";

            // Both pickers start on today, so the first query covers a single day.
            superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Passes the displayed brand name, not the id, as the brandclass filter for the shop
            // query.
            bangdingShopName(this.lookUpEdit1.Text);
        }

        /// <summary>
        /// 绑定店铺名称
        /// </summary>
        /// <param name="_business"></param>
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> td = new Dictionary<string, string>();
            td.Add("brandclass", _business);
            DataTable shop = Client.Instance.getBaseSet(BaseAddress.Shop, td).Tables[0];

            // Appends a "全部" entry with shop_code "0000"; selecting it makes SelOrderinfo filter
            // by brand instead of shop, and cm_shop_EditValueChanged skips reloading staff for it.
            DataRow w = shop.NewRow();
            w["id"] = "0";
            w["shop_code"] = "0000";
            w["shop_name"] = "全部";
            w["brandclass"] = "0000";
            shop.Rows.Add(w);

            if (shop.Rows.Count > 0)
            {
                this.cm_shop.Properties.DataSource = shop;
                this.cm_shop.Properties.DisplayMember = "shop_name";
                this.cm_shop.Properties.ValueMember = "shop_code";
                // Preselects the operator's own shop code.
                this.cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                this.cm_shop.Properties.DataSource = null;
                this.cm_shop.EditValue = null;
            }
        }



        private void btn_sel_Click(object sender, EventArgs e)
        {

            SelOrderinfo();

        }

        private void SelOrderinfo()
        {

            string selWhere = "";

            // The check uses the display text, so only the appended "全部" row switches to the
            // brand-id filter.
            if (cm_shop.Text != "全部")
            {
                selWhere += " and b.shop_code='" + Convert.ToString(cm_shop.EditValue) + "'";
            }
            else
            {
                selWhere += " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }


            // An order number overrides everything: the else branch replaces selWhere outright,
            // dropping the shop, brand, date and staff conditions.
            if (string.IsNullOrEmpty(txt_order.Text))
            {
                // If the date type text matches neither case, no date condition is added.
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        // Dates are reformatted as yyyyMMdd strings and compared with BETWEEN, so
                        // both end days are included.
                        selWhere += " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        selWhere += " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;



                }
                // Matches on the staff name text, not StaffID. Backslashes and single quotes are
                // doubled before the name is placed inside the quoted literal.
                if (!string.IsNullOrEmpty(cm_selstaff.Text))
                {
                    selWhere += " and c.dkstaffname='" + cm_selstaff.Text.Replace("\\", "\\\\").Replace("'", "''") + "'";

                }
            }
            else
            {
                selWhere = " and b.orderId like '%" + this.txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }

            // The left joins keep orders that have no photo session or reading record; their c
            // columns, including dkid and dukastate, come back null.
            string newsql = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu , c.id as dkid,c.dkcs,c.dukastate,c.dressnumber,c.dress_count,c.photocount,c.changjing,c.remarks,c.dkcs,c.createtime,c.dkstaffname   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on  a.customerid=p.customerid and b.orderId=p.orderId   left join sm_dukainfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";


            DataTable dt1 = Client.Instance.exeSql(newsql + selWhere + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];

            dgvduka.DataSource = dt1;
            lab_allscount.Text = dt1.Rows.Count.ToString();

            // Rows without a reading record have a null dukastate, so they count as unread.
            // Example: 10 rows, 3 marked 已读卡, 2 null and 5 with another state gives 7.
            DataRow[] dr = dt1.Select(" dukastate <>'已读卡' or  dukastate is null  ");
            if (dr.Length > 0)
            {
                lab_dkcount.Text = dr.Length.ToString();
            }
            else
            {
                lab_dkcount.Text = "0";
            }
            FSM.lab_dk.Text = lab_dkcount.Text;
        }



        private void grid_duka_MouseDown(object sender, MouseEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gInfo = grid_duka.CalcHitInfo(new Point(e.X, e.Y));
            // Only a left double-click on a data row opens the editor; clicks on headers or empty
            // space are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (gInfo.InRow)
                {
                    if (grid_duka.FocusedRowHandle > -1)
                    {
                        DataRow dr = grid_duka.GetFocusedDataRow();

                        if (dr != null)
                        {
                            // An empty dkid means the row has no reading record yet, so the user
                            // is sent to the create button instead.
                            if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                            {
                                Frm_AddDuKa da = new Frm_AddDuKa(dr, false);
                                // The dialog result is not acted on, so the grid is not refreshed
                                // after an edit.
                                if (da.ShowDialog() == DialogResult.OK)
                                {
                                }
                            }
                            else
                            {
                                MessageBox.Show("请点击新建读卡");
                            }
                        }
                    }
                }
            }
        }



        private void btn_addl_Click(object sender, EventArgs e)
        {

            DataRow dr = grid_duka.GetFocusedDataRow();
            if (dr != null)
            {
                int rowhandle = grid_duka.FocusedRowHandle;
                // true opens Frm_AddDuKa for a new record, built from the selected order/photo
                // row.
                Frm_AddDuKa da = new Frm_AddDuKa(dr, true);

                if (da.ShowDialog() == DialogResult.OK)
                {
                    SelOrderinfo();
                    // Focus is restored by row position, not by record. If the refreshed result is
                    // ordered differently, a different row gets focus.
                    grid_duka.FocusedRowHandle = rowhandle;
                }
            }
            else
            {
                MessageBox.Show("请选摄影订单！");
            }

        }

        private void grid_duka_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "photostate")
            {
                // Maps photostate codes 0, 1 and 2 to text. Any other value, including a database
                // null (whose string form is empty), shows as 全未拍.
                switch (e.Value.ToString())
                {
                    case "1":
                        e.DisplayText = "未拍完";
                        break;
                    case "0":
                        e.DisplayText = "全未拍";
                        break;
                    case "2":
                        e.DisplayText = "已拍完";
                        break;
                    default:
                        e.DisplayText = "全未拍";
                        break;

                }
            }
        }

        private void button102_Click(object sender, EventArgs e)
        {
            if (grid_duka.FocusedRowHandle > -1)
            {
                DataRow dr = grid_duka.GetFocusedDataRow();

                if (dr != null)
                {
                    // Same flow as the double-click editor: only rows with an existing reading
                    // record can be edited.
                    if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                    {
                        Frm_AddDuKa da = new Frm_AddDuKa(dr, false);
                        if (da.ShowDialog() == DialogResult.OK)
                        {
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
            if (grid_duka.FocusedRowHandle > -1)
            {
                DataRow dr = grid_duka.GetFocusedDataRow();

                if (dr != null)
                {
                    // Confirmation is asked before the dkid check, so rows without a record still
                    // show the prompt and then the create message.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除读卡吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        string orderid11 = dr["dkid"].ToString();
                        if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                        {
                            int rowhandle = grid_duka.FocusedRowHandle;
                            string ordsql = " delete from sm_dukainfo where id='" + orderid11 + "'";
                            List<string> listSql = new List<string>();
                            listSql.Add(ordsql);

                            // The delete goes through Client.Instance.bill as a one-statement
                            // list. Last_SmDK and the refresh run only when it returns true.
                            bool t = Client.Instance.bill(listSql);

                            if (t == true)
                            {
                                Client.Instance.Last_SmDK(dr["orderId"].ToString());
                                SelOrderinfo();
                                grid_duka.FocusedRowHandle = rowhandle;
                            }
                        }
                        else
                        {
                            MessageBox.Show("请点击新建读卡");
                        }

                    }

                }
            }
        }

        private void grid_duka_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so handle 0 is labelled 1. Negative handles are left
            // unnumbered.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void cm_shop_EditValueChanged(object sender, EventArgs e)
        {

            // For null or the "0000" entry, the staff list is not reloaded, so the previous list
            // stays.
            if (cm_shop.EditValue != null && cm_shop.EditValue.ToString() != "0000")
            {
                this.cm_selstaff.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.Kefu, this.cm_shop.EditValue.ToString()).Tables[0];
                this.cm_selstaff.Properties.DisplayMember = "StaffName";
                this.cm_selstaff.Properties.ValueMember = "StaffID";
                this.cm_selstaff.Properties.NullText = "";
                // Defaults the staff filter to the logged-in operator, so queries filter by that
                // person until the field is cleared.
                this.cm_selstaff.EditValue = Client.Instance.Operater.Staffid;
            }
        }

        private void cm_selstaff_KeyDown(object sender, KeyEventArgs e)
        {
            //删除数据
            if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        private void btn_daorul_Click(object sender, EventArgs e)
        {
            // Export is offered only when the view has data rows. It writes the grid as currently
            // shown, then can open the file with its associated program.
            if (grid_duka.DataRowCount > 0)
            {
                SaveFileDialog sdlg = new SaveFileDialog();
                sdlg.Title = "导出Excel";
                sdlg.Filter = "Excel文件(*.xls)|*.xls";
                sdlg.FileName = "客户订单";
                DialogResult result = sdlg.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    grid_duka.ExportToXls(sdlg.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Process.Start(sdlg.FileName);
                    }
                }
            }
        }

        private void Frm_SmDKinfo_KeyDown(object sender, KeyEventArgs e)
        {
            // The control's KeyDown, btn_sel_KeyDown and txt_order_KeyDown all re-run the query on
            // Enter.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelOrderinfo();

            }
        }

        private void btn_sel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelOrderinfo();

            }
        }

        private void txt_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelOrderinfo();

            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // Writes to the same path the constructor reads, so the layout applies the next time
            // the control is created.
            grid_duka.SaveLayoutToXml(pctitle);
            MessageBox.Show("保存成功！");
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window. Changes made there persist only if
            // saved with button101.
            grid_duka.ShowCustomization();
        }
    }
}
