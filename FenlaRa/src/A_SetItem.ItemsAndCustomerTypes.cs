/*
 * Handles the add, edit and delete buttons for four settings lists of one shop: Introdtype rows,
 * ckssubtype rows, consumption items and packages (the package list is only loaded into editors
 * here). Each list is a DevExpress grid bound to a DataTable. A focus-change handler copies the
 * focused row into the edit boxes, and the buttons read those boxes back. Every change goes first
 * to ContractClient.Client.Instance, scoped by _thisShopCode. Only on success is it copied into
 * the local DataTable, so the grid shows the saved state without a reload. The add handlers reuse
 * the shared dicCondition and dicValue fields and rebuild both on each click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;

using System.Windows.Forms;

namespace FenlaRa
{
    public partial class A_SetItem : UserControl
    {
        #region 进客类型

        /// <summary>
        /// Adds the typed value as a new Introdtype row. dicCondition carries the type and shop
        /// pair and dicValue the columns to insert. addDateSetting's reply counts as success when
        /// empty; any other reply is shown to the user unchanged.
        /// </summary>
        private void button1021_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input stops here, before any server call.
            if (textEdit18.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入进客类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("Introdtype", textEdit18.Text.Trim());
            dicCondition.Add("shop_code", this._thisShopCode);

            dicValue = new Dictionary<string, object>();
            dicValue.Add("Introdtype", textEdit18.Text.Trim());
            dicValue.Add("shop_code", this._thisShopCode);

            // With the final argument false, the reply is only tested for emptiness. The item add
            // below passes true and parses its reply as an id.
            string result = ContractClient.Client.Instance.addDateSetting("s_introducertype", this._thisShopCode, dicCondition, dicValue, false);
            if (result == "")
            {
                // Only the Introdtype column is set in the local row. Adding it to table.Rows
                // makes it appear in the bound grid at once.
                DataTable table = this.gridControl8.DataSource as DataTable;
                DataRow drNew = table.NewRow();
                drNew["Introdtype"] = textEdit18.Text.Trim();
                table.Rows.Add(drNew);
                DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Renames the focused Introdtype to the text box value. Nothing happens when no row is
        /// focused or the user cancels.
        /// </summary>
        private void button1020_Click(object sender, EventArgs e)
        {
            DataRow drFocused = this.gridView8.GetFocusedDataRow();
            if (drFocused != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定进客类型：" + drFocused["Introdtype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    DataTable table = this.gridControl8.DataSource as DataTable;
                    // Checks the local table for duplicates: any other row already holding the new
                    // name cancels the rename. The focused row is skipped, so saving its own
                    // unchanged name passes. The comparison is exact and case-sensitive.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i] != drFocused && table.Rows[i]["Introdtype"].ToString() == this.textEdit18.Text.Trim())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("修改后的进客类型已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // alertbaseSet receives the table, old value, new value, column and shop. The
                    // local row changes only when it returns true, so a failed call leaves the
                    // grid showing the stored name.
                    if (ContractClient.Client.Instance.alertbaseSet("s_introducertype", drFocused["Introdtype"].ToString(), textEdit18.Text.Trim(), "Introdtype", this._thisShopCode))
                    {
                        drFocused["Introdtype"] = textEdit18.Text.Trim();
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes by the text in the box, not by the focused row, so a name typed by hand also
        /// works.
        /// </summary>
        private void button1019_Click(object sender, EventArgs e)
        {
            if (this.textEdit18.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的进客类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除进客类型：" + this.textEdit18.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                // sqlText doubles single quotes so the name can sit inside the quoted literal of
                // the where text. For example, Kid's becomes 'Kid''s'.
                if (ContractClient.Client.Instance.delDateSetting("s_introducertype", this._thisShopCode, "Introdtype = '" + sqlText(this.textEdit18.Text.Trim()) + "'"))
                {
                    string delName = this.textEdit18.Text.Trim();
                    // Removes every grid row with that name. After DeleteRow(i) the next row moves
                    // into index i, so i-- makes the loop check index i again. With rows A, B, B,
                    // C and name B, both B rows go and C is still checked.
                    for (int i = 0; i < this.gridView8.DataRowCount; i++)
                    {
                        if (this.gridView8.GetDataRow(i)["Introdtype"].ToString() == delName)
                        {
                            this.gridView8.DeleteRow(i);
                            i--;
                        }
                    }

                    // AcceptChanges drops the rows marked Deleted from the table. Later scans over
                    // table.Rows, such as the rename check, then never meet deleted rows whose
                    // fields can no longer be read.
                    DataTable table = this.gridControl8.DataSource as DataTable;
                    table.AcceptChanges();
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region 子类别

        /// <summary>
        /// Copies the focused subtype row into its editors. A null row leaves the editors as they
        /// were.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gridView2.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                this.textEdit2.Text = dr["ckssubtype"].ToString();
                this.radioGroup1.EditValue = dr["category"];
                // iscanupdate is converted to Int16, the same type the add and edit handlers
                // write. This keeps the radio group's value the same type on load and on save.
                this.radioGroup2.EditValue = Convert.ToInt16(dr["iscanupdate"]);
            }
        }

        /// <summary>
        /// Adds a subtype with its category and iscanupdate flag. The same rule applies as for the
        /// Introdtype add: an empty reply means success.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            if (this.textEdit2.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入子类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("ckssubtype", textEdit2.Text.Trim());
            dicCondition.Add("shop_code", this._thisShopCode);

            dicValue = new Dictionary<string, object>();
            // radioGroup1 must hold a value, because calling ToString on a null EditValue throws.
            dicValue.Add("category", this.radioGroup1.EditValue.ToString());
            dicValue.Add("ckssubtype", textEdit2.Text.Trim());
            dicValue.Add("shop_code", this._thisShopCode);
            dicValue.Add("iscanupdate", Convert.ToInt16(this.radioGroup2.EditValue));
            string result = ContractClient.Client.Instance.addDateSetting("s_consumptionitem_subtype", this._thisShopCode, dicCondition, dicValue, false);
            if (result == "")
            {
                // The new local row mirrors the category, subtype and flag that were just sent.
                DataTable table = this.gridControl2.DataSource as DataTable;
                DataRow drNew = table.NewRow();
                drNew["ckssubtype"] = textEdit2.Text.Trim();
                drNew["category"] = this.radioGroup1.EditValue.ToString();
                drNew["iscanupdate"] = Convert.ToInt16(this.radioGroup2.EditValue);
                table.Rows.Add(drNew);
                DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Updates the focused subtype's name, category and flag after confirmation.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            DataRow drFocused = this.gridView2.GetFocusedDataRow();
            if (drFocused != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对子类别：" + drFocused["ckssubtype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    DataTable table = this.gridControl2.DataSource as DataTable;
                    // Runs the same duplicate scan as the Introdtype rename, keyed on ckssubtype.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i] != drFocused && table.Rows[i]["ckssubtype"].ToString() == this.textEdit2.Text.Trim())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("修改后的子类别已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // Passes the old name, new name, shop, category and flag in one call. The
                    // local row's fields, including shop_code, are overwritten only after the call
                    // reports true.
                    if (ContractClient.Client.Instance.alertconsumptionitemsubtypetable(drFocused["ckssubtype"].ToString(), this.textEdit2.Text.Trim(), this._thisShopCode, this.radioGroup1.EditValue.ToString(), Convert.ToInt16(this.radioGroup2.EditValue)))
                    {
                        drFocused["category"] = this.radioGroup1.EditValue.ToString();
                        drFocused["iscanupdate"] = Convert.ToInt16(this.radioGroup2.EditValue);
                        drFocused["ckssubtype"] = textEdit2.Text.Trim();
                        drFocused["shop_code"] = this._thisShopCode;

                        DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes subtypes by the name in the text box, after a blank check and confirmation.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            if (this.textEdit2.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的子类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除子类别：" + this.textEdit2.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                if (ContractClient.Client.Instance.delDateSetting("s_consumptionitem_subtype", this._thisShopCode, "ckssubtype = '" + sqlText(this.textEdit2.Text.Trim()) + "'"))
                {
                    string delName = this.textEdit2.Text.Trim();
                    // Uses the same step-back removal loop as for Introdtype, so adjacent rows
                    // with the same name are all removed.
                    for (int i = 0; i < this.gridView2.DataRowCount; i++)
                    {
                        if (this.gridView2.GetDataRow(i)["ckssubtype"].ToString() == delName)
                        {
                            this.gridView2.DeleteRow(i);
                            i--;
                        }
                    }

                    DataTable table = this.gridControl2.DataSource as DataTable;
                    table.AcceptChanges();
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region 消费项目

        /// <summary>
        /// Opens the category picker for this shop. On OK the box gets "Category -&gt;&gt; Subtype"
        /// from the form's properties. The add and edit handlers later split that combined text
        /// apart.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            A_SetSystem.Frm_ConsumeType frm = new A_SetSystem.Frm_ConsumeType(this._thisShopCode);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.textEdit19.Text = frm.Category + " ->> " + frm.Ckssubtype;
            }
        }

        /// <summary>
        /// Fills every item editor from the focused row. A null row leaves the editors unchanged.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                // Uses the same " ->> " joined form as the picker, e.g. category Photo and subtype
                // Album give "Photo ->> Album".
                this.textEdit19.Text = dr["category"].ToString() + " ->> " + dr["ckssubtype"].ToString();
                this.textEdit1.Text = dr["item_name"].ToString();
                this.textEdit3.Text = dr["item_costs"].ToString();
                this.textEdit4.Text = dr["item_price"].ToString();
                this.textEdit8.Text = dr["item_pagecount"].ToString();
                this.textEdit7.Text = dr["item_size"].ToString();
                this.textEdit6.Text = dr["outmeasure"].ToString();
                this.textEdit5.Text = dr["outprice"].ToString();
                this.textEdit9.Text = dr["item_sheetscount"].ToString();
                // isconversion maps directly: "1" checks checkBox1. iscanuse is inverted: "1"
                // leaves checkBox2 unchecked and any other value checks it. This matches the 0/1
                // written back in btn_add_Click and setdatarow.
                this.checkBox1.Checked = dr["isconversion"].ToString() == "1" ? true : false;
                this.checkBox2.Checked = dr["iscanuse"].ToString() == "1" ? false : true;
                this.textEdit10.Text = dr["item_remark"].ToString();

                txt_long.Text = dr["cutlong"].ToString();
                txt_wide.Text = dr["cutwide"].ToString();
            }
        }

        /// <summary>
        /// Returns "0" for a blank box so the caller's int or decimal Parse gets a number. Other
        /// text comes back trimmed; if it is not numeric, such as "12a", Parse still throws
        /// FormatException.
        /// </summary>
        private string nullTo0(DevExpress.XtraEditors.TextEdit te)
        {
            if (te.Text.Trim() == "")
                return "0";
            return te.Text.Trim();
        }

        /// <summary>
        /// Doubles single quotes so a value can be embedded in a quoted SQL literal. A null value
        /// gives an empty string.
        /// </summary>
        private string sqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Adds a consumption item. Both the combined category text and the item name must be
        /// non-empty.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (this.textEdit19.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择消费类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.textEdit1.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入产品名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("item_name", textEdit1.Text.Trim());
            dicCondition.Add("shop_code", this._thisShopCode);

            dicValue = new Dictionary<string, object>();
            // Splitting "Photo ->> Album" gives ["Photo", "Album"]. Reading str[1] needs the
            // separator with text on both sides, which is what the picker and the focus handler
            // produce.
            string[] str = this.textEdit19.Text.Trim().Split(new string[] { " ->> " }, StringSplitOptions.RemoveEmptyEntries);
            dicValue.Add("item_name", textEdit1.Text.Trim());
            dicValue.Add("category", str[0]);
            dicValue.Add("ckssubtype", str[1]);
            dicValue.Add("shop_code", this._thisShopCode);
            // Blank numeric boxes become 0 through nullTo0. decimal.Parse and int.Parse read the
            // text using the current culture.
            dicValue.Add("item_costs", decimal.Parse(nullTo0(textEdit3)));
            dicValue.Add("item_price", decimal.Parse(nullTo0(textEdit4)));
            dicValue.Add("item_pagecount", int.Parse(nullTo0(textEdit8)));
            dicValue.Add("item_size", textEdit7.Text);
            dicValue.Add("outmeasure", textEdit6.Text);
            dicValue.Add("outprice", decimal.Parse(nullTo0(textEdit5)));
            dicValue.Add("item_sheetscount", int.Parse(nullTo0(textEdit9)));
            dicValue.Add("isconversion", checkBox1.Checked ? 1 : 0);
            dicValue.Add("iscanuse", checkBox2.Checked ? 0 : 1);
            dicValue.Add("item_remark", textEdit10.Text);
            dicValue.Add("cutlong", int.Parse(nullTo0(txt_long)));
            dicValue.Add("cutwide", int.Parse(nullTo0(txt_wide)));
            // With true, the reply is read either as an error message or as the new row's id.
            string result = ContractClient.Client.Instance.addDateSetting("s_consumptionitem", this._thisShopCode, dicCondition, dicValue, true);
            // A reply starting with that prefix is shown as the error. Anything else must be an
            // integer id, which becomes the local row's id so a later edit can target it in its
            // where clause.
            if (result.StartsWith("数据"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataTable table = this.gridControl1.DataSource as DataTable;
                DataRow drNew = table.NewRow();
                drNew["id"] = int.Parse(result);
                drNew["item_name"] = textEdit1.Text.Trim();
                drNew["category"] = str[0];
                drNew["ckssubtype"] = str[1];
                drNew["shop_code"] = this._thisShopCode;
                // setdatarow fills the remaining columns from the same editors, so the local
                // values match the ones sent.
                setdatarow(drNew);
                table.Rows.Add(drNew);
                DevExpress.XtraEditors.XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Writes the editor values into a row, parsing numbers the same way as the add and update
        /// paths. chaiqie is built from the raw text: long "30" and wide "20" give "30*20". With
        /// both boxes blank, chaiqie becomes "*" while cutlong and cutwide become 0.
        /// </summary>
        private void setdatarow(DataRow dr)
        {
            dr["item_costs"] = decimal.Parse(nullTo0(textEdit3));
            dr["item_price"] = decimal.Parse(nullTo0(textEdit4));
            dr["item_pagecount"] = int.Parse(nullTo0(textEdit8));
            dr["item_size"] = textEdit7.Text;
            dr["outmeasure"] = textEdit6.Text;
            dr["outprice"] = decimal.Parse(nullTo0(textEdit5));
            dr["item_sheetscount"] = int.Parse(nullTo0(textEdit9));
            dr["cutlong"] = int.Parse(nullTo0(txt_long));
            dr["cutwide"] = int.Parse(nullTo0(txt_wide));
            dr["chaiqie"] = txt_long.Text + "*" + txt_wide.Text;
            dr["isconversion"] = checkBox1.Checked ? 1 : 0;
            dr["iscanuse"] = checkBox2.Checked ? 0 : 1;
            dr["item_remark"] = textEdit10.Text;
        }

        /// <summary>
        /// Edits the focused item by building one UPDATE statement and sending it through bill.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow drFocused = this.gridView1.GetFocusedDataRow();
            if (drFocused != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定对消费项目：" + drFocused["item_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                {
                    DataTable table = this.gridControl1.DataSource as DataTable;
                    // AcceptChanges runs first so the duplicate scan reads no rows in the Deleted
                    // state, whose field values throw on access.
                    table.AcceptChanges();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i] != drFocused && table.Rows[i]["item_name"].ToString() == this.textEdit1.Text.Trim())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("修改后的消费项目已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // Uses the same split as the add, with the same need for text on both sides of
                    // the separator.
                    string[] str = this.textEdit19.Text.Trim().Split(new string[] { " ->> " }, StringSplitOptions.RemoveEmptyEntries);
                    StringBuilder sb = new StringBuilder();
                    // String values go through sqlText and are quoted. Numbers are inserted
                    // unquoted after parsing, so non-numeric text throws here before anything is
                    // sent.
                    sb.Append("UPDATE s_consumptionitem SET ");
                    sb.AppendFormat(" category = '{0}',", sqlText(str[0]));
                    sb.AppendFormat(" ckssubtype = '{0}',", sqlText(str[1]));
                    sb.AppendFormat(" item_name = '{0}',", sqlText(textEdit1.Text));
                    sb.AppendFormat("  item_size = '{0}',", sqlText(textEdit7.Text));
                    sb.AppendFormat(" item_pagecount = {0},", int.Parse(nullTo0(textEdit8)));
                    sb.AppendFormat(" item_sheetscount = {0},", int.Parse(nullTo0(textEdit9)));
                    sb.AppendFormat(" cutlong = {0},", int.Parse(nullTo0(txt_long)));
                    sb.AppendFormat(" cutwide = {0},", int.Parse(nullTo0(txt_wide)));
                    sb.AppendFormat(" item_costs = {0},", decimal.Parse(nullTo0(textEdit3)));
                    sb.AppendFormat(" item_price = {0},", decimal.Parse(nullTo0(textEdit4)));
                    sb.AppendFormat("  isconversion = {0},", checkBox1.Checked ? 1 : 0);
                    sb.AppendFormat(" item_remark = '{0}',", sqlText(textEdit10.Text));
                    sb.AppendFormat(" outprice = {0},", decimal.Parse(nullTo0(textEdit5)));
                    sb.AppendFormat(" outmeasure = '{0}',", sqlText(textEdit6.Text));
                    sb.AppendFormat("  iscanuse = {0} ", checkBox2.Checked ? 0 : 1);
                    // The row is found by the focused row's id and its own shop_code, so the item
                    // name itself can change.
                    sb.AppendFormat(" where id = {0} and shop_code = '{1}'", drFocused["id"], sqlText(drFocused["shop_code"].ToString()));

                    // bill receives a list holding the single statement, and true means success.
                    // Only then are the local fields updated: the name and category pair here, the
                    // rest through setdatarow.
                    if (ContractClient.Client.Instance.bill(new List<string>() { sb.ToString() }))
                    {
                        drFocused["item_name"] = textEdit1.Text.Trim();
                        drFocused["category"] = str[0];
                        drFocused["ckssubtype"] = str[1];
                        setdatarow(drFocused);
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes consumption items by the name in the text box, after a blank check and
        /// confirmation.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.textEdit1.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入或选择要删除的消费项目！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确定删除消费项目：" + this.textEdit1.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                // Deletes by item_name within this shop, so every item with that name is removed.
                if (ContractClient.Client.Instance.delDateSetting("s_consumptionitem", this._thisShopCode, "item_name = '" + sqlText(this.textEdit1.Text.Trim()) + "'"))
                {
                    string delName = this.textEdit1.Text.Trim();
                    // Uses the same step-back loop to drop every local row with the deleted name.
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
                        if (this.gridView1.GetDataRow(i)["item_name"].ToString() == delName)
                        {
                            this.gridView1.DeleteRow(i);
                            i--;
                        }
                    }

                    DataTable table = this.gridControl1.DataSource as DataTable;
                    table.AcceptChanges();
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Filters the item table's DefaultView as the search text changes. Typing ab gives the
        /// filter item_name like '%ab%'. Quotes are doubled so an apostrophe keeps the filter
        /// expression valid.
        /// </summary>
        private void textEdit11_TextChanged(object sender, EventArgs e)
        {
            DataTable table = this.gridControl1.DataSource as DataTable;
            DataView dv = table.DefaultView;
            dv.RowFilter = "item_name like '%" + this.textEdit11.Text.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// Exports the item grid to a .xls path the user chooses. Cancelling the dialog writes
        /// nothing.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "请选择文件";
            saveFileDialog.Filter = "Excel(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.gridControl1.ExportToXls(saveFileDialog.FileName);
            }
        }

        #endregion

        #region 套机项事

        /// <summary>
        /// Copies the focused package row into its editors and lists. A null row leaves them
        /// unchanged.
        /// </summary>
        private void gridView9_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gridView9.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                this.textEdit20.Text = dr["package_name"].ToString();
                this.textEdit21.Text = dr["package_price"].ToString();
                this.textEdit22.Text = dr["package_count"].ToString();
                this.txt_per.Text = dr["package_per"].ToString();
                memoEdit1.Text = dr["pack_remark"].ToString();
                // checkBox3 uses the same inverted iscanuse mapping as the item checkbox: "1"
                // leaves it unchecked.
                this.checkBox3.Checked = dr["iscanuse"].ToString() == "1" ? false : true;

                // getAllPageDetail receives the package name of the focused row.
                getAllPageDetail(dr["package_name"].ToString());
                
                txt_paizhao.Text = dr["paizhaoshu"].ToString();
                txt_jingxiu.Text = dr["jingxiushu"].ToString();
                txt_ruce.Text = dr["ruceshu"].ToString();
                txt_shinei.Text = dr["shineifz"].ToString();
                txt_waijing.Text = dr["waijingfz"].ToString();
                txt_neijing.Text = dr["neijingfz"].ToString();
                txt_lvpai.Text = dr["lvpaifz"].ToString();

                // Each of the three checked lists is passed to setArea together with the text of
                // its own stored column.
                setArea(checkedListBoxControl1, dr["fuwufenqu"].ToString());
                setArea(checkedListBoxControl2, dr["sheyingzhuti"].ToString());
                setArea(checkedListBoxControl3, dr["lifuzhuti"].ToString());
            }
        }

        #endregion
    }
}
