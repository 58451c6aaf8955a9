/*
 * Shows the guest records of the operator's shop in a read-only grid and lets the user search
 * them, add or edit a guest, or turn the focused guest into an order through one of two dialogs.
 * Every action that can change data ends by calling getGuest, which rebuilds the filter and
 * rebinds the grid. The edit, transfer and order buttons all read the focused row through
 * focusedGuest. The transfer and order buttons also refuse a guest that already has an order
 * number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.A_Sale;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Guest
{
    /// <summary>
    /// 进客列表：本店的进客资料（c_guestinfo），新增、修改、转单与开单
    /// </summary>
    public class Frm_GuestList : DorvaTixControls.Frm_Layer
    {
        private DevExpress.XtraEditors.TextEdit txt_sel;
        private DorvaTixControls.Button.button10 btn_sel;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Button.button10 btn_edit;
        private DorvaTixControls.Button.button10 btn_zd;
        private DorvaTixControls.Button.button10 btn_order;
        private System.Windows.Forms.Panel pan_top;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public Frm_GuestList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns each backslash into two and each single quote into two, so the value can be placed
        /// inside a quoted SQL literal; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Frm_GuestList_Load(object sender, EventArgs e)
        {
            getGuest();
        }

        /// <summary>
        /// 查询本店进客，按姓名、手机、编号模糊查询
        /// </summary>
        private void getGuest()
        {
            // The shop filter is always applied; the typed key is added only when it is non-empty
            // after trimming.
            string where = " shop_code='" + SqlText(Client.Instance.Operater.Shopcode) + "'";
            string key = SqlText(txt_sel.Text.Trim());
            // A non-empty key is matched as a substring of any of the five columns, so typing 138
            // lists every guest whose name, either phone or number contains 138.
            if (key != "")
            {
                where += string.Format(" and (customer_name like '%{0}%' or customer_tel like '%{0}%' or mate_name like '%{0}%' or mate_tel like '%{0}%' or customer_number like '%{0}%')", key);
            }
            // Rows come back newest first by id, and only the first table of the returned set is
            // bound.
            gridControl1.DataSource = Client.Instance.getDateGuestinfo(where + " order by id desc").Tables[0];
        }

        /// <summary>
        /// Returns null when no row has focus and has already shown the prompt, so callers only
        /// need to return on null.
        /// </summary>
        private DataRow focusedGuest()
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择进客！", "系统提示");
            }
            return dr;
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            getGuest();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            Frm_AddGusetInfo frm = new Frm_AddGusetInfo(true);
            // The list is reloaded only when the dialog closes with OK.
            if (frm.ShowDialog() == DialogResult.OK) getGuest();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            DataRow dr = focusedGuest();
            if (dr == null) return;
            Frm_AddGusetInfo frm = new Frm_AddGusetInfo(false);
            frm.Dr = dr;
            if (frm.ShowDialog() == DialogResult.OK) getGuest();
        }

        /// <summary>
        /// 转单：选择店面与消费类型，把进客转为订单
        /// </summary>
        private void btn_zd_Click(object sender, EventArgs e)
        {
            DataRow dr = focusedGuest();
            if (dr == null) return;
            // A non-empty order_number marks a guest as already transferred; the order button
            // applies the same check.
            if (dr["order_number"].ToString() != "")
            {
                XtraMessageBox.Show("该进客已经转单！", "系统提示");
                return;
            }
            Frm_GuestZDorder frm = new Frm_GuestZDorder(dr["consultation_type"].ToString());
            frm.Dr = dr;
            // The list is reloaded whatever result the dialog returns.
            frm.ShowDialog();
            getGuest();
        }

        /// <summary>
        /// 开单：以进客资料填写客户信息开立订单
        /// </summary>
        private void btn_order_Click(object sender, EventArgs e)
        {
            DataRow dr = focusedGuest();
            if (dr == null) return;
            if (dr["order_number"].ToString() != "")
            {
                XtraMessageBox.Show("该进客已经转单！", "系统提示");
                return;
            }
            Frm_AddSaleInfo frm = new Frm_AddSaleInfo(this, dr);
            frm.ShowDialog();
            getGuest();
        }

        /// <summary>
        /// Grid columns are built from the FieldName/Caption table below, so each FieldName must
        /// match a column name returned by getDateGuestinfo. Both controls are given child index 0
        /// in turn, so the grid ends up in front of the panel; the panel docks to the top and the
        /// grid fills the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.pan_top = new System.Windows.Forms.Panel();
            this.txt_sel = new DevExpress.XtraEditors.TextEdit();
            this.btn_sel = new DorvaTixControls.Button.button10();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_edit = new DorvaTixControls.Button.button10();
            this.btn_zd = new DorvaTixControls.Button.button10();
            this.btn_order = new DorvaTixControls.Button.button10();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pan_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.txt_sel);
            this.pan_top.Controls.Add(this.btn_sel);
            this.pan_top.Controls.Add(this.btn_add);
            this.pan_top.Controls.Add(this.btn_edit);
            this.pan_top.Controls.Add(this.btn_zd);
            this.pan_top.Controls.Add(this.btn_order);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(1000, 50);
            // 
            // txt_sel
            // 
            this.txt_sel.Location = new System.Drawing.Point(10, 11);
            this.txt_sel.Name = "txt_sel";
            this.txt_sel.Size = new System.Drawing.Size(220, 28);
            // 
            // buttons
            // 
            this.btn_sel.Location = new System.Drawing.Point(240, 10);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            this.btn_add.Location = new System.Drawing.Point(350, 10);
            this.btn_add.Name = "btn_add";
            this.btn_add.Text = "新增进客";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_edit.Location = new System.Drawing.Point(460, 10);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Text = "修改进客";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            this.btn_zd.Location = new System.Drawing.Point(570, 10);
            this.btn_zd.Name = "btn_zd";
            this.btn_zd.Text = "转单";
            this.btn_zd.Click += new System.EventHandler(this.btn_zd_Click);
            this.btn_order.Location = new System.Drawing.Point(680, 10);
            this.btn_order.Name = "btn_order";
            this.btn_order.Text = "开单";
            this.btn_order.Click += new System.EventHandler(this.btn_order_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            string[,] cols = {
                { "customer_number", "编号" }, { "customer_name", "妈妈姓名" }, { "customer_tel", "妈妈手机" },
                { "mate_name", "爸爸姓名" }, { "mate_tel", "爸爸手机" }, { "bbname", "宝宝姓名" },
                { "consultation_type", "咨询类型" }, { "customer_cource", "客户来源" }, { "sales_staff", "门市接待" },
                { "dj_day", "登记日期" }, { "is_success", "成交" }, { "order_number", "订单号" }, { "customer_remark", "备注" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
                c.FieldName = cols[i, 0];
                c.Caption = cols[i, 1];
                c.Name = "col_" + cols[i, 0];
                c.Visible = true;
                c.VisibleIndex = i;
                this.gridView1.Columns.Add(c);
            }
            // 
            // Frm_GuestList
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.gridControl1);
            this.Controls.SetChildIndex(this.pan_top, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Formtext = "进客列表";
            this.Name = "Frm_GuestList";
            this.Text = "Frm_GuestList";
            this.Load += new System.EventHandler(this.Frm_GuestList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pan_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
