/*
 * Schedules or edits one photo-selection appointment for an order. The constructor keeps the shop,
 * the slot day, the caller's order row and the chosen slot row. Load fills the lookups through
 * bangingSpCombox and copies the order row's current values into the editors. The confirm button
 * runs PaiChengOrder: it checks with yanzheng that the order is still open, then inserts a new
 * c_customersp record or updates the existing one, rebinds the c_customer_sptable slot and
 * refreshes c_customerorder_servicefc through one Client.Instance.bill call. On success it writes
 * the edited values back into the caller's DataRow and sets DialogResult.OK, so the caller can
 * show the change without reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using FenlaRa.ContractClient;
using DorvaTixCommon.Util;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewPcSp : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// A single record object that is filled and passed to AddOpRecord after an edit that
        /// produced log entries.
        /// </summary>
        private OpRecord _op = new OpRecord();
        /// <summary>
        /// The shop written into every inserted or updated selection record and into the servicefc
        /// row, whatever shop the record had before.
        /// </summary>
        private string _shop_code = "";
        private string _shop_name = "";
        /// <summary>
        /// Used only when a slot row is given: it replaces the stored selection day on load.
        /// </summary>
        private string _pcday = "";
        /// <summary>
        /// The caller's order row. It supplies orderId, customerid, currentfc, spid, islast and the
        /// old field values, and it receives the new values after a successful save. It must be
        /// non-null before confirming.
        /// </summary>
        private DataRow _dr;
        /// <summary>
        /// The chosen slot row. Its pcid picks the c_customer_sptable row to bind and its pctime
        /// fills the time on load. Every save path reads pcid, so it must be non-null before
        /// confirming.
        /// </summary>
        private DataRow _pcdr;
        public Frm_NewPcSp(string shop_code, string shop_name, string pcday, DataRow dr, DataRow pcdr)
        {
            // Centers the form on the primary screen by giving half of the leftover width and
            // height to Left and Top.
            int width = Screen.PrimaryScreen.Bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;
            this.Left = (width - this.Width) / 2;
            this.Top = (height - this.Height) / 2;
            _shop_code = shop_code;
            _shop_name = shop_name;
            _dr = dr;
            _pcdr = pcdr;
            _pcday = pcday;
            InitializeComponent();
        }

        /// <summary>
        /// 转义拼入SQL文本中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles single quotes so a value stays inside its quoted SQL literal; for example,
            // ab'c becomes ab''c. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the lookup data first so the Text and EditValue assignments below have rows to
        /// match against. With a null _dr the editors stay empty.
        /// </summary>
        private void Frm_NewPcSp_Load(object sender, EventArgs e)
        {
            bangingSpCombox(_shop_code);
            if (_dr != null)
            {
                std_xptongzhiri.Text = _dr["spnoticedate"].ToString();
                cm_sptzstaff.Text = _dr["spnoticeman"].ToString();
                cm_sptzstate.Text = _dr["spnoticestate"].ToString();
                txt_Sordername.Text = _dr["select_order_name"].ToString();
                super_selectday.Text = _dr["selectday"].ToString();
                txt_sptime.Text = _dr["selectTime"].ToString();
                if (!string.IsNullOrEmpty(_dr["sptstate"].ToString()))
                {
                    // A stored state is used as the lookup key. An empty one falls back to 2, the
                    // key that bangingSpCombox gives to 未选.
                    look_sptstate.EditValue = _dr["sptstate"].ToString();
                }
                else
                {
                    look_sptstate.EditValue = 2;
                }
                look_selectman.Text = _dr["selectman"].ToString();
                look_sproom.Text = _dr["sproom"].ToString();
                txt_spremarks.Text = _dr["spremarks"].ToString();

                // When a slot row is passed, the day and time come from that slot and override the
                // stored ones. The day editor is then locked, so the saved day matches the slot.
                if (_pcdr != null)
                {
                    super_selectday.Text = _pcday;
                    txt_sptime.Text = _pcdr["pctime"].ToString();
                    super_selectday.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 绑定选片相关下拉控件数据
        /// </summary>
        /// <param name="shopid">选片店面</param>
        private void bangingSpCombox(string shopid)
        {
            // Each lookup shows one column and keeps another as its value; for rooms, Text shows
            // selecthouse and EditValue holds id.
            look_sproom.Properties.DataSource = Client.Instance.getDateSetting("s_selecthouse", shopid, "").Tables[0];
            look_sproom.Properties.DisplayMember = "selecthouse";
            look_sproom.Properties.ValueMember = "id";
            look_sproom.Properties.NullText = "";

            // Selection staff are the people with the 选片师 duty at this shop; StaffName is shown
            // and StaffID is kept.
            DataTable sp = Client.Instance.getPersonDuty(PersonDuty.选片师, shopid).Tables[0];
            look_selectman.Properties.DataSource = sp;
            look_selectman.Properties.DisplayMember = "StaffName";
            look_selectman.Properties.ValueMember = "StaffID";
            look_selectman.Properties.NullText = "";

            // In the notice-state list the keys equal their labels, so Text and EditValue hold the
            // same string, and the save code stores Text.
            MyDataTable textValue1 = new MyDataTable();
            textValue1.Add("未通知", "未通知");
            textValue1.Add("已通知", "已通知");
            textValue1.Add("未联络到", "未联络到");
            DataTable dt1 = textValue1.Dt;
            cm_sptzstate.Properties.DataSource = dt1;
            cm_sptzstate.Properties.DisplayMember = "value";
            cm_sptzstate.Properties.ValueMember = "key";
            cm_sptzstate.Properties.NullText = "";


            // The selection-state keys are 0, 1 and 2. PaiChengOrder converts the chosen key to
            // Int16 and stores it as sptstate.
            MyDataTable textValue2 = new MyDataTable();
            textValue2.Add("0", "未选完");
            textValue2.Add("1", "已选完");
            textValue2.Add("2", "未选");
            DataTable dt2 = textValue2.Dt;
            look_sptstate.Properties.DataSource = dt2;
            look_sptstate.Properties.DisplayMember = "value";
            look_sptstate.Properties.ValueMember = "key";
            look_sptstate.Properties.NullText = "";

            txt_Sordername.Properties.DataSource = Client.Instance.getDateSetting("s_selectorderset", shopid, "").Tables[0];
            txt_Sordername.Properties.DisplayMember = "selectordername";
            txt_Sordername.Properties.ValueMember = "id";
            txt_Sordername.Properties.NullText = "";

            // The notice-staff lookup lists people with the 拍摄摄影师 duty and keeps StaffID as its
            // value.
            DataTable ps = Client.Instance.getPersonDuty(PersonDuty.拍摄摄影师, shopid).Tables[0];
            cm_sptzstaff.Properties.DataSource = ps;
            cm_sptzstaff.Properties.DisplayMember = "StaffName";
            cm_sptzstaff.Properties.ValueMember = "StaffID";
            cm_sptzstaff.Properties.NullText = "";
        }

        /// <summary>
        /// 验证该客户是否已完成，或已作废 2018-10-31 add
        /// </summary>
        /// <returns></returns>
        private bool yanzheng()
        {
            // Expects a matching order row, because Rows[0] is read with no count check. A
            // blankoutannal of "1" (voided) or any non-empty allfinishfate (completed) shows a
            // message and returns false, which stops the save before anything is written.
            DataTable dt = Client.Instance.exeSql("select blankoutannal,order_type,allfinishfate from c_customerorder where orderId='" + SqlValue(_dr["orderId"].ToString()) + "'").Tables[0];
            if (dt.Rows[0]["blankoutannal"].ToString() == "1")
            {
                MessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            if (!string.IsNullOrEmpty(dt.Rows[0]["allfinishfate"].ToString()))
            {
                MessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the form along one of three paths: checkbox ticked (always insert a new record),
        /// existing spid (update that record), or no spid (insert the first record). Every path
        /// rebinds the slot, and only a successful batch reaches the write-back at the end.
        /// </summary>
        private void PaiChengOrder()
        {
            if (!yanzheng())
                return;

            var dr = _dr;
            // currentfc scopes every c_customersp and servicefc statement below. Convert.ToInt32
            // throws if the column is empty or not numeric.
            int fc = Convert.ToInt32(_dr["currentfc"].ToString());
            List<string> logList = new List<string>();
            List<string> spSql = new List<string>();
            if (checkBox1.Checked)
            {
                spSql.Clear();
                logList.Clear();
                // Finds the record currently flagged islast=1 for this order and currentfc, so a
                // new record is checked only against the latest one.
                string sqlyanzhen = "select orderId,selectday,selectTime,islast,currentfc  from c_customersp where islast=1 and orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + fc + "'";
                DataTable dtyanzheng = Client.Instance.exeSql(sqlyanzhen).Tables[0];
                if (dtyanzheng.Rows.Count > 0)
                {
                    // If the latest record has no day yet, the user is sent to edit it instead of
                    // adding another.
                    if (string.IsNullOrEmpty(dtyanzheng.Rows[0]["selectday"].ToString()))
                    {
                        XtraMessageBox.Show("客户已有选片档期，尚未安排日期，请选择修改!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Both day texts are parsed as integers and compared numerically. A new day
                    // lower than the stored one is rejected, and an empty or non-numeric day text
                    // throws here.
                    if (Convert.ToInt32(dtyanzheng.Rows[0]["selectday"].ToString()) > Convert.ToInt32(super_selectday.Text))
                    {
                        MessageBox.Show("新增拍照日期不能小于上一次的拍照日期!");
                        return;
                    }
                }
                // Column-to-value map for the insert. sptstate falls back to 0 when no state is
                // chosen, and create_time is the local time as yyyy-MM-dd HH:mm:ss.
                Dictionary<string, object> dcList = new Dictionary<string, object>();
                dcList.Add("orderId", _dr["orderId"].ToString());
                dcList.Add("customerid", _dr["customerid"].ToString());
                dcList.Add("currentfc", fc);
                dcList.Add("select_order_name", validateClass.getnulltext(txt_Sordername));
                dcList.Add("selectday", super_selectday.Text);
                dcList.Add("selectTime", txt_sptime.Text);
                if (look_sptstate.EditValue == null)
                {
                    dcList.Add("sptstate", 0);
                }
                else
                {
                    dcList.Add("sptstate", Convert.ToInt16(look_sptstate.EditValue));
                }
                dcList.Add("selectman", validateClass.getnulltext(look_selectman));
                dcList.Add("sproom", validateClass.getnulltext(look_sproom));
                dcList.Add("spremarks", txt_spremarks.Text);
                dcList.Add("shop_code", _shop_code);
                dcList.Add("shop_name", _shop_name);
                dcList.Add("spnoticedate", std_xptongzhiri.Text);
                dcList.Add("spnoticestate", cm_sptzstate.Text);
                dcList.Add("spnoticeman", cm_sptzstaff.Text);
                dcList.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // On success addDateSetting returns the new id as text. A result beginning with 数据
                // is treated as an error message: it is shown and the method stops before any
                // update is queued.
                var spid = Client.Instance.addDateSetting("c_customersp", _shop_code, null, dcList, true);
                if (spid.StartsWith("数据"))
                {
                    XtraMessageBox.Show(spid, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    int newSpid = Convert.ToInt32(spid);
                    // The order matters. Clearing islast on every record of this order and
                    // currentfc first, then setting it on the new id, leaves exactly that one
                    // record flagged; the reverse order would leave none flagged.
                    spSql.Add(" update c_customersp set islast=0 where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + fc + "'");
                    spSql.Add(" update c_customersp set islast=1 where id='" + newSpid + "'");
                    // Frees any slot already tied to this order and spid, then binds the chosen
                    // pcid slot, so the spid ends up holding only the selected slot.
                    spSql.Add(" update c_customer_sptable set orderId='',customerid='',spid='',isinll=0 where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and spid='" + newSpid + "' ");
                    spSql.Add(" update c_customer_sptable set orderId='" + SqlValue(_dr["orderId"].ToString()) + "',customerid='" + SqlValue(_dr["customerid"].ToString()) + "',spid='" + newSpid + "',isinll=1 where id='" + SqlValue(_pcdr["pcid"].ToString()) + "'");

                    // The servicefc row receives only the day, time and shop on this path.
                    spSql.Add(" update c_customerorder_servicefc set  selectday='" + SqlValue(super_selectday.Text) + "',selectTime='" + SqlValue(txt_sptime.Text) + "',sp_shop_name='" + SqlValue(_shop_name) + "',sp_shop_code='" + SqlValue(_shop_code) + "' where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + fc + "'");

                    // When bill returns false, the method returns before the write-back, so _dr
                    // keeps its old values and DialogResult stays unset.
                    if (Client.Instance.bill(spSql))
                    {
                        XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("新增失败！", "系统提示");
                        return;
                    }
                }
            }
            else
            {
                spSql.Clear();
                logList.Clear();

                #region 异常检查

                // A selection type is required only when the checkbox is not ticked.
                if (string.IsNullOrEmpty(txt_Sordername.Text))
                {
                    MessageBox.Show("请选择选片类型！", "系统提示");
                    return;
                }
                #endregion
                // An empty spid leaves 0, which sends control to the insert branch below.
                int spid = 0;
                if (!string.IsNullOrEmpty(_dr["spid"].ToString()))
                    spid = Convert.ToInt32(_dr["spid"].ToString());

                if (spid > 0)
                {
                    // Builds a SET list holding only the columns whose form value differs from
                    // _dr, each followed by a comma and paired with a log entry. The shop columns
                    // and spnoticenote = '' are always appended, so the list never ends in a
                    // comma. For example, if only the time changed: UPDATE c_customersp SET
                    // selectTime = '1430', shop_code = '…', shop_name = '…', spnoticenote = ''
                    // where id = 12 and orderId = '…'.
                    StringBuilder strsql = new StringBuilder();
                    strsql.Clear();
                    strsql.Append("UPDATE c_customersp SET ");

                    if (dr["selectday"].ToString() != super_selectday.Text)
                    {
                        strsql.AppendFormat(" selectday = '{0}',", SqlValue(super_selectday.Text));
                        logList.Add("[修改选片日原为：" + dr["selectday"].ToString() + "；现为：" + super_selectday.Text + "。]");
                    }
                    // Change detection compares the stored text with the editor's display Text,
                    // while the written value comes from validateClass.getnulltext.
                    if (dr["select_order_name"].ToString() != txt_Sordername.Text)
                    {
                        strsql.AppendFormat(" select_order_name = '{0}',", SqlValue(validateClass.getnulltext(txt_Sordername)));
                        logList.Add("[修改选片类型原为：" + dr["select_order_name"].ToString() + "；现为：" + txt_Sordername.Text + "。]");
                    }
                    if (dr["selectTime"].ToString() != txt_sptime.Text)
                    {
                        strsql.AppendFormat(" selectTime = '{0}',", SqlValue(txt_sptime.Text));
                        logList.Add("[修改选片时间原为：" + dr["selectTime"].ToString() + "；现为：" + txt_sptime.Text + "。]");
                    }
                    // EditValue is read with ToString directly, so it must be non-null here. When
                    // the display text is empty, the stored state becomes 5 instead of a list key.
                    if (dr["sptstate"].ToString() != look_sptstate.EditValue.ToString())
                    {
                        int state = 5;
                        if (!string.IsNullOrEmpty(look_sptstate.Text))
                        {
                            state = Convert.ToInt16(look_sptstate.EditValue);
                        }
                        strsql.AppendFormat(" sptstate = '{0}',", state);
                        logList.Add("[修改选片状态原为：" + dr["sptstate"].ToString() + "；现为：" + look_sptstate.Text + "。]");
                    }
                    if (dr["selectman"].ToString() != look_selectman.Text)
                    {
                        strsql.AppendFormat(" selectman = '{0}',", SqlValue(validateClass.getnulltext(look_selectman)));
                        logList.Add("[修改选片师原为：" + dr["selectman"].ToString() + "；现为：" + look_selectman.Text + "。]");
                    }
                    if (dr["sproom"].ToString() != look_sproom.Text)
                    {
                        strsql.AppendFormat(" sproom = '{0}',", SqlValue(validateClass.getnulltext(look_sproom)));
                        logList.Add("[修改选片房间原为：" + dr["sproom"].ToString() + "；现为：" + look_sproom.Text + "。]");
                    }
                    if (dr["spremarks"].ToString() != txt_spremarks.Text)
                    {
                        strsql.AppendFormat(" spremarks = '{0}',", SqlValue(txt_spremarks.Text));
                        logList.Add("[修改选片备注原为：" + dr["spremarks"].ToString() + "；现为：" + txt_spremarks.Text + "。]");
                    }
                    if (dr["spnoticestate"].ToString() != cm_sptzstate.Text)
                    {
                        strsql.AppendFormat(" spnoticestate = '{0}',", SqlValue(cm_sptzstate.Text));
                        logList.Add("[修改选片通知状态原为：" + dr["spnoticestate"].ToString() + "；现为：" + cm_sptzstate.Text + "。]");
                    }
                    if (dr["spnoticedate"].ToString() != std_xptongzhiri.Text)
                    {
                        strsql.AppendFormat(" spnoticedate = '{0}',", SqlValue(std_xptongzhiri.Text));
                        logList.Add("[修改选片通知日原为：" + dr["spnoticedate"].ToString() + "；现为：" + std_xptongzhiri.Text + "。]");
                    }
                    if (dr["spnoticeman"].ToString() != cm_sptzstaff.Text)
                    {
                        strsql.AppendFormat(" spnoticeman = '{0}',", SqlValue(validateClass.getnulltext(cm_sptzstaff)));
                        logList.Add("[修改通知人员原为：" + dr["spnoticeman"].ToString() + "；现为：" + cm_sptzstaff.Text + "。]");
                    }

                    strsql.AppendFormat(" shop_code = '{0}',", SqlValue(_shop_code));
                    strsql.AppendFormat(" shop_name = '{0}',", SqlValue(_shop_name));
                    // This entry is always added, so every successful edit writes an operation
                    // record even when no field changed.
                    logList.Add("[修改拍照店面原为：" + dr["shop_name"].ToString() + "；现为：" + _shop_name + "。]");
                    strsql.AppendFormat(" spnoticenote = ''");
                    // spid is placed unquoted, so the where clause relies on it being numeric; it
                    // was already parsed with Convert.ToInt32 above.
                    strsql.AppendFormat(" where id = {0} and orderId = '{1}'", dr["spid"].ToString(), SqlValue(dr["orderId"].ToString()));
                    spSql.Add(strsql.ToString());

                    // Same release-then-bind of the slot as the insert paths, using the existing
                    // spid.
                    spSql.Add(" update c_customer_sptable set orderId='',customerid='',spid='',isinll=0 where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and spid='" + spid + "' ");
                    spSql.Add(" update c_customer_sptable set orderId='" + SqlValue(_dr["orderId"].ToString()) + "',customerid='" + SqlValue(_dr["customerid"].ToString()) + "',spid='" + spid + "',isinll=1 where id='" + SqlValue(_pcdr["pcid"].ToString()) + "'");
                    //修改选片信息会将该客户的“该会话iD”选片数据刷新
                    if (_dr["islast"].ToString() == "1")
                    {
                        // Unlike the insert paths, which copy only the day, time and shop, this
                        // statement mirrors every selection and notice field into servicefc.
                        spSql.Add(" update c_customerorder_servicefc set  selectday='" + SqlValue(super_selectday.Text) + "',selectTime='" + SqlValue(txt_sptime.Text) + "',sp_shop_name='" + SqlValue(_shop_name) + "' ,select_order_name='" + SqlValue(txt_Sordername.Text) + "' ,selectman='" + SqlValue(look_selectman.Text) + "',sptstate='" + SqlValue(look_sptstate.EditValue.ToString()) + "',sproom='" + SqlValue(look_sproom.Text) + "',spremarks='" + SqlValue(txt_spremarks.Text) + "',spnoticedate='" + SqlValue(std_xptongzhiri.Text) + "',spnoticeman='" + SqlValue(cm_sptzstaff.Text) + "',spnoticestate='" + SqlValue(cm_sptzstate.Text) + "',sp_shop_code='" + SqlValue(_shop_code) + "' where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + SqlValue(_dr["currentfc"].ToString()) + "'");
                    }

                }
                else
                {
                    // Same insert as the checkbox path but without the latest-day checks; the new
                    // record becomes the flagged latest.
                    Dictionary<string, object> dcList = new Dictionary<string, object>();
                    dcList.Add("orderId", _dr["orderId"].ToString());
                    dcList.Add("customerid", _dr["customerid"].ToString());
                    dcList.Add("currentfc", fc);
                    dcList.Add("select_order_name", validateClass.getnulltext(txt_Sordername));
                    dcList.Add("selectday", super_selectday.Text);
                    dcList.Add("selectTime", txt_sptime.Text);
                    if (look_sptstate.EditValue == null)
                    {
                        dcList.Add("sptstate", 0);
                    }
                    else
                    {
                        dcList.Add("sptstate", Convert.ToInt16(look_sptstate.EditValue));
                    }
                    dcList.Add("selectman", validateClass.getnulltext(look_selectman));
                    dcList.Add("sproom", validateClass.getnulltext(look_sproom));
                    dcList.Add("spremarks", txt_spremarks.Text);
                    dcList.Add("shop_code", _shop_code);
                    dcList.Add("shop_name", _shop_name);
                    dcList.Add("spnoticedate", std_xptongzhiri.Text);
                    dcList.Add("spnoticestate", cm_sptzstate.Text);
                    dcList.Add("spnoticeman", cm_sptzstaff.Text);
                    dcList.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    var newspid = Client.Instance.addDateSetting("c_customersp", _shop_code, null, dcList, true);
                    if (newspid.StartsWith("数据"))
                    {
                        XtraMessageBox.Show(newspid, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // newspid has already passed the 数据 check, so it is expected to be a numeric
                    // id.
                    int newid = Convert.ToInt32(newspid);
                    spSql.Add(" update c_customersp set islast=0 where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + fc + "'");
                    spSql.Add(" update c_customersp set islast=1 where id='" + newid + "'");
                    spSql.Add(" update c_customer_sptable set orderId='',customerid='',spid='',isinll=0 where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and spid='" + newid + "' ");
                    spSql.Add(" update c_customer_sptable set orderId='" + SqlValue(_dr["orderId"].ToString()) + "',customerid='" + SqlValue(_dr["customerid"].ToString()) + "',spid='" + newid + "',isinll=1 where id='" + SqlValue(_pcdr["pcid"].ToString()) + "'");
                    spSql.Add(" update c_customerorder_servicefc set  selectday='" + SqlValue(super_selectday.Text) + "',selectTime='" + SqlValue(txt_sptime.Text) + "',sp_shop_name='" + SqlValue(_shop_name) + "',sp_shop_code='" + SqlValue(_shop_code) + "' where orderId='" + SqlValue(_dr["orderId"].ToString()) + "' and currentfc='" + fc + "'");
                }
                // The log text is the concatenated entries. The insert branch adds none, so it
                // never writes an operation record; the update branch always has at least the shop
                // entry.
                if (Client.Instance.bill(spSql))
                {
                    string s = "";
                    for (int i = 0; i < logList.Count; i++)
                    {
                        s += logList[i].ToString();
                    }
                    if (s != "")
                    {
                        _op.Customer_id = dr["orderId"].ToString();
                        _op.Operater = Client.Instance.Operater;
                        _op.OperationType = OpType.Edit;
                        // OldData holds the order number, the spid read from _dr, and every change
                        // in [old；new] form.
                        _op.OldData = "订单编号：" + dr["orderId"].ToString() + "；拍照信息变更；ID: " + dr["spid"].ToString() + "，" + s;
                        Client.Instance.AddOpRecord(_op);
                    }
                    XtraMessageBox.Show("安排成功！", "系统提示");
                }
                else
                {
                    XtraMessageBox.Show("安排失败！", "系统提示");
                    return;
                }
            }
            // Copies the saved values into the caller's row so its view reflects the save.
            // sptstate repeats the insert rule: 0 when nothing is chosen, otherwise the key as
            // Int16.
            _dr["shop_name"] = _shop_name;
            _dr["select_order_name"] = txt_Sordername.Text;
            _dr["selectday"] = super_selectday.Text;
            _dr["selectTime"] = txt_sptime.Text;
            if (look_sptstate.EditValue == null)
            {
                _dr["sptstate"] = 0;
            }
            else
            {
                _dr["sptstate"] = Convert.ToInt16(look_sptstate.EditValue);
            }
            _dr["selectman"] = look_selectman.Text;
            _dr["sproom"] = look_sproom.Text;
            _dr["spremarks"] = txt_spremarks.Text;
            _dr["spnoticestate"] = cm_sptzstate.Text;
            _dr["spnoticedate"] = std_xptongzhiri.Text;
            _dr["spnoticeman"] = cm_sptzstaff.Text;
            // Every path that fails returns before this line, so OK tells the caller that a save
            // went through.
            this.DialogResult = DialogResult.OK;
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // All validation, saving and write-back happen in PaiChengOrder.
            PaiChengOrder();
        }
    }
}
