/*
 * Creates or edits one guest record in the c_guestinfo table, with every data call going through
 * ContractClient.Client.Instance. The constructor's flag picks the mode, and Load then reads the
 * operator's shop, requests a number, binds every lookup and fills the inputs, in that order. In
 * add mode, saving checks both phone numbers against existing records, inserts a column-to-value
 * dictionary, writes an operation record and forwards the customer to CRM, then links the local
 * record to the CRM number. In edit mode, saving compares each control with the row passed in
 * through Dr, builds one UPDATE from the differences, logs them as bracketed change lines and
 * copies the new values back into that same row.
 */
using DevExpress.XtraEditors;
using DorvaTixCommon;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_Guest
{
    public partial class Frm_AddGusetInfo : Frm_Layer
    {
        /// <summary>
        /// Set in Load from the operator. It filters the hospital query and is passed as the shop
        /// argument of addDateSetting when a new record is inserted.
        /// </summary>
        String _thisShopCode;
        String _thisShopName;
        /// <summary>
        /// Built fresh on each add-mode save and handed to addDateSetting. It only ever holds the
        /// id key, taken from txt_number.
        /// </summary>
        Dictionary<String, Object> dicCondition;
        /// <summary>
        /// Column-to-value map for the insert, rebuilt on each add-mode save. Each key is added
        /// once per save, since Dictionary.Add throws on a duplicate key.
        /// </summary>
        Dictionary<String, Object> dicValue;

        DataTable dt;
        /// <summary>
        /// In edit mode this must be set through Dr before the form loads, because InitialControl
        /// and the save handler index it by column name. Every column they read has to exist in the
        /// row's table, or the indexer throws.
        /// </summary>
        DataRow _dr;

        /// <summary>
        /// True means adding a new record and false means editing one. The constructor sets it
        /// before Load runs, and Load and the save handler both branch on it.
        /// </summary>
        Boolean pd = true;

        #region  [ 构造函数 ]

        /// <param name="b">true-新增;false-修改</param>
        public Frm_AddGusetInfo(Boolean b)
        {
            // pd is only stored here. Load reads it later, so the flag just has to be in place
            // before the form is shown.
            InitializeComponent();
            pd = b;
        }
        #endregion
        #region  [属性]

        /// <summary>
        /// 修改时使用的进客资料行
        /// </summary>
        public DataRow Dr
        {
            get { return _dr; }
            // The caller and the form share the same DataRow reference, so an edit-mode save
            // writes its new values straight into the caller's row.
            set { _dr = value; }
        }

        /// <summary>
        /// 用于导出的数据源
        /// </summary>
        public DataTable Dt
        {
            get { return dt; }
            set { dt = value; }
        }

        #endregion
        #region  [ 加载 - Frm_AddGusetInfo_Load ]
        /// <summary>
        /// Each step uses the shared client singleton. If any call throws, the steps after it do
        /// not run, so a failed lookup fetch leaves the inputs uninitialized.
        /// </summary>
        private void Frm_AddGusetInfo_Load(object sender, EventArgs e)
        {
            // The shop code has to be read before BindingControls, because the hospital list is
            // filtered by it.
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            _thisShopName = ContractClient.Client.Instance.Operater.Shopname;
            // A new number is requested even in edit mode. InitialControl then replaces it with
            // the row's id.
            txt_number.Text = ContractClient.Client.Instance.getorderID(_thisShopCode, ContractClient.Client.Instance.Operater.Sn);
            // shopid filters the sales staff list, while the hospital query reads the
            // _thisShopCode field. Both hold the same value when called from here.
            BindingControls(_thisShopCode);
            // This runs after the lookups are bound, so that text assigned in edit mode can match
            // a row in each lookup's data source.
            InitialControl(pd);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            // Every call site in this file wraps the result in single quotes, which is what keeps
            // each value a single literal. For example, a remark of it's becomes 'it''s' in the
            // statement.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills every lookup from base settings, the sales staff for the shop and the shop's
        /// hospital list. Each lookup shows a name column and keeps the id or StaffID as its
        /// EditValue.
        /// </summary>
        private void BindingControls(string shopid)
        {
            // Each getBaseSet call returns a DataSet whose first table feeds one lookup, and all
            // five calls pass null as the second argument. DisplayMember names the column shown
            // and saved as text, and ValueMember names the id kept in EditValue, which only the
            // CRM forwarding reads.
            look_type.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.CustomerIntentionType, null).Tables[0];
            look_type.Properties.DisplayMember = "consumption_name";
            look_type.Properties.ValueMember = "id";
            // An empty NullText makes an unselected lookup look blank. The save then stores the
            // empty text for that column.
            look_type.Properties.NullText = "";
            look_cource.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.SourceAddress, null).Tables[0];
            look_cource.Properties.DisplayMember = "cus_name";
            look_cource.Properties.ValueMember = "id";
            look_cource.Properties.NullText = "";
            lookU_intention.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.Intention, null).Tables[0];
            lookU_intention.Properties.DisplayMember = "intention_name";
            lookU_intention.Properties.ValueMember = "id";
            lookU_intention.Properties.NullText = "";
            look_area.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.Area, null).Tables[0];
            look_area.Properties.DisplayMember = "area_name";
            look_area.Properties.ValueMember = "id";
            look_area.Properties.NullText = "";
            look_orderaddress.Properties.DataSource = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.GetOrderAddress, null).Tables[0];
            look_orderaddress.Properties.DisplayMember = "acceptoraddress_name";
            look_orderaddress.Properties.ValueMember = "id";
            look_orderaddress.Properties.NullText = "";
            // getPersonDuty with PersonDuty.Sales and the shop id supplies the StaffName and
            // StaffID columns. In add mode, InitialControl sets EditValue to the operator's UserID
            // and matches it against this StaffID column.
            look_SalesStaff.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.Sales, shopid).Tables[0];
            look_SalesStaff.Properties.DisplayMember = "StaffName";
            look_SalesStaff.Properties.ValueMember = "StaffID";
            look_SalesStaff.Properties.NullText = "";

            // Only hospitals whose shop_code equals the current shop are offered.
            cmb_bb_hospital.Properties.DataSource = ContractClient.Client.Instance.exeSql("select id,hospital from s_hospitalset where  shop_code='" + SqlValue(_thisShopCode) + "'").Tables[0];
            cmb_bb_hospital.Properties.DisplayMember = "hospital";
            cmb_bb_hospital.Properties.ValueMember = "id";
            cmb_bb_hospital.Properties.NullText = "";
            // This local table hides the dt field. Key and value are the same string, so the saved
            // Text is the label itself.
            MyDataTable dt = new MyDataTable();
            dt.Add("男", "男");
            dt.Add("女", "女");
            dt.Add("双胞胎(男)", "双胞胎(男)");
            dt.Add("双胞胎(女)", "双胞胎(女)");
            dt.Add("龙凤胎", "龙凤胎");
            dt.Add("多胞胎", "多胞胎");
            // The display and value members point at the key and value columns of dt.Dt. Because
            // each pair is identical, setting cmb_bbsex.Text in edit mode selects by the same
            // string that the save writes.
            cmb_bbsex.Properties.DataSource = dt.Dt;
            cmb_bbsex.Properties.DisplayMember = "value";
            cmb_bbsex.Properties.ValueMember = "key";
            cmb_bbsex.Properties.NullText = "";
        }

        /// <summary>
        /// Called with pd. True clears the inputs for a new record; false copies _dr's columns into
        /// the controls.
        /// </summary>
        private void InitialControl(Boolean t)
        {
            // Add mode clears only the text boxes. txt_number keeps the number that Load fetched,
            // and the lookups and date editors are left as binding made them.
            if (t)
            {
                //下面实现新增
                txt_number.Enabled = true;
                txt_name.Text = "";
                txt_tel.Text = "";
                txt_wechat.Text = "";
                txt_qq.Text = "";
                txt_matename.Text = "";
                txt_matetel.Text = "";
                txt_matewechat.Text = "";
                txt_mateqq.Text = "";
                txt_address.Text = "";
                txt_remark.Text = "";
                txt_bbname.Text = "";
                // The default receptionist is the logged-in user. This assumes UserID matches a
                // StaffID in the sales list; otherwise the box shows NullText.
                look_SalesStaff.EditValue = ContractClient.Client.Instance.Operater.UserID;
            }
            else
            {
                //下面实现修改
                txt_number.Text = _dr["id"].ToString();
                // The box is locked because the edit-mode UPDATE takes its WHERE id from
                // txt_number.Text, and the log uses it as Customer_id.
                txt_number.Enabled = false;
                // A DBNull column gives an empty string through ToString, so a null column shows
                // as an empty box. The save compares the controls against these same strings, so
                // an untouched empty field is not seen as a change.
                txt_name.Text = _dr["customer_name"].ToString();
                txt_tel.Text = _dr["customer_tel"].ToString();
                txt_wechat.Text = _dr["customer_wechat"].ToString();
                txt_qq.Text = _dr["customer_qq"].ToString();
                txt_matename.Text = _dr["mate_name"].ToString();
                txt_matetel.Text = _dr["mate_tel"].ToString();
                txt_matewechat.Text = _dr["mate_wechat"].ToString();
                txt_mateqq.Text = _dr["mate_qq"].ToString();
                txt_address.Text = _dr["customer_address"].ToString();
                txt_remark.Text = _dr["customer_remark"].ToString();
                // Lookups are set through Text, which matches the display column, because the row
                // stores names rather than ids.
                look_type.Text = _dr["consultation_type"].ToString();
                look_area.Text = _dr["customer_area"].ToString();
                // A birthday the date control cannot take is ignored, and the field stays blank.
                try
                {
                    if (_dr["customer_birthday"].ToString() != "")
                    {
                        super_CBbirthday.Text = _dr["customer_birthday"].ToString();
                    }
                }
                catch
                {

                }
                // look_SalesStaff is also set through its displayed StaffName text, because
                // sales_staff holds the name that the save writes from look_SalesStaff.Text.
                look_cource.Text = _dr["customer_cource"].ToString();
                lookU_intention.Text = _dr["customer_intention"].ToString();
                look_orderaddress.Text = _dr["customer_orderaddress"].ToString();
                look_SalesStaff.Text = _dr["sales_staff"].ToString();
                // Only non-empty strings are assigned, so an empty column leaves the editor blank.
                // On save, the compare then sees empty text on both sides for that field.
                if (_dr["yjd_day"].ToString() != "")
                {
                    super_yjdday.Text = _dr["yjd_day"].ToString();
                }
                if (_dr["yp_day"].ToString() != "")
                {
                    super_ypday.Text = _dr["yp_day"].ToString();
                }
                if (_dr["wedding_date"].ToString() != "")
                {
                    super_weddingdate.Text = _dr["wedding_date"].ToString();
                }
                try
                {
                    if (_dr["mate_birthday"].ToString() != "")
                    {
                        super_matebirthday.Text = _dr["mate_birthday"].ToString();
                    }
                }
                catch
                {

                }
                // The two combo boxes are set by display text, which matches how the save stores
                // their Text rather than their ids.
                cmb_bbsex.Text = _dr["bbsex"].ToString();
                cmb_bb_hospital.Text = _dr["bb_hospital"].ToString();
                txt_bbname.Text = _dr["bbname"].ToString();
                try
                {
                    // The baby's birth date is stored as eight digits in year, month, day order. A
                    // value that does not parse leaves the editor empty.
                    if (_dr["bbithdate"].ToString() != "")
                        super_bbithdate.DateTime = DateTime.ParseExact(_dr["bbithdate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                }
                catch
                {

                }
                try
                {
                    // yc_day is copied as raw text. Its try block ignores any failure in the same
                    // way as the two birthdays.
                    if (_dr["yc_day"].ToString() != "")
                        super_yc_day.Text = _dr["yc_day"].ToString();
                }
                catch
                {


                }
            }
        }
        #endregion

        #region  [ 确认 - btn_save_Click ]
        /// <summary>
        /// Validation runs first in both modes. After it, add mode inserts and edit mode updates.
        /// Returns before any write leave DialogResult untouched, and in both modes DialogResult is
        /// set to OK only after a successful write.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The mother's phone is the only required field. The father's phone may be empty.
            if (txt_tel.Text.Trim() == "")
            {
                XtraMessageBox.Show("妈妈手机号不能为空，请填写妈妈手机号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_tel.Focus();
                return;
            }
            // Because the mother's phone is already known to be non-empty, a match here means both
            // numbers were typed and are identical. Choosing OK continues.
            if (txt_tel.Text.Trim() == txt_matetel.Text.Trim())
            {
                // Cancel puts focus on the father's phone with its text selected so it can be
                // retyped. OK falls through to the duplicate checks.
                if (DialogResult.Cancel == XtraMessageBox.Show("妈妈手机号码和爸爸手机号码相同！您确定继续添加吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    txt_matetel.Focus(); 
                    txt_matetel.SelectAll();
                    return;
                }
            }
            //下面检测手机号是否重复，重复了提示是否继续，如果不继续则光标定位在相应的手机框
            if (pd)
            {
                //新增
                if (!string.IsNullOrEmpty(txt_tel.Text))
                {
                    // A number counts as a duplicate if it appears as either the mother's or the
                    // father's phone on any record, in any shop.
                    DataTable MateExists = ContractClient.Client.Instance.exeSql("select id from c_guestinfo where customer_tel='"
                        + SqlValue(txt_tel.Text.Trim()) + "' or mate_tel='" + SqlValue(txt_tel.Text.Trim()) + "'").Tables[0];
                    // Only whether any rows came back is used. The returned ids are not read, and
                    // Yes simply moves on to the next check.
                    if (MateExists.Rows.Count > 0)
                    {
                        // The default button is No, so pressing Enter cancels and returns focus to
                        // the phone box.
                        if (XtraMessageBox.Show("手机号:" + txt_tel.Text + "已经存在！是否继续操作？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                        }
                        else
                        {
                            txt_tel.Focus();
                            return;
                        }
                    }
                }
                // The emptiness test uses the untrimmed text, while the query uses the trimmed
                // text.
                if (!string.IsNullOrEmpty(txt_matetel.Text))
                {
                    // This runs whatever the answer to the first check was. If both phones are the
                    // same number and that number exists, the user is asked about it twice, once
                    // in each block.
                    DataTable MateExists = ContractClient.Client.Instance.exeSql("select id from c_guestinfo where customer_tel='" 
                        + SqlValue(txt_matetel.Text.Trim()) + "' or mate_tel='" + SqlValue(txt_matetel.Text.Trim()) + "'").Tables[0];
                    if (MateExists.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("手机号:" + txt_matetel.Text + "已经存在！是否继续操作？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                        }
                        else
                        {
                            txt_matetel.Focus();
                            return;
                        }
                    }
                }
                //下面写入数据
                dicCondition = new Dictionary<string, object>();
                // The requested number is passed as the condition key, and it is also saved as
                // customer_number.
                dicCondition.Add("id", txt_number.Text.Trim());

                // Values are the trimmed text of each control, so a lookup contributes its display
                // name and not its id. This matches what edit mode compares and writes.
                dicValue = new Dictionary<string, object>();

                // customer_number takes the same value as the condition id, so the inserted record
                // carries the number that Load fetched.
                dicValue.Add("customer_number", txt_number.Text.Trim());
                dicValue.Add("customer_name", txt_name.Text.Trim());
                dicValue.Add("customer_tel", txt_tel.Text.Trim());
                dicValue.Add("customer_wechat", txt_wechat.Text.Trim());
                dicValue.Add("customer_qq", txt_qq.Text.Trim());
                dicValue.Add("consultation_type", look_type.Text.Trim());
                dicValue.Add("customer_area", look_area.Text.Trim());
                dicValue.Add("bbsex", cmb_bbsex.Text.Trim());
                dicValue.Add("bbname", txt_bbname.Text.Trim());
                dicValue.Add("bb_hospital",cmb_bb_hospital.Text.Trim());
                // Optional dates are added only when filled, so empty dates leave the column out
                // of the insert completely.
                if (super_bbithdate.Text.Trim() != "")
                {
                    // The baby's birth date is normalized through DateTime into eight digits. The
                    // other optional dates below are stored as the editor's raw Text, in whatever
                    // form the editor displays.
                    dicValue.Add("bbithdate", super_bbithdate.DateTime.ToString("yyyyMMdd"));
                }
                if (super_yc_day.Text.Trim() != "")
                {
                    dicValue.Add("yc_day", super_yc_day.Text);
                }
                if (super_CBbirthday.Text.Trim() != "")
                {
                    dicValue.Add("customer_birthday", super_CBbirthday.Text);
                }

                dicValue.Add("customer_cource", look_cource.Text.Trim());
                dicValue.Add("customer_intention", lookU_intention.Text.Trim());

                dicValue.Add("customer_orderaddress", look_orderaddress.Text.Trim());
                dicValue.Add("customer_address", txt_address.Text.Trim());

                if (super_yjdday.Text.Trim() != "")
                {
                    dicValue.Add("yjd_day", super_yjdday.Text);
                }
                if (super_ypday.Text.Trim() != "")
                {
                    dicValue.Add("yp_day", super_ypday.Text);
                }
                if (super_weddingdate.Text.Trim() != "")
                {
                    dicValue.Add("wedding_date", super_weddingdate.Text);
                }
                // The father's fields are always added, even when empty, so they are written as
                // empty strings rather than being left out like the optional dates.
                dicValue.Add("mate_name", txt_matename.Text.Trim());
                dicValue.Add("mate_tel", txt_matetel.Text.Trim());
                dicValue.Add("mate_wechat", txt_matewechat.Text.Trim());
                dicValue.Add("mate_qq", txt_mateqq.Text.Trim());
                if (super_matebirthday.Text.Trim() != "")
                {
                    dicValue.Add("mate_birthday", super_matebirthday.Text);
                }
                dicValue.Add("customer_remark", txt_remark.Text.Trim());

                // A new record starts with these fixed status flags, and it is marked valid.
                dicValue.Add("is_fp", 2);   //0已分配；1已接待；2无效客诉
                dicValue.Add("is_intostore", 2);//0已进店；1未进店 
                dicValue.Add("is_success", 2);
                dicValue.Add("is_valid", 1);
                dicValue.Add("is_loss", 2);
                // shop_code and shop_name read the operator's properties again instead of the
                // fields set in Load. Both come from the same source.
                dicValue.Add("shop_code", ContractClient.Client.Instance.Operater.Shopcode);
                dicValue.Add("shop_name", ContractClient.Client.Instance.Operater.Shopname);
                // Both days come from the local clock formatted as eight digits. For example,
                // saves at 23:59 and at 00:01 get different values.
                dicValue.Add("creator_day", DateTime.Now.ToString("yyyyMMdd"));
                dicValue.Add("dj_day", DateTime.Now.ToString("yyyyMMdd"));
                dicValue.Add("dj_staff", ContractClient.Client.Instance.Operater.UserName);
                dicValue.Add("customer_from", "ERP");
                dicValue.Add("brandid", ContractClient.Client.Instance.Operater.Brandclass_id);
                // This stores the displayed StaffName text, which is also what the edit path reads
                // back and compares against.
                dicValue.Add("sales_staff", look_SalesStaff.Text);
                // A numeric reply is the new record id. Any other reply is treated as an error
                // message, shown to the user, and the save stops before anything is logged.
                var strInfo = ContractClient.Client.Instance.addDateSetting("c_guestinfo", _thisShopCode, dicCondition, dicValue, true);
                int rtncode = 0;
                try
                {
                    // Int32.Parse also throws on an empty reply and on a number outside the int
                    // range. Both cases take the error branch and show the reply unchanged.
                    rtncode = Int32.Parse(strInfo);
                }
                catch
                {
                    XtraMessageBox.Show(strInfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //进入客资操作记录
                OpRecord OPLog = new OpRecord();
                // The log is written only after the insert has returned an id. Customer_id and the
                // log text both carry that returned id, not the text in txt_number.
                OPLog.OperationType = OpType.Create;
                OPLog.ClassName = "进客";
                OPLog.Operater = ContractClient.Client.Instance.Operater;
                OPLog.Customer_id = rtncode.ToString();
                OPLog.OldData = "新增进客资料，进客编号为：" + rtncode.ToString() ?? "";
                ContractClient.Client.Instance.AddOpRecord(OPLog);
                // The record is already saved, so OK is reported to the caller whatever happens
                // with the CRM forwarding below.
                DialogResult = DialogResult.OK;
                // The success message appears before the CRM call, so any later CRM error shows up
                // as a second message after it.
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //crm客资导入
                try
                {
                    // Dic is built from the same controls as the insert, but every value is a
                    // string. customer_number and the two baby fields are sent empty, and the
                    // wedding date is sent under marry_day.
                    Dictionary<String, String> Dic = new Dictionary<string, string>();
                    Dic.Add("brandclass_id", ContractClient.Client.Instance.Operater.Brandclass_id);
                    Dic.Add("shop_code", ContractClient.Client.Instance.Operater.Shopcode);
                    Dic.Add("staff_id",ContractClient.Client.Instance.Operater.Staffid);
                    Dic.Add("customer_number", "");
                    Dic.Add("customer_name", txt_name.Text.Trim());
                    Dic.Add("customer_tel", txt_tel.Text.Trim());
                    Dic.Add("customer_wechat", txt_wechat.Text.Trim());
                    Dic.Add("customer_qq", txt_qq.Text.Trim());
                    // Dates are sent here as raw editor text, which is empty when unset. Unlike
                    // the insert, the key is never left out.
                    Dic.Add("customer_birthday", super_CBbirthday.Text);
                    // For each lookup both the id and the display text are sent. An unselected
                    // lookup sends two empty strings.
                    if (look_type.EditValue != null)
                    {
                        Dic.Add("consultation_type_id", look_type.EditValue.ToString());
                        Dic.Add("consultation_type", look_type.Text);
                    }
                    else
                    {
                        Dic.Add("consultation_type_id", "");
                        Dic.Add("consultation_type", "");
                    }
                    if (look_area.EditValue != null)
                    {
                        Dic.Add("customer_area_id", look_area.EditValue.ToString());
                        Dic.Add("customer_area", look_area.Text);
                    }
                    else
                    {
                        Dic.Add("customer_area_id", "");
                        Dic.Add("customer_area", "");
                    }
                    if (look_cource.EditValue != null)
                    {
                        Dic.Add("customer_cource_id", look_cource.EditValue.ToString());
                        Dic.Add("customer_cource", look_cource.Text);
                    }
                    else
                    {
                        Dic.Add("customer_cource_id", "");
                        Dic.Add("customer_cource", "");
                    }
                    if (lookU_intention.EditValue != null)
                    {
                        Dic.Add("customer_intention_id", lookU_intention.EditValue.ToString());
                        Dic.Add("customer_intention", lookU_intention.Text);
                    }
                    else
                    {
                        Dic.Add("customer_intention_id", "");
                        Dic.Add("customer_intention", "");
                    }
                    Dic.Add("customer_orderaddress", look_orderaddress.Text.Trim());
                    Dic.Add("customer_address", txt_address.Text.Trim());
                    Dic.Add("yp_day", super_ypday.Text);
                    Dic.Add("marry_day", super_weddingdate.Text);
                    Dic.Add("mate_name", txt_matename.Text.Trim());
                    Dic.Add("mate_tel", txt_matetel.Text.Trim());
                    Dic.Add("mate_wechat", txt_matewechat.Text.Trim());
                    Dic.Add("mate_qq", txt_mateqq.Text.Trim());
                    Dic.Add("mate_birthday", super_matebirthday.Text);
                    Dic.Add("baby_birthday", "");
                    Dic.Add("baby_address", "");
                    Dic.Add("customer_remark",txt_remark.Text.Trim());

                    // When addCrm returns null, the link update is skipped and control falls
                    // through to Close.
                    DataSet ds = ContractClient.Client.Instance.addCrm(BaseCrmAddress.TempAppraisement, Dic);
                    if (ds != null)
                    {
                        // Table 1 holds CRM errors. Any row there ends the handler quietly, and
                        // because it returns here, Close below is skipped.
                        DataTable Dterror = ds.Tables[1];
                        if (Dterror.Rows.Count > 0)
                        {
                            return;
                        }
                        // Rows[0] needs table 0 to have at least one row when table 1 is empty. An
                        // empty table throws here and lands in the catch below, which shows the
                        // message and then reaches Close.
                        DataTable Dt= ds.Tables[0];
                        // The first row of table 0 carries the CRM customer number. The local
                        // record is then marked as coming from CRM and linked to it through
                        // from_index.
                        String stttt = Dt.Rows[0]["customer_number"].ToString();
                        List<String> lists = new List<string>();
                        // The integer rtncode goes into the WHERE unquoted, while the edit path
                        // quotes txt_number.Text. For example, rtncode 57 gives where id=57.
                        lists.Add("update c_guestinfo set  customer_from='CRM',from_index='"+ SqlValue(stttt) + "'  where id="+rtncode+"");
                        if (ContractClient.Client.Instance.bill(lists))
                        {

                        }
                    }
                   
                }
                catch (Exception ex)
                {
                    // Any exception from building Dic, the CRM call or the link update is shown
                    // here and then swallowed, so Close still runs afterwards.
                    XtraMessageBox.Show("客资接口错误：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Close();
            }
            else
            {
                //更新
                OpRecord OPLog = new OpRecord();
                // The edit log is built up front but is sent only if the update succeeds.
                // Customer_id is the number in the locked txt_number box.
                OPLog.OperationType = OpType.Update;
                OPLog.ClassName = "进客";
                OPLog.Operater = ContractClient.Client.Instance.Operater;
                OPLog.Customer_id = txt_number.Text;

                // SQLs collects readable change lines for the log, not SQL. _where collects the
                // SET list, and each changed field adds to both with a leading comma.
                List<String> SQLs = new List<string>();
                string _where = "";
                // Most text fields compare the trimmed control text with the row's string. bbname
                // is compared and written untrimmed, so a trailing space alone counts as a change
                // and is saved.
                if (txt_bbname.Text != _dr["bbname"].ToString())
                {
                    _where = _where + ",bbname='" + SqlValue(txt_bbname.Text) + "'";
                    SQLs.Add("[修改进客宝宝姓名原为：" + _dr["bbname"].ToString() + "；现为：" + txt_bbname.Text + "。]");
                }
                if (txt_name.Text.Trim() != _dr["customer_name"].ToString())
                {
                    _where = _where + ",customer_name='" + SqlValue(txt_name.Text.Trim()) + "'";
                    SQLs.Add("[修改进客妈妈姓名原为：" + _dr["customer_name"].ToString() + "；现为：" + txt_name.Text.Trim() + "。]");
                }
                if (txt_tel.Text.Trim() != _dr["customer_tel"].ToString())
                {
                    _where = _where + ",customer_tel='" + SqlValue(txt_tel.Text.Trim()) + "'";
                    SQLs.Add("[修改进客妈妈手机原为：" + _dr["customer_tel"].ToString() + "；现为：" + txt_tel.Text.Trim() + "。]");
                }
                // cmb_bbsex is compared and written untrimmed, in the same way as bbname.
                if (cmb_bbsex.Text != _dr["bbsex"].ToString())
                {
                    _where = _where + ",bbsex='" + SqlValue(cmb_bbsex.Text) + "'";
                    SQLs.Add("[修改进客宝宝性别原为：" + _dr["bbsex"].ToString() + "；现为：" + cmb_bbsex.Text + "。]");
                }
                // Date fields compare the editor's text with the stored string. If both the old
                // and new values are empty, the column is still written as empty, so _where is
                // never empty when such a field is blank.
                if (_dr["bbithdate"].ToString() != "")
                {
                    // The stored value is compared in eight-digit date form. A different stored
                    // format counts as changed even when the date is the same.
                    if (super_bbithdate.DateTime.ToString("yyyyMMdd") != _dr["bbithdate"].ToString())
                    {
                        if (super_bbithdate.Text == "")
                        {
                            _where = _where + ",bbithdate='' ";
                            SQLs.Add("[修改进客宝宝生日原为：" + _dr["bbithdate"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",bbithdate='" + super_bbithdate.DateTime.ToString("yyyyMMdd") + "'";
                            SQLs.Add("[修改进客宝宝生日原为：" + _dr["bbithdate"].ToString() + "；现为：" + super_bbithdate.DateTime.ToString("yyyyMMdd") + "。]");
                        }
                    }
                } 
                else
                {
                    if (super_bbithdate.Text != "")
                    {
                        _where = _where + ",bbithdate='" + super_bbithdate.DateTime.ToString("yyyyMMdd") + "'";
                        SQLs.Add("[修改进客宝宝生日原为：；现为：" + super_bbithdate.DateTime.ToString("yyyyMMdd") + "。]");
                    }
                    else
                    {
                        _where = _where + ",bbithdate='' ";
                    }
                }
                // yc_day goes through the same four cases as bbithdate but compares the raw editor
                // text with the stored string. For example, if the stored value and the editor are
                // both empty, yc_day='' is appended with no log line.
                if (_dr["yc_day"].ToString() != "")
                {
                    if (super_yc_day.Text != _dr["yc_day"].ToString())
                    {
                        if (super_yc_day.Text == "")
                        {
                            _where = _where + ",yc_day='' ";
                            SQLs.Add("[修改进客预产日期原为：" + _dr["yc_day"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",yc_day='" + SqlValue(super_yc_day.Text) + "'";
                            SQLs.Add("[修改进客预产日期原为：" + _dr["yc_day"].ToString() + "；现为：" + super_yc_day.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_yc_day.Text != "")
                    {
                        _where = _where + ",yc_day='" + SqlValue(super_yc_day.Text) + "'";
                        SQLs.Add("[修改进客预产日期原为：；现为：" + super_yc_day.Text + "。]");
                    }
                    else
                    {
                        _where = _where + ",yc_day='' ";
                    }
                }
                if (cmb_bb_hospital.Text != _dr["bb_hospital"].ToString())
                {
                    _where = _where + ",bb_hospital='" + SqlValue(cmb_bb_hospital.Text) + "'";
                    SQLs.Add("[修改进客医院名称原为：" + _dr["bb_hospital"].ToString() + "；现为：" + cmb_bb_hospital.Text + "。]");
                }
                // The compare and the SET value are trimmed, but the new value in the log line is
                // the untrimmed Text.
                if (look_SalesStaff.Text.Trim() != _dr["sales_staff"].ToString())
                {
                    _where = _where + ",sales_staff='" + SqlValue(look_SalesStaff.Text.Trim()) + "'";
                    SQLs.Add("[修改进客门市接待原为：" + _dr["sales_staff"].ToString() + "；现为：" + look_SalesStaff.Text + "。]");
                }
                if (txt_wechat.Text.Trim() != _dr["customer_wechat"].ToString())
                {
                    _where = _where + ",customer_wechat='" + SqlValue(txt_wechat.Text.Trim()) + "'";
                    SQLs.Add("[修改进客妈妈微信原为：" + _dr["customer_wechat"].ToString() + "；现为：" + txt_wechat.Text.Trim() + "。]");
                }
                if (txt_qq.Text.Trim() != _dr["customer_qq"].ToString())
                {
                    _where = _where + ",customer_qq='" + SqlValue(txt_qq.Text.Trim()) + "'";
                    SQLs.Add("[修改进客妈妈QQ原为：" + _dr["customer_qq"].ToString() + "；现为：" + txt_qq.Text.Trim() + "。]");
                }
                if (txt_matename.Text.Trim() != _dr["mate_name"].ToString())
                {
                    _where = _where + ",mate_name='" + SqlValue(txt_matename.Text.Trim()) + "'";
                    SQLs.Add("[修改进客爸爸姓名原为：" + _dr["mate_name"].ToString() + "；现为：" + txt_matename.Text.Trim() + "。]");
                }
                // The compare uses the untrimmed text, but the SET writes the trimmed text. For
                // example, "123 " against a stored "123" counts as a change, saves "123" again and
                // logs a line whose old and new values look the same.
                if (txt_matetel.Text != _dr["mate_tel"].ToString())
                {
                    _where = _where + ",mate_tel='" + SqlValue(txt_matetel.Text.Trim()) + "'";
                    SQLs.Add("[修改进客爸爸手机原为：" + _dr["mate_tel"].ToString() + "；现为：" + txt_matetel.Text.Trim() + "。]");
                }
                if (txt_matewechat.Text.Trim() != _dr["mate_wechat"].ToString())
                {
                    _where = _where + ",mate_wechat='" + SqlValue(txt_matewechat.Text.Trim()) + "'";
                    SQLs.Add("[修改进客爸爸微信原为：" + _dr["mate_wechat"].ToString() + "；现为：" + txt_matewechat.Text.Trim() + "。]");
                }
                if (txt_mateqq.Text.Trim() != _dr["mate_qq"].ToString())
                {
                    _where = _where + ",mate_qq='" + SqlValue(txt_mateqq.Text.Trim()) + "'";
                    SQLs.Add("[修改进客爸爸QQ原为：" + _dr["mate_qq"].ToString() + "；现为：" + txt_mateqq.Text.Trim() + "。]");
                }
                if (txt_address.Text.Trim() != _dr["customer_address"].ToString())
                {
                    _where = _where + ",customer_address='" + SqlValue(txt_address.Text.Trim()) + "'";
                    SQLs.Add("[修改进客客户地址原为：" + _dr["customer_address"].ToString() + "；现为：" + txt_address.Text.Trim() + "。]");
                }
                if (txt_remark.Text.Trim() != _dr["customer_remark"].ToString())
                {
                    _where = _where + ",customer_remark='" + SqlValue(txt_remark.Text.Trim()) + "'";
                    SQLs.Add("[修改进客妈妈备注原为：" + _dr["customer_remark"].ToString() + "；现为：" + txt_remark.Text.Trim() + "。]");
                }
                if (look_type.Text.Trim() != _dr["consultation_type"].ToString())
                {
                    _where = _where + ",consultation_type='" + SqlValue(look_type.Text.Trim()) + "'";
                    SQLs.Add("[修改进客消费类型原为：" + _dr["consultation_type"].ToString() + "；现为：" + look_type.Text.Trim() + "。]");
                }
                if (look_area.Text.Trim() != _dr["customer_area"].ToString())
                {
                    _where = _where + ",customer_area='" + SqlValue(look_area.Text.Trim()) + "'";
                    SQLs.Add("[修改进客客户分区原为：" + _dr["customer_area"].ToString() + "；现为：" + look_area.Text.Trim() + "。]");
                }
                // customer_birthday differs from the other date blocks. When the stored value and
                // the editor are both empty, nothing is appended, so this field alone can never
                // make _where non-empty.
                if (_dr["customer_birthday"].ToString() != "")
                {
                    if (super_CBbirthday.Text != _dr["customer_birthday"].ToString())
                    {
                        if (super_CBbirthday.Text == "")
                        {
                            _where = _where + ",customer_birthday='' ";
                            SQLs.Add("[修改进客妈妈生日原为：" + _dr["customer_birthday"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",customer_birthday='" + SqlValue(super_CBbirthday.Text) + "'";
                            SQLs.Add("[修改进客妈妈生日原为：" + _dr["customer_birthday"].ToString() + "；现为：" + super_CBbirthday.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_CBbirthday.Text != "")
                    {
                        _where = _where + ",customer_birthday='" + SqlValue(super_CBbirthday.Text) + "'";
                        SQLs.Add("[修改进客妈妈生日原为：；现为：" + super_CBbirthday.Text + "。]");
                    }
                }
                if (look_cource.Text.Trim() != _dr["customer_cource"].ToString())
                {
                    _where = _where + ",customer_cource='" + SqlValue(look_cource.Text.Trim()) + "'";
                    SQLs.Add("[修改进客客户来源原为：" + _dr["customer_cource"].ToString() + "；现为：" + look_cource.Text.Trim() + "。]");
                }
                if (lookU_intention.Text.Trim() != _dr["customer_intention"].ToString())
                {
                    _where = _where + ",customer_intention='" + SqlValue(lookU_intention.Text.Trim()) + "'";
                    SQLs.Add("[修改进客客户意向原为：" + _dr["customer_intention"].ToString() + "；现为：" + lookU_intention.Text.Trim() + "。]");
                }
                if (look_orderaddress.Text.Trim() != _dr["customer_orderaddress"].ToString())
                {
                    _where = _where + ",customer_orderaddress='" + SqlValue(look_orderaddress.Text.Trim()) + "'";
                    SQLs.Add("[修改进客接单点原为：" + _dr["customer_orderaddress"].ToString() + "；现为：" + look_orderaddress.Text.Trim() + "。]");
                }
                if (_dr["yjd_day"].ToString() != "")
                {
                    if (super_yjdday.Text != _dr["yjd_day"].ToString())
                    {
                        if (super_yjdday.Text == "")
                        {
                            // The appointment, photo and wedding dates are cleared to SQL null.
                            // This matches the DBNull that is written back to _dr below. The
                            // birthday fields are cleared to an empty string instead.
                            _where = _where + ",yjd_day=null ";
                            SQLs.Add("[修改进客预约进店日原为：" + _dr["yjd_day"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",yjd_day='" + SqlValue(super_yjdday.Text) + "'";
                            SQLs.Add("[修改进客预约进店日原为：" + _dr["yjd_day"].ToString() + "；现为：" + super_yjdday.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_yjdday.Text != "")
                    {
                        _where = _where + ",yjd_day='" + SqlValue(super_yjdday.Text) + "'";
                        SQLs.Add("[修改进客预约进店日原为：；现为：" + super_yjdday.Text + "。]");
                    }
                    else
                    {
                        // Because a blank field still adds to _where, the save goes ahead even
                        // when nothing really changed. It logs an entry with only the id prefix
                        // and closes the form as it would after a real edit.
                        _where = _where + ",yjd_day=null ";
                    }
                }
                if (_dr["yp_day"].ToString() != "")
                {
                    if (super_ypday.Text != _dr["yp_day"].ToString())
                    {
                        if (super_ypday.Text == "")
                        {
                            _where = _where + ",yp_day=null ";
                            SQLs.Add("[修改进客预拍日期原为：" + _dr["yp_day"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",yp_day='" + SqlValue(super_ypday.Text) + "'";
                            SQLs.Add("[修改进客预拍日期原为：" + _dr["yp_day"].ToString() + "；现为：" + super_ypday.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_ypday.Text != "")
                    {
                        _where = _where + ",yp_day='" + SqlValue(super_ypday.Text) + "'";
                        SQLs.Add("[修改进客预拍日期原为：；现为：" + super_ypday.Text + "。]");
                    }
                    else
                    {
                        _where = _where + ",yp_day=null ";
                    }
                }
                if (_dr["wedding_date"].ToString() != "")
                {
                    if (super_weddingdate.Text != _dr["wedding_date"].ToString())
                    {
                        if (super_weddingdate.Text == "")
                        {
                            _where = _where + ",wedding_date=null ";
                            SQLs.Add("[修改进客结婚日期原为：" + _dr["wedding_date"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",wedding_date='" + SqlValue(super_weddingdate.Text) + "'";
                            SQLs.Add("[修改进客结婚日期原为：" + _dr["wedding_date"].ToString() + "；现为：" + super_weddingdate.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_weddingdate.Text != "")
                    {
                        _where = _where + ",wedding_date='" + SqlValue(super_weddingdate.Text) + "'";
                        SQLs.Add("[修改进客结婚日期原为：；现为：" + super_weddingdate.Text + "。]");
                    }
                    else
                    {
                        _where = _where + ",wedding_date=null ";
                    }
                }
                // mate_birthday follows the same cases as bbithdate, writing an empty string
                // rather than null when it is cleared or left empty.
                if (_dr["mate_birthday"].ToString() != "")
                {
                    if (super_matebirthday.Text != _dr["mate_birthday"].ToString())
                    {
                        if (super_matebirthday.Text == "")
                        {
                            _where = _where + ",mate_birthday='' ";
                            SQLs.Add("[修改进客爸爸生日原为：" + _dr["mate_birthday"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _where = _where + ",mate_birthday='" + SqlValue(super_matebirthday.Text) + "'";
                            SQLs.Add("[修改进客爸爸生日原为：" + _dr["mate_birthday"].ToString() + "；现为：" + super_matebirthday.Text + "。]");
                        }
                    }
                }
                else
                {
                    if (super_matebirthday.Text != "")
                    {
                        _where = _where + ",mate_birthday='" + SqlValue(super_matebirthday.Text) + "'";
                        SQLs.Add("[修改进客爸爸生日原为：；现为：" + super_matebirthday.Text + "。]");
                    }
                    else
                    {
                        _where = _where + ",mate_birthday='' ";
                    }
                }
                // Saving an edit moves the record to the operator's current shop. The name change
                // is logged; the code change is written without a log line.
                if (ContractClient.Client.Instance.Operater.Shopname != _dr["shop_name"].ToString())
                {
                    _where = _where + ",shop_name='" + SqlValue(ContractClient.Client.Instance.Operater.Shopname) + "'";
                    SQLs.Add("[修改进客当前店面原为：" + _dr["shop_name"].ToString() + "；现为：" + ContractClient.Client.Instance.Operater.Shopname + "。]");
                }
                if (ContractClient.Client.Instance.Operater.Shopcode != _dr["shop_code"].ToString())
                {
                    _where = _where + ",shop_code='" + SqlValue(ContractClient.Client.Instance.Operater.Shopcode) + "'";
                }
                // Nothing is saved or logged when no fragment was added. In that case the form
                // also stays open.
                if (_where.Length > 0)
                {
                    // Drops the leading comma. For example, ",bbname='A',customer_qq='1'" becomes
                    // "bbname='A',customer_qq='1'".
                    _where = _where.Remove(0, 1);
                    // Everything after this depends on bill's boolean. True logs the changes,
                    // refreshes _dr and closes the form, in that order.
                    if (ContractClient.Client.Instance.bill(new List<string>() { "update c_guestinfo set " + _where + " where id='" + SqlValue(txt_number.Text) + "'" }))
                    {
                        String sqlstr = "";
                        // Joins all change lines into one log text, in the order the fields were
                        // compared.
                        for (int i = 0; i < SQLs.Count; i++)
                        {
                            sqlstr = sqlstr + SQLs[i].ToString();
                        }
                        // The change lines are appended straight after the id prefix with no
                        // separator. For example, two changed fields give the prefix followed by
                        // two bracketed lines.
                        OPLog.OldData = "进客编号：" + _dr["id"].ToString() + "变更，" + sqlstr ?? "";
                        ContractClient.Client.Instance.AddOpRecord(OPLog);

                        // The caller's row is updated to match the database, so its grid shows the
                        // edit without reloading. Empty values are written the same way as in the
                        // update: DBNull for the three appointment dates, and an empty string
                        // elsewhere.
                        _dr["customer_name"] = txt_name.Text.Trim();
                        _dr["sales_staff"] = look_SalesStaff.Text.Trim();
                        _dr["customer_tel"] = txt_tel.Text.Trim();
                        _dr["customer_wechat"] = txt_wechat.Text.Trim();
                        _dr["customer_qq"] = txt_qq.Text.Trim();
                        _dr["mate_name"] = txt_matename.Text.Trim();
                        _dr["mate_tel"] = txt_matetel.Text.Trim();
                        _dr["mate_wechat"] = txt_matewechat.Text.Trim();
                        _dr["mate_qq"] = txt_mateqq.Text.Trim();
                        _dr["customer_address"] = txt_address.Text.Trim();
                        _dr["customer_remark"] = txt_remark.Text.Trim();
                        _dr["consultation_type"] = look_type.Text.Trim();
                        _dr["customer_area"] = look_area.Text.Trim();
                        // bbsex, bbname and bb_hospital are copied back untrimmed, which matches
                        // their untrimmed compare and SET values.
                        _dr["bbsex"] = cmb_bbsex.Text;
                        _dr["bbname"] = txt_bbname.Text;
                        _dr["bb_hospital"] = cmb_bb_hospital.Text;
                        if (super_bbithdate.Text != "")
                        {
                            // bbithdate goes back into the row in the same eight-digit form
                            // written to the database, so a later edit compares the same forms.
                            _dr["bbithdate"] = super_bbithdate.DateTime.ToString("yyyyMMdd");
                        }
                        else
                        {
                            _dr["bbithdate"] = "";
                        }
                        if (super_yc_day.Text != "")
                        {
                            _dr["yc_day"] = super_yc_day.Text;
                        }
                        else
                        {
                            _dr["yc_day"] = "";
                        }
                        if (super_CBbirthday.Text != "")
                        {
                            _dr["customer_birthday"] = super_CBbirthday.Text;
                        }
                        else
                        {
                            _dr["customer_birthday"] = "";
                        }
                        _dr["customer_cource"] = look_cource.Text.Trim();
                        _dr["customer_intention"] = lookU_intention.Text.Trim();
                        _dr["customer_orderaddress"] = look_orderaddress.Text.Trim();
                        // Both shop columns are set every time. The update has already moved the
                        // record to the operator's shop whenever they differed.
                        _dr["shop_name"] = ContractClient.Client.Instance.Operater.Shopname;
                        _dr["shop_code"] = ContractClient.Client.Instance.Operater.Shopcode;
                        if (super_yjdday.Text != "")
                        {
                            _dr["yjd_day"] = super_yjdday.Text;
                        }
                        else
                        {
                            _dr["yjd_day"] = System.DBNull.Value;
                        }
                        if (super_ypday.Text != "")
                        {
                            _dr["yp_day"] = super_ypday.Text;
                        }
                        else
                        {
                            _dr["yp_day"] = System.DBNull.Value;
                        }
                        if (super_weddingdate.Text != "")
                        {
                            _dr["wedding_date"] = super_weddingdate.Text;
                        }
                        else
                        {
                            _dr["wedding_date"] = System.DBNull.Value;
                        }
                        if (super_matebirthday.Text != "")
                        {
                            _dr["mate_birthday"] = super_matebirthday.Text;
                        }
                        else
                        {
                            _dr["mate_birthday"] = "";
                        }
                        XtraMessageBox.Show("更新资料成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // This is set after the message box is dismissed, so the form is still
                        // open while the message shows. Close follows.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // When the update fails, the form stays open with the user's input, so
                        // saving can be tried again.
                        XtraMessageBox.Show("更新资料失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region  [ 取消 - button41_Click ]
        /// <summary>
        /// Closes without writing anything and without setting DialogResult itself.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region  [ PopupItem按钮响应 - look_type_KeyDown ]
        /// <summary>
        /// Shared KeyDown handler for several lookups. Backspace clears the selection to null,
        /// because with NullText set to empty, deleting the text alone would keep the old
        /// EditValue.
        /// </summary>
        private void look_type_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Backspace is handled, so other keys, including Delete, pass through unchanged.
            // The sender is cast to LookUpEdit, so attaching this handler to any other control
            // type throws.
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
        #endregion
    }
}
