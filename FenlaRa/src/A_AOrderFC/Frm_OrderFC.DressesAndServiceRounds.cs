/*
 * Handles three jobs on the order form: registering a looked-up dress against the focused photo
 * record, editing lease remarks and dates inline in the lease grid, and adding, deleting and
 * completing service rounds. Dress registration and date edits both go through IsZhuangQi, which
 * blocks any range that clashes with other use of the same dress. SQL text is built by
 * concatenation with SqlStr quoting and sent through ContractClient.Client.Instance, with bill
 * taking a list of statements and exeSql or getDateSetting returning a DataSet. The _op object is
 * shared and reused: each handler resets or overwrites OldData before passing it to AddOpRecord.
 * The round handlers read order columns from _dr and write its allfc or FC back after a successful
 * update.
 */
using DorvaTixControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon.Contract;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FenlaRa.A_Dress;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FenlaRa.A_AOrderFC
{
    public partial class Frm_OrderFC : Frm_Layer
    {
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each quote, so
        /// O'Neil becomes O''Neil; null becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlStr(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Registers the dress found by the lookup (first row of dtt) against the focused photo
        /// record. The checks run in order: dress number filled in, lookup done, a photo row
        /// selected, pick-up date present, no booking conflict. Only then is the lease row written
        /// and logged.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.textEdit4.Text == "")
            {
                XtraMessageBox.Show("请填写礼服编号并查询后登记！", "系统提示");
                this.textEdit4.Focus();
                return;
            }
            if (dtt == null || dtt.Rows.Count <= 0)
            {
                XtraMessageBox.Show("请查询后登记！", "系统提示");
                return;
            }

            if (gv_photo.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要登记的礼服单据！", "系统提示");
                return;
            }
            DataRow dr = gv_photo.GetFocusedDataRow();
            if (dr != null)
            {

                string returndate = dr["returndate"].ToString();
                string getdate = dr["getdate"].ToString();
                // With no return date the pick-up date is used instead, so the conflict check
                // covers that single day.
                if (returndate == "")
                {
                    returndate = dr["getdate"].ToString();
                }

                // Runs after the fallback above, so an empty pick-up date stops here even when a
                // return date exists.
                if (dr["getdate"].ToString() == "")
                {
                    XtraMessageBox.Show("取件日期不能为空！", "系统提示");
                    return;
                }
                // Assumes both values hold at least eight characters in yyyyMMdd order; they are
                // cut at positions 4 and 6 into yyyy-MM-dd so Convert.ToDateTime can parse them.
                // Shorter text throws here.
                getdate = getdate.Substring(0, 4) + "-" + getdate.Substring(4, 2) + "-" + getdate.Substring(6, 2);
                returndate = returndate.Substring(0, 4) + "-" + returndate.Substring(4, 2) + "-" + returndate.Substring(6, 2);
                


                // Checks the dress number from the lookup result, not from the photo row, against
                // the computed range. IsZhuangQi shows its own message on failure, so this just
                // returns.
                if (!IsZhuangQi(dtt.Rows[0]["fdid"].ToString(), Convert.ToDateTime(getdate), Convert.ToDateTime(returndate)))
                {
                    return;
                }

                _op.Customer_id = txt_orderid.Text;
                _op.OldData = "";

                List<string> temp = new List<string>();
                List<string> bill = new List<string>();

                string xhtstr = "[拍照礼服登记礼服编号为：" + dtt.Rows[0]["fdid"].ToString() + "。]";//拍照礼服登记日志记录
                temp.Add(xhtstr);

                // Both dictionaries go to addDateSetting: _dic carries order, dress number and
                // photo record id, and _dic1 carries the full set of row values.
                Dictionary<string, object> _dic = new Dictionary<string, object>();
                Dictionary<string, object> _dic1 = new Dictionary<string, object>();
                _dic.Add("orderId", txt_orderid.Text);
                _dic.Add("formaldressnum", dtt.Rows[0]["fdid"].ToString());
                _dic.Add("PhotoIndex", dr["id"].ToString());//订单拍照登记ID


                _dic1.Add("customerid", dr["customerid"].ToString());
                _dic1.Add("orderId", txt_orderid.Text);
                _dic1.Add("shop_code", dr["shop_code"].ToString());
                _dic1.Add("formaldressnum", dtt.Rows[0]["fdid"].ToString());
                _dic1.Add("formaldresstype", "1");//1为拍照礼服
                _dic1.Add("leasetype", dr["phototype"].ToString());//订单类型
                _dic1.Add("PhotoIndex", dr["id"].ToString());//订单拍照登记ID
                if (dr["getdate"].ToString() != "")
                {
                    string getdatestr = dr["getdate"].ToString();
                    _dic1.Add("lease_date", Convert.ToDateTime(getdatestr.Substring(0, 4) + "-" + getdatestr.Substring(4, 2) + "-" + getdatestr.Substring(6, 2)));//借出日期
                }
                // The return date is added only when the photo row has one. The fallback to the
                // pick-up date above affects the conflict check only, so the stored row gets no
                // return_date in that case.
                if (dr["returndate"].ToString() != "")
                {
                    string returendatestr = dr["returndate"].ToString();
                    _dic1.Add("return_date", Convert.ToDateTime(returendatestr.Substring(0, 4) + "-" + returendatestr.Substring(4, 2) + "-" + returendatestr.Substring(6, 2)));//归还日期
                }

                // The reply is expected to be an integer; any text that does not parse is shown to
                // the user as the error and stops the registration.
                string feed = ContractClient.Client.Instance.addDateSetting("c_formal_dress_lease", ContractClient.Client.Instance.Operater.Shopcode, _dic, _dic1, true);
                int count = 0;
                try
                {
                    count = int.Parse(feed);
                }
                catch
                {
                    XtraMessageBox.Show(feed, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // temp always holds the single entry added above, so on success the log record is
                // written and the lease grid is reloaded.
                if (temp.Count > 0)
                {
                    string newdata = "";
                    for (int i = 0; i < temp.Count; i++)
                    {
                        newdata = newdata + temp[i].ToString();
                    }
                    _op.OldData = "订单编号：" + txt_orderid.Text + "；拍照ID：" + dr["id"].ToString() + "；" + newdata;
                    ContractClient.Client.Instance.AddOpRecord(_op);
                    // Reloads only the lease rows with formaldresstype 1 for this photo record id
                    // and order. int.Parse throws if the id column is not numeric.
                    gridControl2.DataSource = ContractClient.Client.Instance.getDateSetting("c_formal_dress_lease", dr["shop_code"].ToString(), "formaldresstype='1' and PhotoIndex = " + int.Parse(dr["id"].ToString()) + " and orderId = '" + SqlStr(dr["orderId"]) + "'").Tables[0];
                }
                MessageBox.Show("登记成功！");
            }
        }
        /// <summary>
        /// Returns true only if fdid is non-empty, the dress exists in s_dress_infoset for the
        /// operator's shop, and DressUseInfo returns no rows for the date range and current order
        /// number. Every false result shows a message first, so callers only undo their change and
        /// return.
        /// </summary>
        private bool IsZhuangQi(string fdid, DateTime date, DateTime date1)
        {
            if (fdid != "")
            {
                DataTable dts = ContractClient.Client.Instance.getDateSetting("s_dress_infoset", ContractClient.Client.Instance.Operater.Shopcode, "fdid = '" + SqlStr(fdid) + "'").Tables[0];

                if (dts.Rows.Count > 0)
                {
                    DataTable dt = ContractClient.Client.Instance.DressUseInfo(date, date1, txt_orderid.Text, fdid, ContractClient.Client.Instance.Operater.Shopcode).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string information = "";
                        // Builds one line per conflicting row, joined with CRLF, so all clashes
                        // are listed in a single message box.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (information != "")
                            {
                                information = information + "\r\n";
                            }
                            information = information + string.Format("与单号:{0} 单据({1}) 使用范围 {2} -- {3} 相冲突!", dt.Rows[i]["orderId"].ToString(), dt.Rows[i]["leasetype"].ToString(), dt.Rows[i]["lease_date"].ToString(), dt.Rows[i]["return_date"].ToString()).ToString();
                        }
                        MessageBox.Show(information, "系统提示");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("未找到相应的礼服！", "系统提示");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("礼服编号不能为空！", "系统提示");
                return false;
            }

        }
        /// <summary>
        /// Checking shows the picture panel and loads the focused lease row's picture, but only
        /// when the dress-number box is empty. Unchecking calls dispose() before hiding the panel.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                pan_lifu_pic.Visible = true;
                if (this.textEdit4.Text == "")
                {
                    DataRow dr = gridView2.GetFocusedDataRow();
                    if (dr != null)
                    {
                        ShowPicture(dr["formaldressnum"].ToString());
                    }
                }
            }
            else
            {
                dispose();
                pan_lifu_pic.Visible = false;
            }
        }
        /// <summary>
        /// Pictures are reloaded on row change only while the panel is visible, so browsing the
        /// grid with the panel hidden loads nothing.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView2.GetFocusedDataRow();
            if (dr != null)
            {
                if (pan_lifu_pic.Visible)
                {
                    ShowPicture(dr["formaldressnum"].ToString());
                }
            }
        }
        /// <summary>
        /// Saves inline edits of three lease-grid columns straight to c_formal_dress_lease. The
        /// stored row is read again by id into dts, to detect a real change and to restore the cell
        /// when a check or update fails. Edits to other columns are ignored here.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "onlyremark" || e.Column.FieldName == "lease_date" || e.Column.FieldName == "return_date")
            {
                // Cleared first so the log step at the end of each branch writes only when a
                // successful update set a new message. Early returns skip logging altogether.
                _op.OldData = "";
                DataRow dr = gridView2.GetDataRow(e.RowHandle);
                DataTable dts = ContractClient.Client.Instance.exeSql("select * from c_formal_dress_lease where id='" + SqlStr(dr["id"]) + "' ").Tables[0];
                if (dr != null)
                {
                    if (e.Column.FieldName == "onlyremark")
                    {
                        // The remark is written only when it differs from the stored text, so
                        // re-entering the same value makes no update and no log entry.
                        if (dr["onlyremark"].ToString() != dts.Rows[0]["onlyremark"].ToString())
                        {
                            List<string> bill = new List<string>();
                            bill.Add("update c_formal_dress_lease set onlyremark='" + SqlStr(dr["onlyremark"]) + "' where id='" + SqlStr(dr["id"]) + "' ");
                            if (!ContractClient.Client.Instance.bill(bill))
                            {
                                XtraMessageBox.Show("更新单个礼服备注失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"] + "；单个礼服备注变更；原备注为：" + dts.Rows[0]["onlyremark"].ToString() + ",现为：" + dr["onlyremark"].ToString() + "。]";
                            }
                            if (_op.OldData.Length > 0)
                            {
                                _op.OldData = "订单编号为：" + txt_orderid.Text + "；" + _op.OldData;
                                ContractClient.Client.Instance.AddOpRecord(_op);
                            }
                        }
                    }
                    // Order of checks for a new lease date: not empty, not after the return date,
                    // no conflict when a return date exists. Then it is compared with the stored
                    // value and written as yyyyMMdd.
                    if (e.Column.FieldName == "lease_date")
                    {
                        if (dr["lease_date"].ToString() != "")
                        {
                            if (dr["return_date"].ToString() != "")
                            {
                                // If the lease date is later than the return date, the cell is put
                                // back to the stored value and nothing is saved.
                                if (Convert.ToDateTime(dr["lease_date"].ToString()) > Convert.ToDateTime(dr["return_date"].ToString()))
                                {
                                    XtraMessageBox.Show("借出日期不能大于归还日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                                    return;
                                }
                                //如果上述已经成功，则在此处增加张冠判断
                                if (!IsZhuangQi(dr["formaldressnum"].ToString(), Convert.ToDateTime(dr["lease_date"].ToString()), Convert.ToDateTime(Convert.ToDateTime(dr["return_date"].ToString()))))
                                {
                                    // On a conflict the cell reverts to the stored date, or to
                                    // DBNull when none was stored, since writing an empty string
                                    // into a date column would fail.
                                    if (dts.Rows[0]["lease_date"].ToString() != "")
                                    {
                                        dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                                    }
                                    else
                                    {
                                        dr["lease_date"] = DBNull.Value;
                                    }
                                    return;
                                }
                            }
                            if (dts.Rows[0]["lease_date"].ToString() != "")
                            {
                                // Comparison is by calendar day in yyyyMMdd form, so an edit that
                                // changes only the time of day writes nothing.
                                if (Convert.ToDateTime(dr["lease_date"].ToString()).ToString("yyyyMMdd") != Convert.ToDateTime(dts.Rows[0]["lease_date"].ToString()).ToString("yyyyMMdd"))
                                {
                                    List<string> bill = new List<string>();
                                    // Written as yyyyMMdd, which MariaDB reads as that day in
                                    // the DATETIME column.
                                    bill.Add("update c_formal_dress_lease set lease_date='" + Convert.ToDateTime(dr["lease_date"].ToString()).ToString("yyyyMMdd") + "' where id='" + SqlStr(dr["id"]) + "' ");
                                    if (!ContractClient.Client.Instance.bill(bill))
                                    {
                                        if (dts.Rows[0]["lease_date"].ToString() != "")
                                        {
                                            dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                                        }
                                        else
                                        {
                                            dr["lease_date"] = DBNull.Value;
                                        }
                                        XtraMessageBox.Show("更新借出日期失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"].ToString() + "借出日期变更；借出日期原为：" + dts.Rows[0]["lease_date"].ToString() + "，现为：" + Convert.ToDateTime(dr["lease_date"].ToString()).ToString("yyyyMMdd") + "。]";
                                    }
                                }
                            }
                            else
                            {
                                List<string> bill = new List<string>();
                                bill.Add("update c_formal_dress_lease set lease_date='" + Convert.ToDateTime(dr["lease_date"].ToString()).ToString("yyyyMMdd") + "' where id='" + SqlStr(dr["id"]) + "' ");
                                if (!ContractClient.Client.Instance.bill(bill))
                                {
                                    if (dts.Rows[0]["lease_date"].ToString() != "")
                                    {
                                        dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                                    }
                                    else
                                    {
                                        dr["lease_date"] = DBNull.Value;
                                    }
                                    XtraMessageBox.Show("更新借出日期失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"].ToString() + "借出日期变更；借出日期原为：，现为：" + Convert.ToDateTime(dr["lease_date"].ToString()).ToString("yyyyMMdd") + "。]";
                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("借出日期不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (dts.Rows[0]["lease_date"].ToString() != "")
                            {
                                dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                            }
                            else
                            {
                                dr["lease_date"] = DBNull.Value;
                            }
                        }
                        if (_op.OldData.Length > 0)
                        {
                            _op.OldData = "订单编号为：" + txt_orderid.Text + "；" + _op.OldData;
                            ContractClient.Client.Instance.AddOpRecord(_op);
                        }
                    }
                    // For a new return date the lease date must exist and be no later. The
                    // conflict check then runs on the full range before the value is compared and
                    // saved like the lease date.
                    if (e.Column.FieldName == "return_date")
                    {
                        if (dr["return_date"].ToString() != "")
                        {
                            if (dr["lease_date"].ToString() != "")
                            {
                                if (Convert.ToDateTime(dr["lease_date"].ToString()) > Convert.ToDateTime(dr["return_date"].ToString()))
                                {
                                    if (dts.Rows[0]["return_date"].ToString() != "")
                                    {
                                        dr["return_date"] = dts.Rows[0]["return_date"].ToString();
                                    }
                                    else
                                    {
                                        dr["return_date"] = DBNull.Value;
                                    }
                                    XtraMessageBox.Show("借出日期不能大于归还日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("借出日期不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if (dts.Rows[0]["lease_date"].ToString() != "")
                                {
                                    dr["lease_date"] = dts.Rows[0]["lease_date"].ToString();
                                }
                                else
                                {
                                    dr["lease_date"] = DBNull.Value;
                                }
                                return;
                            }
                            //如果上述已经成功，则在此处增加张冠判断
                            if (!IsZhuangQi(dr["formaldressnum"].ToString(), Convert.ToDateTime(dr["lease_date"].ToString()), Convert.ToDateTime(dr["return_date"].ToString())))
                            {
                                if (dts.Rows[0]["return_date"].ToString() != "")
                                {
                                    dr["return_date"] = dts.Rows[0]["return_date"].ToString();
                                }
                                else
                                {
                                    dr["return_date"] = DBNull.Value;
                                }
                                return;
                            }
                            // Same day-level comparison as the lease date: a time-only change to
                            // the return date is not written.
                            if (dts.Rows[0]["return_date"].ToString() != "")
                            {
                                if (Convert.ToDateTime(dr["return_date"].ToString()).ToString("yyyyMMdd") != Convert.ToDateTime(dts.Rows[0]["return_date"].ToString()).ToString("yyyyMMdd"))
                                {
                                    List<string> bill = new List<string>();
                                    bill.Add("update c_formal_dress_lease set return_date='" + Convert.ToDateTime(dr["return_date"].ToString()).ToString("yyyyMMdd") + "' where id='" + SqlStr(dr["id"]) + "' ");
                                    if (!ContractClient.Client.Instance.bill(bill))
                                    {
                                        if (dts.Rows[0]["return_date"].ToString() != "")
                                        {
                                            dr["return_date"] = dts.Rows[0]["return_date"].ToString();
                                        }
                                        else
                                        {
                                            dr["return_date"] = DBNull.Value;
                                        }
                                        XtraMessageBox.Show("更新归还日期失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"].ToString() + "归还日期变更；归还日期原为：" + dts.Rows[0]["return_date"].ToString() + "，现为：" + Convert.ToDateTime(dr["return_date"].ToString()).ToString("yyyyMMdd") + "。]";
                                    }
                                }
                            }
                            else
                            {
                                List<string> bill = new List<string>();
                                bill.Add("update c_formal_dress_lease set return_date='" + Convert.ToDateTime(dr["return_date"].ToString()).ToString("yyyyMMdd") + "' where id='" + SqlStr(dr["id"]) + "' ");
                                if (!ContractClient.Client.Instance.bill(bill))
                                {
                                    if (dts.Rows[0]["return_date"].ToString() != "")
                                    {
                                        dr["return_date"] = dts.Rows[0]["return_date"].ToString();
                                    }
                                    else
                                    {
                                        dr["return_date"] = DBNull.Value;
                                    }
                                    XtraMessageBox.Show("更新归还日期失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"].ToString() + "归还日期变更；归还日期原为：，现为：" + Convert.ToDateTime(dr["return_date"].ToString()).ToString("yyyyMMdd") + "。]";
                                }
                            }
                        }
                        else
                        {
                            if (dts.Rows[0]["return_date"].ToString() != "")
                            {
                                List<string> bill = new List<string>();
                                bill.Add("update c_formal_dress_lease set return_date=null where id='" + SqlStr(dr["id"]) + "' ");
                                if (!ContractClient.Client.Instance.bill(bill))
                                {
                                    dr["return_date"] = DBNull.Value;

                                    XtraMessageBox.Show("更新归还日期失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    _op.OldData = "[拍照日期：" + gv_photo.GetFocusedRowCellDisplayText("photodate") + "；礼服编号：" + dr["formaldressnum"].ToString() + "归还日期变更；归还日期原为：" + dts.Rows[0]["return_date"].ToString() + "，现为：。]";
                                }
                            }
                        }
                        if (_op.OldData.Length > 0)
                        {
                            _op.OldData = "订单编号为：" + txt_orderid.Text + "；" + _op.OldData;
                            ContractClient.Client.Instance.AddOpRecord(_op);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Opens the dress selection dialog for the focused photo record after yanzheng() returns
        /// true. Any exception while preparing or showing the dialog becomes a generic error
        /// message.
        /// </summary>
        private void btn_deldressC_Click(object sender, EventArgs e)
        {
            if (yanzheng())
            {
                DataRow dr = gv_photo.GetFocusedDataRow();
                if (dr != null)
                {
                    try
                    {
                        DataTable _messageDataTable = gridControl2.DataSource as DataTable;
                        // Commits pending grid edits on the bound table before it is handed to the
                        // dialog, so the dialog sees every row as unchanged.
                        _messageDataTable.AcceptChanges();
                        Frm_SelDressPhoto frm = new Frm_SelDressPhoto(_messageDataTable);
                        frm.OrderId = dr["orderId"].ToString();
                        frm.Shop_code = dr["shop_code"].ToString();
                        frm.Customerid = dr["customerid"].ToString();
                        frm.Formaldresstype = "1";//1为拍照礼服
                        frm.Leasetype = dr["phototype"].ToString();//订单类型
                        frm.PhotoIndex = int.Parse(dr["id"].ToString());//订单拍照登记ID
                        // Unlike registration above, the dates go to the dialog as the raw
                        // photo-row text, and only when present.
                        if (dr["getdate"].ToString() != "")
                        {
                            frm.Leasedate = dr["getdate"].ToString();
                        }
                        if (dr["returndate"].ToString() != "")
                        {
                            frm.Returndate = dr["returndate"].ToString();
                        }

                        frm.ShowDialog();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("程序错误！", "系统提示");
                    }

                }
                else
                {
                    XtraMessageBox.Show("请先添加礼服订单！", "系统提示");
                }
            }
        }
        /// <summary>
        /// Adds one service round after yanzheng() returns true and the user confirms; the dialog
        /// defaults to No. With allfc of 3 in _dr, a row with currentfc 4 and allfc 4 is inserted.
        /// Every round row of the order gets allfc 4, and the order gets servicenumber 4 and
        /// wancheng 1.
        /// </summary>
        private void sb_search_Click(object sender, EventArgs e)
        {
            if (yanzheng())
            {
                List<string> bill = new List<string>();
                if (MessageBox.Show(this, "确定增加一次服务吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                {
                    if (_dr != null)
                    {
                        int maxServertimes = Convert.ToInt32(_dr["allfc"].ToString()) + 1;
                        bill.Add("insert into c_customerorder_servicefc(customerid,orderId,currentfc,allfc,islastfc) values ('" + SqlStr(_dr["customerid"]) + "','" + SqlStr(_dr["orderId"]) + "','" + maxServertimes + "','" + maxServertimes + "','0')");
                        bill.Add("update c_customerorder_servicefc set allfc =" + maxServertimes + "  where  orderId='" + SqlStr(_dr["orderId"]) + "' ");
                        bill.Add("update  c_customerorder set servicenumber=" + maxServertimes + ",wancheng=1  where orderId='" + SqlStr(txt_orderid.Text.Trim()) + "' ");

                        // The three statements go in one bill call. Only on success is the list
                        // refreshed and _dr's allfc raised, so the next click counts up from the
                        // saved total.
                        if (ContractClient.Client.Instance.bill(bill))
                        {
                            GetServiceFC();
                            _dr["allfc"] = maxServertimes;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择客户订单！");
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected service round. The round numbers are read from the first selected
        /// grid row before yanzheng() runs, so an empty cell throws here.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (dgv_FC.SelectedRows.Count > 0)
            {
                int fcid = Convert.ToInt32(dgv_FC.SelectedRows[0].Cells["fcid"].Value.ToString());
                int currentfc = Convert.ToInt32(dgv_FC.SelectedRows[0].Cells["currentfc"].Value.ToString());
                int allfc = Convert.ToInt32(dgv_FC.SelectedRows[0].Cells["allfc"].Value.ToString());
                if (yanzheng())
                {
                    // A round still referenced by consumption items with Sorting other than 0
                    // cannot be deleted until those items are removed.
                    string sql = "select orderId from c_consumptioncontent where servicenumber=" + currentfc + " and Sorting<>0 and orderId='" + SqlStr(_dr["orderId"]) + "' ";
                    DataTable dt = ContractClient.Client.Instance.exeSql(sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("客户的消费项目中，存在该次服务项目，请先到客户的消费项目中，删除该次服务项目！");
                        return;
                    }
                    // Only the last round can go, and never round 1. With allfc 3: deleting round
                    // 3 removes it and lowers the totals to 2, while deleting round 2 asks the
                    // user to delete round 3 first.
                    if (allfc > 1)
                    {
                        if (MessageBox.Show(this, "您确定要删除“" + currentfc + "”服次吗？", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                        {
                            if (allfc - currentfc == 0)
                            {
                                int MaxCurrentFc = allfc - 1;
                                List<string> sqlist = new List<string>();
                                // Removes the round row plus the c_customerphoto and c_customersp
                                // rows tagged with this round number, then lowers allfc on the
                                // remaining rows and servicenumber on the order.
                                sqlist.Add(" delete  from c_customerorder_servicefc where id= " + fcid); ;
                                sqlist.Add(" delete  from c_customerphoto  where orderId= '" + SqlStr(_dr["orderId"]) + "' and currentfc='" + currentfc + "' "); ;
                                sqlist.Add(" delete  from c_customersp  where orderId= '" + SqlStr(_dr["orderId"]) + "' and currentfc='" + currentfc + "' "); ;
                                sqlist.Add(" update c_customerorder_servicefc set allfc=" + MaxCurrentFc + " where orderId= '" + SqlStr(_dr["orderId"]) + "'"); ;
                                sqlist.Add(" update c_customerorder set servicenumber=" + MaxCurrentFc + " where orderId= '" + SqlStr(_dr["orderId"]) + "'");
                                if (ContractClient.Client.Instance.bill(sqlist))
                                {
                                    GetServiceFC();
                                    _dr["allfc"] = MaxCurrentFc;
                                }
                            }
                            else
                            {
                                MessageBox.Show("请先删除第 " + allfc + "次服务！");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("第一次服务不能删除！");
                    }
                }
            }
        }
        /// <summary>
        /// Double-clicking a round toggles it between "已完成", stamped with the server date as
        /// yyyyMMdd, and blank. After that the order's progress is recomputed.
        /// </summary>
        private void dgv_FC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_FC.Rows.Count > 0)
            {
                if (e.RowIndex >= 0)
                {
                    string fcId = dgv_FC.Rows[e.RowIndex].Cells["fcid"].Value.ToString();
                    string fcstate = dgv_FC.Rows[e.RowIndex].Cells["fcstate"].Value.ToString();
                    // value and overday stay empty when un-completing, so the grid cells are
                    // cleared to match the blanked database columns.
                    string value = "";
                    string overday = "";
                    List<string> sqlist = new List<string>();
                    if (fcstate != "已完成")//如果不是"已完成"的状态， 更改成已完成
                    {
                        value = "已完成";
                        overday = ContractClient.Client.Instance.ServerTime.ToString("yyyyMMdd");
                        sqlist.Add(" update c_customerorder_servicefc set fcstate='已完成', fcoverday='" + ContractClient.Client.Instance.ServerTime.ToString("yyyyMMdd") + "' where id='" + SqlStr(fcId) + "'");
                    }
                    else
                    {
                        sqlist.Add(" update c_customerorder_servicefc set fcstate='', fcoverday='' where id='" + SqlStr(fcId) + "'");
                    }
                    if (ContractClient.Client.Instance.bill(sqlist))
                    {
                        sqlist.Clear();
                        dgv_FC.Rows[e.RowIndex].Cells["fcstate"].Value = value;
                        dgv_FC.Rows[e.RowIndex].Cells["fcoverday"].Value = overday;
                        // Defaults for when no round is complete: progress 1 and a total equal to
                        // the grid's row count.
                        int current = 1;
                        int all = dgv_FC.Rows.Count;
                        string sql = "select currentfc,allfc  from c_customerorder_servicefc where orderId='" + SqlStr(txt_orderid.Text) + "' and fcstate='已完成' order by id desc";

                        DataTable dt = ContractClient.Client.Instance.exeSql(sql).Tables[0];
                        // Uses the completed round row with the highest id and points progress at
                        // the round after it, unless that was the last. Completed currentfc 2 with
                        // allfc 4 gives current 3, shown as 3/4. Completed round 4 of 4 stays 4/4.
                        if (dt.Rows.Count > 0)
                        {
                            current = Convert.ToInt32(dt.Rows[0]["currentfc"].ToString());
                            all = Convert.ToInt32(dt.Rows[0]["allfc"].ToString());
                            if (all > current)
                            {
                                current = current + 1;
                            }
                        }
                        sqlist.Add(" update c_customerorder set wancheng='" + current + "',servicenumber='" + all + "' where orderId='" + SqlStr(txt_orderid.Text) + "'"); //修改订单中的服次状态（已完成次数）
                        // Clears islastfc on every round of the order before setting it on the
                        // current round, so at most the rows with that round number carry 1.
                        sqlist.Add(" update c_customerorder_servicefc set islastfc=0 where orderId='" + SqlStr(txt_orderid.Text) + "'");
                        sqlist.Add(" update c_customerorder_servicefc set islastfc=1 where orderId='" + SqlStr(txt_orderid.Text) + "'  and currentfc='" + current + "'");
                        if (!ContractClient.Client.Instance.bill(sqlist))
                        {
                            MessageBox.Show("修改订单服次进度状态失败");
                            return;
                        }
                        else
                        {
                            _dr["FC"] = current + "/" + all;
                            txt_fc.Text = current + "/" + all;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins the Value of every checked item with "|" in list order, so checked items A and C
        /// give "A|C". With nothing checked the result is an empty string.
        /// </summary>
        private string getTopPic(CheckedListBoxControl checkbc)
        {
            String str = "";
            for (int i = 0; i < checkbc.Items.Count; i++)
            {
                if (checkbc.Items[i].CheckState == CheckState.Checked)
                {
                    if (str != "")
                    {
                        str = str + "|";
                    }
                    str = str + checkbc.Items[i].Value.ToString();
                }
            }
            return str;
        }
    }
}
