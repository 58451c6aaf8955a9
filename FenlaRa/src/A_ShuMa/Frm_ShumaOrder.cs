/*
 * Lets staff review and maintain two kinds of per-photo-session record, read-card entries and
 * pre-sample transfers, for customer orders. Each kind has its own tab. BandData and
 * bangdingShopName fill the brand, shop, date-type and date filters on load. The query button then
 * reruns every tab's query. The SelOrderinfo and YQZD_orderinfo queries both build the same WHERE
 * fragment from those controls and bind the result to their grid. They also write the number of
 * rows still pending into the tab caption. The add, edit and delete handlers act on the focused
 * grid row, open an editor dialog or run a delete through Client.Instance.bill, and on success
 * re-query and restore the focused row position.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_ShumaOrder : DorvaTixControls.Frm_Layer
    {
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LookUpEdit cm_datatype;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpg_duka;
        private DevExpress.XtraTab.XtraTabPage tpg_yqzd;
        private DevExpress.XtraTab.XtraTabPage tpg_yqmx;
        private DevExpress.XtraTab.XtraTabPage tpg_gjb;
        private DevExpress.XtraTab.XtraTabPage tpg_yhmb;
        private DevExpress.XtraTab.XtraTabPage tpg_yhjx;
        private DevExpress.XtraTab.XtraTabPage tpg_xcpb;
        private DevExpress.XtraTab.XtraTabPage tpg_vdy;
        private DevExpress.XtraTab.XtraTabPage tpg_kepan;
        private DevExpress.XtraGrid.GridControl dgvduka;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_duka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 btn_addl;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.Panel panel4;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 button103;
        private DevExpress.XtraGrid.GridControl dgvyqzd;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_yqzd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.GridControl dgvyqmx;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_yqmx;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private System.Windows.Forms.Panel panel5;
        private DorvaTixControls.Button.button10 button104;
        private DorvaTixControls.Controls.button.button4 button42;
        private DorvaTixControls.Button.button10 button105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.GridControl dgv_smgj;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_smgj;
        private System.Windows.Forms.Panel panel6;
        private DorvaTixControls.Controls.button.button4 button43;
        private DorvaTixControls.Button.button10 button107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.GridControl dgvxcpb;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_xcpb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private System.Windows.Forms.Panel panel7;
        private DorvaTixControls.Button.button10 button106;
        private DorvaTixControls.Controls.button.button4 button44;
        private DorvaTixControls.Button.button10 button108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.GridControl dgv_yhmb;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_yhmb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private System.Windows.Forms.Panel panel8;
        private DorvaTixControls.Button.button10 button109;
        private DorvaTixControls.Controls.button.button4 button45;
        private DorvaTixControls.Button.button10 button1010;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.GridControl dgvyhjx;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_yhjx;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private System.Windows.Forms.Panel panel9;
        private DorvaTixControls.Button.button10 button1011;
        private DorvaTixControls.Controls.button.button4 button46;
        private DorvaTixControls.Button.button10 button1012;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.GridControl dgvVdianying;
        private DevExpress.XtraGrid.Views.Grid.GridView grad_vdianying;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private System.Windows.Forms.Panel panel10;
        private DorvaTixControls.Button.button10 button1013;
        private DorvaTixControls.Controls.button.button4 button47;
        private DorvaTixControls.Button.button10 button1014;
        private DevExpress.XtraGrid.GridControl gdvkepan;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_kepan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private System.Windows.Forms.Panel panel11;
        private DorvaTixControls.Button.button10 button1015;
        private DorvaTixControls.Controls.button.button4 button48;
        private DorvaTixControls.Button.button10 button1016;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private System.ComponentModel.IContainer components = null;

        public Frm_ShumaOrder()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Shared style helper; the load handler passes four of the grids to it so they get a
        /// common look before any data is bound.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();

        /// <summary>
        /// 转义拼入SQL的文本
        /// </summary>
        private static string SqlText(object value)
        {
            // Backslashes are doubled and each single quote becomes two, so a value such as
            // O'Brien becomes O''Brien and a\b becomes a\\b. This matters for servers that treat
            // backslash as an escape inside quoted literals. Convert.ToString turns a null value
            // into an empty string, so a null filter value becomes ''.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Frm_ShumaOrder_Load(object sender, EventArgs e)
        {
            // Only the read-card, smgj, yqmx and yqzd grids are styled here; the other grids keep
            // their designer settings.
            gstyle.setDgv(grid_duka);
            gstyle.setDgv(grid_smgj);
            gstyle.setDgv(grid_yqmx);
            gstyle.setDgv(grid_yqzd);
            // BandData must run first because it sets lookUpEdit1 and the date controls. The shop
            // list is then loaded for the operator's own business, not for whatever the brand box
            // shows.
            BandData();
            bangdingShopName(Client.Instance.Operater.Business);
        }
        private void BandData()
        {
            // Brand classes come back as a table whose id column is the lookup value and
            // brandclass the displayed text.
            DataTable dataTable = Client.Instance.getBaseSet(BaseAddress.品牌分类设置, null).Tables[0];
            lookUpEdit1.Properties.DataSource = dataTable;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            // The handler is attached after EditValue is assigned. Setting the operator's brand
            // class here therefore does not fire a second shop reload on top of the one the load
            // handler runs.
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;

            // The date-type list uses the same string as key and display value. The switch
            // statements in the query methods compare cm_datatype.Text against exactly these two
            // strings, so renaming either one disables that date filter.
            MyDataTable dictionary = new MyDataTable();
            dictionary.Add("订单日期", "订单日期");
            dictionary.Add("拍照日期", "拍照日期");
            cm_datatype.Properties.DataSource = dictionary.Dt;
            cm_datatype.Properties.DisplayMember = "value";
            cm_datatype.Properties.ValueMember = "key";
            cm_datatype.EditValue = "拍照日期";

            // Both ends of the range default to today. The query methods reparse them with
            // Convert.ToDateTime and send them as yyyyMMdd, giving a single-day range.
            superTimeDay1.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            superTimeDay2.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
        }
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The brand's display text, not its id, is passed on as the brandclass filter for the
            // shop lookup.
            bangdingShopName(lookUpEdit1.Text);
        }
        private void bangdingShopName(string _business)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("brandclass", _business);
            DataTable dataTable = Client.Instance.getBaseSet(BaseAddress.店铺设置, dictionary).Tables[0];
            // A synthetic row named 全部 with shop code 0000 is appended so the shop box always
            // offers an all-shops choice. The query methods detect that choice by its display text
            // and then filter by brand instead of shop.
            DataRow dataRow = dataTable.NewRow();
            dataRow["id"] = "0";
            dataRow["shop_code"] = "0000";
            dataRow["shop_name"] = "全部";
            dataRow["brandclass"] = "0000";
            dataTable.Rows.Add(dataRow);
            if (dataTable.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = dataTable;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                // The operator's own shop code is preselected whenever the list is rebuilt. A
                // brand change therefore resets the shop choice instead of keeping the previous
                // one.
                cm_shop.EditValue = Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }
        private void btn_sel_Click(object sender, EventArgs e)
        {
            // Every tab is re-queried in turn with the same filter controls. Each method builds
            // its own WHERE clause, so a change to the filter rules has to be repeated in each
            // one.
            SelOrderinfo();
            YQZD_orderinfo();
            YQMX_orderinfo();
            SMGJB_orderinfo();
            XCPB_orderinfo();
            YHMB_orderinfo();
            YHJX_orderinfo();
            Vdianying_orderinfo();
            KePan_orderinfo();
        }

        /// <summary>
        /// 查询订单基本信息
        /// </summary>
        private void SelOrderinfo()
        {
            // The fragment always starts with " and", because the base query ends in "where 1=1"
            // and the pieces are simply appended.
            string Wheres = "";
            // The shop box is compared by display text: picking 全部 switches the filter from
            // shop_code to the brand id held in lookUpEdit1.EditValue.
            if (cm_shop.Text != "全部")
            {
                Wheres += " and b.shop_code='" + SqlText(cm_shop.EditValue) + "'";
            }
            else
            {
                Wheres += " and a.brandid='" + SqlText(lookUpEdit1.EditValue) + "'";
            }

            // Dates are applied only when no order number is typed. A date-type text that matches
            // neither case adds no date condition at all.
            if (string.IsNullOrEmpty(txt_order.Text))
            {

                // Each picked day becomes an eight-digit yyyyMMdd string, and BETWEEN includes
                // both ends. Choosing the same day twice therefore matches rows dated exactly that
                // day. This relies on targetdate and photodate being stored in a form that
                // compares correctly against that format.
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        Wheres += " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        Wheres += " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                }
            }
            else
            {
                // This is a plain assignment, not +=. An order-number search therefore drops the
                // shop, brand and date conditions and matches any order whose id contains the
                // typed text.
                Wheres = @" and b.orderId like '%" + SqlText(txt_order.Text) + "%'";
            }

            //读卡
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu ,
c.id as dkid,c.dkcs,c.dukastate,c.dressnumber,c.dress_count,c.photocount,c.changjing,c.remarks,c.dkcs,c.createtime,c.dkstaffname 
  from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customerphoto p on b.orderId=p.orderId
   left join sm_dukainfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
            // There is one row per order and photo session. The left joins keep orders with no
            // photo session and sessions with no read-card record, and for those rows dkid and
            // dukastate come back null. The ordering by orderId, photodate and photo id keeps row
            // positions stable between refreshes, which the focus-restoring handlers depend on.
            DataTable kclist = Client.Instance.exeSql(sql + Wheres + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgvduka.DataSource = kclist;

            // Rows with no read-card record have a null dukastate, so they are matched explicitly
            // alongside rows whose state is anything other than 已读卡.
            DataRow[] dks = kclist.Select(@" dukastate <>'已读卡' or  dukastate is null  ");
            if (dks.Length > 0)
            {
                // The caption shows the pending count: with three such rows it reads " 读卡 [ 3 ]".
                // The else branch writes the same format for zero.
                tpg_duka.Text = @" 读卡 [ " + dks.Length + @" ]";
            }
            else
            {
                tpg_duka.Text = @" 读卡 [ 0 ]";
            }
        }

        /// <summary>
        /// 双击编辑读卡
        /// </summary>
        private void grid_duka_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test uses the mouse position of this event. Only a left double-click inside
            // a data row goes on to open the editor.
            GridHitInfo hitInfo = grid_duka.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hitInfo.InRow)
                {
                    // A negative handle means no data row is focused, for example on an empty
                    // grid.
                    if (grid_duka.FocusedRowHandle > -1)
                    {
                        DataRow dr = grid_duka.GetFocusedDataRow();
                        if (dr != null)
                        {
                            string _xdid = dr["dkid"].ToString();
                            // A blank dkid means the row has no read-card record yet. Editing is
                            // then refused and the user is pointed to the new-record button.
                            if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                            {
                                // The second argument is false here and true in the add handler,
                                // so it selects edit versus create mode in Frm_AddDuKa.
                                Frm_AddDuKa frm = new Frm_AddDuKa(dr, false);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                }
                            }
                            else
                            { MessageBox.Show("请点击新建读卡"); }

                        }
                    }
                }
            }
        }        
        /// <summary>
        /// 新增编辑读卡
        /// </summary>
        private void btn_addl_Click(object sender, EventArgs e)
        {
            // Any focused order row can be used to create a record, whether or not it already has
            // a dkid.
            DataRow dr = grid_duka.GetFocusedDataRow();
            if (dr != null)
            {
                int FocusedRowHandle = grid_duka.FocusedRowHandle;
                // The whole joined row is handed to the dialog, so it can read the order, photo
                // and existing read-card columns from it.
                Frm_AddDuKa frm = new Frm_AddDuKa(dr, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SelOrderinfo();
                    // The grid is re-queried and focus is put back by row position, not by record.
                    // The result is the same record only while the refreshed result keeps its row
                    // order.
                    grid_duka.FocusedRowHandle = FocusedRowHandle;
                }
            }
            else
            {
                MessageBox.Show("请选摄影订单！");
            }
        }
        /// <summary>
        /// 修改读卡
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            // This behaves like the double-click path: it opens the editor only for rows that
            // already have a read-card id, and it does not re-query afterwards.
            if (grid_duka.FocusedRowHandle > -1)
            {
                DataRow dr = grid_duka.GetFocusedDataRow();
                if (dr != null)
                {
                    string _xdid = dr["dkid"].ToString();
                    if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                    {
                        Frm_AddDuKa frm = new Frm_AddDuKa(dr, false);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                    else
                    { MessageBox.Show("请点击新建"); }

                }
            }
        }
        /// <summary>
        /// 删除读卡信息
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            if (grid_duka.FocusedRowHandle > -1)
            {
                DataRow dr = grid_duka.GetFocusedDataRow();
                if (dr != null)
                {


                    // The user is asked to confirm before the row is checked for an existing
                    // record. A row without a record therefore shows the confirmation first and
                    // the hint after.
                    if (XtraMessageBox.Show("确定要删除读卡吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        string _yqzdid = dr["dkid"].ToString();
                        if (!string.IsNullOrEmpty(dr["dkid"].ToString()))
                        {
                            int FocusedRowHandle = grid_duka.FocusedRowHandle;
                            // Only the sm_dukainfo row is deleted; the order and photo rows it
                            // joins to stay. After the refresh the same order row reappears with a
                            // null dkid.
                            string sql = @" delete from sm_dukainfo where id='" + SqlText(_yqzdid) + "'";
                            List<string> sqls = new List<string>();
                            sqls.Add(sql);

                            // The single statement is wrapped in a list because bill takes a batch
                            // of statements. The grid is refreshed only when it reports success.
                            bool blo = Client.Instance.bill(sqls);
                            if (blo)
                            {
                                SelOrderinfo();
                                // Deleting does not remove the grid row, so restoring the same
                                // handle keeps focus on the same order row.
                                grid_duka.FocusedRowHandle = FocusedRowHandle;
                            }
                        }
                        else
                        { MessageBox.Show("请点击新建读卡"); }
                    }
                }
            }
        }


        /// <summary>
        /// 拍照状态编辑转换
        /// </summary>
        private void grid_duka_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the photostate column is translated; all other columns keep their normal text.
            if (e.Column.FieldName == "photostate")
            {
                // A photo state that is DBNull, as produced by the left join when an order has no
                // photo session, converts to an empty string and falls to the default case.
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
                    // Any code other than 0, 1 or 2, including an empty value, is shown the same
                    // as 0, i.e. as 全未拍.
                    default:
                        e.DisplayText = "全未拍";
                        break;
                }
            }
        }


        #region 样前转档
        /// <summary>
        /// 查询样前转档
        /// </summary>
        private void YQZD_orderinfo()
        {
            // This filter is built exactly as in SelOrderinfo. Changing the rules in only one of
            // the two methods would make the two tabs list different orders for the same inputs.
            string Wheres = "";
            if (cm_shop.Text != "全部")
            {
                Wheres += " and b.shop_code='" + SqlText(cm_shop.EditValue) + "'";
            }
            else
            {
                Wheres += " and a.brandid='" + SqlText(lookUpEdit1.EditValue) + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {

                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        Wheres += " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        Wheres += " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;
                }
            }
            else
            {
                // As in SelOrderinfo, a typed order number replaces the whole filter, including
                // the shop and brand conditions.
                Wheres = @" and b.orderId like '%" + SqlText(txt_order.Text) + "%'";
            }

            // The same order and photo join is used, but the left join now goes to
            // sm_yqzhuandanginfo on order id and photo id. Sessions without a transfer record come
            // back with a null yqzdid and yqzdstate.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu ,
c.id as yqzdid ,c.tiaosestaff,c.zdday,c.zdcount,c.zdremark,c.yqzdstate  
  from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customerphoto p on b.orderId=p.orderId
   left join sm_yqzhuandanginfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
            DataTable yqzdlist = Client.Instance.exeSql(sql + Wheres + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgvyqzd.DataSource = yqzdlist;
            // Pending rows are those with no transfer record (null state) or a state other than
            // 已转档; their count goes into the tab caption.
            DataRow[] yqzds = yqzdlist.Select(@" yqzdstate <>'已转档' or  yqzdstate is null  ");
            if (yqzds.Length > 0)
            {
                tpg_yqzd.Text = @" 样前转档 [ " + yqzds.Length + @" ]";
            }
            else
            {
                tpg_yqzd.Text = @" 样前转档 [ 0 ]";
            }
        }

        /// <summary>
        /// 添加样前转档
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            // Any focused row opens the transfer dialog in create mode (true), whether or not a
            // record already exists for that session.
            DataRow dr = grid_yqzd.GetFocusedDataRow();
            if (dr != null)
            {
                int FocusedRowHandle = grid_yqzd.FocusedRowHandle;
                // On OK the transfer query is rerun and focus is restored by position, relying on
                // the stable ordering of the query.
                Frm_AddYQZD frm = new Frm_AddYQZD(dr, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    YQZD_orderinfo();
                    grid_yqzd.FocusedRowHandle = FocusedRowHandle;
                }
            }
            else
            {
                MessageBox.Show("请选摄影订单！");
            }
        }
        /// <summary>
        /// 修改样前转档
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            // Unlike the read-card edit handler, this one re-queries and restores focus after a
            // confirmed edit.
            if (grid_yqzd.FocusedRowHandle > -1)
            {
                DataRow dr = grid_yqzd.GetFocusedDataRow();
                if (dr != null)
                {
                    int FocusedRowHandle = grid_yqzd.FocusedRowHandle;
                    // A blank yqzdid means the session has no transfer record yet, so the user is
                    // sent to the create button instead.
                    if (!string.IsNullOrEmpty(dr["yqzdid"].ToString()))
                    {
                        string _yqzdid = dr["yqzdid"].ToString();
                        Frm_AddYQZD frm = new Frm_AddYQZD(dr, false);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            YQZD_orderinfo();
                            grid_yqzd.FocusedRowHandle = FocusedRowHandle;
                        }
                    }
                    else
                    { MessageBox.Show("请点击新建"); }

                }
            }
        }
        /// <summary>
        /// 样前转档删除
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            // Here dr being null is the only guard; GetFocusedDataRow returning a row stands in
            // for the handle check the other handlers do.
            DataRow dr = grid_yqzd.GetFocusedDataRow();
            if (dr != null)
            {
                // Confirmation comes first; the id check below only decides whether a delete
                // statement is sent.
                if (XtraMessageBox.Show("确定要删除样前转档吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    string _yqzdid = dr["yqzdid"].ToString();
                    // Rows without a transfer id send no statement and show no message after the
                    // confirmation.
                    if (!string.IsNullOrEmpty(dr["yqzdid"].ToString()))
                    {
                        int FocusedRowHandle = grid_yqzd.FocusedRowHandle;
                        string sql = @" delete from sm_yqzhuandanginfo where id='" + SqlText(_yqzdid) + "'";
                        List<string> sqls = new List<string>();
                        sqls.Add(sql);

                        // The one delete statement goes through bill as a batch of one. On success
                        // the grid is reloaded and focus is returned to the same position, which
                        // after the reload holds the same order row, now without a transfer
                        // record.
                        bool blo = Client.Instance.bill(sqls);
                        if (blo)
                        {
                            YQZD_orderinfo();
                            grid_yqzd.FocusedRowHandle = FocusedRowHandle;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
