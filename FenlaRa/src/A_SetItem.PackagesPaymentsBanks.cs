/*
 * Maintains a shop's setup lists from a WinForms/DevExpress screen: photo packages (s_packageset)
 * with their item portfolios (s_package_portfolio), payment items (s_collectmoneyset) and
 * card-payment banks (s_bankinfoset). Each button handler checks the editor boxes, sends the
 * change through Client.Instance (addDateSetting, delDateSetting, IsExist, alertbaseSet, or
 * hand-built SQL run by bill), and only on success repeats the change in the grid's bound
 * DataTable instead of reloading it. The handlers share the dicCondition/dicValue fields, which
 * each handler builds fresh before use, and _thisShopCode. They also share dtselect, the detail
 * table of one package. getAllPageDetail must fill dtselect before gridView11_DoubleClick appends
 * lines to it or button1023_Click saves it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DorvaTixControls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.ContractClient;


namespace FenlaRa
{
    public partial class A_SetItem : UserControl
    {
        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal by doubling each quote, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string so the caller can still concatenate it.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a cell value into a SQL numeric literal for the INSERTs in button1023_Click.
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Booleans (e.g. a bit column) become 1 or 0 because decimal.Parse cannot read "True".
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            // Convert.ToString gives "" for null and DBNull, so empty cells fall into the NULL
            // branch below.
            string text = Convert.ToString(value).Trim();
            if (text == "")
            {
                return "NULL";
            }
            // The text is parsed with the current culture and written back with the invariant
            // culture, so the decimal separator is always a dot; e.g. "12,5" under a comma culture
            // becomes 12.5. Non-numeric text throws FormatException.
            return decimal.Parse(text).ToString(CultureInfo.InvariantCulture);
        }

        //新增套系
        private void button1024_Click(object sender, EventArgs e)
        {
            // Creates a new package for this shop and appends it to the package grid.
            if (textEdit20.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入包套名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Empty numeric boxes are filled in place (count 1, all others 0), so the
                // int.Parse and decimal.Parse calls below and in the later row copy read the same
                // defaults. Non-numeric text still throws.
                if (textEdit22.Text == "")
                {
                    textEdit22.Text = "1";
                }
                if (textEdit21.Text == "")
                {
                    textEdit21.Text = "0";
                }
                if (txt_paizhao.Text == "")
                {
                    txt_paizhao.Text = "0";
                }
                if (txt_jingxiu.Text == "")
                {
                    txt_jingxiu.Text = "0";
                }
                if (txt_ruce.Text == "")
                {
                    txt_ruce.Text = "0";
                }
                if (txt_shinei.Text == "")
                {
                    txt_shinei.Text = "0";
                }
                if (txt_waijing.Text == "")
                {
                    txt_waijing.Text = "0";
                }
                if (txt_neijing.Text == "")
                {
                    txt_neijing.Text = "0";
                }
                if (txt_lvpai.Text == "")
                {
                    txt_lvpai.Text = "0";
                }
                if (txt_per.Text == "")
                {
                    txt_per.Text = "0";
                }
                // The condition (name + shop) is passed with the values to addDateSetting;
                // together they identify the record being added for this shop.
                dicCondition = new Dictionary<string, object>();//查询条件
                dicCondition.Add("package_name", textEdit20.Text.Trim());  //套系名称
                dicCondition.Add("shop_code", _thisShopCode);  //分店编码
                dicValue = new Dictionary<string, object>();
                dicValue.Add("package_name", textEdit20.Text.Trim());
                dicValue.Add("package_price", decimal.Parse(textEdit21.Text));//套系价格
                dicValue.Add("package_count", int.Parse(textEdit22.Text));//张数
                dicValue.Add("pack_remark", memoEdit1.Text);//说明备注
                // iscanuse is stored inverted: a ticked checkBox3 saves 0, an unticked one saves
                // 1.
                dicValue.Add("iscanuse", checkBox3.Checked ? 0 : 1);
                dicValue.Add("shop_code", _thisShopCode);
                dicValue.Add("paizhaoshu", int.Parse(txt_paizhao.Text));
                dicValue.Add("jingxiushu", int.Parse(txt_jingxiu.Text));
                dicValue.Add("ruceshu", int.Parse(txt_ruce.Text));
                dicValue.Add("shineifz", int.Parse(txt_shinei.Text));
                dicValue.Add("waijingfz", int.Parse(txt_waijing.Text));
                dicValue.Add("neijingfz", int.Parse(txt_neijing.Text));
                dicValue.Add("lvpaifz", int.Parse(txt_lvpai.Text));

                dicValue.Add("fuwufenqu", getArea(checkedListBoxControl1));
                dicValue.Add("sheyingzhuti", getArea(checkedListBoxControl2));
                dicValue.Add("lifuzhuti", getArea(checkedListBoxControl3));
                dicValue.Add("package_cost", 0);
                dicValue.Add("package_per", decimal.Parse(txt_per.Text));

                // A result that starts with "数据" is treated as an error message to show. Any other
                // result is parsed below as the new row's id, so it must be an integer string or
                // int.Parse throws.
                string strResult = Client.Instance.addDateSetting("s_packageset", _thisShopCode, dicCondition, dicValue, true);
                if (!strResult.StartsWith("数据"))//保存成功
                {
                    // The new row is added to the grid's DataTable by hand with the same values
                    // that were sent, so the grid shows it without a reload.
                    DataTable dtgrid = gridControl9.DataSource as DataTable;
                    DataRow drnew = dtgrid.NewRow();

                    drnew["package_name"] = textEdit20.Text.Trim();//套系名称
                    drnew["package_price"] = decimal.Parse(textEdit21.Text);//套系价格
                    drnew["package_count"] = int.Parse(textEdit22.Text);//张数
                    drnew["pack_remark"] = memoEdit1.Text;//说明备注
                    drnew["iscanuse"] = checkBox3.Checked ? 0 : 1;
                    drnew["shop_code"] = _thisShopCode;
                    drnew["package_cost"] = 0;
                    drnew["package_per"] = decimal.Parse(txt_per.Text);//劳动比例
                    drnew["id"] = int.Parse(strResult);
                    drnew["paizhaoshu"] = int.Parse(txt_paizhao.Text);
                    drnew["jingxiushu"] = int.Parse(txt_jingxiu.Text);
                    drnew["ruceshu"] = int.Parse(txt_ruce.Text);
                    drnew["shineifz"] = int.Parse(txt_shinei.Text);
                    drnew["waijingfz"] = int.Parse(txt_waijing.Text);
                    drnew["neijingfz"] = int.Parse(txt_neijing.Text);
                    drnew["lvpaifz"] = int.Parse(txt_lvpai.Text);
                    drnew["fuwufenqu"] = getArea(checkedListBoxControl1);
                    drnew["sheyingzhuti"] = getArea(checkedListBoxControl2);
                    drnew["lifuzhuti"] = getArea(checkedListBoxControl3);
                    dtgrid.Rows.Add(drnew);
                    XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        //修改所选套系的信息
        private void button1010_Click(object sender, EventArgs e)
        {
            // Updates the focused package from the editor boxes; the package name is the key and
            // must match the focused row.
            DataRow dr = gridView9.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["package_name"].ToString() != textEdit20.Text.Trim())
                {
                    XtraMessageBox.Show("套系名称不能修改！");
                    return;
                }
                if (XtraMessageBox.Show("确定对包套：" + dr["package_name"].ToString() + "进行修改？", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    // Only txt_per gets a default here. The other numeric boxes must already hold
                    // numbers, because int.Parse and decimal.Parse throw on empty text.
                    if (txt_per.Text == "")
                    {
                        txt_per.Text = "0";
                    }
                    // Numbers are concatenated straight into the statement and text columns go
                    // through EscapeSqlText; the row is chosen by its id from the focused DataRow.
                    string strSql = "UPDATE s_packageset SET package_price=" + decimal.Parse(textEdit21.Text) + ",pack_remark='" + EscapeSqlText(memoEdit1.Text)
                                     + "',iscanuse=" + (checkBox3.Checked ? 0 : 1) + ",package_count=" + int.Parse(textEdit22.Text)
                                    + ",package_per=" + decimal.Parse(txt_per.Text) + ",paizhaoshu = " + int.Parse(txt_paizhao.Text) + ",jingxiushu = " + int.Parse(txt_jingxiu.Text)
                                    + ",ruceshu=" + int.Parse(txt_ruce.Text) + ",shineifz=" + int.Parse(txt_shinei.Text) + ",waijingfz=" + int.Parse(txt_waijing.Text) + ",neijingfz=" + int.Parse(txt_neijing.Text) + ",lvpaifz=" + int.Parse(txt_lvpai.Text)
                                    + ",fuwufenqu='" + EscapeSqlText(getArea(checkedListBoxControl1)) + "',sheyingzhuti='" + EscapeSqlText(getArea(checkedListBoxControl2)) + "',lifuzhuti='" + EscapeSqlText(getArea(checkedListBoxControl3)) + "' WHERE id=" + dr["id"] ?? "";

                    // The DataRow is changed only after bill reports success, so the grid never
                    // shows values the server rejected.
                    if (Client.Instance.bill(new List<string> { strSql }))
                    {
                        dr["package_price"] = decimal.Parse(textEdit21.Text);//套系价格
                        dr["package_count"] = int.Parse(textEdit22.Text);//张数
                        dr["pack_remark"] = memoEdit1.Text;//说明备注
                        dr["iscanuse"] = checkBox3.Checked ? 0 : 1;
                        dr["package_cost"] = 0;
                        dr["package_per"] = decimal.Parse(txt_per.Text);//劳动比例
                        dr["paizhaoshu"] = int.Parse(txt_paizhao.Text);
                        dr["jingxiushu"] = int.Parse(txt_jingxiu.Text);
                        dr["ruceshu"] = int.Parse(txt_ruce.Text);
                        dr["shineifz"] = int.Parse(txt_shinei.Text);
                        dr["waijingfz"] = int.Parse(txt_waijing.Text);
                        dr["neijingfz"] = int.Parse(txt_neijing.Text);
                        dr["lvpaifz"] = int.Parse(txt_lvpai.Text);
                        dr["fuwufenqu"] = getArea(checkedListBoxControl1);
                        dr["sheyingzhuti"] = getArea(checkedListBoxControl2);
                        dr["lifuzhuti"] = getArea(checkedListBoxControl3);
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        //删除套系
        private void button1022_Click(object sender, EventArgs e)
        {
            // Deletes every package row with the typed name for this shop, then removes the
            // matching rows from the grid.
            if (textEdit20.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的包套名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (XtraMessageBox.Show("确定删除包套：" + textEdit20.Text.Trim(), "系统提示",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (Client.Instance.delDateSetting("s_packageset", _thisShopCode, "package_name = '" + EscapeSqlText(textEdit20.Text.Trim()) + "'"))
                    {
                        // DeleteRow shifts the later rows up by one, so i is stepped back to
                        // recheck the same index. With rows A,B,B,C and name B, i=1 is deleted, i
                        // goes back to 1, and the second B is deleted too.
                        for (int i = 0; i < gridView9.DataRowCount; i++)
                        {
                            if (gridView9.GetDataRow(i)["package_name"].ToString() == textEdit20.Text.Trim())
                            {
                                gridView9.DeleteRow(i);
                                i--;
                            }
                        }
                        // AcceptChanges turns the rows marked Deleted into real removals, so the
                        // table does not keep them as pending changes.
                        DataTable dt = gridControl9.DataSource as DataTable;
                        dt.AcceptChanges();
                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the portfolio lines of package name into the shared dtselect and shows them in
        /// gridControl10. It does nothing when the package grid is empty, and then dtselect keeps
        /// its earlier contents.
        /// </summary>
        private void getAllPageDetail(string name)//查询套系明细
        {
            if (gridView9.DataRowCount > 0)
            {
                dtselect = Client.Instance.getDateSetting("s_package_portfolio", _thisShopCode, "package_name = '" + EscapeSqlText(name) + "'").Tables[0];
                gridControl10.DataSource = dtselect;

            }
        }

        /// <summary>
        /// Adds the item focused in gridView11 to dtselect as a new line of the package focused in
        /// gridView9. The line is not stored until button1023_Click saves it.
        /// </summary>
        private void gridView11_DoubleClick(object sender, EventArgs e)
        {
            if (gridView9.DataRowCount > 0)
            {
                int rows = gridView11.FocusedRowHandle;
                DataRow row = gridView11.GetDataRow(rows);
                // dtselect must already have been loaded by getAllPageDetail, because NewRow needs
                // its schema.
                DataRow drnew = dtselect.NewRow();
                drnew["amount"] = 1;
                drnew["item_pagecount"] = row["item_pagecount"];
                drnew["item_sheetscount"] = row["item_sheetscount"];
                drnew["Item_name"] = (row["Item_name"].ToString());
                drnew["package_name"] = gridView9.GetFocusedDataRow()["package_name"];
                // sequence is the line count plus one, e.g. 3 existing lines give 4; saving
                // renumbers all lines anyway.
                drnew["sequence"] = dtselect.Rows.Count + 1;
                drnew["category"] = row["category"].ToString();
                drnew["ckssubtype"] = row["ckssubtype"].ToString();
                // A new line starts with price 0, amount 1, service number 1 and lockd 1; cost,
                // sale price and unit are copied from the item. item_remark is copied into
                // remarks.
                drnew["item_price"] = 0;
                drnew["isconversion"] = row["isconversion"].ToString();
                drnew["item_costs"] = row["item_costs"].ToString();
                drnew["outprice"] = row["outprice"].ToString();
                drnew["shop_code"] = _thisShopCode;
                drnew["setkey"] = _thisShopCode;
                drnew["outmeasure"] = row["outmeasure"].ToString();
                drnew["remarks"] = row["item_remark"].ToString();
                drnew["lockd"] = 1;
                drnew["servicenumber"] = 1;
                dtselect.Rows.Add(drnew);

            }
        }

        private void gridView10_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the focused package's portfolio by replacing it: one DELETE, one INSERT per line
        /// of dtselect, then an UPDATE of package_cost, all handed to bill in a single list.
        /// </summary>
        private void button1023_Click(object sender, EventArgs e)
        {
            
            List<string> Print = new List<string>();
            Print.Add("delete from s_package_portfolio where package_name = '" + EscapeSqlText(gridView9.GetFocusedDataRow()["package_name"].ToString()) + "' and shop_code = '" + _thisShopCode + "'");
            // The loop reads a copy, so later edits to dtselect do not touch the statements
            // already built.
            DataTable dt = dtselect.Copy();
            decimal package_cost;
            package_cost = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string sno = "";
                // An empty servicenumber is written as 1.
                sno = dt.Rows[i]["servicenumber"].ToString() == "" ? "1" : dt.Rows[i]["servicenumber"].ToString();
                // package_cost is the sum of amount × item_costs, with an empty cost counted as 0.
                // For example, lines (2 × 15.5) and (1 × empty) give 31.0. amount goes through
                // int.Parse, so an empty or fractional amount throws.
                package_cost += int.Parse(dt.Rows[i]["amount"].ToString()) * (dt.Rows[i]["item_costs"].ToString().Trim() == "" ? 0 : decimal.Parse(dt.Rows[i]["item_costs"].ToString()));
                // sequence is written as i+1, so saved lines are numbered 1..n in table order
                // whatever the sequence column held.
                Print.Add("INSERT INTO s_package_portfolio " +
                     "(package_name, sequence, category, ckssubtype, Item_name, item_price, amount, item_pagecount, item_sheetscount, isconversion, item_costs, outprice, outmeasure, shop_code, setkey,remarks,lockd,servicenumber) " +
                     "VALUES ('" + EscapeSqlText(Convert.ToString(dt.Rows[i]["package_name"])) + "', " + (i + 1) + ", '" + EscapeSqlText(Convert.ToString(dt.Rows[i]["category"])) + "', '" + EscapeSqlText(Convert.ToString(dt.Rows[i]["ckssubtype"])) + "', '" + EscapeSqlText(Convert.ToString(dt.Rows[i]["Item_name"])) + "', " + SqlNumber(dt.Rows[i]["item_price"]) + "," + SqlNumber(dt.Rows[i]["amount"]) + ", " + SqlNumber(dt.Rows[i]["item_pagecount"]) + ", " + SqlNumber(dt.Rows[i]["item_sheetscount"]) + ", " + SqlNumber(dt.Rows[i]["isconversion"]) + ", " + SqlNumber(dt.Rows[i]["item_costs"]) + ", " + SqlNumber(dt.Rows[i]["outprice"]) + ", '" + EscapeSqlText(Convert.ToString(dt.Rows[i]["outmeasure"])) + "', '" + EscapeSqlText(_thisShopCode) + "', '" + EscapeSqlText(_thisShopCode) + "','" + EscapeSqlText(dt.Rows[i]["remarks"].ToString()) + "'," + SqlNumber(dt.Rows[i]["lockd"]) + "," + SqlNumber(sno) + ")");
            }
            // This UPDATE runs in the same bill list as the delete and inserts.
            Print.Add("update s_packageset set package_cost = " + package_cost + " where package_name = '" + EscapeSqlText(gridView9.GetFocusedDataRow()["package_name"].ToString()) + "' and shop_code = '" + _thisShopCode + "'");
            if (Client.Instance.bill(Print))
            {
                // The new cost is copied to the focused package row only after a successful save.
                gridView9.GetFocusedDataRow()["package_cost"] = package_cost;
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else
            {
                XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Copies the focused payment item into the editor. lab_pid holds its id, and
        /// button108_Click and button107_Click use that id as the key.
        /// </summary>
        private void gridView4_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView4.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                txt_collectitem_name.Text = dr["collectitem_name"].ToString();
                cmb_belongs.Text = dr["collectitem_belongs"].ToString();
                lab_pid.Text = dr["id"].ToString();
            }
        }

        /// <summary>
        /// Adds a payment item after checking that it has a name and a belongs value, and that the
        /// name is not already used.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            if (txt_collectitem_name.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入款项名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (cmb_belongs.EditValue == null)
            {
                XtraMessageBox.Show("请选择款项所属！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                dicCondition = new Dictionary<string, object>();
                dicCondition.Add("collectitem_name", txt_collectitem_name.Text.Trim());
                dicCondition.Add("shop_code", _thisShopCode);
                dicValue = new Dictionary<string, object>();
                dicValue.Add("collectitem_name", txt_collectitem_name.Text.Trim());
                dicValue.Add("collectitem_belongs", cmb_belongs.Text);
                dicValue.Add("shop_code", _thisShopCode);


                try
                {
                    //判断其项是否已经存在
                    if (Client.Instance.IsExist("s_collectmoneyset", " and collectitem_name='" + EscapeSqlText(txt_collectitem_name.Text) + "' and shop_code='" + Client.Instance.Operater.Shopcode + "' "))
                    {
                        XtraMessageBox.Show("款项已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The add result is converted to the new id. A non-numeric result or any
                    // thrown error goes to the catch, and nothing is added to the grid.
                    int ids = Convert.ToInt32(Client.Instance.addDateSetting("s_collectmoneyset", _thisShopCode, dicCondition, dicValue, true));

                    DataTable dtgrid = gridControl4.DataSource as DataTable;
                    DataRow drnew = dtgrid.NewRow();

                    drnew["id"] = ids;
                    drnew["collectitem_name"] = txt_collectitem_name.Text.Trim();
                    drnew["collectitem_belongs"] = cmb_belongs.Text;
                    dtgrid.Rows.Add(drnew);

                    XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);




                }
                catch
                {
                    XtraMessageBox.Show("添加失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


            }

        }

        /// <summary>
        /// Renames or regroups the focused payment item after the user confirms.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {

            DataRow dr = gridView4.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定对款项：" + dr["collectitem_name"].ToString() + "进行修改？", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {

                    //判断其项是否已经存在
                    if (Client.Instance.IsExist("s_collectmoneyset", " and collectitem_name='" + EscapeSqlText(txt_collectitem_name.Text) + "' and shop_code='" + Client.Instance.Operater.Shopcode + "' and id<>'" + EscapeSqlText(dr["id"].ToString()) + "' "))
                    {
                        XtraMessageBox.Show("款项已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The row is chosen by lab_pid, which gridView4_FocusedRowChanged set from the
                    // focused row.
                    string strSql = "update s_collectmoneyset set collectitem_name='" + EscapeSqlText(txt_collectitem_name.Text) + "',collectitem_belongs='" + EscapeSqlText(cmb_belongs.Text) + "' where  id ='" + EscapeSqlText(lab_pid.Text) + "'";


                    if (Client.Instance.bill(new List<string> { strSql }))
                    {
                        // After a successful update, the grid row takes the id text from lab_pid
                        // and the trimmed name, matching what was saved.
                        dr["id"] = lab_pid.Text;
                        dr["collectitem_name"] = txt_collectitem_name.Text.Trim();
                        dr["collectitem_belongs"] = cmb_belongs.Text;
                    }
                    else
                    {
                        MessageBox.Show("修改失败！");
                    }


                }
            }

        }

        /// <summary>
        /// Deletes the payment item whose id is in lab_pid, then removes grid rows that carry the
        /// typed name.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            if (txt_collectitem_name.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择要删除的款项！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (XtraMessageBox.Show("确定删除款项：" + txt_collectitem_name.Text.Trim(), "系统提示",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (Client.Instance.delDateSetting("s_collectmoneyset", _thisShopCode, "id = '" + EscapeSqlText(lab_pid.Text.Trim()) + "'"))
                    {
                        // Same i-- step as the package delete, because DeleteRow moves later rows
                        // up one index.
                        for (int i = 0; i < gridView4.DataRowCount; i++)
                        {
                            if (gridView4.GetDataRow(i)["collectitem_name"].ToString() == txt_collectitem_name.Text.Trim())
                            {
                                gridView4.DeleteRow(i);
                                i--;
                            }
                        }
                        DataTable dt = gridControl4.DataSource as DataTable;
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
        /// Shows 1-based row numbers in the indicator column. Negative handles (group and special
        /// rows) keep their default text.
        /// </summary>
        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Adds a card-payment bank. With the last argument false, success is an empty result
        /// string rather than an id.
        /// </summary>
        private void btn_add1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_bank.Text))
            {
                XtraMessageBox.Show("请填写刷卡银行名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                dicCondition = new Dictionary<string, object>();
                dicCondition.Add("bankinfo", txt_bank.Text.Trim());
                dicCondition.Add("shop_code", _thisShopCode);
                dicValue = new Dictionary<string, object>();
                dicValue.Add("bankinfo", txt_bank.Text.Trim());
                dicValue.Add("shop_code", _thisShopCode);

                string strResult = Client.Instance.addDateSetting("s_bankinfoset", _thisShopCode, dicCondition, dicValue, false);
                if (strResult == "")//保存成功
                {
                    // Only the bankinfo column is filled on the new grid row.
                    DataTable dtgrid = dgvList1.DataSource as DataTable;
                    DataRow drnew = dtgrid.NewRow();

                    drnew["bankinfo"] = txt_bank.Text.Trim();//银行名称
                    dtgrid.Rows.Add(drnew);
                }
                else
                {
                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Renames the focused bank through alertbaseSet, passing the old name, the new name, the
        /// column and the shop.
        /// </summary>
        private void btn_update1_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView5.GetFocusedDataRow();
            if (dr != null)
            {
               
                if (XtraMessageBox.Show("确定对刷卡银行：" + dr["bankinfo"].ToString() + "进行修改？", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // This check does not exclude the focused row, so re-entering the current name
                    // is reported as already existing.
                    if (Client.Instance.IsExist("s_bankinfoset", " and bankinfo='" + EscapeSqlText(txt_bank.Text.Trim()) + "' and shop_code='" + _thisShopCode + "' "))
                    {
                        XtraMessageBox.Show("刷卡银行已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The grid row is renamed only when alertbaseSet returns true.
                    if (Client.Instance.alertbaseSet("s_bankinfoset", dr["bankinfo"].ToString(), txt_bank.Text.Trim(),"bankinfo", _thisShopCode))
                    {
                        dr["bankinfo"] = txt_bank.Text.Trim();
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

        }

        /// <summary>
        /// Deletes banks by the typed name for this shop and removes the matching rows from the
        /// grid.
        /// </summary>
        private void btn_del1_Click(object sender, EventArgs e)
        {
            if (txt_bank.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的刷卡以后！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (XtraMessageBox.Show("确定删除刷卡银行：" + txt_bank.Text.Trim(), "系统提示",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (Client.Instance.delDateSetting("s_bankinfoset", _thisShopCode, "bankinfo = '" + EscapeSqlText(txt_bank.Text.Trim()) + "' and shop_code='" + _thisShopCode + "' "))
                    {
                        // DeleteRow moves later rows up, so i is stepped back to check the row
                        // that moved into index i.
                        for (int i = 0; i < gridView5.DataRowCount; i++)
                        {
                            if (gridView5.GetDataRow(i)["bankinfo"].ToString() == txt_bank.Text.Trim())
                            {
                                gridView5.DeleteRow(i);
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
        }

        /// <summary>
        /// Copies the focused bank name into txt_bank, which the update and delete handlers then
        /// read.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView5.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                txt_bank.Text = dr["bankinfo"].ToString();
            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
