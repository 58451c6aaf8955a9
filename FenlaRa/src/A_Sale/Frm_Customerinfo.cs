/*
 * Lets a user edit one customer-and-order record that the caller supplies as a DataRow, and writes
 * the changes back to two database tables. The caller must set Dr before the form loads, because
 * the Load handler fills every lookup and text box from that row and from lists the shared Client
 * instance fetches for the current shop. The save handler compares each control with its original
 * row value. For each change it adds a SET clause, to either the customer string or the order
 * string, and adds a readable line to one shared change list. It then runs up to two UPDATE
 * statements through Client.Instance.bill, logs the change list through AddOpRecord after each one
 * that succeeds, and copies the new values back into the same DataRow so the caller sees them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
namespace FenlaRa.A_Sale
{
    public partial class Frm_Customerinfo : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// The row being edited, shared by the Load and save handlers. It holds the original values
        /// that every change is compared against, and it is updated in place after a successful
        /// save.
        /// </summary>
        DataRow _dr;


        public Frm_Customerinfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the form is shown. Frm_Customerinfo_Load reads shop_code and
        /// every other column from this row without a null check, so an unset row throws on load.
        /// </summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each apostrophe, so "O'Neil"
        /// becomes "O''Neil". A null input gives an empty string, so the caller's quotes then
        /// produce ''. Every user-entered value put into the UPDATE strings passes through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds all lookups and check lists first, then fills the controls from _dr. Lookup
        /// editors show matching text only once their DataSource and DisplayMember exist, and
        /// setTopPic/setDressPic can only tick items that have already been added, so the data
        /// sources must come before the values.
        /// </summary>
        private void Frm_Customerinfo_Load(object sender, EventArgs e)
        {

            // Each base-set lookup displays a name column and keeps the row id as its value. The
            // form compares and saves the displayed Text, not the id, so stored values are display
            // names.
            cm_area.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.客户分区, null).Tables[0];
            cm_area.Properties.DisplayMember = "area_name";
            cm_area.Properties.ValueMember = "id";
            cm_area.Properties.NullText = "";

            cm_cussource.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.客户来源, null).Tables[0];
            cm_cussource.Properties.DisplayMember = "cus_name";
            cm_cussource.Properties.ValueMember = "id";
            cm_cussource.Properties.NullText = "";

            cm_consumptiontype.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.消费类型, null).Tables[0];
            cm_consumptiontype.Properties.DisplayMember = "consumption_name";
            cm_consumptiontype.Properties.ValueMember = "id";
            cm_consumptiontype.Properties.NullText = "";

            cm_acceptoraddress.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.接单点, null).Tables[0];
            cm_acceptoraddress.Properties.DisplayMember = "acceptoraddress_name";
            cm_acceptoraddress.Properties.ValueMember = "id";
            cm_acceptoraddress.Properties.NullText = "";

            // The staff lists are filtered by the shop_code stored on the edited row. The
            // discount, hospital and check-list queries further down use the operator's shop
            // instead.
            cm_menshi.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.消费顾问, _dr["shop_code"].ToString()).Tables[0]; ;
            cm_menshi.Properties.DisplayMember = "StaffName";
            cm_menshi.Properties.ValueMember = "StaffID";
            cm_menshi.Properties.NullText = "";

            cm_wangxiao.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.网销消费顾问, _dr["shop_code"].ToString()).Tables[0];
            cm_wangxiao.Properties.DisplayMember = "StaffName";
            cm_wangxiao.Properties.ValueMember = "StaffID";
            cm_wangxiao.Properties.NullText = "";

            // cmb_mszhuguan is bound to the same duty list as cm_menshi, but through a separate
            // call, so each editor gets its own table.
            cmb_mszhuguan.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(DorvaTixCommon.Util.PersonDuty.消费顾问, _dr["shop_code"].ToString()).Tables[0]; ;
            cmb_mszhuguan.Properties.DisplayMember = "StaffName";
            cmb_mszhuguan.Properties.ValueMember = "StaffID";
            cmb_mszhuguan.Properties.NullText = "";

            cm_wangxiao.Properties.NullText = "";

            // Discount options for the operator's shop. The value member is the discount column
            // itself, and that value is what gets saved into vipdiscount.
            string strSqlDiscount = "select discount_name, discount from  s_vipdiscount where shop_code='"+SqlText(FenlaRa.ContractClient.Client.Instance.Operater.Shopcode)+"'";
            look_VipType.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.exeSql(strSqlDiscount).Tables[0]; ;
            look_VipType.Properties.DisplayMember = "discount_name";
            look_VipType.Properties.ValueMember = "discount";
            look_VipType.Properties.NullText = "";


            // Hospital choices for the operator's shop. Only the displayed hospital text is
            // compared and saved, never the id.
            cmb_bb_hospital.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.exeSql("select id,hospital from s_hospitalset where  shop_code='" + SqlText(FenlaRa.ContractClient.Client.Instance.Operater.Shopcode) + "'").Tables[0]; ;
            cmb_bb_hospital.Properties.DisplayMember = "hospital";
            cmb_bb_hospital.Properties.ValueMember = "id";
            cmb_bb_hospital.Properties.NullText = "";

            // A fixed list in which key and value are the same text, so Text and EditValue of
            // cmb_bbsex always agree.
            DorvaTixCommon.Util.MyDataTable md = new DorvaTixCommon.Util.MyDataTable();
            md.Add("男", "男");
            md.Add("女", "女");
            md.Add("双胞胎(男)", "双胞胎(男)");
            md.Add("双胞胎(女)", "双胞胎(女)");
            md.Add("龙凤胎", "龙凤胎");
            md.Add("多胞胎", "多胞胎");
            cmb_bbsex.Properties.DataSource = md.Dt; ;
            cmb_bbsex.Properties.DisplayMember = "value";
            cmb_bbsex.Properties.ValueMember = "key";
            cmb_bbsex.Properties.NullText = "";



            // Rebuilds the topic check list from the shop's s_topic settings. Each item's value
            // and description are both the topic text, which is the string that getTopPic joins
            // and setTopPic matches on.
            DataTable dt = FenlaRa.ContractClient.Client.Instance.getDateSetting("s_topic", FenlaRa.ContractClient.Client.Instance.Operater.Shopcode, "").Tables[0];
            checkedListBoxControl1.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                checkedListBoxControl1.Items.Add(dt.Rows[i]["topic"].ToString(), dt.Rows[i]["topic"].ToString());
            }
            // Same pattern for dress themes. The dresstheme text is both value and description, so
            // the saved string round-trips through getDressPic and setDressPic.
            DataTable dt1 = FenlaRa.ContractClient.Client.Instance.getDateSetting("s_dress_themeset", FenlaRa.ContractClient.Client.Instance.Operater.Shopcode, "").Tables[0];
            checkedListBoxControl2.Items.Clear();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                checkedListBoxControl2.Items.Add(dt1.Rows[i]["dresstheme"].ToString(), dt1.Rows[i]["dresstheme"].ToString());
            }

            // One-entry ID-type list shared as the template for both card-type editors.
            DorvaTixCommon.Util.MyDataTable md1 = new DorvaTixCommon.Util.MyDataTable();
            md1.Add("身份证", "身份证");

            com_cardid.Properties.DataSource = md1.Dt; ;
            com_cardid.Properties.DisplayMember = "value";
            com_cardid.Properties.ValueMember = "key";
            com_cardid.Properties.NullText = "--证件类型--";

            // Copy gives the second editor its own DataTable instead of binding both editors to
            // the same instance.
            com_mcardid.Properties.DataSource = md1.Dt.Copy(); ;
            com_mcardid.Properties.DisplayMember = "value";
            com_mcardid.Properties.ValueMember = "key";
            com_mcardid.Properties.NullText = "--证件类型--";


            // Plain columns are copied straight from the row. ToString turns DBNull into an empty
            // string, which is also the "no value" the save handler compares against.
            txt_id.Text = _dr["orderId"].ToString();
            txt_wname.Text = _dr["wname"].ToString();
            txt_wpho.Text = _dr["wphone"].ToString();
            txt_weixin.Text = _dr["wwechat"].ToString();
            txt_nname.Text = _dr["mname"].ToString();
            txt_npho.Text = _dr["mphone"].ToString();
            txt_nweixin.Text = _dr["mwechat"].ToString();
            cm_cussource.Text = _dr["cssname"].ToString();
            cm_area.Text = _dr["area"].ToString();
            cmb_bbsex.Text = _dr["bbsex"].ToString();
            cmb_bb_hospital.Text = _dr["bb_hospital"].ToString();
            txt_familytel.Text = _dr["familytel"].ToString();
            txt_bbname.Text = _dr["bbname"].ToString();
            // Date editors are filled only when the stored text is non-empty. Any exception while
            // assigning the text is swallowed, which leaves the editor empty instead of stopping
            // the load.
            try
            {
                if (_dr["bbithdate"].ToString() != "")
                {
                    super_bbithdate.Text = _dr["bbithdate"].ToString();
                }
            }
            catch { }
            try
            {
                if (_dr["yc_day"].ToString() != "")
                {
                    super_yc_day.Text = _dr["yc_day"].ToString();
                }
            }
            catch { }
            try
            {
                if (_dr["wbirthdate"].ToString() != "")
                {
                    std_mashengri.Text = _dr["wbirthdate"].ToString();
                }
            }
            catch { }
            try
            {
                if (_dr["mbirthdate"].ToString() != "")
                {
                    std_fashengri.Text = _dr["mbirthdate"].ToString();
                }
            }
            catch { }
            txt_email.Text = _dr["email"].ToString();
            com_cardid.Text = _dr["wIdtype"].ToString();
            txt_wcardid.Text = _dr["wid"].ToString();
            com_mcardid.Text = _dr["midtype"].ToString();
            txt_ncardid.Text = _dr["mid"].ToString();
            txt_nQQ.Text = _dr["mqq"].ToString();
            txt_wQQ.Text = _dr["wqq"].ToString();
            // The VIP discount is set through EditValue rather than Text, because its value member
            // is the discount figure and not the display name.
            look_VipType.EditValue = _dr["vipdiscount"].ToString();
            try
            {
                if (_dr["weddingdate"].ToString() != "")
                {
                    std_jiehunriqi.Text = _dr["weddingdate"].ToString();
                }
            }
            catch { }
            txt_remark.Text = _dr["customernote"].ToString();
            txt_ordernote.Text = _dr["ordernote"].ToString();
            txt_address.Text = _dr["address"].ToString();
            // ct holds the stored consumption type, which is shown as the lookup's display text.
            string ct = _dr["consumption_type"].ToString();

            cm_consumptiontype.Text = ct;

            cm_menshi.Text = _dr["storeconsuitant1"].ToString();
            cm_wangxiao.Text = _dr["storeconsuitant2"].ToString();
            cmb_mszhuguan.Text = _dr["storeconsuitant3"].ToString();

            cm_acceptoraddress.Text = _dr["acceptor_address"].ToString();
            txt_indoordresscount.Text = _dr["indoordresscount"].ToString();
            txt_outerdresscount.Text = _dr["outerdresscount"].ToString();
            txt_seadresscount.Text = _dr["seadresscount"].ToString();
            txt_travelresscount.Text = _dr["travelresscount"].ToString();
            // Runs after wIdtype and midtype were assigned above, so both card-type editors always
            // end up on the single list entry, whatever the row held.
            com_cardid.EditValue = "身份证";
            com_mcardid.EditValue = "身份证";
            // Must run after both check lists are populated, otherwise there are no items to tick.
            setTopPic(_dr["ordertopic"].ToString());
            setDressPic(checkedListBoxControl2, _dr["dresstheme"].ToString());
        }

        /// <summary>
        /// Joins the values of the checked topics with '|', in list order. With items A, B, C and
        /// only A and C checked, the result is "A|C"; with none checked it is "". The save handler
        /// compares this string with ordertopic, so the same set in a different order counts as a
        /// change.
        /// </summary>
        private string getTopPic()
        {
            string str = "";
            for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
            {
                if (checkedListBoxControl1.Items[i].CheckState == CheckState.Checked)
                {
                    if (str != "")
                    {
                        str += "|";
                    }
                    str += checkedListBoxControl1.Items[i].Value.ToString();
                }

            }
            return str;
        }
        /// <summary>
        /// Unticks every topic, then ticks each '|'-separated name in str. Nothing happens when the
        /// list is empty.
        /// </summary>
        private void setTopPic(string str)
        {
            if (checkedListBoxControl1.Items.Count > 0)
            {
                for (int i = 0; i < checkedListBoxControl1.Items.Count; i++)
                {
                    checkedListBoxControl1.Items[i].CheckState = CheckState.Unchecked;
                }
                // Strings of length 0 or 1 are skipped, so an empty ordertopic leaves everything
                // unticked; a one-character topic name would also be skipped. "A|C" splits into
                // "A" and "C".
                if (str.Length > 1)
                {
                    string[] p = str.Split('|');
                    for (int m = 0; m < p.Length; m++)
                    {
                        try
                        {
                            // Looks up the item by the topic text. Any exception from a name that
                            // is no longer in the shop's list is swallowed, so stale topics are
                            // silently dropped; the next save then writes the reduced string.
                            checkedListBoxControl1.Items[p[m]].CheckState = CheckState.Checked;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same joining rule as getTopPic, but for any check list passed in. The form uses it only
        /// for checkedListBoxControl2, the dress themes.
        /// </summary>
        private string getDressPic(DevExpress.XtraEditors.CheckedListBoxControl checkbc)
        {
            string str = "";
            for (int i = 0; i < checkbc.Items.Count; i++)
            {
                if (checkbc.Items[i].CheckState == CheckState.Checked)
                {
                    if (str != "")
                    {
                        str += "|";
                    }
                    str += checkbc.Items[i].Value.ToString();
                }

            }
            return str;
        }
        /// <summary>
        /// Generic form of setTopPic: clears every tick, then ticks each '|'-separated value. Input
        /// of length 0 or 1 is skipped, and names that cannot be matched are ignored.
        /// </summary>
        private void setDressPic(DevExpress.XtraEditors.CheckedListBoxControl checkbc, string str)
        {
            if (checkbc.Items.Count > 0)
            {
                for (int i = 0; i < checkbc.Items.Count; i++)
                {
                    checkbc.Items[i].CheckState = CheckState.Unchecked;
                }
                if (str.Length > 1)
                {
                    string[] p = str.Split('|');
                    for (int m = 0; m < p.Length; m++)
                    {
                        try
                        {
                            checkbc.Items[p[m]].CheckState = CheckState.Checked;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Save handler. It checks the required fields, builds the customer and order SET clauses
        /// plus a change log, runs each update, and closes the form with OK, even when no update
        /// ran or an update failed.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            // Required fields: a cm_menshi selection, a consumption type, at least one of the
            // three names and at least one of the two mobile numbers. The first failing check
            // shows a message and returns before anything is built or sent.
            if (cm_menshi.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择销售门市！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cm_consumptiontype.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择消费类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if ((txt_nname.Text == "") && (txt_wname.Text == "") && (txt_bbname.Text == ""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请至少填写一位客户姓名！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if ((txt_npho.Text == "") && (txt_wpho.Text == ""))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请至少填写一位客户的手机号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // One audit record is shared by both updates. Its OldData is set before each
            // AddOpRecord call, so the order update overwrites the text written for the customer
            // update.
            DorvaTixCommon.Contract.OpRecord opd = new DorvaTixCommon.Contract.OpRecord();
            opd.OperationType = DorvaTixCommon.Contract.OpType.修改;
            opd.ClassName = "客户资料";
            opd.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
            opd.Customer_id = _dr["orderId"].ToString();
          

            // The change list is shared by the customer and order sections. Each audit entry
            // written below concatenates the whole list, so both records contain every change, not
            // just their own table's.
            List<string> contentlist = new List<string>();





            // Each clause is appended with a leading comma, for example ",bbname='Li',mqq='1'".
            // The first comma is stripped just before the statement is built. updatecus targets
            // c_customerinfo and updateord targets c_customerorder.
            string updatecus = "";
            string updateord = "";
            // Pattern for every simple field: if the control text differs from the original row
            // value, add an escaped SET clause and a change line that holds both the old and the
            // new value.
            if (txt_bbname.Text != _dr["bbname"].ToString())
            {
                updatecus += ",bbname='" + SqlText(txt_bbname.Text) + "'";
                contentlist.Add("[修改宝宝姓名原为：" + _dr["bbname"].ToString() + "；现为：" + txt_bbname.Text + "。]");
            }
            if (cmb_bbsex.Text!=_dr["bbsex"].ToString())
            {
                updatecus += ",bbsex='" + SqlText(cmb_bbsex.Text) + "'";
                contentlist.Add("[修改宝宝性别原为：" + _dr["bbsex"].ToString() + "；现为：" + cmb_bbsex.Text + "。]");
            }
            if (cmb_bb_hospital.Text != _dr["bb_hospital"].ToString())
            {
                updatecus += ",bb_hospital='" + SqlText(cmb_bb_hospital.Text) + "'";
                contentlist.Add("[修改医院名称原为：" + _dr["bb_hospital"].ToString() + "；现为：" + cmb_bb_hospital.Text + "。]");
            }
            if (txt_familytel.Text != _dr["familytel"].ToString())
            {
                updatecus += ",familytel='" + SqlText(txt_familytel.Text) + "'";
                contentlist.Add("[修改座机电话原为：" + _dr["familytel"].ToString() + "；现为：" + txt_familytel.Text + "。]");
            }
            // Three-way date handling. A stored date that is changed gets either an empty string
            // or the new text. A stored date left unchanged adds nothing. An empty stored date
            // gets the new text, or, if the box is also empty, still gets bbithdate='' (see the
            // else below).
            if (_dr["bbithdate"].ToString()!="")
            {
                if (super_bbithdate.Text != _dr["bbithdate"].ToString())
                {
                    if (super_bbithdate.Text == "")
                    {
                        updatecus += ",bbithdate='' ";
                        contentlist.Add("[修改宝宝生日原为：" + _dr["bbithdate"].ToString() + "；现为：。]");
                    }
                    else
                    {
                        updatecus += ",bbithdate='" + SqlText(super_bbithdate.Text) + "'";
                        contentlist.Add("[修改宝宝生日原为：" + _dr["bbithdate"].ToString() + "；现为：" + super_bbithdate.Text + "。]");
                    }
                }
            }
            else
            {
                // When both the stored and the edited birth date are empty, an empty-string clause
                // is still added without a change line. So updatecus is non-empty and the customer
                // UPDATE runs.
                if (super_bbithdate.Text != "")
                {
                    updatecus += ",bbithdate='" + SqlText(super_bbithdate.Text) + "'";
                    contentlist.Add("[修改宝宝生日原为：；现为：" + super_bbithdate.Text + "。]");
                }
                else { updatecus += ",bbithdate='' "; }
            }
            // Same three-way rule as bbithdate, including the unconditional empty clause when both
            // sides are empty.
            if (_dr["yc_day"].ToString() != "")
            {
                if (super_yc_day.Text != _dr["yc_day"].ToString())
                {
                    if (super_yc_day.Text == "")
                    {
                        updatecus += ",yc_day='' ";
                        contentlist.Add("[修改预产日期原为：" + _dr["yc_day"].ToString() + "；现为：。]");
                    }
                    else
                    {
                        updatecus += ",yc_day='" + SqlText(super_yc_day.Text) + "'";
                        contentlist.Add("[修改预产日期原为：" + _dr["yc_day"].ToString() + "；现为：" + super_yc_day.Text + "。]");
                    }
                }
            }
            else
            {
                if (super_yc_day.Text != "")
                {
                    updatecus += ",yc_day='" + SqlText(super_yc_day.Text) + "'";
                    contentlist.Add("[修改预产日期原为：；现为：" + super_yc_day.Text + "。]");
                }
                else { updatecus += ",yc_day='' "; }
            }

            // Names are compared and saved trimmed, but the row is later given the untrimmed Text.
            // So a name with surrounding spaces shows up as changed again on the next save from
            // the same row.
            if (txt_nname.Text.Trim() != _dr["mname"].ToString())
            {
                updatecus += ",mname='" + SqlText(txt_nname.Text.Trim()) + "'";
                contentlist.Add("[修改爸爸姓名原为：" + _dr["mname"].ToString() + "；现为：" + txt_nname.Text.Trim() + "。]");
            }
            if (txt_npho.Text != _dr["mphone"].ToString())
            {
                updatecus += ",mphone='" + SqlText(txt_npho.Text) + "'";
                contentlist.Add("[修改爸爸手机原为：" + _dr["mphone"].ToString() + "；现为：" + txt_npho.Text + "。]");
            }
            if (txt_nweixin.Text != _dr["mwechat"].ToString())
            {
                updatecus += ",mwechat='" + SqlText(txt_nweixin.Text) + "'";
                contentlist.Add("[修改爸爸微信原为：" + _dr["mwechat"].ToString() + "；现为：" + txt_nweixin.Text + "。]");
            }
            if (txt_nQQ.Text != _dr["mqq"].ToString())
            {
                updatecus += ",mqq='" + SqlText(txt_nQQ.Text) + "'";
                contentlist.Add("[修改爸爸QQ原为：" + _dr["mqq"].ToString() + "；现为：" + txt_nQQ.Text + "。]");
            }
            if (txt_wname.Text.Trim() != _dr["wname"].ToString())
            {
                updatecus += ",wname='" + SqlText(txt_wname.Text.Trim()) + "'";
                contentlist.Add("[修改妈妈姓名原为：" + _dr["wname"].ToString() + "；现为：" + txt_wname.Text.Trim() + "。]");
            }
            if (txt_wpho.Text != _dr["wphone"].ToString())
            {
                updatecus += ",wphone='" + SqlText(txt_wpho.Text) + "'";
                contentlist.Add("[修改妈妈手机原为：" + _dr["wphone"].ToString() + "；现为：" + txt_wpho.Text + "。]");
            }
            if (txt_weixin.Text != _dr["wwechat"].ToString())
            {
                updatecus += ",wwechat='" + SqlText(txt_weixin.Text) + "'";
                contentlist.Add("[修改妈妈微信原为：" + _dr["wwechat"].ToString() + "；现为：" + txt_weixin.Text + "。]");
            }
            if (txt_wQQ.Text != _dr["wqq"].ToString())
            {
                updatecus += ",wqq='" + SqlText(txt_wQQ.Text) + "'";
                contentlist.Add("[修改妈妈QQ原为：" + _dr["wqq"].ToString() + "；现为：" + txt_wQQ.Text + "。]");
            }
            if (cm_cussource.Text != _dr["cssname"].ToString())
            {
                updatecus += ",cssname='" + SqlText(cm_cussource.Text) + "'";
                contentlist.Add("[修改客户来源原为：" + _dr["cssname"].ToString() + "；现为：" + cm_cussource.Text + "。]");
            }
            if (cm_area.Text != _dr["area"].ToString())
            {
                updatecus += ",area='" + SqlText(cm_area.Text) + "'";
                contentlist.Add("[修改客户分区原为：" + _dr["area"].ToString() + "；现为：" + cm_area.Text + "。]");
            }

            // Same shape as bbithdate, but with no else branch. When both the stored and the
            // edited value are empty, no clause is added for mbirthdate, wbirthdate or
            // weddingdate.
            if (_dr["mbirthdate"].ToString() != "")
            {
                if (std_fashengri.Text != _dr["mbirthdate"].ToString())
                {
                    if (std_fashengri.Text == "")
                    {
                        updatecus += ",mbirthdate='' ";
                        contentlist.Add("[修改爸爸生日原为：" + _dr["mbirthdate"].ToString() + "；现为：。]");
                    }
                    else
                    {
                        updatecus += ",mbirthdate='" + SqlText(std_fashengri.Text) + "'";
                        contentlist.Add("[修改爸爸生日原为：" + _dr["mbirthdate"].ToString() + "；现为：" + std_fashengri.Text + "。]");
                    }
                }
            }
            else
            {
                if (std_fashengri.Text != "")
                {
                    updatecus += ",mbirthdate='" + SqlText(std_fashengri.Text) + "'";
                    contentlist.Add("[修改爸爸生日原为：；现为：" + std_fashengri.Text + "。]");
                }
            }
            if (_dr["wbirthdate"].ToString() != "")
            {
                if (std_mashengri.Text != _dr["wbirthdate"].ToString())
                {
                    if (std_mashengri.Text == "")
                    {
                        updatecus += ",wbirthdate='' ";
                        contentlist.Add("[修改妈妈生日原为：" + _dr["wbirthdate"].ToString() + "；现为：。]");
                    }
                    else
                    {
                        updatecus += ",wbirthdate='" + SqlText(std_mashengri.Text) + "'";
                        contentlist.Add("[修改妈妈生日原为：" + _dr["wbirthdate"].ToString() + "；现为：" + std_mashengri.Text + "。]");
                    }
                }
            }
            else
            {
                if (std_mashengri.Text != "")
                {
                    updatecus += ",wbirthdate='" + SqlText(std_mashengri.Text) + "'";
                    contentlist.Add("[修改妈妈生日原为：；现为：" + std_mashengri.Text + "。]");
                }
            }
           
            if (_dr["weddingdate"].ToString() != "")
            {
                if (std_jiehunriqi.Text != _dr["weddingdate"].ToString())
                {
                    if (std_jiehunriqi.Text == "")
                    {
                        updatecus += ",weddingdate='' ";
                        contentlist.Add("[修改结婚日期原为：" + _dr["weddingdate"].ToString() + "；现为：。]");
                    }
                    else
                    {
                        updatecus += ",weddingdate='" + SqlText(std_jiehunriqi.Text) + "'";
                        contentlist.Add("[修改结婚日期原为：" + _dr["weddingdate"].ToString() + "；现为：" + std_jiehunriqi.Text + "。]");
                    }
                }
            }
            else
            {
                if (std_jiehunriqi.Text != "")
                {
                    updatecus += ",weddingdate='" + SqlText(std_jiehunriqi.Text) + "'";
                    contentlist.Add("[修改结婚日期原为：；现为：" + std_jiehunriqi.Text + "。]");
                }
            }
            // Card types, numbers, notes, email and address continue the simple compare-and-append
            // pattern on the customer table.
            if (com_mcardid.Text != _dr["midtype"].ToString())
            {
                updatecus += ",midtype='" + SqlText(com_mcardid.Text) + "'";
                contentlist.Add("[修改爸爸证件类型原为：" + _dr["midtype"].ToString() + "；现为：" + com_mcardid.Text + "。]");
            }
            if (txt_ncardid.Text != _dr["mid"].ToString())
            {
                updatecus += ",mid='" + SqlText(txt_ncardid.Text) + "'";
                contentlist.Add("[修改爸爸证件号码原为：" + _dr["mid"].ToString() + "；现为：" + txt_ncardid.Text + "。]");
            }
            if (com_cardid.Text != _dr["wIdtype"].ToString())
            {
                updatecus += ",wIdtype='" + SqlText(com_cardid.Text) + "'";
                contentlist.Add("[修改妈妈证件类型原为：" + _dr["wIdtype"].ToString() + "；现为：" + com_cardid.Text + "。]");
            }
            if (txt_wcardid.Text != _dr["wid"].ToString())
            {
                updatecus += ",wid='" + SqlText(txt_wcardid.Text) + "'";
                contentlist.Add("[修改妈妈证件号码原为：" + _dr["wid"].ToString() + "；现为：" + txt_wcardid.Text + "。]");
            }
            if (txt_remark.Text != _dr["customernote"].ToString())
            {
                updatecus += ",customernote='" + SqlText(txt_remark.Text) + "'";
                contentlist.Add("[修改客户备注原为：" + _dr["customernote"].ToString() + "；现为：" + txt_remark.Text + "。]");
            }
            if (txt_email.Text != _dr["email"].ToString())
            {
                updatecus += ",email='" + SqlText(txt_email.Text) + "'";
                contentlist.Add("[修改联系邮箱原为：" + _dr["email"].ToString() + "；现为：" + txt_email.Text + "。]");
            }
            if (txt_address.Text != _dr["address"].ToString())
            {
                updatecus += ",address='" + SqlText(txt_address.Text) + "'";
                contentlist.Add("[修改家庭住址原为：" + _dr["address"].ToString() + "；现为：" + txt_address.Text + "。]");
            }
            // From here the clauses go to updateord, the c_customerorder table: consumption type,
            // acceptor address, the four dress counts, the three staff slots, topics, dress themes
            // and the order note.
            if (cm_consumptiontype.Text != _dr["consumption_type"].ToString())
            {
                updateord += ",consumption_type='" + SqlText(cm_consumptiontype.Text) + "'";
                contentlist.Add("[修改消费类型原为：" + _dr["consumption_type"].ToString() + "；现为：" + cm_consumptiontype.Text + "。]");
            }

            if (cm_acceptoraddress.Text != _dr["acceptor_address"].ToString())
            {
                updateord += ",acceptor_address='" + SqlText(cm_acceptoraddress.Text) + "'";
                contentlist.Add("[修改接单点原为：" + _dr["acceptor_address"].ToString() + "；现为：" + cm_acceptoraddress.Text + "。]");
            }
            if (txt_indoordresscount.Text != _dr["indoordresscount"].ToString())
            {
                updateord += ",indoordresscount='" + SqlText(txt_indoordresscount.Text) + "'";
                contentlist.Add("[修改室内服装套数原为：" + _dr["indoordresscount"].ToString() + "；现为：" + txt_indoordresscount.Text + "。]");
            }
            if (txt_outerdresscount.Text != _dr["outerdresscount"].ToString())
            {
                updateord += ",outerdresscount='" + SqlText(txt_outerdresscount.Text) + "'";
                contentlist.Add("[修改外景服装套数原为：" + _dr["outerdresscount"].ToString() + "；现为：" + txt_outerdresscount.Text + "。]");
            }
            if (txt_seadresscount.Text != _dr["seadresscount"].ToString())
            {
                updateord += ",seadresscount='" + SqlText(txt_seadresscount.Text) + "'";
                contentlist.Add("[修改海景服装套数原为：" + _dr["seadresscount"].ToString() + "；现为：" + txt_seadresscount.Text + "。]");
            }
            if (txt_travelresscount.Text != _dr["travelresscount"].ToString())
            {
                updateord += ",travelresscount='" + SqlText(txt_travelresscount.Text) + "'";
                contentlist.Add("[修改旅拍服装套数原为：" + _dr["travelresscount"].ToString() + "；现为：" + txt_travelresscount.Text + "。]");
            }
            if (cm_menshi.Text != _dr["storeconsuitant1"].ToString())
            {
                updateord += ",storeconsuitant1='" + SqlText(cm_menshi.Text) + "'";
                contentlist.Add("[修改销售门市原为：" + _dr["storeconsuitant1"].ToString() + "；现为：" + cm_menshi.Text + "。]");
            }
            if (cm_wangxiao.Text != _dr["storeconsuitant2"].ToString())
            {
                updateord += ",storeconsuitant2='" + SqlText(cm_wangxiao.Text) + "'";
                contentlist.Add("[修改网销门市原为：" + _dr["storeconsuitant2"].ToString() + "；现为：" + cm_wangxiao.Text + "。]");
            }
            if (cmb_mszhuguan.Text != _dr["storeconsuitant3"].ToString())
            {
                updateord += ",storeconsuitant3='" + SqlText(cmb_mszhuguan.Text) + "'";
                contentlist.Add("[修改门市主管原为：" + _dr["storeconsuitant3"].ToString() + "；现为：" + cmb_mszhuguan.Text + "。]");
            }
            // The topic and theme strings are computed once and reused both in the comparison and
            // when the row is updated after the order save.
            string toppic = getTopPic();        
            if (toppic != _dr["ordertopic"].ToString())
            {
                updateord += ",ordertopic='" + SqlText(toppic) + "'";
                contentlist.Add("[修改可以意向拍摄主题扣原为：" + _dr["ordertopic"].ToString() + "；现为：" + toppic + "。]");
            }
            string dresspic = getDressPic(checkedListBoxControl2);
            if (dresspic != _dr["dresstheme"].ToString())
            {
                updateord += ",dresstheme='" + SqlText(dresspic) + "'";
                contentlist.Add("[修改可以意向礼服主题扣原为：" + _dr["dresstheme"].ToString() + "；现为：" + dresspic + "。]");
            }
            if (txt_ordernote.Text != _dr["ordernote"].ToString())
            {
                updateord += ",ordernote='" + SqlText(txt_ordernote.Text) + "'";
                contentlist.Add("[修改订单备注原为：" + _dr["ordernote"].ToString() + "；现为：" + txt_ordernote.Text + "。]");
            }
          
            // A null EditValue always adds vipdiscount='10' to the customer clauses with no change
            // line, even if the stored value is already 10, so the customer UPDATE runs.
            if (look_VipType.EditValue != null)
            {
                if (look_VipType.EditValue.ToString() != _dr["vipdiscount"].ToString())
                {
                    updatecus += ",vipdiscount='" + SqlText(look_VipType.EditValue.ToString()) + "'";
                    contentlist.Add("[修改优惠折扣原为：" + _dr["vipdiscount"].ToString() + "；现为：" + look_VipType.EditValue.ToString() + "。]");
                }
            }
            else { updatecus += ",vipdiscount='10'"; }



            // The customer update runs only if at least one clause was added. Remove(0,1) strips
            // the leading comma, turning ",a='1',b='2'" into "a='1',b='2'".
            if (updatecus.Length > 0)
            {
                updatecus = updatecus.Remove(0, 1);
                // The row is matched by both its numeric id, which is concatenated without quotes,
                // and its escaped customerid. bill receives a one-statement list and its boolean
                // result decides whether the log is written and the row is refreshed.
                if (FenlaRa.ContractClient.Client.Instance.bill(new List<string>() { "update c_customerinfo set " + updatecus + " where id = " + _dr["id"].ToString() + " and customerid='" + SqlText(_dr["customerid"].ToString()) + "'" }))
                {
                    // The audit text is every change line concatenated with no separator. Each
                    // line is already wrapped in brackets, which keeps them apart.
                    string content = "";
                    for (int i = 0; i < contentlist.Count; i++)
                    {
                        content += contentlist[i].ToString();
                    }
                    if (content != "")
                    {
                        // Logged only if the change list is non-empty. An update caused only by
                        // the empty date clauses or the default discount writes no audit record.
                        opd.OldData = "客户编号："+ _dr["customerid"].ToString()+"；订单编号："+ _dr["orderId"].ToString()+"；基础信息变更，"+content;
                        FenlaRa.ContractClient.Client.Instance.AddOpRecord(opd);
                    }
                    // Copies the edited customer values back into the caller's row. This happens
                    // only after bill succeeds, so a failed update leaves the row holding the old
                    // values.
                    _dr["wname"] = txt_wname.Text;
                    _dr["wphone"] = txt_wpho.Text;
                    _dr["wwechat"] = txt_weixin.Text;
                    _dr["mname"] = txt_nname.Text;
                    _dr["mphone"] = txt_npho.Text;
                    _dr["mwechat"] = txt_nweixin.Text;
                    _dr["cssname"] = cm_cussource.Text;
                    _dr["area"] = cm_area.Text;

                    _dr["wbirthdate"] = std_mashengri.Text;
                    _dr["mbirthdate"] = std_fashengri.Text;
                    _dr["email"] = txt_email.Text;
                    _dr["wIdtype"] = com_cardid.Text;
                    _dr["wid"] = txt_wcardid.Text;

                    _dr["midtype"] = com_mcardid.Text;
                    _dr["mid"] = txt_ncardid.Text;
                    _dr["mqq"] = txt_nQQ.Text;
                    _dr["wqq"] = txt_wQQ.Text;
                    _dr["weddingdate"] = std_jiehunriqi.Text;
                    _dr["customernote"] = txt_remark.Text;
                    _dr["address"] = txt_address.Text;
                    _dr["bbsex"] = cmb_bbsex.Text;
                    _dr["bbname"] = txt_bbname.Text;
                    _dr["bb_hospital"] = cmb_bb_hospital.Text;
                    // An empty date box is stored back into the row as an empty string, which
                    // matches the "" that Load and the next save treat as no date.
                    if (super_bbithdate.Text != "")
                    {
                        _dr["bbithdate"] = super_bbithdate.Text;
                    }
                    else { _dr["bbithdate"] = ""; }
                    if (super_yc_day.Text != "")
                    {
                        _dr["yc_day"] = super_yc_day.Text;
                    }
                    else { _dr["yc_day"] = ""; }

                    // Mirrors the discount rule above: a null selection is recorded in the row as
                    // "10".
                    if (look_VipType.EditValue != null)
                    {
                        _dr["vipdiscount"] = look_VipType.EditValue.ToString();
                    }
                    else { _dr["vipdiscount"] = "10"; }

                }

            }


            // Order update, handled independently of the customer update. Either can run without
            // the other, and a failure in one does not stop the other.
            if (updateord.Length > 0)
            {
                updateord = updateord.Remove(0, 1);
                // Matches the order by its escaped orderId only.
                if (FenlaRa.ContractClient.Client.Instance.bill(new List<string>() { "update c_customerorder set " + updateord + " where  orderId='" + SqlText(_dr["orderId"].ToString()) + "'" }))
                {
                    string content = "";
                    for (int i = 0; i < contentlist.Count; i++)
                    {
                        content += contentlist[i].ToString();
                    }
                    if (content != "")
                    {
                        // Reuses the same audit record and the full change list, so this entry
                        // also repeats any customer-field changes that were logged above.
                        opd.OldData = "订单编号：" + _dr["orderId"].ToString() + "；基础信息变更，" + content;
                        FenlaRa.ContractClient.Client.Instance.AddOpRecord(opd);
                    }
                    // Order fields are written back into the row only after the order update
                    // succeeds, using the same topic and theme strings that were saved.
                    _dr["consumption_type"] = cm_consumptiontype.Text;
                    _dr["storeconsuitant1"] = cm_menshi.Text;
                    _dr["storeconsuitant2"] = cm_wangxiao.Text;
                    _dr["storeconsuitant3"] = cmb_mszhuguan.Text;
                    _dr["acceptor_address"] = cm_acceptoraddress.Text;
                    _dr["ordernote"] = txt_ordernote.Text;

                    _dr["ordertopic"] = toppic;
                    _dr["indoordresscount"] = txt_indoordresscount.Text;
                    _dr["outerdresscount"] = txt_outerdresscount.Text;
                    _dr["seadresscount"] = txt_seadresscount.Text;
                    _dr["travelresscount"] = txt_travelresscount.Text;
                    _dr["dresstheme"] = dresspic;
                    
                }
            }
            // Always reached once validation passes, so the caller gets OK even when nothing
            // changed or bill returned false. Only the row values show whether a save took effect.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes the form with Cancel. The row and the database are left untouched.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Backspace clears a lookup's selection by setting EditValue to null. The sender is cast
        /// with as, so the handler expects to be attached to a LookUpEdit.
        /// </summary>
        private void cm_cussource_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).EditValue = null;
            }
        }
    }
}
