/*
 * Edits the pickup appointment for one service round of an order: the planned pickup date, the
 * actual pickup date, the pickup point and the collector. The caller assigns Dr before the form
 * loads. Load binds the lookups, then BindingControls fills the round dropdown and marks the
 * latest round in lab_dfc, then FCchange loads the chosen round into the editors and _fcRow.
 * Changing the dropdown calls FCchange again. The save handler compares the editors with _fcRow
 * and writes the round and its photo items in one batch. After a successful write it adds a
 * reservation record and an operation log entry, refreshes Dr when the latest round was saved, and
 * closes the form with OK.
 */
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_TakePickup
{
    public class A_UPTakeDate : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Shop code of the logged-in operator, captured in Load. It is used to look up pickup
        /// points and to file the reservation record.
        /// </summary>
        string _thisShopCode;
        /// <summary>
        /// The caller's order row. It supplies orderId, customerid, currentfc and the contact
        /// columns. After a save to the latest round, it receives the new values.
        /// </summary>
        DataRow _dr;
        /// <summary>
        /// The selected round's database row as FCchange last loaded it. It is null when that query
        /// returned nothing, and the save handler then compares against _dr instead.
        /// </summary>
        DataRow _fcRow;
        /// <summary>
        /// Must be assigned before the form is shown, because Load, BindingControls, FCchange and
        /// the save handler all index it without a null check.
        /// </summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }
        /// <summary>
        /// Filled in Load but never sent. The save handler logs its own local record.
        /// </summary>
        OpRecord _op = new OpRecord();
        /// <summary>
        /// Set to null before it is passed to addDateSetting, so the reservation record is added
        /// with no condition.
        /// </summary>
        Dictionary<string, object> dicCondition;
        /// <summary>
        /// Column/value pairs for the reservation record, rebuilt on every successful save.
        /// </summary>
        Dictionary<string, object> dicValue;
        private Panel panel2;
        private DorvaTixControls.Button.button10 btn_add;
        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.LookUpEdit cm_taktable;
        private DevExpress.XtraEditors.DateEdit super_taktableDate;
        private DevExpress.XtraEditors.LookUpEdit cmb_qj_producttype;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit super_qj_sjgetDate;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit cmb_qjrenname;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_FC;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lab_dfc;
        /// <summary>
        /// Round requested by the caller through currentfc. An empty value means the latest round,
        /// both for the dropdown text and for the FCchange filter.
        /// </summary>
        private string fc = "";
        private IContainer components = null;
        public A_UPTakeDate()
        {
            InitializeComponent();

        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal. Null is
            // returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The steps run in a fixed order. The operator's shop code is needed by BindingControls,
        /// and fc must be read from the row before BindingControls chooses the dropdown text.
        /// </summary>
        private void A_UPTakeDate_Load(object sender, EventArgs e)
        {
            _thisShopCode = Client.Instance.Operater.Shopcode;
            // The pickup point lookup displays takaddress but keys on id. The save handler reads
            // the editor's Text, so the address text, not the id, is what gets compared and stored
            // in take_takaddress.
            cm_taktable.Properties.DataSource = Client.Instance.getDateSetting("s_taktable", _thisShopCode, "").Tables[0];
            cm_taktable.Properties.DisplayMember = "takaddress";
            cm_taktable.Properties.ValueMember = "id";
            cm_taktable.Properties.NullText = "";
            // A preset currentfc on the row picks which round opens first. Without one, fc stays
            // empty and FCchange loads the round flagged islastfc='1'.
            if (_dr != null)
            {
                fc = _dr["currentfc"].ToString();
            }
            // Setting cmb_FC.Text inside BindingControls can already reach FCchange through the
            // dropdown's change handler. The explicit FCchange call below makes sure _fcRow and
            // the editors are loaded either way.
            BindingControls(_thisShopCode);
            FCchange(fc);
            // These fields mirror the record the save handler builds for the operation log.
            _op.OperationType = DorvaTixCommon.Contract.OpType.变更订单;
            _op.ClassName = "预约取件信息";
            _op.Operater = Client.Instance.Operater;
            // The order row must be set before the dialog loads, because orderId is read without a
            // null check.
            _op.Customer_id = _dr["orderId"].ToString();
            _op.OldData = "";


        }
        /// <summary>
        /// The shopid argument only scopes the collector list. The rounds come from the order id in
        /// _dr.
        /// </summary>
        void BindingControls(string shopid)
        {
            // The dropdown lists every service round of the order. dfc becomes the round flagged
            // islastfc='1', and if several rows carry that flag, the last one read wins.
            DataTable _FWCS = Client.Instance.exeSql("select currentfc,islastfc  from c_customerorder_servicefc where orderId='" + SqlText(_dr["orderId"].ToString()) + "' ").Tables[0];
            // Stays empty when no round carries islastfc='1'. In that case lab_dfc keeps its
            // designer text "1".
            string dfc = "";
            if (_FWCS.Rows.Count > 0)
            {
                // The items are cleared only when the query returned rounds, so an order with none
                // keeps whatever the dropdown already held.
                cmb_FC.Items.Clear();
                for (int i = 0; i < _FWCS.Rows.Count; i++)
                {
                    cmb_FC.Items.Add(_FWCS.Rows[i]["currentfc"].ToString());
                    if (_FWCS.Rows[i]["islastfc"].ToString() == "1")
                    {
                        dfc = _FWCS.Rows[i]["currentfc"].ToString();
                        // lab_dfc later decides whether a save refreshes the caller's row, so it
                        // must name the latest round.
                        lab_dfc.Text= _FWCS.Rows[i]["currentfc"].ToString();
                    }
                }
                // The round requested by the caller takes precedence, and the latest round is the
                // fallback. When the order has no rounds, the dropdown stays empty and saving is
                // refused.
                if (fc != "")
                {
                    cmb_FC.Text=fc;
                }
                else {
                    cmb_FC.Text=dfc;
                }
            }
            // The collector lookup displays StaffName and keys on StaffID. The save handler
            // compares and stores the editor's Text, so qj_renname holds the staff name.
            cmb_qjrenname.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.取摄影产品, shopid).Tables[0];
            cmb_qjrenname.Properties.DisplayMember = "StaffName";
            cmb_qjrenname.Properties.ValueMember = "StaffID";
            cmb_qjrenname.Properties.NullText = "";
            // Keys 1 to 4 are what qj_producttype stores. The display text is what ends up in the
            // row's qj_producttype1 column.
            MyDataTable mydt = new MyDataTable();
            mydt.Add("1", "正常件");
            mydt.Add("2", "急件");
            mydt.Add("3", "特急件");
            mydt.Add("4", "免单");
            cmb_qj_producttype.Properties.DataSource = mydt.Dt;
            cmb_qj_producttype.Properties.DisplayMember = "value";
            cmb_qj_producttype.Properties.ValueMember = "key";
            cmb_qj_producttype.Properties.NullText = "";

        }

        /// <summary>
        /// Loads one round's pickup data into the editors and into _fcRow. An empty argument
        /// selects the round flagged latest, and any other value selects that currentfc.
        /// </summary>
        private void FCchange(string fcc)
        {
            string tjsql = "";
            if (fcc == "")
            {
                tjsql = " and islastfc='1' ";
            }
            else {
                tjsql = " and currentfc='" + SqlText(fcc) + "' ";
            }
            // The query filters by the order id plus the round filter built above. Only the first
            // matching row is used.
            DataTable dt = Client.Instance.exeSql("select take_takaddress,qj_getDate,qj_sjgetDate,qj_bzname,qj_renname,islastfc  from c_customerorder_servicefc where orderId='" + SqlText(_dr["orderId"].ToString()) + "' " + tjsql + "").Tables[0];

            // When nothing matches, the editors below are not touched and keep the previous
            // round's values, while _fcRow becomes null.
            _fcRow = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            if (dt.Rows.Count > 0)
            {
                // The caller's row is only synced from the database for the latest round. The save
                // handler compares the editors against the selected round's values, so the row keeps
                // describing the latest round even while another round is selected.
                if (dt.Rows[0]["islastfc"].ToString() == "1"&&_dr!=null)
                {
                    // Empty date columns become DBNull, not "", so the caller's row keeps nulls
                    // for missing dates.
                    _dr["take_takaddress"] = dt.Rows[0]["take_takaddress"].ToString();
                    if (dt.Rows[0]["qj_getDate"].ToString() != "")
                    {
                        _dr["qj_getDate"] = dt.Rows[0]["qj_getDate"].ToString();
                    }
                    else
                    {
                        _dr["qj_getDate"] = DBNull.Value;
                    }
                    _dr["qj_bzname"] = dt.Rows[0]["qj_bzname"].ToString();
                    _dr["qj_renname"] = dt.Rows[0]["qj_renname"].ToString();
                    if (dt.Rows[0]["qj_sjgetDate"].ToString() != "")
                    {
                        _dr["qj_sjgetDate"] = dt.Rows[0]["qj_sjgetDate"].ToString();
                    }
                    else
                    {
                        _dr["qj_sjgetDate"] = DBNull.Value;
                    }
                }
                // The editors receive the stored texts, so a pickup point or collector name that
                // is no longer in the lookups still shows the stored text for comparison.
                this.cm_taktable.Text = dt.Rows[0]["take_takaddress"].ToString();
                this.cmb_qjrenname.Text = dt.Rows[0]["qj_renname"].ToString();
                // An empty date column clears the editor instead of converting it, because
                // converting an empty string to a date would throw.
                if (dt.Rows[0]["qj_getDate"].ToString() != "")
                {
                    super_taktableDate.DateTime = Convert.ToDateTime(dt.Rows[0]["qj_getDate"].ToString());
                }
                else
                {
                    super_taktableDate.Text = "";
                }
                if (dt.Rows[0]["qj_sjgetDate"].ToString() != "")
                {
                    super_qj_sjgetDate.DateTime = Convert.ToDateTime(dt.Rows[0]["qj_sjgetDate"].ToString());
                }
                else
                {
                    super_qj_sjgetDate.Text = "";
                }
            }
        }

        /// <summary>
        /// Compares each editor with the selected round. Changed fields are collected as SQL SET
        /// fragments in up and as log entries in olist. The round and item updates are sent
        /// together, and the later steps run only if that write succeeds.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // A service round is required because every update statement is filtered by it.
            if (cmb_FC.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("服次不能为空！","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
            else
            {

            // This local record is the one that gets saved. It shadows the field of the same name
            // prepared in Load.
            OpRecord _op = new OpRecord();
            _op.OperationType = DorvaTixCommon.Contract.OpType.变更订单;
            _op.ClassName = "预约取件信息";
            _op.Operater = Client.Instance.Operater;
            _op.Customer_id = _dr["orderId"].ToString();
            List<string> olist = new List<string>();
            // Example: if FCchange found no row for the selected round, the old values for
            // comparison and logging come from the caller's order row instead.
            DataRow fcRow = _fcRow ?? _dr;

            // Collects ", column=value" fragments that are appended after the fixed qj_bzname and
            // take_takaddress assignments. This is why each fragment starts with a comma.
            string up = "";
            // Both date branches below may assign this statement, and the actual-date block runs
            // second. When both dates change, the order's photo items get the actual pickup date
            // as take_away_date, not the planned one.
            string sqlstr_bjcontent="";//修改之后确保取件点取件日跟预约取件信息相同
            // A stored planned date is compared day by day. An empty stored date instead writes
            // the editor's date, or null when the editor is also empty.
            if (fcRow["qj_getDate"].ToString() != "")
            {
                // This compares the editor's date with the stored date, both formatted as
                // yyyyMMdd. A cleared editor always counts as a change.
                if (this.super_taktableDate.Text == "" || this.super_taktableDate.DateTime.ToString("yyyyMMdd") != Convert.ToDateTime(fcRow["qj_getDate"].ToString()).ToString("yyyyMMdd"))
                {
                    if (this.super_taktableDate.Text == "")
                    {
                        up += ",qj_getDate=null ";
                        // Only photography items of this order and round are touched, and only
                        // when they are transferred, have a non-zero sorting and are not already
                        // picked up. Items already taken keep their take_away_date.
                        sqlstr_bjcontent = "update c_consumptioncontent set take_away_date=null where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1 and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "' ";
                        // An empty value after 现为 marks a date that was cleared.
                        olist.Add("[修改预约取件信息预约取件日原为：" + Convert.ToDateTime(fcRow["qj_getDate"].ToString()).ToString("yyyyMMdd") + "；现为：。]");
                    }
                    else
                    {
                        up += ",qj_getDate='" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "'";
                        sqlstr_bjcontent = "update c_consumptioncontent set take_away_date='" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "' where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1  and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "' ";
                        olist.Add("[修改预约取件信息预约取件日原为：" + Convert.ToDateTime(fcRow["qj_getDate"].ToString()).ToString("yyyyMMdd") + "；现为：" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "]");
                    }
                }
            }
            else
            {
                if (this.super_taktableDate.Text != "")
                {
                    up += ",qj_getDate='" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "'";
                    sqlstr_bjcontent = "update c_consumptioncontent set take_away_date='" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "' where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1  and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "'  ";
                    olist.Add("[修改预约取件信息预约取件日原为：；现为：" + this.super_taktableDate.DateTime.ToString("yyyyMMdd") + "。]");
                }
                else
                {
                    // When the stored planned date is empty, the column is rewritten as null even
                    // if nothing changed, but the photo items are left alone.
                    up += ",qj_getDate=null ";
                }
            }
            // A changed pickup point is only logged here. The value itself is written by the
            // unconditional take_takaddress assignment in the round update.
            if (this.cm_taktable.Text != fcRow["take_takaddress"].ToString())
            {
                olist.Add("[修改预约取件信息取件点原为：" + fcRow["take_takaddress"].ToString() + "；现为：" + this.cm_taktable.Text + "。]");
            }
            // The collector is compared as display text. Picking a different staff member with the
            // same name counts as no change and writes nothing.
            if (this.cmb_qjrenname.Text != fcRow["qj_renname"].ToString())
            {
                up += ",qj_renname='" + SqlText(this.cmb_qjrenname.Text) + "' ";
                olist.Add("[修改预约取件信息取件人原为：" + fcRow["qj_renname"].ToString() + "；现为：" + this.cmb_qjrenname.Text + "。]");
            }
            // The actual-date block runs after the planned-date block. Whatever it assigns to
            // sqlstr_bjcontent replaces the planned-date statement.
            if (fcRow["qj_sjgetDate"].ToString() != "")
            {
                // Like the planned date, this compares formatted DateTime values. A cleared
                // editor's DateTime still formats to some date, so clearing shows as a change
                // whenever that date differs from the stored one.
                if (this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") != Convert.ToDateTime(fcRow["qj_sjgetDate"].ToString()).ToString("yyyyMMdd"))
                {
                    if (this.super_qj_sjgetDate.Text == "")
                    {
                        up += ",qj_sjgetDate=null ";
                        sqlstr_bjcontent = "update c_consumptioncontent set take_away_date=null where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1  and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "' ";
                        olist.Add("[修改预约取件信息实际取件日原为：" + Convert.ToDateTime(fcRow["qj_sjgetDate"].ToString()).ToString("yyyyMMdd") + "；现为：。]");
                    }
                    else
                    {
                        up += ",qj_sjgetDate='" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "'";
                        sqlstr_bjcontent = "update c_consumptioncontent set take_away_date='" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "' where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1  and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "'  ";
                        olist.Add("[修改预约取件信息实际取件日原为：" + Convert.ToDateTime(fcRow["qj_sjgetDate"].ToString()).ToString("yyyyMMdd") + "；现为：" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "。]");
                    }
                }
            }
            else
            {
                if (this.super_qj_sjgetDate.Text != "")
                {
                    up += ",qj_sjgetDate='" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "'";
                    sqlstr_bjcontent = "update c_consumptioncontent set take_away_date='" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "' where orderId ='" + SqlText(this._dr["orderId"].ToString()) + "' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1  and servicenumber='" + SqlText(this.cmb_FC.Text.Trim()) + "'   ";
                    olist.Add("[修改预约取件信息实际取件日原为：；现为：" + this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd") + "。]");
                }
                else
                {
                    // As with the planned date, an empty stored date with an empty editor still
                    // adds a null assignment but leaves the photo items alone.
                    up += ",qj_sjgetDate=null ";
                }
            }


            //修改之后确保取件点取件日跟消费记录页面（预约日）保持一致
            List<string> sqlist = new List<string>();
            // The update is keyed by order and service round. It always stamps the current user as
            // qj_bzname and always rewrites take_takaddress, even when the pickup point text is
            // unchanged.
            sqlist.Add("update c_customerorder_servicefc set qj_bzname='" + SqlText(Client.Instance.Operater.UserName) + "',take_takaddress='" + SqlText(this.cm_taktable.Text) + "'" + up + " where orderId='" + SqlText(_dr["orderId"].ToString()) + "' and currentfc='" + SqlText(cmb_FC.Text.Trim()) + "' ;");
            // The item update goes after the round update in the batch. It is skipped when neither
            // date block produced a statement.
            if (sqlstr_bjcontent!= "") {

                sqlist.Add(sqlstr_bjcontent);
            }

            // The round update and the item update are sent together in one call. The reservation
            // record, the operation log and the row refresh only happen when this call reports
            // success.
            if (Client.Instance.bill(sqlist))
            {

                // The dictionary allocated here is dropped on the next line. Only null reaches
                // addDateSetting.
                dicCondition = new Dictionary<string, object>();
                dicCondition = null;

                dicValue = new Dictionary<string, object>();
                // customerid, mname, wname, mphone and wphone must exist as columns on the
                // caller's row along with orderId, or these reads throw after the database has
                // already been updated.
                dicValue.Add("orderId", this._dr["orderId"].ToString());
                dicValue.Add("customerid", this._dr["customerid"].ToString());
                // The product type editor is hidden, so this value is usually absent and the key
                // is left out of the record.
                if (cmb_qj_producttype.EditValue != null)
                {
                    dicValue.Add("qj_producttype", cmb_qj_producttype.EditValue);
                }
                dicValue.Add("take_takaddress", this.cm_taktable.Text.Trim());
                dicValue.Add("qj_renname", this.cmb_qjrenname.Text.Trim());
                dicValue.Add("qj_fc", this.cmb_FC.Text.Trim());
           
                // A blank date is left out of the reservation record rather than sent as null.
                if (this.super_qj_sjgetDate.Text.Trim() != "")
                {
                    dicValue.Add("qj_sjgetDate", this.super_qj_sjgetDate.DateTime.ToString("yyyyMMdd"));
                }
                if (this.super_taktableDate.Text.Trim() != "")
                {
                    dicValue.Add("getDate", this.super_taktableDate.DateTime.ToString("yyyyMMdd"));
                }
                dicValue.Add("shop_code", Client.Instance.Operater.Shopcode);
                dicValue.Add("shop_name", Client.Instance.Operater.Shopname);
                dicValue.Add("qj_creatorday", DateTime.Now.ToString("yyyyMMdd"));
                dicValue.Add("qj_bzname", Client.Instance.Operater.UserName);
                // This call returns the new record id as text. Any non-numeric reply is treated as
                // an error message and shown to the user, but saving still continues with logging
                // and closing.
                string backhh = Client.Instance.addDateSetting("qj_reservationrecord", _thisShopCode, dicCondition, dicValue, true);
                // idd is only used to detect whether the reply parses as a number.
                int idd = 0;
                try
                {
                    idd = int.Parse(backhh);
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(backhh, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                }

                // The entries in olist keep their order: planned date, pickup point, collector,
                // actual date.
                string z = "";
                for (int i = 0; i < olist.Count; i++)
                {
                    z = z + olist[i].ToString();
                }
                // Each log entry has the form "[...原为：old；现为：new。]". The entries are joined with
                // no separator after the order number, and an empty list leaves just the prefix.
                _op.OldData = "订单编号：" + _dr["orderId"].ToString() + "；预约取件信息变更，" + z + "";
                // Sends the local record, with OldData holding the change text built just above.
                Client.Instance.AddOpRecord(_op);
                // The row is only refreshed when the saved round is the latest round shown in
                // lab_dfc. Edits to an earlier round reach the database but leave the caller's row
                // unchanged.
                if (this.lab_dfc.Text == this.cmb_FC.Text)
                {
                    this._dr["take_takaddress"] = this.cm_taktable.Text;
                    if (this.super_taktableDate.Text != "")
                    {
                        // DateTime values are stored here, while FCchange writes the dates as
                        // strings.
                        this._dr["qj_getDate"] = this.super_taktableDate.DateTime;
                    }
                    else
                    {
                        this._dr["qj_getDate"] = DBNull.Value;
                    }
                    if (this.super_qj_sjgetDate.Text != "")
                    {
                        this._dr["qj_sjgetDate"] = this.super_qj_sjgetDate.DateTime;
                    }
                    else
                    {
                        this._dr["qj_sjgetDate"] = DBNull.Value;
                    }
                    // Takes the product type editor's display text, for example 急件 for key 2. The
                    // editor is hidden, so this is normally its empty NullText.
                    this._dr["qj_producttype1"] = this.cmb_qj_producttype.Text;
                    // Mirrors the qj_bzname value that the round update stamped in the database.
                    this._dr["qj_bzname"] = Client.Instance.Operater.UserName;
                    this._dr["qj_renname"] = this.cmb_qjrenname.Text;
                }
                // DialogResult is set to OK before the SMS prompt, so the caller sees a successful
                // save whether or not an SMS is sent. The prompt defaults to No.
                this.DialogResult = DialogResult.OK;
                if (DevExpress.XtraEditors.XtraMessageBox.Show("更新资料成功！是否发送短信？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The SMS form takes both contacts' names and phones from the caller's row, so
                    // that row needs the mname, wname, mphone and wphone columns.
                    FenlaRa.A_ServiceSys.Frm_ManualSendSMS manual = new FenlaRa.A_ServiceSys.Frm_ManualSendSMS(_dr["mname"].ToString(), _dr["wname"].ToString(), _dr["mphone"].ToString(), _dr["wphone"].ToString(), "");
                    manual.ShowDialog();

                }
                // The form closes after the SMS dialog, or right away when the SMS prompt is
                // declined.
                this.Close();

            }
            else
            {
                // On failure nothing else is written. The form stays open with its edits, so the
                // user can retry.
                DevExpress.XtraEditors.XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            }
        }

        /// <summary>
        /// Backspace clears the lookup's value entirely instead of deleting a character. This
        /// handler is shared by the pickup point, product type and collector lookups.
        /// </summary>
        private void cm_taktable_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Back key is handled. Other keys keep the lookup's normal typing and
            // autocomplete.
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Empty text is skipped because FCchange treats "" as a request for the latest round.
        /// </summary>
        private void cmb_FC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown is DropDownList style, so a non-empty Text is one of the rounds
            // BindingControls added.
            if (cmb_FC.Text != "")
            {
                FCchange(cmb_FC.Text);
            }
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, and base disposal runs
        /// last in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: Load, the OK button's Click, the shared
        /// Backspace handler on the pickup point, product type and collector lookups, and the round
        /// dropdown's SelectedIndexChanged. The product type lookup and its label are hidden and
        /// share their position with the collector lookup. lab_dfc starts as "1", and
        /// BindingControls overwrites it only when a round is flagged latest. The date editors
        /// start with a null EditValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cm_taktable = new DevExpress.XtraEditors.LookUpEdit();
            this.super_taktableDate = new DevExpress.XtraEditors.DateEdit();
            this.cmb_qj_producttype = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.super_qj_sjgetDate = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_qjrenname = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_FC = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lab_dfc = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_taktableDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_taktableDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qj_producttype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_qj_sjgetDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_qj_sjgetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qjrenname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(1, 302);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(366, 52);
            this.panel2.TabIndex = 326;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(137, 10);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label1.Location = new System.Drawing.Point(49, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 409;
            this.label1.Text = "取 件 点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label2.Location = new System.Drawing.Point(29, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 412;
            this.label2.Text = "预约取件日：";
            // 
            // cm_taktable
            // 
            this.cm_taktable.Location = new System.Drawing.Point(128, 170);
            this.cm_taktable.Name = "cm_taktable";
            this.cm_taktable.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_taktable.Properties.Appearance.Options.UseFont = true;
            this.cm_taktable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_taktable.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("takaddress", "取件点")});
            this.cm_taktable.Properties.NullText = "";
            this.cm_taktable.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_taktable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_taktable.Size = new System.Drawing.Size(198, 26);
            this.cm_taktable.TabIndex = 1;
            this.cm_taktable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_taktable_KeyDown);
            // 
            // super_taktableDate
            // 
            this.super_taktableDate.EditValue = null;
            this.super_taktableDate.Location = new System.Drawing.Point(128, 129);
            this.super_taktableDate.Name = "super_taktableDate";
            this.super_taktableDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.super_taktableDate.Properties.Appearance.Options.UseFont = true;
            this.super_taktableDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_taktableDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_taktableDate.Size = new System.Drawing.Size(198, 26);
            this.super_taktableDate.TabIndex = 413;
            // 
            // cmb_qj_producttype
            // 
            this.cmb_qj_producttype.Location = new System.Drawing.Point(128, 211);
            this.cmb_qj_producttype.Name = "cmb_qj_producttype";
            this.cmb_qj_producttype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_qj_producttype.Properties.Appearance.Options.UseFont = true;
            this.cmb_qj_producttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_qj_producttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "件类型")});
            this.cmb_qj_producttype.Properties.NullText = "";
            this.cmb_qj_producttype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_qj_producttype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_qj_producttype.Size = new System.Drawing.Size(198, 26);
            this.cmb_qj_producttype.TabIndex = 414;
            this.cmb_qj_producttype.Visible = false;
            this.cmb_qj_producttype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_taktable_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(49, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 17);
            this.label3.TabIndex = 415;
            this.label3.Text = "件 类 型：";
            this.label3.Visible = false;
            // 
            // super_qj_sjgetDate
            // 
            this.super_qj_sjgetDate.EditValue = null;
            this.super_qj_sjgetDate.Location = new System.Drawing.Point(128, 252);
            this.super_qj_sjgetDate.Name = "super_qj_sjgetDate";
            this.super_qj_sjgetDate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.super_qj_sjgetDate.Properties.Appearance.Options.UseFont = true;
            this.super_qj_sjgetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_qj_sjgetDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.super_qj_sjgetDate.Size = new System.Drawing.Size(198, 26);
            this.super_qj_sjgetDate.TabIndex = 417;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label4.Location = new System.Drawing.Point(29, 255);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 20);
            this.label4.TabIndex = 416;
            this.label4.Text = "实际取件日：";
            // 
            // cmb_qjrenname
            // 
            this.cmb_qjrenname.Location = new System.Drawing.Point(128, 211);
            this.cmb_qjrenname.Name = "cmb_qjrenname";
            this.cmb_qjrenname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_qjrenname.Properties.Appearance.Options.UseFont = true;
            this.cmb_qjrenname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_qjrenname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "取件人员")});
            this.cmb_qjrenname.Properties.NullText = "";
            this.cmb_qjrenname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_qjrenname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_qjrenname.Size = new System.Drawing.Size(198, 26);
            this.cmb_qjrenname.TabIndex = 418;
            this.cmb_qjrenname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_taktable_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label5.Location = new System.Drawing.Point(56, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 419;
            this.label5.Text = "取件人：";
            // 
            // cmb_FC
            // 
            this.cmb_FC.DisplayMember = "Text";
            this.cmb_FC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_FC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FC.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmb_FC.FormattingEnabled = true;
            this.cmb_FC.ItemHeight = 20;
            this.cmb_FC.Location = new System.Drawing.Point(128, 86);
            this.cmb_FC.Name = "cmb_FC";
            this.cmb_FC.Size = new System.Drawing.Size(198, 26);
            this.cmb_FC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_FC.TabIndex = 469;
            this.cmb_FC.SelectedIndexChanged += new System.EventHandler(this.cmb_FC_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label22.Location = new System.Drawing.Point(15, 49);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 20);
            this.label22.TabIndex = 470;
            this.label22.Text = "当前服务次数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label6.Location = new System.Drawing.Point(42, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 471;
            this.label6.Text = "服务次数：";
            // 
            // lab_dfc
            // 
            this.lab_dfc.AutoSize = true;
            this.lab_dfc.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lab_dfc.Location = new System.Drawing.Point(128, 49);
            this.lab_dfc.Name = "lab_dfc";
            this.lab_dfc.Size = new System.Drawing.Size(17, 20);
            this.lab_dfc.TabIndex = 472;
            this.lab_dfc.Text = "1";
            // 
            // A_UPTakeDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 355);
            this.Controls.Add(this.lab_dfc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmb_FC);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cmb_qjrenname);
            this.Controls.Add(this.super_qj_sjgetDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmb_qj_producttype);
            this.Controls.Add(this.super_taktableDate);
            this.Controls.Add(this.cm_taktable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Formtext = "";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.Name = "A_UPTakeDate";
            this.Text = "A_UPTakeDate";
            this.Load += new System.EventHandler(this.A_UPTakeDate_Load);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cm_taktable, 0);
            this.Controls.SetChildIndex(this.super_taktableDate, 0);
            this.Controls.SetChildIndex(this.cmb_qj_producttype, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.super_qj_sjgetDate, 0);
            this.Controls.SetChildIndex(this.cmb_qjrenname, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.cmb_FC, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lab_dfc, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cm_taktable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_taktableDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_taktableDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qj_producttype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_qj_sjgetDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.super_qj_sjgetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_qjrenname.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
