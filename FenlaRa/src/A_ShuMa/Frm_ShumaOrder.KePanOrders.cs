/*
 * Backs two order tabs of the form: one edits or deletes rows of sm_vdianyinginfo through
 * Frm_AddVdianying, the other loads, edits and deletes rows of sm_kepaninfo through Frm_AddKePan.
 * Each button handler takes the focused grid row and either opens a dialog or sends a delete
 * statement through ContractClient.Client.Instance.bill. On success the handler reloads the grid
 * with Vdianying_orderinfo or KePan_orderinfo and then restores the focused row handle.
 * KePan_orderinfo builds a filtered join query, binds the result to gdvkepan and writes the count
 * of unfinished rows into the tab caption.
 */
using DevExpress.XtraEditors;
using DorvaTixControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
    public partial class Frm_ShumaOrder : Frm_Layer
    {
        private void button1013_Click(object sender, EventArgs e)
        {
            DataRow r = this.grad_vdianying.GetFocusedDataRow();
            if (r != null)
            {
                // The row handle is saved before the dialog because the reload replaces the grid
                // data, and restoring the handle keeps focus at the same position.
                int index = grad_vdianying.FocusedRowHandle;
                string id = r["jjid"].ToString();
                // An empty jjid means the row has no saved record yet, so there is nothing to edit
                // and the user is told to create one instead.
                if (!string.IsNullOrEmpty(r["jjid"].ToString()))
                {
                    Frm_AddVdianying frm = new Frm_AddVdianying(r, false);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Vdianying_orderinfo();
                        grad_vdianying.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        private void button47_Click(object sender, EventArgs e)
        {
            DataRow r = this.grad_vdianying.GetFocusedDataRow();
            if (r != null)
            {
                // The delete runs only after the user confirms with OK; Cancel leaves the row
                // untouched.
                if (XtraMessageBox.Show("确定要删除相册排版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    string id = r["jjid"].ToString();
                    if (!string.IsNullOrEmpty(r["jjid"].ToString()))
                    {
                        int index = grad_vdianying.FocusedRowHandle;
                        // Single quotes are doubled so the id can sit inside the quoted SQL
                        // literal.
                        string sqlown = " delete from sm_vdianyinginfo where id='" + id.Replace("'", "''") + "'";
                        List<string> lit = new List<string>();
                        lit.Add(sqlown);
                        // bill takes a list of statements, so the single delete is wrapped in a
                        // list; the grid reloads only when it returns true.
                        bool result = ContractClient.Client.Instance.bill(lit);
                        if (result)
                        {
                            Vdianying_orderinfo();
                            grad_vdianying.FocusedRowHandle = index;
                        }
                    }
                }
            }
        }

        private void KePan_orderinfo()
        {
            string wheres = "";
            // When a specific shop is chosen the rows are filtered by that shop code; with "全部"
            // (all) selected they are filtered by the brand in lookUpEdit1 instead.
            if (this.cm_shop.Text != "全部")
            {
                wheres += " and b.shop_code='" + this.cm_shop.EditValue.ToString().Replace("'", "''") + "'";
            }
            else
            {
                wheres += " and a.brandid='" + this.lookUpEdit1.EditValue.ToString().Replace("'", "''") + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                // Both picker values are converted to yyyyMMdd text, so the BETWEEN compares
                // selectday as strings, which keeps date order only if selectday is stored in the
                // same eight-digit form.
                wheres += " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(this.superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
            }
            else
            {
                wheres = " and b.orderId like '%" + this.txt_order.Text.Replace("'", "''") + "%'";
            }

            // The customer and order tables are inner-joined, so only customers with orders
            // appear, while the left joins keep orders that have no sp or kepan row, leaving kpid
            // empty for them.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
                            a.area, 
                            b.orderId,b.consumption_type, 
                            c.selectday,c.sptype,c.sptstate,c.id as spid, 
                            d.kpstaff ,d.kpstate,d.kpday,d.kpphotocount,d.kpremarks,d.id as kpid,d.kpfilesize   
                             from c_customerinfo a join c_customerorder b on a.customerid=b.customerid 
                            left join c_customersp c on b.orderId=c.orderId  
                            left join sm_kepaninfo d on b.orderId=d.orderId
                             where 1=1 ";
            sql = sql + wheres + " order by b.orderId, c.selectday,c.id  asc ";
            DataTable dt = ContractClient.Client.Instance.exeSql(sql).Tables[0];
            gdvkepan.DataSource = dt;
            // The "is null" clause is needed because a DataTable filter treats a comparison with a
            // null kpstate as false, so orders with no kepan row would otherwise not be counted.
            DataRow[] dr = dt.Select(" kpstate <>'已完成' or  kpstate is null  ");
            if (dr.Length != 0)
            {
                tpg_kepan.Text = " 刻盘 [ " + dr.Length + " ]";
            }
            else
            {
                tpg_kepan.Text = " 刻盘 [ 0 ]";
            }
        }

        private void button1016_Click(object sender, EventArgs e)
        {
            DataRow r = this.grid_kepan.GetFocusedDataRow();
            if (r != null)
            {
                int index = grid_kepan.FocusedRowHandle;
                // This handler opens the dialog for any focused row, even one without a kpid,
                // which is the path for creating a kepan record.
                Frm_AddKePan frm = new Frm_AddKePan(r, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    KePan_orderinfo();
                    grid_kepan.FocusedRowHandle = index;
                }
            }
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            DataRow r = this.grid_kepan.GetFocusedDataRow();
            if (r != null)
            {
                int index = grid_kepan.FocusedRowHandle;
                string id = r["kpid"].ToString();
                // As with jjid above, an empty kpid means no kepan record exists yet, so editing
                // is refused and the user is sent to the new-record button.
                if (!string.IsNullOrEmpty(r["kpid"].ToString()))
                {
                    Frm_AddKePan frm = new Frm_AddKePan(r, false);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        KePan_orderinfo();
                        grid_kepan.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        private void button48_Click(object sender, EventArgs e)
        {
            DataRow r = this.grid_kepan.GetFocusedDataRow();
            if (r != null)
            {
                if (XtraMessageBox.Show("确定要删除相册排版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    string id = r["kpid"].ToString();
                    if (!string.IsNullOrEmpty(r["kpid"].ToString()))
                    {
                        int index = grid_kepan.FocusedRowHandle;
                        // The delete removes only the sm_kepaninfo row; the order stays in the
                        // reloaded grid with empty kepan columns.
                        string sqlown = " delete from sm_kepaninfo where id='" + id.Replace("'", "''") + "'";
                        List<string> lit = new List<string>();
                        lit.Add(sqlown);
                        bool result = ContractClient.Client.Instance.bill(lit);
                        if (result)
                        {
                            KePan_orderinfo();
                            grid_kepan.FocusedRowHandle = index;
                        }
                    }
                }
            }
        }
        private void button1013_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }
        /// <summary>
        /// Releases the designer-created components container only on an explicit dispose, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
