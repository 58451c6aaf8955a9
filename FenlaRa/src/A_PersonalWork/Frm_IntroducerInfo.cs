/*
 * Lets the user pick a new introducer for the customer on an order row. A keyword search lists up
 * to 100 other customers of one shop. Confirming the choice writes it to c_customerinfo, then adds
 * an introduction log row and an operation record. Last, it copies the new id and name back into
 * the caller's DataRow, so the caller's grid shows the change without a reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_PersonalWork
{
    /// <summary>
    /// 修改介绍关系：按姓名或电话查出本店客户，选中一位作为订单客户的介绍人
    /// </summary>
    public class Frm_IntroducerInfo : Frm_Layer
    {
        /// <summary>
        /// The caller's row, edited in place on success. Its customerid keeps the customer out of
        /// the search and keys the update.
        /// </summary>
        private readonly DataRow _dr;
        /// <summary>
        /// The shop whose customers may be chosen. Only the search uses it; the log row takes the
        /// operator's shop instead.
        /// </summary>
        private readonly string _shopCode;
        private Label lab_current;
        private TextBox txt_key;
        private DorvaTixControls.Button.button10 btn_search;
        private DataGridView dgv_customer;
        private DorvaTixControls.Button.button10 btn_ok;

        /// <param name="dr">订单行（customerid、orderId、introducerid、introducer_name）</param>
        /// <param name="introducerId">现介绍人编号，可为空</param>
        /// <param name="shopCode">查找介绍人的门店</param>
        public Frm_IntroducerInfo(DataRow dr, string introducerId, string shopCode)
        {
            InitializeComponent();
            _dr = dr;
            _shopCode = shopCode;
            // introducer_name is read from dr only when an id exists, so an empty id shows 无
            // whatever the name column holds.
            lab_current.Text = "现介绍人：" + (string.IsNullOrEmpty(introducerId) ? "无" : dr["introducer_name"] + "（" + introducerId + "）");
        }

        private static string SqlText(string value)
        {
            // Backslashes are doubled, then single quotes, so a\'b becomes a\\''b.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            string key = txt_key.Text.Trim();
            if (key == "")
            {
                XtraMessageBox.Show("请输入介绍人的姓名或电话！", "系统提示");
                return;
            }
            // The same pattern is used for all four name and phone columns. For example, 138
            // matches any customer with 138 anywhere in either parent's name or phone.
            string like = "'%" + SqlText(key) + "%'";
            // The customer's own id is excluded, so nobody can be picked as their own introducer.
            // Results stop at 100 rows in customerid order.
            string sql = "select customerid,mname,mphone,wname,wphone from c_customerinfo where shop_code='" + SqlText(_shopCode) +
                         "' and customerid<>'" + SqlText(_dr["customerid"].ToString()) + "' and (mname like " + like + " or mphone like " + like +
                         " or wname like " + like + " or wphone like " + like + ") order by customerid limit 100";
            // Rebinding replaces the previous result, so CurrentRow always refers to the latest
            // list.
            dgv_customer.DataSource = Client.Instance.exeSql(sql).Tables[0];
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Null both before any search has run and when the search found nothing.
            if (dgv_customer.CurrentRow == null)
            {
                XtraMessageBox.Show("请选择介绍人！", "系统提示");
                return;
            }
            DataRow sel = ((DataRowView)dgv_customer.CurrentRow.DataBoundItem).Row;
            string id = sel["customerid"].ToString();
            // Trim drops the joining space when a parent name is missing. For example, wname Li
            // with an empty mname gives Li.
            string name = (sel["wname"].ToString() + " " + sel["mname"].ToString()).Trim();
            string customerId = _dr["customerid"].ToString();
            List<string> sqls = new List<string>();
            sqls.Add("update c_customerinfo set introducerid='" + SqlText(id) + "',introducer_name='" + SqlText(name) + "' where customerid='" + SqlText(customerId) + "'");
            // On failure nothing else is written, and the caller's row keeps its old values.
            if (!Client.Instance.bill(sqls))
            {
                XtraMessageBox.Show("修改失败！", "系统提示");
                return;
            }
            c_introducetable model = new c_introducetable();
            model.introducerid = id;
            model.introducer_name = name;
            model.customerid = customerId;
            model.orderId = _dr["orderId"].ToString();
            model.remark = "修改介绍关系";
            // The log row records the operator's shop, not _shopCode.
            model.shop_code = Client.Instance.Operater.Shopcode;
            model.shop_name = Client.Instance.Operater.Shopname;
            model.create_time = Client.Instance.ServerTime;
            Client.Instance.Addc_introducetable(model);

            OpRecord op = new OpRecord();
            op.Customer_id = customerId;
            // Built before the row is changed below, so it still holds the old introducer name.
            op.OldData = "客户编号：" + customerId + "；[修改介绍人；原介绍人：" + _dr["introducer_name"] + "，现介绍人：" + name + "，介绍人编号：" + id + "。]";
            op.OperationType = OpType.Update;
            Client.Instance.AddOpRecord(op);

            _dr["introducerid"] = id;
            _dr["introducer_name"] = name;
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The grid is read-only with single, full-row selection, so CurrentRow is exactly the one
        /// customer the user picked.
        /// </summary>
        private void InitializeComponent()
        {
            lab_current = new Label();
            txt_key = new TextBox();
            btn_search = new DorvaTixControls.Button.button10();
            dgv_customer = new DataGridView();
            btn_ok = new DorvaTixControls.Button.button10();
            ((System.ComponentModel.ISupportInitialize)dgv_customer).BeginInit();
            SuspendLayout();
            lab_current.AutoSize = true;
            lab_current.Location = new Point(15, 52);
            lab_current.Name = "lab_current";
            txt_key.Location = new Point(15, 78);
            txt_key.Name = "txt_key";
            txt_key.Size = new Size(300, 24);
            btn_search.Location = new Point(330, 75);
            btn_search.Name = "btn_search";
            btn_search.Size = new Size(100, 30);
            btn_search.Text = "查询";
            btn_search.Click += new EventHandler(btn_search_Click);
            dgv_customer.AllowUserToAddRows = false;
            dgv_customer.AllowUserToDeleteRows = false;
            dgv_customer.ReadOnly = true;
            dgv_customer.MultiSelect = false;
            dgv_customer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_customer.Location = new Point(15, 112);
            dgv_customer.Name = "dgv_customer";
            dgv_customer.Size = new Size(520, 260);
            btn_ok.Location = new Point(225, 382);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(100, 30);
            btn_ok.Text = "确定";
            btn_ok.Click += new EventHandler(btn_ok_Click);
            ClientSize = new Size(550, 425);
            Controls.Add(lab_current);
            Controls.Add(txt_key);
            Controls.Add(btn_search);
            Controls.Add(dgv_customer);
            Controls.Add(btn_ok);
            Formtext = "修改介绍关系";
            Name = "Frm_IntroducerInfo";
            ((System.ComponentModel.ISupportInitialize)dgv_customer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
