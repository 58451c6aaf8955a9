/*
 * Lists send records for the shops the current operator can work with, filtered by brand class,
 * shop, staff member, date type and range, and two free-text searches, and shows them in a
 * DevExpress grid. On load, the brand list is built from the operator's shop table. The brand list
 * drives the shop list, and the shop list drives the staff list, so each change cascades through
 * bangdingShopName and then BindingControls. The Query button runs BindGridview, which appends
 * filter clauses to one fixed SQL query, binds the result, and fills the two counters under the
 * grid. The bound grid can then be exported to an .xls file, and its row headers show 1-based row
 * numbers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixControls;
using DorvaTixCommon;
namespace FenlaRa.A_Statistics
{
    /// <summary>
    /// 送件客户统计
    /// </summary>
    public class Frm_QJSendStatistics : UserControl
    {
        /// <summary>
        /// 当前店面编码
        /// </summary>
        private string _thisShopCode;
        /// <summary>
        /// 当前店面名称
        /// </summary>
        private string _thisShopName;

        /// <summary>
        /// Designer-created controls. InitializeComponent builds them, and only their data sources,
        /// values and captions are changed at run time.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private DevExpress.XtraEditors.LookUpEdit cmb_sendname;
        private System.Windows.Forms.Label label3;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_zs;
        private System.Windows.Forms.Label lab_1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendnumber;
        private DevExpress.XtraGrid.Columns.GridColumn sj_senddate;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendname;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendnumberplate;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendphone;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendaddress;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendremarks;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraEditors.TextEdit txt_sendinfo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cmb_DateType;
        private DevExpress.XtraGrid.Columns.GridColumn sj_sendtype;
        private DevExpress.XtraGrid.Columns.GridColumn sj_area;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Shared grid styling helper, applied to gridView1 when the control loads.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 送件客户统计
        /// </summary>
        public Frm_QJSendStatistics()
        {
            // Creates the controls and wires the Load, Click, KeyDown and row-indicator handlers.
            // All data binding waits until Load.
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗体载出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_QJSendStatistics_Load(object sender, EventArgs e)
        {
            // Styles the grid before any data is bound, so the first query already renders with
            // the shared look.
            gstyle.setDgv(this.gridView1);
            this.super_StartDate.DateTime = System.DateTime.Now;
            this.super_EndDate.DateTime = System.DateTime.Now;
            this._thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            this._thisShopName = ContractClient.Client.Instance.Operater.Shopname;
            // ToTable with distinct set to true keeps one row per brandclass/brandclass_id pair.
            // Ten shops under two brand classes give two rows.
            System.Data.DataTable brandTable = ContractClient.Client.Instance.Operater.OpertionShop.DefaultView.ToTable(true, new string[]
            {
                "brandclass",
                "brandclass_id"
            });
            // An "all" entry with id "-1" is added at position 0 so it appears first. BindGridview
            // and the brand change handler treat "-1" as no brand filter.
            System.Data.DataRow allRow = brandTable.NewRow();
            allRow["brandclass_id"] = "-1";
            allRow["brandclass"] = "全部";
            brandTable.Rows.InsertAt(allRow, 0);
            this.lookUpEdit1.Properties.DataSource = brandTable;
            this.lookUpEdit1.Properties.DisplayMember = "brandclass";
            this.lookUpEdit1.Properties.ValueMember = "brandclass_id";
            // The value is set before the change handler is attached at the next line, so this
            // initial selection does not trigger a shop rebind before the shop list exists.
            this.lookUpEdit1.EditValue = "-1";
            this.lookUpEdit1.EditValueChanged += new System.EventHandler(this.LookUpEdit1_EditValueChanged);
            // Fills the shop list with only the "all" entry. The shop handler is attached
            // afterwards so this first fill does not reload staff; the staff list is loaded once,
            // explicitly, just below.
            this.bangdingShopName("");
            this.look_ShopName.EditValueChanged += new System.EventHandler(this.Look_ShopName_EditValueChanged);
            if (this.look_ShopName.EditValue != null)
            {
                this.BindingControls(this.look_ShopName.EditValue.ToString(), this.lookUpEdit1.EditValue.ToString());
            }
            else
            {
                this.BindingControls("all", this.lookUpEdit1.EditValue.ToString());
            }
            // The display captions added here are the strings BindGridview switches on, so a
            // caption changed here must also change there.
            MyDataTable myDataTable = new MyDataTable();
            myDataTable.Add("0", "订单日期");
            myDataTable.Add("1", "送件日期");
            myDataTable.Add("2", "预约取件日期");
            myDataTable.Add("3", "实际取送件日");
            this.cmb_DateType.Properties.DataSource = myDataTable.Dt;
            this.cmb_DateType.Properties.DisplayMember = "value";
            this.cmb_DateType.Properties.ValueMember = "key";
            this.cmb_DateType.Properties.NullText = "";
        }
        /// <summary>
        /// 绑定店面
        /// </summary>
        private void bangdingShopName(string _business)
        {
            // An empty brand name means "all brands". The shop list then holds only the "all" row,
            // whose code "all" BindGridview reads as "every shop of the operator".
            if (_business == "")
            {
                System.Data.DataTable allShopTable = new System.Data.DataTable();
                allShopTable.Columns.Add("shop_name");
                allShopTable.Columns.Add("shop_code");
                System.Data.DataRow allShopRow = allShopTable.NewRow();
                allShopRow["shop_name"] = "全部";
                allShopRow["shop_code"] = "all";
                allShopTable.Rows.Add(allShopRow);
                this.look_ShopName.Properties.DataSource = allShopTable;
                this.look_ShopName.Properties.DisplayMember = "shop_name";
                this.look_ShopName.Properties.ValueMember = "shop_code";
                this.look_ShopName.EditValue = "all";
            }
            else
            {
                // Clone copies only the schema of the operator's shop table, so ImportRow can add
                // just the rows of the chosen brand class.
                System.Data.DataTable brandShopTable = ContractClient.Client.Instance.Operater.OpertionShop.Clone();
                // Matches on the brand class display name, not on its id, because the caller
                // passes the brand lookup's Text.
                System.Data.DataRow[] brandShopRows = ContractClient.Client.Instance.Operater.OpertionShop.Select(" brandclass = '" + _business + "' ");
                for (int i = 0; i < brandShopRows.Length; i++)
                {
                    System.Data.DataRow dr = brandShopRows[i];
                    brandShopTable.ImportRow(dr);
                }
                System.Data.DataRow allRow = brandShopTable.NewRow();
                allRow["shop_name"] = "全部";
                allRow["shop_code"] = "all";
                // The "all" row is inserted at index 0, ahead of the imported shops, and is
                // selected by default just below.
                brandShopTable.Rows.InsertAt(allRow, 0);
                this.look_ShopName.Properties.DataSource = brandShopTable;
                this.look_ShopName.Properties.DisplayMember = "shop_name";
                this.look_ShopName.Properties.ValueMember = "shop_code";
                this.look_ShopName.EditValue = "all";
            }
        }
        /// <summary>
        /// 事业部选择改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LookUpEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // "-1" is the "all" row added in Load. Any other value rebuilds the shop list for the
            // selected brand's display text.
            if (this.lookUpEdit1.EditValue.ToString() == "-1")
            {
                this.bangdingShopName("");
            }
            else
            {
                this.bangdingShopName(this.lookUpEdit1.Text);
            }
            // Resetting the shop value to "all" may already have fired the shop handler. This call
            // also reloads staff when the shop value was "all" before and so did not change.
            this.BindingControls(this.look_ShopName.EditValue.ToString(), this.lookUpEdit1.EditValue.ToString());
        }
        /// <summary>
        /// 店面选择改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Look_ShopName_EditValueChanged(object sender, System.EventArgs e)
        {
            // Convert.ToString turns a null shop value into an empty string, which BindingControls
            // then skips instead of failing.
            this.BindingControls(Convert.ToString(this.look_ShopName.EditValue), this.lookUpEdit1.EditValue.ToString());
        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        /// <param name="shopid"></param>
        /// <param name="syid"></param>
        private void BindingControls(string shopid, string syid)
        {
            // The staff list is reloaded only when both a shop code and a brand id are present.
            // Otherwise the previous staff list stays bound.
            if (!string.IsNullOrEmpty(shopid) && !string.IsNullOrEmpty(syid))
            {
                // Fetches staff for the given shop code and brand id, and takes the first table of
                // the returned set. The staff lookup shows StaffName and stores StaffID.
                this.cmb_sendname.Properties.DataSource = ContractClient.Client.Instance.getPersonDutyTJ(PersonDuty.销售员, shopid, syid).Tables[0];
                this.cmb_sendname.Properties.DisplayMember = "StaffName";
                this.cmb_sendname.Properties.ValueMember = "StaffID";
                this.cmb_sendname.Properties.NullText = "--请选择--";
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sel_Click(object sender, System.EventArgs e)
        {
            this.BindGridview();
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so "a'b" becomes "a''b" inside a quoted SQL literal. Null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 绑定数据表格
        /// </summary>
        private void BindGridview()
        {
            // Every filter adds a clause beginning with " and", which is appended after the
            // query's "where 1=1".
            string whereSql = "";
            // The date filter applies only when a date type is chosen. Backspace in that box
            // clears it and drops the date range entirely.
            if (this.cmb_DateType.EditValue != null)
            {
                if (this.super_StartDate.Text == "" || this.super_EndDate.Text == "")
                {
                    XtraMessageBox.Show("请输入日期范围", "系统提示");
                    return;
                }
                // The dates are compared as yyyyMMdd strings, so the start and end days are both
                // included. Each case picks a different date column according to the caption
                // shown.
                switch (this.cmb_DateType.Text.ToString())
                {
                    case "订单日期":
                        whereSql = whereSql + " and  b.targetdate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                        break;
                    case "送件日期":
                        whereSql = whereSql + " and  a.sj_senddate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                        break;
                    case "预约取件日期":
                        whereSql = whereSql + " and  b.getDate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                        break;
                    case "实际取送件日":
                        whereSql = whereSql + " and  b.qj_sjgetDate between '" + this.super_StartDate.DateTime.ToString("yyyyMMdd") + "' and '" + this.super_EndDate.DateTime.ToString("yyyyMMdd") + "' ";
                        break;
                }
            }
            if (this.cmb_sendname.EditValue != null)
            {
                // The filter compares the staff member's displayed name (Text), not the StaffID
                // stored as the lookup value.
                whereSql = whereSql + " and a.sj_sendname='" + EscapeSql(this.cmb_sendname.Text) + "' ";
            }
            // The box starts with an empty string rather than null, so the trimmed-length check is
            // what actually skips an empty search.
            if (this.txt_Search.EditValue != null)
            {
                if (this.txt_Search.Text.Trim().Length > 0)
                {
                    // The same trimmed, escaped text is matched as a substring against the order
                    // id and against both customer names and phone numbers.
                    whereSql = string.Concat(new string[]
                    {
                        whereSql,
                        " and (b.orderId like '%",
                        EscapeSql(this.txt_Search.Text.Trim()),
                        "%' or c.mname like '%",
                        EscapeSql(this.txt_Search.Text.Trim()),
                        "%' or c.mphone like '%",
                        EscapeSql(this.txt_Search.Text.Trim()),
                        "%' or c.wname like '%",
                        EscapeSql(this.txt_Search.Text.Trim()),
                        "%' or c.wphone like '%",
                        EscapeSql(this.txt_Search.Text.Trim()),
                        "%')"
                    });
                }
            }
            if (this.txt_sendinfo.EditValue != null)
            {
                if (this.txt_sendinfo.Text.Trim().Length > 0)
                {
                    // Substring match on the send record's plate number or phone number.
                    whereSql = string.Concat(new string[]
                    {
                        whereSql,
                        " and (a.sj_sendnumberplate like '%",
                        EscapeSql(this.txt_sendinfo.Text.Trim()),
                        "%' or a.sj_sendphone like '%",
                        EscapeSql(this.txt_sendinfo.Text.Trim()),
                        "%')"
                    });
                }
            }
            // Brand and shop both chosen gives one shop. A brand with shop "all" gives that
            // brand's shops. Brand "all" gives every shop of the operator. Results are always
            // limited to the operator's shops.
            if (this.lookUpEdit1.EditValue.ToString() != "-1")
            {
                if (this.look_ShopName.EditValue.ToString() != "all")
                {
                    whereSql = whereSql + " and b.shop_code='" + this.look_ShopName.EditValue + "' ";
                }
                else
                {
                    whereSql = whereSql + " and b.shop_code in (" + this.getwhere(this.lookUpEdit1.EditValue.ToString()) + ") ";
                }
            }
            else
            {
                whereSql = whereSql + " and b.shop_code in (" + this.getwhere("") + ") ";
            }
            // DISTINCT removes repeated joined rows. The alias fc carries the order's
            // sj_sendnumber, which is bound to the "total sends" column, while a.sj_sendnumber is
            // this record's number.
            System.Data.DataTable sendTable = ContractClient.Client.Instance.exeSql("\r\nSELECT  distinct c.mname, c.wname,c.mphone, c.wphone, a.orderId, a.customerid, a.sj_sendnumber, a.sj_sendname, b.sj_sendnumber as fc,\r\na.sj_sendnumberplate, a.sj_sendphone, a.sj_sendaddress, a.sj_sendremarks, a.sj_senddate, b.shop_code, b.shop_name,\r\nb.bargain_money,b.supplementary_money,b.total_money,b.payment_money,b.nopayment_money,sj_sendtype,sj_area  \r\nFROM qj_sendrecord a left join  c_customerorder b on a.orderId = b.orderId  \r\ninner join c_customerinfo c on c.customerid = b.customerid where 1=1" + whereSql + " order by c.customerid,b.orderId,a.sj_sendnumber ").Tables[0];
            this.gridControl1.DataSource = sendTable;
            // The send count is the number of data rows the grid now shows.
            this.lab_zs.Text = this.gridView1.DataRowCount.ToString();
            if (sendTable.Rows.Count > 0)
            {
                // The customer count is the number of distinct order ids. Rows with orders A, A
                // and B give 2.
                ArrayList orderIds = new ArrayList();
                for (int i = 0; i < sendTable.Rows.Count; i++)
                {
                    if (!orderIds.Contains(sendTable.Rows[i]["orderId"].ToString()))
                    {
                        orderIds.Add(sendTable.Rows[i]["orderId"].ToString());
                    }
                }
                this.label2.Text = orderIds.Count.ToString();
            }
            else
            {
                this.label2.Text = "0";
            }
        }
        /// <summary>
        /// 获取组织机构
        /// </summary>
        /// <returns></returns>
        private string getwhere(string brandclassId)
        {
            // Starts with a space so that the final Substring can drop the trailing comma. Shops X
            // and Y give " 'X','Y'", which becomes an IN list.
            string shopCodes = " ";
            for (int i = 0; i < ContractClient.Client.Instance.Operater.OpertionShop.Rows.Count; i++)
            {
                // An empty id takes every shop row of the operator. Otherwise only rows whose
                // brandclass_id equals the given id are taken.
                if (brandclassId == "")
                {
                    shopCodes = shopCodes + "'" + ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString() + "',";
                }
                else
                {
                    if (ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["brandclass_id"].ToString() == brandclassId)
                    {
                        shopCodes = shopCodes + "'" + ContractClient.Client.Instance.Operater.OpertionShop.Rows[i]["shop_code"].ToString() + "',";
                    }
                }
            }
            return shopCodes.Substring(0, shopCodes.Length - 1);
        }
        /// <summary>
        /// 指定品牌店铺
        /// </summary>
        /// <param name="_business"></param>
        /// <returns></returns>
        private string strwpddd(string _business)
        {
            string shopWhere = "";
            System.Collections.Generic.Dictionary<string, string> parm = new System.Collections.Generic.Dictionary<string, string>
            {

                {
                    "brandclass",
                    _business
                }
            };
            System.Data.DataTable shopTable = ContractClient.Client.Instance.getBaseSet(BaseAddress.品牌店铺微网关系表, parm).Tables[0];
            if (shopTable.Rows.Count > 0)
            {
                shopWhere += " and (";
                for (int i = 0; i < shopTable.Rows.Count; i++)
                {
                    if (i + 1 == shopTable.Rows.Count)
                    {
                        shopWhere = shopWhere + " a.shop_code='" + shopTable.Rows[i]["shop_code"].ToString() + "' ";
                    }
                    else
                    {
                        shopWhere = shopWhere + " a.shop_code='" + shopTable.Rows[i]["shop_code"].ToString() + "' or ";
                    }
                }
                return shopWhere += ") ";
            }
            return " and 1=2 ";
        }
        /// <summary>
        /// 按键backspance清除查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_sendname_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the date-type and staff lookups. Backspace sets the value to null, which
            // BindGridview treats as "no filter".
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DCExcel_Click(object sender, System.EventArgs e)
        {
            // Export is offered only when the grid has rows. The file is written from the grid's
            // current view.
            if (this.gridView1.DataRowCount > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog.FileName = "送件上门记录统计";
                DialogResult dialogResult = saveFileDialog.ShowDialog(this);
                if (dialogResult == DialogResult.OK)
                {
                    this.gridControl1.ExportToXls(saveFileDialog.FileName);
                    if (XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the exported file with the application the system associates with
                        // .xls files.
                        Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// 自定义行标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only row-indicator cells with non-negative handles are renumbered. Handle 0 shows
            // "1", handle 9 shows "10".
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base control release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 90-pixel filter panel above a panel holding the grid and a bottom
        /// strip with the send-count and customer-count labels. It also attaches the Load, Click,
        /// KeyDown and CustomDrawRowIndicator handlers used above. Grid column FieldName values
        /// must match the column names selected by the query in BindGridview.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.cmb_DateType = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_sendinfo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_sendname = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_senddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendnumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendnumberplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendphone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_area = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendaddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sj_sendremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_zs = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pab_g_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sendinfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sendname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pab_g_top, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1195, 753);
            this.tableLayoutPanel1.TabIndex = 134;
            // 
            // pab_g_top
            // 
            this.pab_g_top.CanvasColor = System.Drawing.SystemColors.Control;
            this.pab_g_top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pab_g_top.Controls.Add(this.cmb_DateType);
            this.pab_g_top.Controls.Add(this.txt_sendinfo);
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.label7);
            this.pab_g_top.Controls.Add(this.lookUpEdit1);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.cmb_sendname);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pab_g_top.Location = new System.Drawing.Point(3, 3);
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1189, 84);
            this.pab_g_top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pab_g_top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pab_g_top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pab_g_top.Style.BorderColor.Color = System.Drawing.Color.FromArgb(231, 231, 231);
            this.pab_g_top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.pab_g_top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pab_g_top.Style.GradientAngle = 90;
            this.pab_g_top.TabIndex = 100;
            // 
            // cmb_DateType
            // 
            this.cmb_DateType.Location = new System.Drawing.Point(446, 8);
            this.cmb_DateType.Name = "cmb_DateType";
            this.cmb_DateType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_DateType.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_DateType.Properties.Appearance.Options.UseFont = true;
            this.cmb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DateType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.cmb_DateType.Properties.ImmediatePopup = true;
            this.cmb_DateType.Properties.NullText = "";
            this.cmb_DateType.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_DateType.Size = new System.Drawing.Size(122, 26);
            this.cmb_DateType.TabIndex = 434;
            this.cmb_DateType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sendname_KeyDown);
            // 
            // txt_sendinfo
            // 
            this.txt_sendinfo.EditValue = "";
            this.txt_sendinfo.Location = new System.Drawing.Point(875, 8);
            this.txt_sendinfo.Name = "txt_sendinfo";
            this.txt_sendinfo.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sendinfo.Properties.Appearance.Options.UseFont = true;
            this.txt_sendinfo.Properties.NullText = "编号/姓名/手机号";
            this.txt_sendinfo.Size = new System.Drawing.Size(145, 26);
            this.txt_sendinfo.TabIndex = 432;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(806, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 433;
            this.label1.Text = "牌号/电话：";
            // 
            // txt_Search
            // 
            this.txt_Search.EditValue = "";
            this.txt_Search.Location = new System.Drawing.Point(63, 44);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Search.Properties.Appearance.Options.UseFont = true;
            this.txt_Search.Properties.NullText = "编号/姓名/手机号";
            this.txt_Search.Size = new System.Drawing.Size(316, 26);
            this.txt_Search.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(2, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 431;
            this.label7.Text = "订单信息：";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(5, 8);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "品牌店")});
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.lookUpEdit1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEdit1.Size = new System.Drawing.Size(146, 26);
            this.lookUpEdit1.TabIndex = 430;
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(157, 8);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.look_ShopName.Properties.Appearance.Options.UseFont = true;
            this.look_ShopName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_ShopName.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.look_ShopName.Properties.NullText = "--查询店面--";
            this.look_ShopName.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_ShopName.Size = new System.Drawing.Size(222, 26);
            this.look_ShopName.TabIndex = 7;
            // 
            // cmb_sendname
            // 
            this.cmb_sendname.Location = new System.Drawing.Point(446, 44);
            this.cmb_sendname.Name = "cmb_sendname";
            this.cmb_sendname.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_sendname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_sendname.Properties.Appearance.Options.UseFont = true;
            this.cmb_sendname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sendname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "送件人员")});
            this.cmb_sendname.Properties.ImmediatePopup = true;
            this.cmb_sendname.Properties.NullText = "--请选择--";
            this.cmb_sendname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_sendname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_sendname.Size = new System.Drawing.Size(122, 26);
            this.cmb_sendname.TabIndex = 6;
            this.cmb_sendname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sendname_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.Location = new System.Drawing.Point(385, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 429;
            this.label3.Text = "送件人员：";
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(680, 40);
            this.btn_DCExcel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(100, 30);
            this.btn_DCExcel.TabIndex = 9;
            this.btn_DCExcel.Text = "导出excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // super_EndDate
            // 
            this.super_EndDate.EditValue = null;
            this.super_EndDate.Location = new System.Drawing.Point(690, 8);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_EndDate.Properties.Appearance.Options.UseFont = true;
            this.super_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_EndDate.Size = new System.Drawing.Size(110, 24);
            this.super_EndDate.TabIndex = 2;
            // 
            // super_StartDate
            // 
            this.super_StartDate.EditValue = null;
            this.super_StartDate.Location = new System.Drawing.Point(574, 8);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.super_StartDate.Properties.Appearance.Options.UseFont = true;
            this.super_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_StartDate.Size = new System.Drawing.Size(110, 24);
            this.super_StartDate.TabIndex = 1;
            // 
            // btn_sel
            // 
            this.btn_sel.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_sel.Location = new System.Drawing.Point(574, 40);
            this.btn_sel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.TabIndex = 8;
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.Location = new System.Drawing.Point(385, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 384;
            this.label4.Text = "日期类型：";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gridControl1);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 93);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1189, 657);
            this.panel5.TabIndex = 133;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1189, 611);
            this.gridControl1.TabIndex = 187;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.shop_name,
            this.orderId,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn2,
            this.sj_senddate,
            this.sj_sendnumber,
            this.gridColumn6,
            this.sj_sendname,
            this.sj_sendnumberplate,
            this.sj_sendphone,
            this.sj_sendtype,
            this.sj_area,
            this.sj_sendaddress,
            this.sj_sendremarks});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // shop_name
            // 
            this.shop_name.Caption = "订单店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 0;
            this.shop_name.Width = 120;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单编号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 1;
            this.orderId.Width = 120;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "男士姓名";
            this.gridColumn5.FieldName = "mname";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 120;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "女士姓名";
            this.gridColumn4.FieldName = "wname";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "男士手机";
            this.gridColumn3.FieldName = "mphone";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "女士手机";
            this.gridColumn2.FieldName = "wphone";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 120;
            // 
            // sj_senddate
            // 
            this.sj_senddate.Caption = "送件日期";
            this.sj_senddate.FieldName = "sj_senddate";
            this.sj_senddate.GroupFormat.FormatString = "yyyyMMdd";
            this.sj_senddate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sj_senddate.Name = "sj_senddate";
            this.sj_senddate.OptionsColumn.AllowEdit = false;
            this.sj_senddate.Visible = true;
            this.sj_senddate.VisibleIndex = 6;
            this.sj_senddate.Width = 120;
            // 
            // sj_sendnumber
            // 
            this.sj_sendnumber.Caption = "当前次数";
            this.sj_sendnumber.FieldName = "sj_sendnumber";
            this.sj_sendnumber.Name = "sj_sendnumber";
            this.sj_sendnumber.Visible = true;
            this.sj_sendnumber.VisibleIndex = 7;
            this.sj_sendnumber.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "总送件次数";
            this.gridColumn6.FieldName = "fc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 100;
            // 
            // sj_sendname
            // 
            this.sj_sendname.Caption = "送件人员";
            this.sj_sendname.FieldName = "sj_sendname";
            this.sj_sendname.Name = "sj_sendname";
            this.sj_sendname.OptionsColumn.AllowEdit = false;
            this.sj_sendname.Visible = true;
            this.sj_sendname.VisibleIndex = 9;
            this.sj_sendname.Width = 120;
            // 
            // sj_sendnumberplate
            // 
            this.sj_sendnumberplate.Caption = "车牌号";
            this.sj_sendnumberplate.FieldName = "sj_sendnumberplate";
            this.sj_sendnumberplate.Name = "sj_sendnumberplate";
            this.sj_sendnumberplate.OptionsColumn.AllowEdit = false;
            this.sj_sendnumberplate.Visible = true;
            this.sj_sendnumberplate.VisibleIndex = 10;
            this.sj_sendnumberplate.Width = 120;
            // 
            // sj_sendphone
            // 
            this.sj_sendphone.Caption = "联系电话";
            this.sj_sendphone.FieldName = "sj_sendphone";
            this.sj_sendphone.Name = "sj_sendphone";
            this.sj_sendphone.OptionsColumn.AllowEdit = false;
            this.sj_sendphone.Visible = true;
            this.sj_sendphone.VisibleIndex = 11;
            this.sj_sendphone.Width = 120;
            // 
            // sj_sendtype
            // 
            this.sj_sendtype.Caption = "送件类型";
            this.sj_sendtype.FieldName = "sj_sendtype";
            this.sj_sendtype.Name = "sj_sendtype";
            this.sj_sendtype.Visible = true;
            this.sj_sendtype.VisibleIndex = 12;
            this.sj_sendtype.Width = 120;
            // 
            // sj_area
            // 
            this.sj_area.Caption = "送件区域";
            this.sj_area.FieldName = "sj_area";
            this.sj_area.Name = "sj_area";
            this.sj_area.Visible = true;
            this.sj_area.VisibleIndex = 13;
            this.sj_area.Width = 120;
            // 
            // sj_sendaddress
            // 
            this.sj_sendaddress.Caption = "送件地址";
            this.sj_sendaddress.FieldName = "sj_sendaddress";
            this.sj_sendaddress.Name = "sj_sendaddress";
            this.sj_sendaddress.OptionsColumn.AllowEdit = false;
            this.sj_sendaddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.sj_sendaddress.Visible = true;
            this.sj_sendaddress.VisibleIndex = 14;
            this.sj_sendaddress.Width = 120;
            // 
            // sj_sendremarks
            // 
            this.sj_sendremarks.Caption = "送件备注";
            this.sj_sendremarks.FieldName = "sj_sendremarks";
            this.sj_sendremarks.Name = "sj_sendremarks";
            this.sj_sendremarks.OptionsColumn.AllowEdit = false;
            this.sj_sendremarks.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.sj_sendremarks.Visible = true;
            this.sj_sendremarks.VisibleIndex = 15;
            this.sj_sendremarks.Width = 120;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lab_zs);
            this.panel1.Controls.Add(this.lab_1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 611);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 46);
            this.panel1.TabIndex = 186;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(242, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 17);
            this.label2.TabIndex = 393;
            this.label2.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(166, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 392;
            this.label5.Text = "送件客户数：";
            // 
            // lab_zs
            // 
            this.lab_zs.AutoSize = true;
            this.lab_zs.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_zs.ForeColor = System.Drawing.Color.Red;
            this.lab_zs.Location = new System.Drawing.Point(87, 16);
            this.lab_zs.Name = "lab_zs";
            this.lab_zs.Size = new System.Drawing.Size(15, 17);
            this.lab_zs.TabIndex = 391;
            this.lab_zs.Text = "0";
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.lab_1.ForeColor = System.Drawing.Color.Black;
            this.lab_1.Location = new System.Drawing.Point(22, 16);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(68, 17);
            this.lab_1.TabIndex = 390;
            this.lab_1.Text = "送件次数：";
            // 
            // Frm_QJSendStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_QJSendStatistics";
            this.Size = new System.Drawing.Size(1195, 753);
            this.Load += new System.EventHandler(this.Frm_QJSendStatistics_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sendinfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_ShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sendname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_StartDate.Properties)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
