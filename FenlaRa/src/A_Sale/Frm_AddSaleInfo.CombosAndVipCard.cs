/*
 * Binds the sale-entry form's shop, staff, hospital, theme, photo-shop and VIP-discount lookups,
 * pre-fills customer fields from a source order, and prices the chosen package. Picking a shop
 * stores its code, name and sn. thisLoad then rebinds every lookup for that shop and asks the
 * server for a fresh customer number and order id. Choosing a package copies its counts, price,
 * service areas and themes into the form. Picking a VIP card from the search grid applies the
 * card's discount, and cancelling the card restores the base price; lab_txjine holds the
 * undiscounted package price that these paths start from.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using System.Linq;
namespace FenlaRa.A_Sale {
    public partial class Frm_AddSaleInfo : DorvaTixControls.Frm_Layer {

        /// <summary>
        /// 绑定门店名称
        /// </summary>
        /// <param name="_business"></param>
        private void bangdingShopName(string _business) {
            Dictionary<string, string> filter = new Dictionary<string, string>();
            filter.Add("brandclass", _business); //品牌标识
            filter.Add("is_marketing", "2");// 是否营销部门 0 表示否 1 表示是   2表示所有
            DataTable dtShop = Client.Instance.getBaseSet(BaseAddress.DepartAddress, filter).Tables[0];
            // With shops found, the operator's own shop is preselected; with none, data source and
            // value are both cleared so no earlier shop stays selected.
            if (dtShop.Rows.Count > 0) {
                cm_shop.Properties.DataSource = dtShop;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                this.cm_shop.EditValue = Client.Instance.Operater.Shopcode; //门店默认选中
            }
            else {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }
        /// <summary>
        /// Resolves the selected key back to its shop row; a key not in the data source yields null
        /// and the handler stops, leaving the previous shop's fields and lookups as they were.
        /// </summary>
        private void Cm_shop_EditValueChanged1(object sender, EventArgs e) {
            if (this.cm_shop.EditValue != null) {
                DataRowView row = (DataRowView)cm_shop.Properties.GetDataSourceRowByKeyValue(this.cm_shop.EditValue);
                if (row == null) {
                    return;
                }
                // Code, name and sn must be stored before thisLoad, which reads them to bind
                // lookups and build the order id.
                this._thisShopCode = row.Row["shop_code"].ToString(); //门店编码
                this._thisShopName = row.Row["shop_name"].ToString(); //门店名称
                this._thisSn = row.Row["sn"].ToString(); //门店SN号
                thisLoad(); //加载门店数据
            }
        }
        /// <summary>
        /// Rebinds lookups for _thisShopCode, fetches a new customer number and an order id built
        /// from shop code and sn, then copies customer fields from _drorder when ty is 0 or from
        /// _drorderJK when ty is 1; any other ty, or a null row, leaves the fields untouched.
        /// </summary>
        private void thisLoad() {
            bangdingCombox();
            this.txt_customernumber.Text = Client.Instance.getCustomerNewID();
            this.txt_orderid.Text = Client.Instance.getorderID(_thisShopCode, _thisSn);
            if (ty == 0) {//retail
                if (_drorder != null) {
                    cm_consumptiontype.Text = _drorder["consumption_type"].ToString(); //消费类别
                    cm_cussource.Text = _drorder["cssname"].ToString();//客户来源
                    cm_area.Text = _drorder["area"].ToString();//区域
                    string strValue = _drorder["wbirthdate"].ToString();//新娘生日
                    // Date text is copied only when it is exactly eight characters long; shorter,
                    // longer or empty values leave the date editor as it was.
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_mashengri.Text = strValue;
                    }
                    txt_maname.Text = _drorder["wname"].ToString();//新娘姓名
                    txt_matel.Text = _drorder["wphone"].ToString();//新娘电话
                    txt_maweixin.Text = _drorder["wwechat"].ToString();//新娘微信号
                    txt_faname.Text = _drorder["mname"].ToString();//新郎姓名
                    txt_fatel.Text = _drorder["mphone"].ToString();//新郎电话
                    txt_faweixin.Text = _drorder["mwechat"].ToString();//新郎微信号
                    txt_bbname.Text = _drorder["bbname"].ToString();//宝宝姓名
                    strValue = _drorder["bbithdate"].ToString();
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        super_bbithdate.Text = strValue; ;//宝宝生日
                    }
                    cmb_bbsex.Text = _drorder["bbsex"].ToString();
                    strValue = _drorder["yc_day"].ToString();//宝贝预产日
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_yuchanri.Text = strValue;
                    }
                    cmb_bb_hospital.Text = _drorder["bb_hospital"].ToString();
                    strValue = _drorder["wbirthdate"].ToString();//新娘生日
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_mashengri.Text = strValue;
                    }
                    strValue = _drorder["mbirthdate"].ToString();//新郎生日
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_fashengri.Text = strValue;
                    }
                    txt_ordernote.Text = _drorder["ordernote"].ToString();
                }
            }
            else if (ty == 1) { //进卡单
                // The card-entry row uses its own column names; yc_day and wedding_date are copied
                // whenever non-empty, without the eight-character check applied to the other
                // dates.
                if (_drorderJK != null) {
                    string temp = _drorderJK["consultation_type"].ToString();
                    cm_consumptiontype.Text = _drorderJK["consultation_type"].ToString(); //消费类别
                    cm_cussource.Text = _drorderJK["customer_cource"].ToString();//客户来源
                    cm_area.Text = _drorderJK["customer_area"].ToString();//区域
                    // Sets the text of cm_menshi, which bangdingCombox has just bound to the
                    // shop's staff and preset to the operator.
                    cm_menshi.Text = _drorderJK["sales_staff"].ToString();
                    string strValue = _drorderJK["customer_birthday"].ToString();
                    txt_maname.Text = _drorderJK["customer_name"].ToString();//新娘姓名
                    txt_matel.Text = _drorderJK["customer_tel"].ToString();//新娘电话
                    txt_maweixin.Text = _drorderJK["customer_wechat"].ToString();//新娘微信号
                    strValue = _drorderJK["customer_birthday"].ToString();//新娘生日
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_mashengri.Text = strValue;
                    }
                    txt_faname.Text = _drorderJK["mate_name"].ToString();//新郎姓名
                    txt_fatel.Text = _drorderJK["mate_tel"].ToString();//新郎电话
                    txt_faweixin.Text = _drorderJK["mate_wechat"].ToString();//新郎微信号
                    strValue = _drorderJK["mate_birthday"].ToString();//新郎生日
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        std_fashengri.Text = strValue;
                    }
                    txt_bbname.Text = _drorderJK["bbname"].ToString();//宝宝姓名
                    strValue = _drorderJK["bbithdate"].ToString();
                    if (!string.IsNullOrEmpty(strValue) && strValue.Length == 8) {
                        super_bbithdate.Text = strValue; ;//宝宝生日
                    }
                    cmb_bbsex.Text = _drorderJK["bbsex"].ToString();
                    strValue = _drorderJK["yc_day"].ToString();//宝贝预产日
                    if (!string.IsNullOrEmpty(strValue)) {
                        std_yuchanri.Text = strValue;
                    }
                    cmb_bb_hospital.Text = _drorderJK["bb_hospital"].ToString();
                    txt_ordernote.Text = _drorderJK["customer_remark"].ToString();//备注
                    strValue = _drorderJK["wedding_date"].ToString();//婚期
                    if (!string.IsNullOrEmpty(strValue)) {
                        std_jiehunri.Text = strValue;
                    }
                    txt_address.Text = _drorderJK["customer_address"].ToString();//联系地址
                }
            }
           
        }
        /// <summary>
        /// 返回选中的主体拍摄
        /// </summary>
        /// <param name="checkbc"></param>
        /// <returns></returns>
        private string getZhutiPic(DevExpress.XtraEditors.CheckedListBoxControl checkbc) {
            // Joins the values of checked items with '|': with items A, B and C and only A and C
            // checked the result is "A|C", and nothing checked gives an empty string. setZhutiPic
            // reads this same format back.
            string str = "";
            for (int i = 0; i < checkbc.Items.Count; i++) {
                if (checkbc.Items[i].CheckState == CheckState.Checked) {
                    if (str != "") { str += "|"; }
                    str += checkbc.Items[i].Value.ToString();
                }
            }
            return str;
        }
        /// <summary>
        /// 设置选中的主体拍摄
        /// </summary>
        private void setZhutiPic(DevExpress.XtraEditors.CheckedListBoxControl checkbc, string str) {
            // Unchecks every item first, so a shorter list fully replaces the old selection.
            if (checkbc.Items.Count > 0) {
                for (int i = 0; i < checkbc.Items.Count; i++) {
                    checkbc.Items[i].CheckState = CheckState.Unchecked;
                }
                // Only strings longer than one character are split, so an empty string checks
                // nothing; each '|'-separated name is then used as an item key.
                if (str.Length > 1) {
                    string[] str_arr = str.Split('|');
                    for (int i = 0; i < str_arr.Length; i++) {
                        // A failure for one name is swallowed so the remaining names are still
                        // checked.
                        try {
                            checkbc.Items[str_arr[i]].CheckState = CheckState.Checked;
                        }
                        catch (Exception) {

                        }
                    }

                }
            }
        }
        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        private static string escapeSqlValue(string value) {
            // null is returned unchanged, unlike SqlText in the payment split form, which maps
            // null to an empty string. Backslashes and single quotes are each doubled, e.g. a\'b
            // becomes a\\''b.
            if (value == null) {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// 绑定下拉
        /// </summary>
        private void bangdingCombox() {
            DataTable dt = Client.Instance.getPersonDuty(PersonDuty.Servdoor, _thisShopCode).Tables[0];
            // cm_menshi and cmb_mszhuguan both list the shop's Servdoor staff, each from its own
            // server call; only cm_menshi is preset, to the operator's UserID.
            cm_menshi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.Servdoor, _thisShopCode).Tables[0];
            cm_menshi.Properties.DisplayMember = "StaffName";
            cm_menshi.Properties.ValueMember = "StaffID";
            cm_menshi.Properties.NullText = "";
            cm_menshi.EditValue = Client.Instance.Operater.UserID;

            // Marketing leads for the shop, with no default selection.
            cm_wangxiao.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.MarkLeader, _thisShopCode).Tables[0];
            cm_wangxiao.Properties.DisplayMember = "StaffName";
            cm_wangxiao.Properties.ValueMember = "StaffID";
            cm_wangxiao.Properties.NullText = "";

            cmb_mszhuguan.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.Servdoor, _thisShopCode).Tables[0];
            cmb_mszhuguan.Properties.DisplayMember = "StaffName";
            cmb_mszhuguan.Properties.ValueMember = "StaffID";
            cmb_mszhuguan.Properties.NullText = "";

              // Hospitals configured for the current shop; id is the stored value, hospital the
              // shown text.
              cmb_bb_hospital.Properties.DataSource = Client.Instance.exeSql("select id,hospital from s_hospitalset where  shop_code='" + escapeSqlValue(_thisShopCode) + "'").Tables[0];
            cmb_bb_hospital.Properties.DisplayMember = "hospital";
            cmb_bb_hospital.Properties.ValueMember = "id";
            cmb_bb_hospital.Properties.NullText = "";
            // These rights only ever enable the two editors; without them the editors keep their
            // current Enabled state.
            if (Client.Instance.Operater.Function.A21) {
                this.std_targetdate.Enabled = true;
            }
            if (Client.Instance.Operater.Function.A22) {
                this.cm_menshi.Enabled = true;
            }
            // Theme lists are rebuilt from the shop's settings, using each topic text as both
            // value and caption, so getZhutiPic returns the topic names themselves.
            DataTable dic = Client.Instance.getDateSetting("s_topic", _thisShopCode, "").Tables[0];
            checkedListBoxControl1.Items.Clear();
            for (int i = 0; i < dic.Rows.Count; i++) {
                this.checkedListBoxControl1.Items.Add(dic.Rows[i]["topic"].ToString(), dic.Rows[i]["topic"].ToString());
            }

            DataTable dt1 = Client.Instance.getDateSetting("s_dress_themeset", _thisShopCode, "").Tables[0];
            checkedListBoxControl2.Items.Clear();
            for (int i = 0; i < dt1.Rows.Count; i++) {
                this.checkedListBoxControl2.Items.Add(dt1.Rows[i]["dresstheme"].ToString(), dt1.Rows[i]["dresstheme"].ToString());
            }

            // Processes pending window messages so the form can repaint before the photo-shop
            // query below.
            Application.DoEvents();

            // Photo shops are those flagged is_photo 1 whose brand equals lookUpEdit1's current
            // text; both photo-shop lookups share this one table.
            Dictionary<string, string> filter11 = new Dictionary<string, string>();
            filter11.Add("is_photo", "1"); //门店是否可拍照
            filter11.Add("brandclass", this.lookUpEdit1.Text.ToString()); //获取相同品牌的门店
            DataTable dtShop11 = Client.Instance.getBaseSet(BaseAddress.DepartAddress, filter11).Tables[0];
            /*模糊查询点击*/
            this.cm_phtotDian1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Standard text editing with AutoComplete lets the user type a shop name, which
            // completes to a matching entry.
            this.cm_phtotDian1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cm_phtotDian1.Properties.DataSource = dtShop11;
            cm_phtotDian1.Properties.DisplayMember = "shop_name";
            cm_phtotDian1.Properties.ValueMember = "shop_code";
            cm_phtotDian1.Properties.NullText = "";
            // The first photo shop defaults to the operator's shop; cm_phtotDian2 is left empty.
            this.cm_phtotDian1.EditValue = Client.Instance.Operater.Shopcode; //门店默认选中

            /*模糊查询点击*/
            this.cm_phtotDian2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_phtotDian2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            cm_phtotDian2.Properties.DataSource = dtShop11;
            cm_phtotDian2.Properties.DisplayMember = "shop_name";
            cm_phtotDian2.Properties.ValueMember = "shop_code";
            cm_phtotDian2.Properties.NullText = "";

            // VIP discount types are loaded for all shops, with no filter.
            DataTable typeDt = Client.Instance.exeSql("select id,discount_name,discount from s_vipdiscount  ").Tables[0];
            cmd_viptype.Properties.DataSource = typeDt;
            cmd_viptype.Properties.DisplayMember = "discount_name";
            cmd_viptype.Properties.ValueMember = "id";
            cmd_viptype.Properties.NullText = "";
        }
        #region 事件
        private void button41_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void cm_area_KeyDown(object sender, KeyEventArgs e) {
            // Backspace clears the lookup's value, not just its text; sender is cast, so any
            // LookUpEdit can share this handler.
            if (e.KeyCode == Keys.Back) {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        private void textEdit3_Leave(object sender, EventArgs e) {
            // Leaving a phone box with text asks for the online VIP level of that number; the
            // handler below does the same for txt_fatel, and the labels change only when a level
            // comes back.
            if (!string.IsNullOrEmpty(txt_matel.Text)) {
                getOnlineVipType(txt_matel.Text.Trim());
            }
        }

        private void textEdit5_Leave(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(txt_fatel.Text)) {
                getOnlineVipType(txt_fatel.Text.Trim());
            }
        }
        /// <summary>
        /// 获取线上会员等级
        /// </summary>
        /// <param name="tel"></param>
        private void getOnlineVipType(string tel) {
            // Sends the phone and the operator's brand id. Any row in the second table makes it
            // return with the labels unchanged; otherwise the first row of the first table gives
            // level and discount. A null result does nothing, and any exception, including a
            // missing table, is shown in a message box instead of propagating.
            try {
                Dictionary<string, string> filter = new Dictionary<string, string>();
                filter.Add("tel", tel.Trim());
                filter.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                DataSet ds = Client.Instance.getVipInterface(BaseVipAddress.GetOnlineVipType, filter);
                if (ds != null) {
                    DataTable dt = ds.Tables[1];
                    if (dt.Rows.Count > 0) {
                        return;//查询会员是否存在
                    }
                    else {
                        dt = ds.Tables[0];
                        if (dt.Rows.Count > 0) {
                            // lab_viptype and lab_vippercents keep the raw level and discount;
                            // labviptype shows both together.
                            labviptype.Text = "会员等级：" + dt.Rows[0][0].ToString() + " 折扣：" + dt.Rows[0][1].ToString();
                            lab_viptype.Text = dt.Rows[0][0].ToString();
                            lab_vippercents.Text = dt.Rows[0][1].ToString();
                        }
                    }

                }
            }
            catch (Exception ex) {
                MessageBox.Show("会员接口错误：" + ex.Message);
            }


        }

        private void cm_consumptiontype_EditValueChanged(object sender, EventArgs e) {
            // Rebinds order types for the chosen consumption type and selects the first; an empty
            // text leaves the previous list bound.
            if (!string.IsNullOrEmpty(cm_consumptiontype.Text)) {
                string SQL = "select id,ordertype from s_ordertype  where consumptiontype='" + escapeSqlValue(cm_consumptiontype.Text) + "'";
                DataTable dt = Client.Instance.exeSql(SQL).Tables[0];
                cm_orderType.Properties.DataSource = dt;
                cm_orderType.Properties.DisplayMember = "ordertype";
                cm_orderType.Properties.ValueMember = "id";
                cm_orderType.Properties.NullText = "";
                cm_orderType.ItemIndex = 0;
            }
        }

        private void Frm_AddSaleInfo_Shown(object sender, EventArgs e) {
            //显示套系
            DataTable dtt = Client.Instance.getDateSetting("s_packageset", _thisShopCode, "iscanuse =1").Tables[0];
            // Usable packages (iscanuse = 1) of the current shop are bound only when the form is
            // first shown, so a later shop change does not rebind them; with none found, the
            // editor keeps its earlier data source.
            if (dtt.Rows.Count > 0) {
                cm_packageset.Properties.DataSource = dtt;
                cm_packageset.Properties.DisplayMember = "package_name";
                cm_packageset.Properties.ValueMember = "id";
                cm_packageset.Properties.NullText = "";
            }
        }
        //套系变化
        private void cm_packageset_EditValueChanged(object sender, EventArgs e) {
            // Copies the package's count columns into the matching boxes, puts the base price in
            // lab_txjine, then derives the discounted price, the allowed service areas and the
            // preselected themes.
            if (cm_packageset.EditValue != null) {
                if (!string.IsNullOrEmpty(this.cm_packageset.Text)) {
                    DataRowView row = (DataRowView)cm_packageset.Properties.GetDataSourceRowByKeyValue(this.cm_packageset.EditValue);
                    if (row != null) {
                        this.txt_indoordresscount.Text = row["shineifz"].ToString();
                        this.txt_outerdresscount.Text = row["waijingfz"].ToString();
                        this.txt_seadresscount.Text = row["neijingfz"].ToString();
                        this.txt_travelresscount.Text = row["lvpaifz"].ToString();
                        this.txt_paizhaocount.Text = row["paizhaoshu"].ToString();
                        this.txt_rucecount.Text = row["ruceshu"].ToString();
                        this.txt_jingxiucount.Text = row["jingxiushu"].ToString();
                        lab_txjine.Text = row["package_price"].ToString();
                        // package_price must parse as a decimal, or Parse throws and nothing below
                        // runs.
                        decimal dprice = decimal.Parse(lab_txjine.Text);

                        // The card discount works on a scale of ten: price 1000 with discount 8.5
                        // gives 1000 * 8.5 / 10 = 850. "10" and "0" leave the price unchanged, and
                        // a discount that fails to parse falls back to the package price.
                        if (!string.IsNullOrEmpty(lab_zhekous.Text)) { //卡折扣不为空
                            try {
                                if (lab_zhekous.Text != "10" && lab_zhekous.Text != "0") {
                                    dprice = dprice * decimal.Parse(lab_zhekous.Text) / 10;
                                }
                            }
                            catch {
                                dprice = decimal.Parse(row["package_price"].ToString());
                            }

                        }
                        // Rounded to two places, e.g. 999 * 8.8 / 10 = 879.12.
                        txt_TXjiage.Text = decimal.Round(dprice, 2).ToString();
                        DataTable dt = null;
                        // A copy of _dtarea is filtered or bound, leaving _dtarea itself untouched
                        // for the next package.
                        dt = this._dtarea.Copy();
                        DataTable dt1 = new DataTable();
                        dt1.Columns.Add("id");
                        dt1.Columns.Add("area_name");
                        // fuwufenqu is a '|'-separated list of area names; matching rows are
                        // collected in the list's order, so "B|A" yields B's row then A's, and a
                        // repeated name adds its row twice.
                        string fuwufenqu = row["fuwufenqu"].ToString();//服务分区
                        if (!string.IsNullOrEmpty(fuwufenqu)) {
                            string[] str = fuwufenqu.Split('|'); //分割字符串
                            if (str.Length > 0) {
                                for (int i = 0; i < str.Length; i++) {
                                    if (dt.Rows.Count > 0) {
                                        for (int j = 0; j < dt.Rows.Count; j++) {
                                            string temp = dt.Rows[j]["area_name"].ToString();
                                            string temp1 = str[i].ToString();
                                            if (dt.Rows[j]["area_name"].ToString() == str[i].ToString()) {
                                                DataRow dr = dt1.NewRow();
                                                dr["id"] = dt.Rows[j]["id"].ToString();
                                                dr["area_name"] = dt.Rows[j]["area_name"].ToString();
                                                dt1.Rows.Add(dr);
                                            }
                                        }
                                    }
                                }
                                // When no listed name matches an area, cm_area keeps whatever data
                                // source it had before.
                                if (dt1 != null) {
                                    if (dt1.Rows.Count > 0) {
                                        cm_area.Properties.DataSource = dt1;
                                        cm_area.Properties.DisplayMember = "area_name";
                                        cm_area.Properties.ValueMember = "id";
                                        cm_area.Properties.NullText = "";
                                        cm_area.ItemIndex = 0;
                                    }
                                }
                            }
                        }
                        else {
                            // An empty fuwufenqu offers every area.
                            if (dt != null) {
                                if (dt.Rows.Count > 0) {
                                    cm_area.Properties.DataSource = dt;
                                    cm_area.Properties.DisplayMember = "area_name";
                                    cm_area.Properties.ValueMember = "id";
                                    cm_area.Properties.NullText = "";
                                    cm_area.ItemIndex = 0;
                                }
                            }
                        }

                        string sheyingzhuti = row["sheyingzhuti"].ToString();//摄影主题
                        string lifuzhuti = row["lifuzhuti"].ToString();//礼服主题
                        // An empty theme value still goes through setZhutiPic, so the previous
                        // package's ticks are cleared.
                        if (!string.IsNullOrEmpty(sheyingzhuti)) {
                            setZhutiPic(checkedListBoxControl1, sheyingzhuti);
                        }
                        else {
                            setZhutiPic(checkedListBoxControl1, "");
                        }
                        if (!string.IsNullOrEmpty(lifuzhuti)) {
                            setZhutiPic(checkedListBoxControl2, lifuzhuti);
                        }
                        else {
                            setZhutiPic(checkedListBoxControl2, "");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 输入内景服装不能为空。默认为0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_indoordresscount_Leave(object sender, EventArgs e) {
            // A blank box becomes "0" on leaving; sender is cast, so any TextEdit can share this
            // handler.
            if (((DevExpress.XtraEditors.TextEdit)sender).Text == "") {
                ((DevExpress.XtraEditors.TextEdit)sender).Text = "0";
            }
        }

        private void cmb_bb_hospital_EditValueChanged(object sender, EventArgs e) {

        }
        #region//VIP折扣卡
        //查询VIP卡号
        private void SelVipCardIndo() {
            // An empty card box does nothing, not even show the panel. Otherwise it lists at most
            // ten cards whose id contains the typed text and that are not yet tied to an order
            // (orderId empty or null), with validity shown as start-end.
            if (!string.IsNullOrEmpty(txt_vipcard.Text)) {
                this.pan_vip.Visible = true;
                string sql = "select cardid,cardtype,cardpwd,percents, CONCAT_WS('-',start_validity, end_validity) as vday,shop_name,shop_code  from c_vipcardinfo where cardid like '%" + escapeSqlValue(this.txt_vipcard.Text) + "%'  and (orderId='' or orderId is null)  limit 0,10   ";
                DataTable dt = Client.Instance.exeSql(sql).Tables[0];
                gridcard.DataSource = dt;
                if (dt.Rows.Count == 0) {
                    MessageBox.Show("没有查询到相关卡号！");
                }
            }
        }
        //查询的面板
        private void label12_MouseEnter(object sender, EventArgs e) {
            // label12 serves as the search panel's close control: red on hover, transparent on
            // leave, hides pan_vip on click.
            label12.BackColor = System.Drawing.Color.Red;
        }

        private void label12_MouseLeave(object sender, EventArgs e) {
            label12.BackColor = System.Drawing.Color.Transparent;
        }

        private void label12_Click(object sender, EventArgs e) {
            this.pan_vip.Visible = false;
        }
        //回车键查询
        private void txt_vipcard_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the card box runs the search.
            if (e.KeyCode == Keys.Return) {
                SelVipCardIndo();
            }
        }

        private void gv_cardinfo_MouseDown(object sender, MouseEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gv_cardinfo.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a left double-click inside a row binds a card; the hit test decides whether a
            // row was hit, but the data comes from the focused row.
            if (e.Button == MouseButtons.Left && e.Clicks == 2) {
                if (hi.InRow) {
                    if (gv_cardinfo.FocusedRowHandle > -1) {
                        DataRow row = gv_cardinfo.GetFocusedDataRow();
                        if (row != null) {
                            // Shows the bound-card panel, copies the card's discount, type and id,
                            // and hides the search panel.
                            this.pan_bandcard.Visible = true;
                            lab_zhekous.Text = row["percents"].ToString();
                            lab_viptypes.Text = row["cardtype"].ToString();
                            lab_vipcards.Text = row["cardid"].ToString();
                            txt_vipcard.Text = row["cardid"].ToString();
                            this.pan_vip.Visible = false;
                            //计算
                            decimal dprice = decimal.Parse(lab_txjine.Text);
                            if (!string.IsNullOrEmpty(lab_zhekous.Text)) { //卡折扣不为空
                                if (dprice > 0) {
                                    try {
                                        if (lab_zhekous.Text != "10" && lab_zhekous.Text != "0") {
                                            dprice = dprice * decimal.Parse(lab_zhekous.Text) / 10;
                                        }
                                    }
                                    catch {
                                        dprice = decimal.Parse(lab_txjine.Text);
                                    }
                                }
                            }
                            txt_TXjiage.Text = decimal.Round(dprice, 2).ToString();
                        }
                        else {
                            // With no data row, all card fields are cleared and the bound-card
                            // panel is hidden.
                            lab_zhekous.Text = "";
                            lab_viptypes.Text = "";
                            lab_vipcards.Text = "";
                            txt_vipcard.Text = "";
                            this.pan_bandcard.Visible = false;
                        }
                    }
                }
            }
        }
        private void lab_quxiaohuiyuan_Click(object sender, EventArgs e) {
            // Drops the bound card and restores the undiscounted price from lab_txjine.
            this.pan_bandcard.Visible = false;
            lab_zhekous.Text = "";
            lab_viptypes.Text = "";
            lab_vipcards.Text = "";
            txt_vipcard.Text = "";
            txt_TXjiage.Text = lab_txjine.Text;
        }
        //查询会员卡号面板
        private void label15_Click(object sender, EventArgs e) {
            // Opens the search panel and searches at once; with an empty card box no search runs
            // and the grid keeps whatever it last held.
            this.pan_vip.Visible = true;
            SelVipCardIndo();
        }

        private void label15_MouseEnter(object sender, EventArgs e) {
            // Hover colour, restored by the leave handler below.
            label15.BackColor = System.Drawing.Color.FromArgb(77, 193, 245);
        }

        private void label15_MouseLeave(object sender, EventArgs e) {
            label15.BackColor = System.Drawing.Color.FromArgb(0, 166, 240);
        }

        private void lab_quxiaohuiyuan_MouseEnter(object sender, EventArgs e) {
            lab_quxiaohuiyuan.BackColor = System.Drawing.Color.Red;
        }
        #endregion
        #endregion
    }
}
