/*
 * Handles the shop settings tabs for order types, areas, hospitals and cars. Each add, edit or
 * delete button first changes the server through ContractClient.Client.Instance, and only on
 * success copies the change into the DataTable bound to the matching grid, so the grid shows what
 * the server accepted. Focus-changed handlers and the RowChang helpers copy the focused row into
 * the text boxes, and the edit and delete buttons read those boxes and the focused row back, so a
 * row must have focus before they run. The adds share the dicCondition and dicValue fields, which
 * are rebuilt on every click. They expect addDateSetting to return either the new id as number
 * text or an error text, which is then shown. Smaller handlers number grid rows, toggle and label
 * a lock column, convert between checked list items and a pipe-joined string, and filter a product
 * grid by name.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenlaRa
{
    public partial class A_SetItem : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes a 1-based row number into the indicator cell of data rows, so handle 0 shows "1"
        /// and handle 4 shows "5". Negative handles, which the grid uses for group and special
        /// rows, keep their default text.
        /// </summary>
        private void gridView11_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        

        /// <summary>
        /// Adds an order type. The empty check looks at the raw text, while the stored values are
        /// trimmed copies.
        /// </summary>
        private void button1013_Click(object sender, EventArgs e)//新单类型新增
        {
            if (string.IsNullOrEmpty(txt_ordertype.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请填写新单类型名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The condition dictionary holds only the order type name. The value dictionary also
            // carries the consumption type and _thisShopCode.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("ordertype", txt_ordertype.Text.Trim());

            dicValue = new Dictionary<string, object>();
            dicValue.Add("ordertype", txt_ordertype.Text.Trim());
            dicValue.Add("consumptiontype", cm_consumptiontype.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            // The call sits outside the try, so only the parsing of its result is guarded. A
            // positive number is taken as the new row id: "15" adds a grid row whose id is "15".
            String result = FenlaRa.ContractClient.Client.Instance.addDateSetting("s_ordertype", _thisShopCode, dicCondition, dicValue, true);
            try
            {
                // Convert.ToInt32 turns null or "0" into 0, and both are reported as a failed add.
                // Text that is not a number throws, and the catch shows the returned text as it
                // is.
                if (Convert.ToInt32(result) > 0)
                {
                    // The row is added straight to the table behind gridControl5, so the grid
                    // shows the new type without a reload. The id column receives the result
                    // string.
                    System.Data.DataTable dt = this.gridControl5.DataSource as System.Data.DataTable;
                    System.Data.DataRow dr = dt.NewRow();
                    dr["ordertype"] = txt_ordertype.Text.Trim();
                    dr["consumptiontype"] = cm_consumptiontype.Text.Trim();
                    dr["id"] = result;
                    dt.Rows.Add(dr);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("添加失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show(result);
            }
        }

        /// <summary>
        /// Renames the focused order type and updates its consumption type after the user confirms.
        /// Nothing happens if no row has focus.
        /// </summary>
        private void button1012_Click(object sender, EventArgs e)//新单类型修改
        {
            System.Data.DataRow thisRow = gridView6.GetFocusedDataRow();
            if (thisRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对新单类型：" + thisRow["ordertype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The condition is passed as a fragment that starts with " and". It asks
                    // whether a row with a different id already has the typed name, with single
                    // quotes doubled.
                    if (ContractClient.Client.Instance.IsExist("s_ordertype", " and ordertype='" + txt_ordertype.Text.Trim().Replace("'", "''") + "' and id<>'" + thisRow["id"].ToString() + "' "))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("刷新单类型已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                    }
                    // Single quotes in both typed values are doubled before they go into the SQL
                    // literal, so a'b becomes a''b. The id comes from the focused row, not from
                    // the text box.
                    string sql = "update s_ordertype set ordertype='" + this.txt_ordertype.Text.Replace("'", "''") + "' ,   consumptiontype='" + this.cm_consumptiontype.Text.Replace("'", "''") + "'  where id='" + thisRow["id"].ToString() + "'";
                    List<string> sqlList = new List<string>();
                    sqlList.Add(sql);
                    // The result of bill decides whether the focused row in memory is updated, so
                    // the grid changes only when the server reports success.
                    if (ContractClient.Client.Instance.bill(sqlList))
                    {
                        thisRow["ordertype"] = txt_ordertype.Text.Trim();
                        thisRow["consumptiontype"] = cm_consumptiontype.Text.Trim();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused order type. The text box must not be blank, which normally means a
        /// row was focused and copied into it by gridView6_FocusedRowChanged.
        /// </summary>
        private void button1011_Click(object sender, EventArgs e)//新单类型删除
        {
            if (txt_ordertype.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择新单类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            System.Data.DataRow thisRow = gridView6.GetFocusedDataRow();
            if (thisRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除新单类型：" + this.txt_ordertype.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The server delete is keyed by the focused row's id.
                    string sql = "delete from s_ordertype where id ='" + thisRow["id"].ToString() + "'";
                    List<string> sqlList = new List<string>();
                    sqlList.Add(sql);
                    if (ContractClient.Client.Instance.bill(sqlList))
                    {
                        // Local rows are removed by matching the name in the text box, not the id,
                        // so every grid row with that name goes. DataRowCount is read again on
                        // each pass because it shrinks as rows are deleted.
                        for (int j = 0; j < ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView6).DataRowCount; j++)
                        {
                            if (((DevExpress.XtraGrid.Views.Base.ColumnView)gridView6).GetDataRow(j)["ordertype"].ToString() == this.txt_ordertype.Text.Trim())
                            {
                                ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView6).DeleteRow(j);
                                // Stepping back one keeps the next row from being skipped. With
                                // rows [A, B, B] and name B, deleting at j=1 moves the second B to
                                // index 1, and j-- followed by j++ checks index 1 again.
                                j--;
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the newly focused row into the name and consumption type boxes. The edit and
        /// delete buttons read these boxes, so they act on whatever was last focused or typed.
        /// </summary>
        private void gridView6_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow thisRow = gridView6.GetDataRow(e.FocusedRowHandle);
            if (thisRow != null)
            {
                txt_ordertype.Text = thisRow["ordertype"].ToString();
                cm_consumptiontype.Text = thisRow["consumptiontype"].ToString();
            }
        }
        /// <summary>
        /// Joins the values of all checked items, in list order, with "|". Checking a and c out of
        /// a, b, c gives "a|c", and with nothing checked the result is an empty string.
        /// </summary>
        private String getArea(DevExpress.XtraEditors.CheckedListBoxControl CBC)
        {
            String str = "";
            for (int i = 0; i < CBC.Items.Count; i++)
            {
                if (CBC.Items[i].CheckState == CheckState.Checked)
                {
                    if (str != "")
                    {
                        str += "|";
                    }
                    str += CBC.Items[i].Value;
                }
            }
            return str;
        }
        /// <summary>
        /// Resets every item to unchecked, then checks the items named in a "|"-joined string such
        /// as the one getArea builds. Nothing is done when the list has no items.
        /// </summary>
        private void setArea(DevExpress.XtraEditors.CheckedListBoxControl CBC, string str)
        {
            if (CBC.Items.Count > 0)
            {
                for (int i = 0; i < CBC.Items.Count; i++)
                {
                    CBC.Items[i].CheckState = CheckState.Unchecked;
                }
                // Only strings longer than one character are split, so a single one-character
                // value checks nothing. Empty text leaves all items cleared.
                if (str.Length > 1)
                {
                    string[] ar = str.Split('|');
                    for (int i = 0; i < ar.Length; i++)
                    {
                        try
                        {
                            // Each piece is looked up through the Items indexer using the string
                            // itself. A lookup or assignment that throws is swallowed, so unknown
                            // pieces are skipped and the rest are still checked.
                            CBC.Items[ar[i]].CheckState = CheckState.Checked;
                        }
                        catch (Exception w)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to double clicks on a data row of gridView10.
        /// </summary>
        private void gridView10_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                System.Data.DataRow thisRow = gridView10.GetDataRow(e.RowHandle);
                if (thisRow != null)
                {
                    // On the lockd column a double click flips the flag: "1" becomes 0, and any
                    // other value, including 0 or empty, becomes 1.
                    if (e.Column.FieldName == "lockd")
                    {
                        if (thisRow["lockd"].ToString() == "1")
                        {
                            thisRow["lockd"] = 0;
                        }
                        else
                        {
                            thisRow["lockd"] = 1;
                        }
                    }
                    else
                    {
                        // On any other column the double click removes the row at FocusedRowHandle
                        // from dtselect. DataRowCollection.Remove takes the row out at once
                        // instead of marking it deleted.
                        DataRow view = gridView10.GetDataRow(gridView10.FocusedRowHandle);
                        dtselect.Rows.Remove(view);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the lockd column as text: "1" displays as locked, and every other value, 0
        /// included, displays as unlocked. The stored value is not changed.
        /// </summary>
        private void gridView10_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "lockd")
            {
                switch (e.Value.ToString())
                {
                    case "1": e.DisplayText = "锁定"; break;
                    case "0": e.DisplayText = "未锁"; break;
                    default: e.DisplayText = "未锁"; break;
                }
            }
        }

        /// <summary>
        /// Adds an area for the current shop. The name must not be blank after trimming.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)//新增地区
        {
            #region 新增地区验证
            if (txt_area.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入区域名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            #endregion

            #region//用于新增插入数据库内容准备
            // The name and _thisShopCode make up the condition. The values also carry the
            // operator's shop name from Operater.Shopname.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("area", txt_area.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("area", txt_area.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);
            #endregion

            #region 新增数据库
            String result = ContractClient.Client.Instance.addDateSetting("s_areaset", _thisShopCode, dicCondition, dicValue, true);
            int newID = 0;
            try
            {
                // A numeric result becomes the new id. Anything int.Parse rejects, such as an
                // error text or a null result, is shown to the user, and the add stops before the
                // grid is touched.
                newID = int.Parse(result);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            #region 新增本地datatable
            // The row goes into the table behind gridControl6 with the parsed id, so a later edit
            // or delete of it can use that id without a reload.
            System.Data.DataTable dt = this.gridControl6.DataSource as System.Data.DataTable;
            System.Data.DataRow dr = dt.NewRow();
            dr["id"] = newID.ToString();
            dr["area"] = txt_area.Text.Trim();
            dt.Rows.Add(dr);
            #endregion

            // Refreshes txt_area from whatever row now has focus in gridView7. If nothing is
            // focused, RowChang7 leaves the box as typed.
            DataRow thisRow7 = gridView7.GetFocusedDataRow();
            RowChang7(thisRow7);
            DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Renames the focused area after confirmation. Only a changed name builds any SQL: when
        /// the text equals the stored name, nothing is sent and no message appears.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)//修改区域
        {
            System.Data.DataRow thisRow = gridView7.GetFocusedDataRow();
            if (thisRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对区域名称：" + thisRow["area"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string upStr = "";
                    if (txt_area.Text.ToString() != thisRow["area"].ToString())
                    {
                        // The duplicate check looks for another id with the same name within the
                        // operator's Shopcode, which is read here instead of _thisShopCode.
                        DataTable dtTemp = ContractClient.Client.Instance.exeSql("select id from s_areaset where area='" + txt_area.Text.Replace("'", "''") + "' and id<>'" + thisRow["id"].ToString() + "' and shop_code='" + ContractClient.Client.Instance.Operater.Shopcode + "'").Tables[0];
                        if (dtTemp.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该区域已存在，请选择其他区域！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // Each changed field is added as a fragment that begins with a comma, and
                        // the leading comma is cut below.
                        upStr += ",area='" + txt_area.Text.Replace("'", "''") + "' "; 
                    }

                    if (upStr.Length > 0)
                    {
                        // Drops the first comma, so ",area='North' " becomes "area='North' ",
                        // which gives a valid SET list.
                        upStr = upStr.Remove(0, 1);
                        if (FenlaRa.ContractClient.Client.Instance.bill(new List<string>() { "update s_areaset set " + upStr + " where id='" + thisRow["id"].ToString() + "'" }))
                        {
                            // The grid copy is updated only after bill reports success, and it
                            // keeps the text exactly as typed.
                            thisRow["area"] = txt_area.Text;
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one area after confirmation. With several rows selected, only the first handle
        /// from GetSelectedRows is confirmed, deleted on the server and removed from the grid.
        /// </summary>
        private void button1014_Click(object sender, EventArgs e)//删除区域
        {
            if (gridView7.SelectedRowsCount > 0)
            {
                int[] q = gridView7.GetSelectedRows();
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除区域名称：" + gridView7.GetDataRow(q[0])["area"].ToString() + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    List<string> arrSql = new List<string>();
                    arrSql.Add("delete from s_areaset  where id='" + gridView7.GetDataRow(q[0])["id"].ToString() + "'");
                    if (ContractClient.Client.Instance.bill(arrSql))
                    {
                        // After the row leaves the view, focus moves to another row, and RowChang7
                        // copies that row into txt_area.
                        gridView7.DeleteRow(q[0]);
                        DataRow thisRow7 = gridView7.GetFocusedDataRow();
                        RowChang7(thisRow7);

                        DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        System.Data.DataTable dt = this.gridControl6.DataSource as System.Data.DataTable;
                        // AcceptChanges commits the deletion, so a row marked deleted leaves the
                        // table for good instead of waiting as a pending change.
                        dt.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                    }
                }
            }
        }
        private void gridView7_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Copies the area name of the given row into txt_area. A null row, as when the grid is
        /// empty, leaves the box unchanged.
        /// </summary>
        private void RowChang7(DataRow dr)
        {
            if (dr != null)
            {
                this.txt_area.Text = dr["area"].ToString();
            }
        }


        /// <summary>
        /// Adds a hospital with the same steps as the area add. It checks the trimmed name, sends
        /// the condition and values with the shop code and shop name, and parses the returned id.
        /// It then adds the row to the table behind gridControl7 and refreshes the box from
        /// gridView12's focus.
        /// </summary>
        private void btn_addyiyuan_Click(object sender, EventArgs e)
        {
            #region 新增医院验证
            if (txt_hospital.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入医院名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            #endregion

            #region//用于新增插入数据库内容准备
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("hospital", txt_hospital.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("hospital", txt_hospital.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);
            #endregion

            #region 新增数据库
            String result = ContractClient.Client.Instance.addDateSetting("s_hospitalset", _thisShopCode, dicCondition, dicValue, true);
            int newID = 0;
            try
            {
                newID = int.Parse(result);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            #region 新增本地datatable
            System.Data.DataTable dt = this.gridControl7.DataSource as System.Data.DataTable;
            System.Data.DataRow dr = dt.NewRow();
            dr["id"] = newID.ToString();
            dr["hospital"] = txt_hospital.Text.Trim();
            dt.Rows.Add(dr);
            #endregion

            DataRow thisRow12 = gridView12.GetFocusedDataRow();
            RowChang12(thisRow12);
            DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Renames the focused hospital. It uses the same steps as the area edit: the changed-name
        /// test, the duplicate check within the operator's shop code, the comma trimming and the
        /// grid update only on success.
        /// </summary>
        private void btn_updateyiyuan_Click(object sender, EventArgs e)
        {
            System.Data.DataRow thisRow = gridView12.GetFocusedDataRow();
            if (thisRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对区域名称：" + thisRow["hospital"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string upStr = "";
                    if (txt_hospital.Text.ToString() != thisRow["hospital"].ToString())
                    {
                        DataTable dtTemp = ContractClient.Client.Instance.exeSql("select id from s_hospitalset where hospital='" + txt_hospital.Text.Replace("'", "''") + "' and id<>'" + thisRow["id"].ToString() + "' and shop_code='" + ContractClient.Client.Instance.Operater.Shopcode + "'").Tables[0];
                        if (dtTemp.Rows.Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该区域已存在，请选择其他区域！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        upStr += ",hospital='" + txt_hospital.Text.Replace("'", "''") + "' ";
                    }

                    if (upStr.Length > 0)
                    {
                        upStr = upStr.Remove(0, 1);
                        if (FenlaRa.ContractClient.Client.Instance.bill(new List<string>() { "update s_hospitalset set " + upStr + " where id='" + thisRow["id"].ToString() + "'" }))
                        {
                            thisRow["hospital"] = txt_hospital.Text;
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only the first selected hospital, then refreshes txt_hospital from the new focus
        /// and commits the table behind gridControl7.
        /// </summary>
        private void btn_delyiyuan_Click(object sender, EventArgs e)
        {
            if (gridView12.SelectedRowsCount > 0)
            {
                int[] q = gridView12.GetSelectedRows();
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除区域名称：" + gridView12.GetDataRow(q[0])["hospital"].ToString() + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    List<string> arrSql = new List<string>();
                    arrSql.Add("delete from s_hospitalset  where id='" + gridView12.GetDataRow(q[0])["id"].ToString() + "'");
                    if (ContractClient.Client.Instance.bill(arrSql))
                    {
                        gridView12.DeleteRow(q[0]);
                        DataRow thisRow12 = gridView12.GetFocusedDataRow();
                        RowChang12(thisRow12);
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        System.Data.DataTable dt = this.gridControl7.DataSource as System.Data.DataTable;
                        dt.AcceptChanges();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the newly focused hospital into txt_hospital through RowChang12.
        /// </summary>
        private void gridView12_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow thisRow = gridView12.GetDataRow(e.FocusedRowHandle);
            if (thisRow != null)
            {
                RowChang12(thisRow);
            }
        }
        /// <summary>
        /// Fills txt_hospital from the given row. A null row changes nothing.
        /// </summary>
        private void RowChang12(DataRow dr)
        {
            if (dr != null)
            {
                this.txt_hospital.Text = dr["hospital"].ToString();
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Copies the car name, staff and phone into their boxes, and keeps the row id in
        /// lab_car_id, which the delete button later uses as the key.
        /// </summary>
        private void RowChang8(DataRow dr)
        {
            if (dr != null)
            {
                this.txt_car_name.Text = dr["car_name"].ToString();
                this.txt_car_staff.Text = dr["car_staff"].ToString();
                this.txt_car_tel.Text = dr["car_tel"].ToString();
                lab_car_id.Text = dr["id"].ToString();
            }
        }
        /// <summary>
        /// Keeps the car boxes and lab_car_id in step with the focused row of gvcar.
        /// </summary>
        private void gvcar_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow thisRow = gvcar.GetDataRow(e.FocusedRowHandle);
            if (thisRow != null)
            {
                RowChang8(thisRow);
            }
        }

        /// <summary>
        /// Adds a car. Only the name is required; staff and phone may be empty and are stored
        /// trimmed.
        /// </summary>
        private void button1025_Click(object sender, EventArgs e)
        {
            #region//新增快递验证，用于新增插入数据库内容准备
            if (txt_car_name.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入车辆名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("car_name", txt_car_name.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("car_name", txt_car_name.Text.Trim());
            dicValue.Add("car_staff", txt_car_staff.Text.Trim());
            dicValue.Add("car_tel", txt_car_tel.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            #endregion

            #region 新增数据库
            // As in the other adds, a result that parses as an int becomes the new id, and any
            // other text is shown and ends the add.
            String result = ContractClient.Client.Instance.addDateSetting("s_express_car", _thisShopCode, dicCondition, dicValue, true);
            int newID = 0;
            try
            {
                newID = int.Parse(result);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            #region 新增本地datatable
            // The new row goes into the table behind gridCar. RowChang8 then reloads the boxes and
            // lab_car_id from whichever row gvcar has focused.
            System.Data.DataTable dt = this.gridCar.DataSource as System.Data.DataTable;
            System.Data.DataRow dr = dt.NewRow();
            dr["id"] = newID.ToString();
            dr["car_name"] = txt_car_name.Text.Trim();
            dr["car_staff"] = txt_car_staff.Text.Trim();
            dr["car_tel"] = txt_car_tel.Text.Trim();
            dt.Rows.Add(dr);
            #endregion

            DataRow thisRow8 = gvcar.GetFocusedDataRow();
            RowChang8(thisRow8);

            DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Saves the three boxes over the focused car with no confirmation and no duplicate check.
        /// All three columns are always written, whether they changed or not.
        /// </summary>
        private void button1018_Click(object sender, EventArgs e)
        {
            System.Data.DataRow thisRow = gvcar.GetFocusedDataRow();
            if (thisRow != null)
            {                
                string updateSql = "update s_express_car set car_name='" + txt_car_name.Text.Replace("'", "''") + "',car_staff='" + txt_car_staff.Text.Replace("'", "''") + "',car_tel='" + txt_car_tel.Text.Replace("'", "''") + "' where  id ='" + thisRow["id"].ToString() + "'";
                // The row in memory changes only when bill succeeds, so the grid never shows
                // values the server refused.
                if (FenlaRa.ContractClient.Client.Instance.bill(new List<string>() { updateSql }))
                {
                    //先改内存中的值
                    thisRow["id"] = thisRow["id"].ToString();
                    thisRow["car_name"] = txt_car_name.Text.Trim();
                    thisRow["car_staff"] = txt_car_staff.Text;
                    thisRow["car_tel"] = txt_car_tel.Text;
                }
                else
                {
                    MessageBox.Show("修改失败！");
                }
            }
        }
        /// <summary>
        /// Deletes a car after confirmation. The server delete uses the id that RowChang8 put in
        /// lab_car_id, so both the id and the name box come from the last focused row.
        /// </summary>
        private void button1017_Click(object sender, EventArgs e)
        {
            if (txt_car_name.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要删除的车辆！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            else if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除车辆：" + txt_car_name.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                if (ContractClient.Client.Instance.delDateSetting("s_express_car", _thisShopCode, "id = '" + lab_car_id.Text.Trim() + "'"))
                {
                    // Grid rows are then removed by matching car_name to the box text, with j-- so
                    // that shifted rows are not skipped. Several cars that share the name all
                    // leave the grid.
                    for (int j = 0; j < ((DevExpress.XtraGrid.Views.Base.ColumnView)gvcar).DataRowCount; j++)
                    {
                        if (((DevExpress.XtraGrid.Views.Base.ColumnView)gvcar).GetDataRow(j)["car_name"].ToString() == this.txt_car_name.Text.Trim())
                        {
                            ((DevExpress.XtraGrid.Views.Base.ColumnView)gvcar).DeleteRow(j);
                            j--;
                        }
                    }
                    System.Data.DataTable dt = this.gridCar.DataSource as System.Data.DataTable;
                    // Commits the deletions in the table behind gridCar.
                    dt.AcceptChanges();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void txt_chanpin_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Filters the product grid as the text changes: the table's DefaultView keeps the rows
        /// whose item_name contains the typed text, so "ab" keeps both "cab" and "abc". Single
        /// quotes are doubled so the filter expression stays valid.
        /// </summary>
        private void txt_chanpin_TextChanged(object sender, EventArgs e)
        {
            System.Data.DataTable selDt = gridControl11.DataSource as System.Data.DataTable;
            System.Data.DataView view = selDt.DefaultView;
            view.RowFilter = " item_name like '%" + txt_chanpin.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Disposes the designer-created components container, if there is one, when called with
        /// disposing true. It then lets the base control release its own resources.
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
