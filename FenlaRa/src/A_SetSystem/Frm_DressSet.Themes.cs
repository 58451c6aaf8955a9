/*
 * Lets the user edit and delete dress themes listed in gridView9, keeping the text box
 * txt_dresstheme in step with the focused grid row. When the focus changes, the row's theme is
 * copied into the box. The edit button writes the box's text back to s_dress_themeset, after
 * checking that no other row of the operator's shop already uses it. The delete button removes the
 * first selected row from the database, then from the grid. Writes go through Client.Instance.bill
 * as a list of statements, and the grid is changed only when that call returns true.
 */
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_DressSet : UserControl
    {
        //修改
        private void button1028_Click(object sender, EventArgs e)
        {
            DataRow newrow = null;
            // The focused row is the one being edited; when no row has focus the handler does
            // nothing.
            newrow = this.gridView9.GetFocusedDataRow();
            if (newrow != null)
            {
                DialogResult dlg = XtraMessageBox.Show("确定对礼服主题：" + newrow["dresstheme"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (dlg == DialogResult.OK)
                {
                    String sql = "";
                    // If the theme text is unchanged, sql stays empty, so no update is sent and no
                    // message is shown.
                    if (this.txt_dresstheme.Text.ToString() != newrow["dresstheme"].ToString())
                    {
                        // The duplicate check is limited to the operator's shop and leaves out the
                        // row itself; single quotes are doubled so the text fits inside the SQL
                        // literal.
                        DataTable dt = Client.Instance.exeSql("select id from s_dress_themeset where dresstheme='" + this.txt_dresstheme.Text.Replace("'", "''") + "' and id<>'" + newrow["id"].ToString() + "' and shop_code='" + Client.Instance.Operater.Shopcode + "'").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            XtraMessageBox.Show("该参数已存在，请选择其他参数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        sql += ",dresstheme='" + this.txt_dresstheme.Text.Replace("'", "''") + "' ";
                    }

                    if (sql.Length > 0)
                    {
                        // Each changed column is added with a leading comma, so dropping the first
                        // character turns ",dresstheme='Spring' " into "dresstheme='Spring' ".
                        sql = sql.Remove(0, 1);
                        Client tmpClient = Client.Instance;
                        List<string> tmpsql = new List<string>();
                        tmpsql.Add("update s_dress_themeset set " + sql + " where id='" + newrow["id"].ToString() + "'");

                        if (tmpClient.bill(tmpsql))
                        {
                            // The bound row is updated only after the database call succeeds, so
                            // the grid keeps matching the stored data.
                            newrow["dresstheme"] = this.txt_dresstheme.Text;
                            XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        //删除
        private void button1027_Click(object sender, EventArgs e)
        {
            if (this.gridView9.SelectedRowsCount > 0)
            {
                int[] indexs = this.gridView9.GetSelectedRows();
                // Only the first selected row, indexs[0], is shown in the prompt and deleted, even
                // when several rows are selected.
                DialogResult dlg = XtraMessageBox.Show("确定删除礼服主题：" + this.gridView9.GetDataRow(indexs[0])["dresstheme"].ToString() + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (dlg == DialogResult.OK)
                {
                    List<string> tmpsql = new List<string>();
                    tmpsql.Add("delete from s_dress_themeset  where id='" + this.gridView9.GetDataRow(indexs[0])["id"].ToString() + "'");
                    if (Client.Instance.bill(tmpsql))
                    {
                        this.gridView9.DeleteRow(indexs[0]);
                        // After DeleteRow the focus may move to another row, and its theme is
                        // loaded into the text box; RowChang9 skips a null row when the grid is
                        // left empty.
                        DataRow dr = this.gridView9.GetFocusedDataRow();
                        RowChang9(dr);

                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        DataTable tmptable = this.gridControl9.DataSource as DataTable;
                        // AcceptChanges clears the Deleted state, so the table stops tracking the
                        // removed row.
                        tmptable.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void gridView9_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The null check skips row handles that have no data row behind them.
            DataRow dr = this.gridView9.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                RowChang9(dr);
            }
        }

        private void RowChang9(DataRow dr)
        {
            if (dr != null)
            {
                this.txt_dresstheme.Text = dr["dresstheme"].ToString();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the disposing path, not when called
            // with false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
