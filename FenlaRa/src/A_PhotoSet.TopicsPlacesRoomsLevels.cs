/*
 * Maintains five lookup lists for one shop: photo topics, shooting bases, selection rooms,
 * selection order names and selection levels, each shown in its own grid with a text box beside
 * it. Each list has an add, a rename and a delete handler. These send the change to the server
 * through Client.Instance and, only when the server reports success, apply the same change to the
 * DataTable bound to that grid, so the grid matches the stored data without a reload. Focused-row
 * handlers copy the focused name into the text box that the rename and delete handlers read. Every
 * call is scoped by _thisShopCode, and all add handlers reuse the shared dicCondition and dicValue
 * fields, replacing both on each call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using System.ServiceModel;

namespace FenlaRa
{
    public partial class A_PhotoSet : UserControl
    {
        /// <summary>
        /// 拍照主题
        /// </summary>


        private void button1012_Click(object sender, EventArgs e)
        {
            // Adds the trimmed text as a new photo topic. Input made only of spaces trims to empty
            // and is rejected before any server call.
            if (textEdit15.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入拍照主题！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            // Both dictionaries are rebuilt from scratch, so no pair from an earlier add on
            // another list is carried into this request. Here they hold the same topic and shop
            // code pair.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("topic", textEdit15.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("topic", textEdit15.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            // The returned string decides the outcome. An empty string is taken as stored; any
            // other text is shown to the user as the message and the grid is left unchanged.
            string msg = Client.Instance.addDateSetting("s_topic", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                // Only the topic column of the new local row is set. Any other columns of the
                // bound table keep their default values.
                DataTable dt = gridControl5.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["topic"] = textEdit15.Text.Trim();
                dt.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }
        private void button1011_Click(object sender, EventArgs e)
        {
            // Renames the focused topic to the text in textEdit15. With no focused row the handler
            // does nothing and shows no message.
            DataRow dr = gridView5.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定拍照主题：" + dr["topic"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataTable dt = gridControl5.DataSource as DataTable;
                    // AcceptChanges commits pending row states before the scan. A row still in the
                    // Deleted state would throw when its topic field is read in the loop below.
                    dt.AcceptChanges();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The focused row itself is skipped, so saving it under its unchanged name
                        // passes the check. The comparison is exact and case-sensitive: "Beach"
                        // and "beach" count as different topics, and the stored names are compared
                        // without trimming.
                        if (dt.Rows[i] != dr && dt.Rows[i]["topic"].ToString() == textEdit15.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的拍照主题已存在！修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // The server receives the old value read from the focused row, the new trimmed
                    // text, the column name and the shop code. The local row is changed only after
                    // the call returns true, so a failed rename leaves the grid showing the old
                    // name.
                    bool b = Client.Instance.alertbaseSet("s_topic", dr["topic"].ToString(), textEdit15.Text.Trim(), "topic", _thisShopCode);
                    if (b)
                    {
                        dr["topic"] = textEdit15.Text.Trim();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                }

            }
        }
        private void button1010_Click(object sender, EventArgs e)
        {
            // Deletes by the text in textEdit15 rather than by the focused row, so a typed name
            // can be removed without selecting it first.
            if (textEdit15.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的拍照主题！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定删除拍照主题：" + textEdit15.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // Single quotes in the input are doubled while the where clause is built. For
                // example, input O'Neil becomes topic = 'O''Neil'.
                bool b = Client.Instance.delDateSetting("s_topic", _thisShopCode, "topic = '" + textEdit15.Text.Trim().Replace("'", "''") + "'");
                if (b)
                {
                    #region 重新绑定一下grid
                    string delName = textEdit15.Text.Trim();
                    // Removes every grid row with the deleted name, not only the first one.
                    // Stepping i back after DeleteRow makes the loop look again at the index the
                    // next row has moved into. With rows A, B, B and name B, index 1 is removed, i
                    // comes back to 1 and the second B is found there.
                    for (int i = 0; i < gridView5.DataRowCount; i++)
                    {
                        if (gridView5.GetDataRow(i)["topic"].ToString() == delName)
                        {
                            gridView5.DeleteRow(i);
                            i--;
                        }
                    }


                    #endregion
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// 拍摄基地
        /// </summary>


        private void gridView6_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Keeps textEdit16 in step with the focused shooting base. A handle with no data row
            // gives null and leaves the text as it was.
            DataRow dr = gridView6.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                textEdit16.Text = dr["addressname"].ToString();
            }
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            // Adds a shooting base. This follows the same flow as the topic add, but writes the
            // addressname column to s_photoaddress.
            if (textEdit16.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入拍摄基地！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            // Condition and value again carry the same addressname and shop code pair; no other
            // column is sent for a shooting base.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("addressname", textEdit16.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("addressname", textEdit16.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string msg = Client.Instance.addDateSetting("s_photoaddress", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                // On success the new name is appended to gridControl6's table, so it appears at
                // the end of the grid until the grid is sorted or reloaded.
                DataTable dt = gridControl6.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["addressname"] = textEdit16.Text.Trim();
                dt.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }
        private void button1014_Click(object sender, EventArgs e)
        {
            // Renames the focused shooting base to the text in textEdit16. Without a focused row
            // nothing happens.
            DataRow dr = gridView6.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定拍摄基地：" + dr["addressname"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataTable dt = gridControl6.DataSource as DataTable;
                    // Commits pending states so that the duplicate scan reads only live rows of
                    // the shooting base table.
                    dt.AcceptChanges();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A clash with any other row stops the rename before the server is called;
                        // renaming a row to its own current name is allowed.
                        if (dt.Rows[i] != dr && dt.Rows[i]["addressname"].ToString() == textEdit16.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的拍摄基地已存在！修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // The server is passed the old addressname from the row and the new one from
                    // the text box. The grid row is updated only when it returns true.
                    bool b = Client.Instance.alertbaseSet("s_photoaddress", dr["addressname"].ToString(), textEdit16.Text.Trim(), "addressname", _thisShopCode);
                    if (b)
                    {
                        dr["addressname"] = textEdit16.Text.Trim();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                }

            }
        }
        private void button1013_Click(object sender, EventArgs e)
        {
            // Deletes every shooting base whose name equals the trimmed text in textEdit16, after
            // the user confirms.
            if (textEdit16.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的拍摄基地！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定删除拍摄基地：" + textEdit16.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // Quotes are doubled so that a name containing an apostrophe still forms one
                // string literal in the condition.
                bool b = Client.Instance.delDateSetting("s_photoaddress", _thisShopCode, "addressname = '" + textEdit16.Text.Trim().Replace("'", "''") + "'");
                if (b)
                {
                    #region 重新绑定一下grid
                    string delName = textEdit16.Text.Trim();
                    // DataRowCount is read again on every pass, so the loop bound shrinks as rows
                    // are removed and the step back keeps no row from being skipped.
                    for (int i = 0; i < gridView6.DataRowCount; i++)
                    {
                        if (gridView6.GetDataRow(i)["addressname"].ToString() == delName)
                        {
                            gridView6.DeleteRow(i);
                            i--;
                        }
                    }


                    #endregion
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }

            }
        }

        /// <summary>
        /// 选片房间
        /// </summary>


        private void gridView7_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Copies the focused selection room name into textEdit17, where the rename and delete
            // handlers read it.
            DataRow dr = gridView7.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                textEdit17.Text = dr["selecthouse"].ToString();
            }
        }

        private void button1018_Click(object sender, EventArgs e)
        {
            // Adds a selection room to s_selecthouse. Empty input is rejected, and a non-empty
            // reply from the server is shown as the reason the room was not added.
            if (textEdit17.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入选片房间！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("selecthouse", textEdit17.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("selecthouse", textEdit17.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string msg = Client.Instance.addDateSetting("s_selecthouse", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                // The local row gets only the selecthouse value; gridControl7 shows it at once
                // without fetching the list again.
                DataTable dt = gridControl7.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["selecthouse"] = textEdit17.Text.Trim();
                dt.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }
        private void button1017_Click(object sender, EventArgs e)
        {
            // Renames the focused selection room. The confirmation names the current value, and
            // choosing Cancel leaves both the server and the grid untouched.
            DataRow dr = gridView7.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定选片房间：" + dr["selecthouse"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataTable dt = gridControl7.DataSource as DataTable;
                    // Pending changes are accepted first, so the scan below never reads a row that
                    // is marked deleted.
                    dt.AcceptChanges();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Compares the new trimmed name with every other row's selecthouse text.
                        // One match ends the handler with a message and no server call.
                        if (dt.Rows[i] != dr && dt.Rows[i]["selecthouse"].ToString() == textEdit17.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的选片房间已存在！修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // The local selecthouse value is replaced only after the server confirms the
                    // rename with true.
                    bool b = Client.Instance.alertbaseSet("s_selecthouse", dr["selecthouse"].ToString(), textEdit17.Text.Trim(), "selecthouse", _thisShopCode);
                    if (b)
                    {
                        dr["selecthouse"] = textEdit17.Text.Trim();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                }

            }
        }
        private void button1016_Click(object sender, EventArgs e)
        {
            // Deletes selection rooms by the text in textEdit17. An empty box stops the handler
            // before the confirmation dialog appears.
            if (textEdit17.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的选片房间！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定删除选片房间：" + textEdit17.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // The condition string is built from the selecthouse column and the input, with
                // each single quote doubled.
                bool b = Client.Instance.delDateSetting("s_selecthouse", _thisShopCode, "selecthouse = '" + textEdit17.Text.Trim().Replace("'", "''") + "'");
                if (b)
                {
                    #region 重新绑定一下grid
                    string delName = textEdit17.Text.Trim();
                    // Removes all matching rows from gridView7. The step back after each removal
                    // means that two adjacent matches are both deleted.
                    for (int i = 0; i < gridView7.DataRowCount; i++)
                    {
                        if (gridView7.GetDataRow(i)["selecthouse"].ToString() == delName)
                        {
                            gridView7.DeleteRow(i);
                            i--;
                        }
                    }


                    #endregion
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }

            }
        }

        private void gridView4_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers the row indicator from 1: handle 0 shows "1" and handle 4 shows "5".
            // Negative handles keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        private void gridView5_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Applies the same one-based numbering to gridView5's row indicator; e.RowHandle 9 is
            // drawn as "10".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Fills txt_selectordername from the focused row of gridView1 whenever the focus moves
            // to a row that has data.
            DataRow dr = gridView1.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                txt_selectordername.Text = dr["selectordername"].ToString();
            }
        }

        private void btn_adds_Click(object sender, EventArgs e)
        {
            // Adds a selection order name. Unlike the first three lists, the value dictionary here
            // also carries the operator's shop name, while the condition still uses only the name
            // and the shop code.
            if (txt_selectordername.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入选片单据名称！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("selectordername", txt_selectordername.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("selectordername", txt_selectordername.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            // The shop name comes from the current operator on Client.Instance. It is sent to the
            // server but not written into the local grid row.
            dicValue.Add("shop_name", Client.Instance.Operater.Shopname);
            string msg = Client.Instance.addDateSetting("s_selectorderset", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                // Only selectordername is set on the new row, so a shop_name column in the bound
                // table, if there is one, stays empty in the grid.
                DataTable dt = gridControl1.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["selectordername"] = txt_selectordername.Text.Trim();
                dt.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }

        private void btn_updates_Click(object sender, EventArgs e)
        {
            // Renames the focused selection order name to the text in txt_selectordername. Without
            // a focused row nothing happens.
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定选片单据名称：" + dr["selectordername"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataTable dt = gridControl1.DataSource as DataTable;
                    // Commits pending row states before the scan, so rows removed earlier by the
                    // delete handler are no longer in Rows.
                    dt.AcceptChanges();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Any other row already holding the new name blocks the rename; the
                        // focused row is left out of the comparison.
                        if (dt.Rows[i] != dr && dt.Rows[i]["selectordername"].ToString() == txt_selectordername.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的选片单据名称已存在！修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // Old value from the row, new value from the text box, then the column name
                    // and shop code, in the same order as the other rename calls.
                    bool b = Client.Instance.alertbaseSet("s_selectorderset", dr["selectordername"].ToString(),
                        txt_selectordername.Text.Trim(),
                        "selectordername", _thisShopCode);
                    if (b)
                    {
                        dr["selectordername"] = txt_selectordername.Text.Trim();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                }

            }
        }

        private void btn_dels_Click(object sender, EventArgs e)
        {
            // Deletes selection order names matching the trimmed text in txt_selectordername,
            // after confirmation.
            if (txt_selectordername.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的选片单据名称！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定删除选片单据名称：" + txt_selectordername.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // The condition is a where clause on selectordername, with the input's single
                // quotes doubled.
                bool b = Client.Instance.delDateSetting("s_selectorderset", _thisShopCode, "selectordername = '" +
                    txt_selectordername.Text.Trim().Replace("'", "''") + "'");
                if (b)
                {
                    #region 重新绑定一下grid
                    string delName = txt_selectordername.Text.Trim();
                    // Walks gridView1 and removes each matching row, stepping i back so the row
                    // that moves up into the freed index is checked as well.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.GetDataRow(i)["selectordername"].ToString() == delName)
                        {
                            gridView1.DeleteRow(i);
                            i--;
                        }
                    }

                    #endregion
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }

            }
        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Adds a selection level from txt_jibie. As with order names, shop_name is added to
            // the values but not to the condition.
            if (txt_jibie.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入选片级别名称！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("pclevel_name", txt_jibie.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("pclevel_name", txt_jibie.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            dicValue.Add("shop_name", Client.Instance.Operater.Shopname);
            // An empty reply means the level was stored; in that case the name is appended to
            // gridControl2's table.
            string msg = Client.Instance.addDateSetting("s_pclevel", _thisShopCode, dicCondition, dicValue, false);
            if (msg == "")
            {
                DataTable dt = gridControl2.DataSource as DataTable;
                DataRow dr = dt.NewRow();
                dr["pclevel_name"] = txt_jibie.Text.Trim();
                dt.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
            }
        }

        private void button102_Click(object sender, EventArgs e)
        {
            // Renames the focused selection level in gridView2 to the trimmed text in txt_jibie.
            DataRow dr = gridView2.GetFocusedDataRow();
            if (dr != null)
            {
                if (XtraMessageBox.Show("确定选片级别名称：" + dr["pclevel_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataTable dt = gridControl2.DataSource as DataTable;
                    // Accepting changes first means that every row the scan reads below is in a
                    // readable state.
                    dt.AcceptChanges();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // An exact, case-sensitive match on pclevel_name in another row aborts the
                        // rename with a message.
                        if (dt.Rows[i] != dr && dt.Rows[i]["pclevel_name"].ToString() == txt_jibie.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的选片级别名称已存在！修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // The local pclevel_name is changed only when the server returns true;
                    // otherwise the grid keeps the old level name.
                    bool b = Client.Instance.alertbaseSet("s_pclevel", dr["pclevel_name"].ToString(),
                        txt_jibie.Text.Trim(),
                        "pclevel_name", _thisShopCode);
                    if (b)
                    {
                        dr["pclevel_name"] = txt_jibie.Text.Trim();
                        XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                    }
                }

            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // Deletes selection levels whose name equals the trimmed text in txt_jibie. An empty
            // box stops the handler before the confirmation dialog.
            if (txt_jibie.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的选片单据名称！", "系统提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定删除选片单据名称：" + txt_jibie.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {


                // The where clause is built on pclevel_name, with each single quote in the input
                // doubled.
                bool b = Client.Instance.delDateSetting("s_pclevel", _thisShopCode, "pclevel_name = '" +
                    txt_jibie.Text.Trim().Replace("'", "''") + "'");
                if (b)
                {
                    #region 重新绑定一下grid
                    string delName = txt_jibie.Text.Trim();
                    // Removes every matching level from gridView2. Stepping i back after each
                    // DeleteRow means a run of equal names is removed completely.
                    for (int i = 0; i < gridView2.DataRowCount; i++)
                    {
                        if (gridView2.GetDataRow(i)["pclevel_name"].ToString() == delName)
                        {
                            gridView2.DeleteRow(i);
                            i--;
                        }
                    }

                    #endregion
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                }

            }
        }
    }
}
