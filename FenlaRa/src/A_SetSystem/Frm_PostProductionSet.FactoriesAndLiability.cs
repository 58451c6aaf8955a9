/*
 * Maintains the post-production lookup tables: manufacturers, foundry firms, their foundry
 * products, the foundry links stored on consumption items, liable persons and pickup types. Each
 * handler reads editor or grid values and writes through Client.Instance, using addDateSetting,
 * bill with hand-built SQL, delDateSetting or alertbaseSet. Once the server call reports success,
 * it updates the DataTable behind the matching grid so the screen matches the database without a
 * reload. Foundry firms and products are linked by mfsid stored in foundry_firmId. A consumption
 * item's specifications column holds one comma-joined string, which LookSize splits into grid rows
 * and the link handlers rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon;
using FenlaRa.ContractClient;
using DorvaTixControls;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 后期生产设置
    /// </summary>
    public partial class Frm_PostProductionSet : UserControl
    {
        /// <summary>
        /// Prepares a value to sit between single quotes in the SQL strings built here. Null
        /// becomes an empty string, and each single quote is doubled, so O'Neil becomes O''Neil.
        /// Text from editors and grid rows is passed through it before being concatenated into
        /// WHERE and SET clauses.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btn_add2_Click(object sender, EventArgs e)
        {
            // The required fields are checked in order: category, then number, then name. The
            // first empty one shows its prompt and stops the add. Text made only of spaces passes
            // these checks, because trimming happens only when values are stored.
            if (string.IsNullOrEmpty(look_categoryII.Text))
            {
                XtraMessageBox.Show("请输入厂商类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_bianhao.Text))
            {
                XtraMessageBox.Show("请输入厂商编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_name.Text))
            {
                XtraMessageBox.Show("请输入厂商名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The number must be unique only within this shop. The same manufacturers_number may
            // exist under another shop_code. The condition begins with " and " and narrows the
            // existence check to this shop's number.
            if (Client.Instance.IsExist("s_manufacturers", " and manufacturers_number='" + SqlText(txt_bianhao.Text.Trim()) + "' and shop_code='" + _thisShopCode + "'"))
            {
                MessageBox.Show("厂商编号已存在！");
                return;
            }
            // Both shared dictionaries are replaced with new instances, so nothing left from an
            // earlier add in another section is sent. dicCondition holds number and name, and
            // dicValue holds the full column set.
            dicValue = new Dictionary<string, object>();
            dicCondition = new Dictionary<string, object>();

            dicCondition.Add("manufacturers_number", txt_bianhao.Text.Trim());
            dicCondition.Add("manufacturers_name", txt_name.Text.Trim());

            dicValue.Add("manufacturers_number", txt_bianhao.Text.Trim());
            dicValue.Add("manufacturers_name", txt_name.Text.Trim());
            dicValue.Add("category_name", look_categoryII.Text.Trim());
            dicValue.Add("principal", txt_lianxiren.Text.Trim());
            dicValue.Add("mobile", txt_tel1.Text.Trim());
            dicValue.Add("telephone", txt_tel2.Text.Trim());
            dicValue.Add("address", txt_mfcaddress.Text.Trim());
            dicValue.Add("email", txt_email.Text.Trim());
            // DealType is computed once and reused for both the stored value and the new grid row,
            // so the two match.
            decimal DealType = getDealType();
            dicValue.Add("DealType", DealType);
            dicValue.Add("licence", txt_zhizhao.Text.Trim());

            dicValue.Add("shop_code", _thisShopCode);
            int pid = 0;
            // Here the reply string means the new record's id on success. Any reply that doesn't
            // parse as an integer is treated as an error message, shown as it is, and the add
            // stops before the grid is touched.
            string backmsg = Client.Instance.addDateSetting("s_manufacturers", _thisShopCode, dicCondition, dicValue, true);
            try
            {
                pid = Convert.ToInt32(backmsg);
            }
            catch
            {
                MessageBox.Show(backmsg); return;
            }
            try
            {
                // Only a positive id adds a grid row. A reply of "0" or a negative number parses
                // without error but leaves the grid unchanged and shows no message.
                if (pid > 0) //保存成功
                {
                    // The grid's DataSource is cast back to the DataTable that was bound to it.
                    // The new row is appended to that table so the grid shows it at once.
                    DataTable dt = (DataTable)dgvList2.DataSource;
                    DataRow addRow = dt.NewRow();
                    addRow["category_name"] = txt_mfcclass.Text.Trim();
                    addRow["manufacturers_number"] = txt_bianhao.Text.Trim();
                    addRow["manufacturers_name"] = txt_name.Text.Trim();
                    // This second assignment to category_name takes the value from
                    // look_categoryII, the same value that was sent to the server.
                    addRow["category_name"] = look_categoryII.Text.Trim();
                    addRow["principal"] = txt_lianxiren.Text.Trim();
                    addRow["mobile"] = txt_tel1.Text.Trim();
                    addRow["telephone"] = txt_tel2.Text.Trim();
                    addRow["address"] = txt_mfcaddress.Text.Trim();
                    addRow["email"] = txt_email.Text.Trim();
                    addRow["DealType"] = DealType;
                    addRow["licence"] = txt_zhizhao.Text.Trim();
                    // The id returned by the server is stored on the row, so later update and
                    // delete actions on this row can target it without a reload.
                    addRow["id"] = pid.ToString();
                    addRow["shop_code"] = _thisShopCode;
                    dt.Rows.Add(addRow);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void btn_update2_Click(object sender, EventArgs e)
        {
            // The number box is locked while the confirmation and the update run, and unlocked
            // once that path finishes with a focused row.
            txt_bianhao.ReadOnly = true;
            DataRow row = gridView6.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定对序号为：" + row["id"].ToString() + "的厂商进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    decimal DealType = getDealType();
                    string id = row["id"].ToString();
                    // A single UPDATE keyed by the focused row's id rewrites every editable column
                    // plus shop_code. Editor text is sent as typed, and DealType is written as a
                    // quoted literal.
                    string sql = "update s_manufacturers set  manufacturers_number='" + SqlText(txt_bianhao.Text) +
                                   "', manufacturers_name='" + SqlText(txt_name.Text) + "',category_name='" + SqlText(look_categoryII.Text) +
                                  "', principal='" + SqlText(txt_lianxiren.Text) + "',mobile='" + SqlText(txt_tel1.Text) +
                                   "',telephone='" + SqlText(txt_tel2.Text) + "', address='" + SqlText(txt_mfcaddress.Text) +
                                   "',email='" + SqlText(txt_email.Text) + "', DealType='" + DealType +
                                   "',licence='" + SqlText(txt_zhizhao.Text) + "', shop_code = '" + _thisShopCode + "'"
                                   + "   where id='" + SqlText(id) + "'";
                    // bill receives a list of SQL statements, here just one. Only when it returns
                    // true is the focused DataRow changed in place, so a failed update leaves the
                    // grid showing the old values.
                    if (Client.Instance.bill(new List<string> { sql }))
                    {
                        {
                            row["category_name"] = txt_mfcclass.Text.Trim();
                            row["manufacturers_number"] = txt_bianhao.Text.Trim();
                            row["manufacturers_name"] = txt_name.Text.Trim();
                            row["category_name"] = look_categoryII.Text.Trim();
                            row["principal"] = txt_lianxiren.Text.Trim();
                            row["mobile"] = txt_tel1.Text.Trim();
                            row["telephone"] = txt_tel2.Text.Trim();
                            row["address"] = txt_mfcaddress.Text.Trim();
                            row["email"] = txt_email.Text.Trim();
                            row["DealType"] = DealType;
                            row["licence"] = txt_zhizhao.Text.Trim();
                        }
                    }
                    else
                    {
                        MessageBox.Show("修改失败！");
                    }
                }
                txt_bianhao.ReadOnly = false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btn_del2_Click(object sender, EventArgs e)
        {
            // The row handle is read once and used both to fetch the row and, after a successful
            // server delete, to remove that same row from the view.
            int x = gridView6.FocusedRowHandle;
            DataRow row = gridView6.GetDataRow(x);
            if (row != null)
            {
                if (XtraMessageBox.Show("确定删除厂商：" + row["manufacturers_name"].ToString() + "?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The delete targets the row's id within the shop_code stored on the row
                    // itself, not _thisShopCode. The grid row is removed only when the server
                    // reports success.
                    if (Client.Instance.delDateSetting("s_manufacturers", row["shop_code"].ToString(), "id = '" + SqlText(row["id"].ToString()) + "'"))
                    {
                        gridView6.DeleteRow(x);
                        MessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // " 1=1 " allows the optional filter to be appended with a leading "and" whether or
            // not search text was entered. Empty search text lists all foundry firms. The filter
            // matches substrings of mfsid or name, so "ab" matches "xaby".
            string condition = " 1=1 ";
            if (!string.IsNullOrEmpty(txt_csmc.Text))
            {
                condition += " and  ( mfsid like'%" + SqlText(txt_csmc.Text) + "%'  or manufacturers_name like '%" + SqlText(txt_csmc.Text) + "%' )";
            }
            // The grid is rebound to the first table of the returned DataSet. Other handlers cast
            // dgvList3.DataSource back to DataTable, so it must stay a DataTable.
            dgvList3.DataSource = Client.Instance.getDateSetting("s_foundryfirmset", null, condition).Tables[0];
        }

        /// <summary>
        /// Opens the firm dialog in add mode, passing the focused firm row, which may be null. When
        /// the dialog closes with OK, a new grid row is built from the dialog's controls, including
        /// the id in lab_id, so those controls must still hold the saved values when OK is
        /// returned.
        /// </summary>
        private void button1018_Click(object sender, EventArgs e)
        {
            DataRow row = gv_foundryfirmset.GetFocusedDataRow();
            Frm_PostProduction_left frm = new Frm_PostProduction_left(row, true, _thisShopCode);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataTable dt = (DataTable)dgvList3.DataSource;
                DataRow addRow = dt.NewRow();
                addRow["id"] = frm.lab_id.Text;
                addRow["mfsid"] = frm.txt_mfsid.Text;
                addRow["manufacturers_name"] = frm.txt_manufacturers_name.Text;
                addRow["fcontact_name"] = frm.txt_fcontact_name.Text;
                addRow["ftelephone1"] = frm.txt_ftelephone1.Text;
                addRow["ftelephone2"] = frm.txt_ftelephone2.Text;
                addRow["faddress"] = frm.txt_faddress.Text;
                addRow["fremarks"] = frm.txt_fremarks.Text;
                addRow["shopCode"] = frm.txt_FFCode.Text;
                addRow["shopip"] = frm.ipInput_FF.Text;
                addRow["ipPwd"] = frm.txt_FFIPPwd.Text;
                addRow["joinflag"] = frm.joinflag;
                addRow["sendpath"] = frm.txt_sendpath.Text;
                addRow["shop_code"] = _thisShopCode;
                dt.Rows.Add(addRow);
            }
        }

        /// <summary>
        /// Opens the firm dialog in edit mode on the focused row. Nothing here changes the grid row
        /// afterwards, so any visible change comes from what the dialog does with the DataRow it
        /// was given.
        /// </summary>
        private void button1017_Click(object sender, EventArgs e)
        {
            DataRow row = gv_foundryfirmset.GetFocusedDataRow();
            if (row != null)
            {
                Frm_PostProduction_left frm = new Frm_PostProduction_left(row, false, _thisShopCode);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// A firm cannot be deleted while any s_foundry_projectset row has foundry_firmId equal to
        /// its mfsid. Its products must be removed first with the product delete button.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)
        {
            int x = gv_foundryfirmset.FocusedRowHandle;
            DataRow row = gv_foundryfirmset.GetDataRow(x);
            if (row != null)
            {
                // The lookup uses the firm's mfsid rather than its id, because products refer to
                // their firm through mfsid.
                DataTable dt = Client.Instance.exeSql("select id from s_foundry_projectset  where foundry_firmId='" + SqlText(row["mfsid"].ToString()) + "'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show(row["manufacturers_name"].ToString() + "代工厂商下有代工产品不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (XtraMessageBox.Show("确定删除代工厂商：" + row["manufacturers_name"].ToString() + "?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (Client.Instance.delDateSetting("s_foundryfirmset", row["shop_code"].ToString(), "id = '" + SqlText(row["id"].ToString()) + "'"))
                    {
                        gv_foundryfirmset.DeleteRow(x);
                        MessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// When focus moves in the firm grid, the product grid is reloaded with products whose
        /// foundry_firmId equals that firm's mfsid. If the focused row is null, as with an empty
        /// grid, dgvList4 keeps its previous contents.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_foundryfirmset.GetDataRow(e.FocusedRowHandle);
            if (row != null)
            {
                string mfsid = row["mfsid"].ToString();
                string wher = "foundry_firmId='" + SqlText(mfsid) + "' ";
                dgvList4.DataSource = Client.Instance.getDateSetting("s_foundry_projectset", null, wher).Tables[0];
            }
        }

        /// <summary>
        /// A product row pre-filled with the parent firm's mfsid and name is created but not yet
        /// attached to the table. The dialog fills it in. This handler expects a focused firm row
        /// and a bound product table.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvList4.DataSource;
            DataRow pRow = gv_foundryfirmset.GetFocusedDataRow();
            DataRow addRow = dt.NewRow();
            addRow["foundry_firmId"] = pRow["mfsid"].ToString();
            addRow["foundry_name"] = pRow["manufacturers_name"].ToString();
            Frm_PostProduction_right frm = new Frm_PostProduction_right(pRow, addRow, true, _thisShopCode);
            // The row is added only when the dialog returns OK, so a cancelled dialog leaves the
            // table untouched. AcceptChanges then marks the new row as unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dt.Rows.Add(addRow);
                dt.AcceptChanges();
            }
        }

        //修改代工厂商产品信息
        private void btn_r_update_Click(object sender, EventArgs e)
        {
            // The dialog receives both the product row and its parent firm row, but only the
            // product row is checked for null.
            DataRow row = gv_foundryfirmItem.GetFocusedDataRow();
            DataRow pRow = gv_foundryfirmset.GetFocusedDataRow();
            if (row != null)
            {
                Frm_PostProduction_right frm = new Frm_PostProduction_right(pRow, row, false, _thisShopCode);
                frm.ShowDialog();
            }
        }

        //删除代工厂商产品
        private void btn_r_del_Click(object sender, EventArgs e)
        {
            int x = gv_foundryfirmItem.FocusedRowHandle;
            DataRow row = gv_foundryfirmItem.GetDataRow(x);
            if (row != null)
            {
                if (XtraMessageBox.Show("确定删除代工产品：" + row["project_name"].ToString() + "?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The product is deleted by id within the row's own shop_code. The view row is
                    // removed only on success.
                    if (Client.Instance.delDateSetting("s_foundry_projectset", row["shop_code"].ToString(), "id = '" + SqlText(row["id"].ToString()) + "'"))
                    {
                        gv_foundryfirmItem.DeleteRow(x);
                        MessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        #region 规格
        /// <summary>
        /// 选择代工厂商
        /// </summary>
        private void lookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // The product lookup is reloaded only for a non-empty firm selection. Clearing the
            // firm leaves lookUpEdit3 with its previous list. Products are matched by
            // foundry_firmId equal to the firm lookup's EditValue.
            if (lookUpEdit2.EditValue != null && !string.IsNullOrEmpty(lookUpEdit2.EditValue.ToString()))
            {
                DataTable dt = Client.Instance.getDateSetting("s_foundry_projectset", null, " foundry_firmId='" + SqlText(lookUpEdit2.EditValue.ToString()) + "' ").Tables[0];
                lookUpEdit3.Properties.DataSource = dt;
                // The list displays project_name and uses id as its value. The link handler,
                // however, stores the displayed text rather than this id.
                lookUpEdit3.Properties.DisplayMember = "project_name";
                lookUpEdit3.Properties.ValueMember = "id";
                lookUpEdit3.Properties.NullText = "--请选择--";
                lookUpEdit3.Properties.ImmediatePopup = true;
                lookUpEdit3.Properties.ValidateOnEnterKey = true;
                lookUpEdit3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
                lookUpEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        /// <summary>
        /// 代工关联
        /// </summary>
        private void btn_gg_add_Click(object sender, EventArgs e)
        {
            // Only a null EditValue counts as "nothing chosen" here, for both the firm and the
            // product.
            if (lookUpEdit2.EditValue == null)
            {
                MessageBox.Show("请选择代工厂商！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lookUpEdit3.EditValue == null)
            {
                MessageBox.Show("请选择代工产品！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_s_consumptionitem.GetFocusedDataRow();
            if (row != null)
            {
                string id = row["id"].ToString();
                string specifications = row["specifications"].ToString();
                // specifications is a comma-joined list of "firmValue-productName" entries. For
                // example, existing "F01-Album" plus firm F02 and product Frame gives
                // "F01-Album,F02-Frame", and an empty value gives just "F02-Frame". Adding the
                // same pair again appends a second identical entry.
                if (!string.IsNullOrEmpty(specifications))
                {
                    specifications = specifications + "," + lookUpEdit2.EditValue.ToString() + "-" + lookUpEdit3.Text.Trim();
                }
                else
                {
                    specifications = lookUpEdit2.EditValue.ToString() + "-" + lookUpEdit3.Text.Trim();
                }
                string sql_add = "update s_consumptionitem set specifications='" + SqlText(specifications) + "' where id='" + SqlText(id) + "'";
                List<string> tasklists = new List<string>();
                tasklists.Add(sql_add);
                // The cached row and the detail grid change only after the server accepts the
                // update. LookSize then re-splits the new string into dgvList6.
                if (Client.Instance.bill(tasklists))
                {
                    {
                        row["specifications"] = specifications;
                        LookSize();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择消费项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Rebuilds dgvList6 from the focused consumption item. Each comma-separated part of
        /// specifications becomes one row carrying the item's id, so "A-x,B-y" gives two rows that
        /// both hold that id. With no focused row, or empty specifications, the grid is bound to an
        /// empty table and clears.
        /// </summary>
        private void LookSize()
        {
            DataTable xdt = new DataTable();
            xdt.Columns.Add("id");
            xdt.Columns.Add("specifications");

            DataRow Row = gv_s_consumptionitem.GetFocusedDataRow();
            if (Row != null)
            {
                string id = Row["id"].ToString();
                string specifications = Row["specifications"].ToString();
                if (!string.IsNullOrEmpty(specifications))
                {
                    // Split keeps empty parts, so a value such as "A-x," would yield a second row
                    // with empty text.
                    string[] depart = specifications.Split(',');
                    if (depart.Length != 0)
                    {
                        for (int i = 0; i < depart.Length; i++)
                        {
                            DataRow addRow = xdt.NewRow();
                            addRow["id"] = id;
                            addRow["specifications"] = depart[i].ToString();
                            xdt.Rows.Add(addRow);
                        }
                    }
                }
            }
            dgvList6.DataSource = xdt;
        }
        /// <summary>
        /// 行改变
        /// </summary>
        private void gv_s_consumptionitem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the specification grid in step with whichever consumption item is focused.
            LookSize();
        }


        /// <summary>
        /// The specifications column is rebuilt from the rows that remain after one is removed from
        /// the view. For example, rows "A-x", "B-y", "C-z" with "B-y" deleted give "A-x,C-z", and
        /// deleting the only row writes an empty string.
        /// </summary>
        private void btn_gg_del_Click(object sender, EventArgs e)
        {
            int x = gv_gg.FocusedRowHandle;
            DataRow row = gv_gg.GetDataRow(x);
            // The focused consumption item row is taken before the delete, so its cached
            // specifications can be set to the rebuilt string once the server accepts it.
            DataRow xRow = gv_s_consumptionitem.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定删除产品规格：" + row["specifications"].ToString() + "?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The id is read before DeleteRow because the row is gone afterwards. Because
                    // LookSize gave every row the consumption item's id, this id also identifies
                    // the item to update.
                    string id = row["id"].ToString();
                    gv_gg.DeleteRow(x);
                    string specifications = "";
                    // The bound table is read after DeleteRow, so its rows are the entries still
                    // shown, joined in their current order.
                    DataTable dt = (DataTable)dgvList6.DataSource;
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                specifications = dt.Rows[i]["specifications"].ToString();
                            }
                            else
                            {
                                specifications = specifications + "," + dt.Rows[i]["specifications"].ToString();
                            }
                        }
                    }
                    string sql = "update s_consumptionitem set specifications='" + SqlText(specifications) + "' where id='" + SqlText(id) + "'";
                    List<string> tasklists = new List<string>();
                    tasklists.Add(sql);
                    if (Client.Instance.bill(tasklists))
                    {
                        {
                            xRow["specifications"] = specifications;
                        }
                    }
                    MessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        #region 责任人
        /// <summary>
        /// Selecting a liable person copies the name into txt_zeren. The update and delete buttons
        /// then read that text box.
        /// </summary>
        private void gv_zeren_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_zeren.GetDataRow(e.FocusedRowHandle);
            if (row != null)
            {
                txt_zeren.Text = row["person_liable"].ToString();
            }
        }

        /// <summary>
        /// Duplicate handling is left to addDateSetting, with name plus shop as the condition. Here
        /// an empty reply means success, and any other text is shown as the error. This differs
        /// from the manufacturer add, which expects a numeric id.
        /// </summary>
        private void btn_z_add_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_zeren.Text))
            {
                XtraMessageBox.Show("请填写责任人！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("person_liable", txt_zeren.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("person_liable", txt_zeren.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string msg = Client.Instance.addDateSetting("s_person_liableset", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                DataTable dt = (DataTable)dgvList7.DataSource;
                DataRow addRow = dt.NewRow();
                // The new grid row carries only the name. Update and delete for this table work by
                // name, not id.
                addRow["person_liable"] = txt_zeren.Text.Trim();
                dt.Rows.Add(addRow);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The new name is rejected if it already exists. Renaming to the same name therefore
        /// counts as a duplicate and is refused. The rename passes the old value from the row, the
        /// new value from txt_zeren, the column name and this shop to alertbaseSet.
        /// </summary>
        private void btn_z_update_Click(object sender, EventArgs e)
        {
            DataRow row = gv_zeren.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定对责任人：" + row["person_liable"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (Client.Instance.IsExist("s_person_liableset", " and person_liable='" + SqlText(txt_zeren.Text.Trim()) + "' and shop_code='" + Client.Instance.Operater.Shopcode + "'"))
                    {
                        XtraMessageBox.Show("责任人已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (Client.Instance.alertbaseSet("s_person_liableset", row["person_liable"].ToString(), txt_zeren.Text.Trim(), "person_liable", _thisShopCode))
                        {
                            row["person_liable"] = txt_zeren.Text.Trim();

                        }
                        else
                        {
                            XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The delete uses the name in txt_zeren, whether typed or copied from the grid, rather
        /// than the focused row.
        /// </summary>
        private void btn_z_del_Click(object sender, EventArgs e)
        {
            if (txt_zeren.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的责任人！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (XtraMessageBox.Show("确定删除责任人：" + txt_zeren.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                if (Client.Instance.delDateSetting("s_person_liableset", _thisShopCode, "person_liable = '" + SqlText(txt_zeren.Text.Trim()) + "'"))
                {
                    string delName = txt_zeren.Text.Trim();
                    // After a successful delete, every grid row with that exact name is removed.
                    // DeleteRow shifts later rows up, and i-- revisits the same index. For
                    // example, in [A,B,B], deleting B at index 1 moves the second B into index 1,
                    // and it is checked next.
                    for (int i = 0; i < gv_zeren.DataRowCount; i++)
                    {
                        if (gv_zeren.GetDataRow(i)["person_liable"].ToString() == delName)
                        {
                            gv_zeren.DeleteRow(i);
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
        #endregion

        #region 取件类型
        /// <summary>
        /// Follows the same add pattern as liable persons, but for pickup types. An empty reply
        /// from addDateSetting means success, after which a row holding only sendtype is appended
        /// to dgvList8's table.
        /// </summary>
        private void btn_ty_add_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_sendtype.Text))
            {
                XtraMessageBox.Show("请填写取件类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("sendtype", txt_sendtype.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("sendtype", txt_sendtype.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string msg = Client.Instance.addDateSetting("s_sendtypeset", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                DataTable dt = (DataTable)dgvList8.DataSource;
                DataRow addRow = dt.NewRow();
                addRow["sendtype"] = txt_sendtype.Text.Trim();
                dt.Rows.Add(addRow);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
