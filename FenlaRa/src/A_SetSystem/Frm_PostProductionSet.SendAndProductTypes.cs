/*
 * Event handlers for a settings control that maintain pickup types (sendtype) and product types
 * with a distance in days, filter three grids by typed text, export grids to .xls files and copy
 * manufacturers into the foundry firm table. Each edit asks for confirmation and calls
 * Client.Instance. Only when that call reports success does it change the bound DataRow or grid,
 * so the grids follow what was stored. The editors txt_sendtype, cmb_producttype and txt_distance
 * are shared: focus changes fill them from the current row, and the buttons read them back.
 * SqlValue doubles single quotes in the user and row values placed inside quoted SQL literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_PostProductionSet : UserControl
    {
        /// <summary>
        /// Fills the pickup-type editor from the newly focused row so the update and delete buttons
        /// act on its value. When no data row comes back for the handle, the text is left as it
        /// was.
        /// </summary>
        private void gv_sendtype_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_sendtype.GetDataRow(e.FocusedRowHandle);
            if (row != null)
            {
                this.txt_sendtype.Text = row["sendtype"].ToString();
            }
        }

        /// <summary>
        /// Renames the focused pickup type to the editor text after confirmation. Nothing happens
        /// when no row is focused.
        /// </summary>
        private void btn_ty_update_Click(object sender, EventArgs e)
        {
            DataRow row = gv_sendtype.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定对取件类型：" + row["sendtype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Stops the rename when a row of the operator's shop in s_sendtypeset already
                    // holds the new name.
                    if (Client.Instance.IsExist("s_sendtypeset", " and sendtype='" + SqlValue(this.txt_sendtype.Text.Trim()) + "' and shop_code='" + Client.Instance.Operater.Shopcode + "'"))
                    {
                        XtraMessageBox.Show("取件类型已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // alertbaseSet gets the old value, the new value, the column name and the shop
                    // code. The local row is renamed only when it returns true.
                    if (Client.Instance.alertbaseSet("s_sendtypeset", row["sendtype"].ToString(), this.txt_sendtype.Text.Trim(), "sendtype", _thisShopCode))
                    {
                        row["sendtype"] = this.txt_sendtype.Text.Trim();
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void btn_ty_del_Click(object sender, EventArgs e)
        {
            // Deletion goes by the typed name, not by the focused row, so an empty editor is
            // refused here.
            if (this.txt_sendtype.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的取件类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (XtraMessageBox.Show("确定删除取件类型：" + this.txt_sendtype.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // The delete condition matches by name within _thisShopCode.
                if (Client.Instance.delDateSetting("s_sendtypeset", _thisShopCode, "sendtype = '" + SqlValue(this.txt_sendtype.Text.Trim()) + "'"))
                {
                    string delSendType = this.txt_sendtype.Text.Trim();
                    // Removes every grid row that carries the deleted name. After DeleteRow the
                    // next row moves into index i, so i is stepped back to check it. Example: rows
                    // A,B,B and deleting B: at i=1 the first B goes, i drops to 0 and then rises
                    // to 1, and the second B is removed as well.
                    for (int i = 0; i < gv_sendtype.DataRowCount; i++)
                    {
                        if (gv_sendtype.GetDataRow(i)["sendtype"].ToString() == delSendType)
                        {
                            gv_sendtype.DeleteRow(i);
                            i--;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Numbers the row indicator cells starting at 1. Negative handles, which DevExpress uses
        /// for group and special rows, keep their default text.
        /// </summary>
        private void gridView5_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();//RowIndex从0开始，要显示的话，当然要加1
            }
        }
        /// <summary>
        /// Exports the foundry firm data to an .xls file, but only when the foundry firm grid has
        /// at least one data row.
        /// </summary>
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            if (gv_foundryfirmset.DataRowCount > 0)
            {
                SaveFileDialog sfdExcel = new SaveFileDialog();
                sfdExcel.Title = "导出Excel";
                sfdExcel.Filter = "Excel文件(*.xls)|*.xls";
                sfdExcel.FileName = "代工厂商资料";

                // If the dialog is cancelled, nothing is written.
                DialogResult dr = sfdExcel.ShowDialog(this);


                if (dr == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                    dgvList3.ExportToXls(sfdExcel.FileName);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the saved file with the program the shell has associated with
                        // .xls.
                        System.Diagnostics.Process.Start(sfdExcel.FileName);
                    }
                }
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same export flow for the foundry firm product grid, with a different default file name.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            if (gv_foundryfirmItem.DataRowCount > 0)
            {
                SaveFileDialog sfdExcel = new SaveFileDialog();
                sfdExcel.Title = "导出Excel";
                sfdExcel.Filter = "Excel文件(*.xls)|*.xls";
                sfdExcel.FileName = "代工厂商产品资料";

                DialogResult dr = sfdExcel.ShowDialog(this);


                if (dr == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                    gv_foundryfirmItem.ExportToXls(sfdExcel.FileName);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(sfdExcel.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a product type with its distance. Both fields must be non-empty. The distance is
        /// sent as typed, without numeric parsing.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            if (this.cmb_producttype.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入件类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.txt_distance.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入距离天数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // dicCondition and dicValue are fields that are rebuilt on every add. The
                // condition pairs the product type with the shop code, and the value set also
                // carries the distance and the shop name.
                dicCondition = new Dictionary<string, object>();
                dicCondition.Add("producttype", this.cmb_producttype.Text.Trim());
                dicCondition.Add("shop_code", _thisShopCode);

                dicValue = new Dictionary<string, object>();
                dicValue.Add("producttype", this.cmb_producttype.Text.Trim());
                dicValue.Add("distance", this.txt_distance.Text.Trim());
                dicValue.Add("shop_code", _thisShopCode);
                dicValue.Add("shop_name", Client.Instance.Operater.Shopname);

                // The returned string is taken as the new row id when it parses as an integer. For
                // example, "12" gives id 12. Any other text is shown as the message, and the grid
                // stays unchanged.
                string result = Client.Instance.addDateSetting("s_producttypeset", _thisShopCode, dicCondition, dicValue, true);
                int id = 0;
                try
                {
                    id = int.Parse(result);
                }
                catch
                {
                    XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Appending to the bound DataTable shows the new row in the grid without reloading
                // from the server.
                DataTable dt = this.gridControl1.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["id"] = id.ToString();
                dr["producttype"] = this.cmb_producttype.Text.Trim();
                dr["distance"] = this.txt_distance.Text.Trim();

                dt.Rows.Add(dr);

                // Refreshes the editors from whichever row now has focus, which may still be the
                // row focused before the add.
                DataRow dr3 = this.gridView1.GetFocusedDataRow();
                RowChang1(dr3);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



            }
        }
        /// <summary>
        /// Updates the focused product type, writing only the columns whose editor text differs
        /// from the row.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            if (dr != null)
            {

                if (XtraMessageBox.Show("确定对件类型：" + dr["producttype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    string _str = "";
                    if (this.cmb_producttype.Text.ToString() != dr["producttype"].ToString())
                    {
                        // The duplicate check leaves out the row itself by id, so only another row
                        // with the same type in this shop blocks the change.
                        DataTable dt = Client.Instance.exeSql("select id from s_producttypeset where producttype='" + SqlValue(this.cmb_producttype.Text) + "' and id<>'" + SqlValue(dr["id"].ToString()) + "' and shop_code='" + Client.Instance.Operater.Shopcode + "'").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            XtraMessageBox.Show("该件类型已存在，请选择其他类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Each changed field adds a fragment that starts with a comma, so the
                        // fragments can be joined in any combination.
                        _str += ",producttype='" + SqlValue(this.cmb_producttype.Text) + "' ";


                    }

                    if (this.txt_distance.Text.ToString() != dr["distance"].ToString())
                    {

                        _str += ",distance='" + SqlValue(this.txt_distance.Text) + "' ";
                    }
                    // Remove(0,1) drops the leading comma. For example, ",producttype='A'
                    // ,distance='3' " becomes "producttype='A' ,distance='3' ". When neither field
                    // changed, no SQL runs and no message is shown.
                    if (_str.Length > 0)
                    {
                        _str = _str.Remove(0, 1);
                        if (Client.Instance.bill(new List<string> { "update s_producttypeset set " + _str + " where id='" + SqlValue(dr["id"].ToString()) + "'" }))
                        {

                            // The row takes the untrimmed editor text, the same text that was
                            // written to the table.
                            dr["producttype"] = this.cmb_producttype.Text;
                            dr["distance"] = this.txt_distance.Text;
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
        /// <summary>
        /// Deletes a product type. Only rows[0], the first selected handle, is confirmed and
        /// deleted, even when more rows are selected.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                int[] rows = this.gridView1.GetSelectedRows();
                if (XtraMessageBox.Show("确定删除件类型：" + this.gridView1.GetDataRow(rows[0])["producttype"].ToString() + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    List<string> list = new List<string>();
                    list.Add("delete from s_producttypeset  where id='" + SqlValue(this.gridView1.GetDataRow(rows[0])["id"].ToString()) + "'");
                    if (Client.Instance.bill(list))
                    {
                        // The grid row is removed only after the server delete succeeds.
                        this.gridView1.DeleteRow(rows[0]);

                        // Focus moves to another row after the deletion, so the editors are
                        // refilled from it. With no rows left they keep their old text.
                        DataRow dr3 = this.gridView1.GetFocusedDataRow();
                        RowChang1(dr3);
                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        DataTable dt = this.gridControl1.DataSource as DataTable;
                        // AcceptChanges commits the Deleted state, so the removed row leaves the
                        // table instead of staying as a pending deletion.
                        dt.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the product-type editors in step with the focused row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                RowChang1(dr);
            }
        }
        /// <summary>
        /// Shared by focus changes, add and delete. A null row leaves the editors untouched.
        /// </summary>
        private void RowChang1(DataRow dr)
        {
            if (dr != null)
            {
                this.cmb_producttype.Text = dr["producttype"].ToString();
                this.txt_distance.Text = dr["distance"].ToString();
            }
        }
        /// <summary>
        /// Filters the grid bound to dgvList5's table through its DefaultView. Each keystroke sets
        /// a new RowFilter.
        /// </summary>
        private void textEdit2_TextChanged(object sender, EventArgs e)
        {
            DataTable dtEmployee = this.dgvList5.DataSource as DataTable;

            DataView dv = dtEmployee.DefaultView;
            try
            {
                // An empty box gives like '%%', which matches every non-null item_name. A quote or
                // bracket in the text makes the expression invalid, and the exception is shown by
                // the catch.
                dv.RowFilter = "item_name like '%" + this.txt_iteminfo.Text.Trim() + "%'";
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("查询不可有特殊符号！" + err.ToString());
            }
        }
        /// <summary>
        /// Filters the grid bound to dgvList4's table by project_name, in the same way as the item
        /// filter.
        /// </summary>
        private void txt_dgcp_TextChanged(object sender, EventArgs e)
        {
            DataTable dtEmployee = this.dgvList4.DataSource as DataTable;

            DataView dv = dtEmployee.DefaultView;
            try
            {
                dv.RowFilter = "project_name like '%" + this.txt_dgcp.Text.Trim() + "%'";
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("查询不可有特殊符号！" + err.ToString());
            }
        }
        /// <summary>
        /// Filters the foundry firm table so that a row matches when either its mfsid or its
        /// manufacturers_name contains the text.
        /// </summary>
        private void txt_csmc_TextChanged(object sender, EventArgs e)
        {
            DataTable dtEmployee = this.dgvList3.DataSource as DataTable;

            DataView dv = dtEmployee.DefaultView;
            try
            {
                dv.RowFilter = "mfsid like '%" + this.txt_csmc.Text.Trim() + "%' or manufacturers_name like '%" + this.txt_csmc.Text.Trim() + "%'";
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("查询不可有特殊符号！" + err.ToString());
            }
        }
        /// <summary>
        /// Same export flow for the consumption item grid.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (gv_s_consumptionitem.DataRowCount > 0)
            {
                SaveFileDialog sfdExcel = new SaveFileDialog();
                sfdExcel.Title = "导出Excel";
                sfdExcel.Filter = "Excel文件(*.xls)|*.xls";
                sfdExcel.FileName = "消费项目";

                DialogResult dr = sfdExcel.ShowDialog(this);


                if (dr == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                    gv_s_consumptionitem.ExportToXls(sfdExcel.FileName);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(sfdExcel.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// Copies manufacturers with DealType '3' from s_manufacturers into s_foundryfirmset,
        /// mapping principal, mobile, telephone and address to the contact, phone and address
        /// columns. i counts the successful inserts.
        /// </summary>
        private void btn_drdg_Click(object sender, EventArgs e)
        {
            string sql_str = "SELECT  manufacturers_number, manufacturers_name,  principal, mobile, telephone, address,  DealType,  shop_code, setkey FROM s_manufacturers where DealType='3'";
            DataTable dt = Client.Instance.exeSql(sql_str).Tables[0];
            int i = 0;
            if (dt.Rows.Count > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // A manufacturer is skipped when any foundry firm already has its number as
                    // mfsid or has the same name. Running the import twice therefore adds nothing
                    // the second time.
                    string sql_str2 = "SELECT mfsid, manufacturers_name FROM s_foundryfirmset where mfsid='" + SqlValue(dt.Rows[j]["manufacturers_number"].ToString()) + "' or manufacturers_name='" + SqlValue(dt.Rows[j]["manufacturers_name"].ToString()) + "'";
                    DataTable dt2 = Client.Instance.exeSql(sql_str2).Tables[0];
                    if (dt2.Rows.Count > 0)
                    {
                        continue;
                    }
                    else
                    {
                        List<string> list = new List<string>();
                        string _str = "insert into s_foundryfirmset(mfsid, manufacturers_name, fcontact_name, ftelephone1, ftelephone2, faddress, shop_code, setkey) values('" + SqlValue(dt.Rows[j]["manufacturers_number"].ToString()) + "','" + SqlValue(dt.Rows[j]["manufacturers_name"].ToString()) + "','" + SqlValue(dt.Rows[j]["principal"].ToString()) + "','" + SqlValue(dt.Rows[j]["mobile"].ToString()) + "','" + SqlValue(dt.Rows[j]["telephone"].ToString()) + "','" + SqlValue(dt.Rows[j]["address"].ToString()) + "','" + SqlValue(dt.Rows[j]["shop_code"].ToString()) + "','" + SqlValue(dt.Rows[j]["setkey"].ToString()) + "')";
                        list.Add(_str);
                        // Each insert is sent as its own bill call. A failed insert is not
                        // reported and is simply left out of the count.
                        if (Client.Instance.bill(list))
                        {
                            i++;
                        }
                        list.Clear();
                    }
                }
                // Reports the number of inserted firms. When every candidate was skipped or
                // failed, the "no matching records" message appears, the same as when the query
                // returns nothing.
                if (i > 0)
                {
                    MessageBox.Show("一共导入" + i + "个代工厂商信息", "提示");
                }
                else
                {
                    MessageBox.Show("没有符合要求的代工厂商信息");
                }
            }
            else
            {
                MessageBox.Show("没有符合要求的代工厂商信息");
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes empty, and a quote is
        /// doubled, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are released only on an
            // explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
