/*
 * Lets staff create or edit one dress record tied to an order, kept in the caller's DataRow. On
 * load, the business-unit list is bound first, then the shops for that unit, then the document
 * types and five staff lists for the chosen shop; changing the unit or the shop re-runs the later
 * steps. In edit mode, the editors are then filled from the row's columns. On confirm, the input
 * is checked and then saved: a keyed insert for a new record, or an SQL UPDATE plus a change log
 * for an edit. Afterwards the row is updated in place, a reminder goes to the chosen secretary,
 * and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;

namespace FenlaRa.A_Dress
{
    public partial class Frm_AddDressOrder : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// The caller's row, both read and written. It must hold orderId in both modes, customerid
        /// when adding, and id plus every edited column when editing, because all of these are
        /// indexed without checks.
        /// </summary>
        DataRow _dr;
        /// <summary>
        /// True takes the insert path in button101_Click; false pre-fills the editors and takes the
        /// UPDATE path.
        /// </summary>
        bool _isadd;

        /// <summary>
        /// The shop the staff lists are bound to and the shop saved with the record. It starts from
        /// the constructor and is replaced only when cm_shop resolves to a real row.
        /// </summary>
        string _thisShopCode;
        string _thisShopName;

        /// <summary>
        /// Audit entry prepared in Load and completed on save; its type and OldData are set again
        /// just before each AddOpRecord call.
        /// </summary>
        OpRecord _op = new OpRecord();
        /// <summary>
        /// Lets bangdingCombox set the three dates to now only on its first call, so a later shop
        /// change keeps dates the user has picked.
        /// </summary>
        bool _datesInited;
        /// <param name="dr">订单信息</param>
        /// <param name="isadd">添加还是修改</param>
        public Frm_AddDressOrder(DataRow dr, bool isadd,string shopid,string shopname)
        {
            // Runs before the fields are set, so no handler wired in the designer can see them;
            // Load, which needs them, runs later when the form is shown.
            InitializeComponent();

            _dr = dr;
            _isadd = isadd;
            _thisShopCode = shopid;
            _thisShopName = shopname;
        }

        /// <summary>
        /// Doubles every single quote so the text fits inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null gives an empty string. It is applied only to the quoted
        /// text columns of the UPDATE and the fdid filter.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Bind order matters: the unit, then its shops, then the shop's lists, and only then the
        /// row values, so that the Text assigned to each lookup matches an entry in a list that is
        /// already bound.
        /// </summary>
        private void Frm_AddDressOrder_Load(object sender, EventArgs e)
        {
            //绑定事业部
            DataTable brandClassDT = ContractClient.Client.Instance.getBaseSet(BaseAddress.事业部_select, null).Tables[0];
            lookUpEdit1.Properties.DataSource = brandClassDT;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            // The handler is attached only after this first value is set, so the initial selection
            // does not rebind the shops a second time.
            lookUpEdit1.EditValue = ContractClient.Client.Instance.Operater.Brandclass_id;
            lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            // The initial shop list is filtered by the operator's Business value, while later unit
            // changes filter by the editor's display text.
            bangdingShopName(ContractClient.Client.Instance.Operater.Business);
            // Attached after bangdingShopName has set the operator's shop, so the first bind of
            // the lists happens once, through the explicit call below, using the code passed to
            // the constructor.
            cm_shop.EditValueChanged += Cm_shop_EditValueChanged;
            bangdingCombox(_thisShopCode);
            if (_isadd)
            {
            }
            else
            {
                // Runs after both handlers are attached, so any selection it changes in the two
                // editors goes through them and rebinds the shops and lists.
                ContractClient.Client.Instance.findShop(lookUpEdit1, cm_shop, _dr["shop_name"].ToString());

                // Lookups are set by display text, not by key, so a stored name missing from the
                // bound list leaves the editor unmatched.
                cm_danju.Text = _dr["dress_type"].ToString();
                // An empty stored date clears the editor, overriding the default of now set in
                // bangdingCombox.
                if (_dr["choosedate"].ToString() == "")
                {
                    superTimeDay1.EditValue = null;
                }
                else
                {
                    superTimeDay1.EditValue = DorvaTixCommon.Util.validateClass.getTimeString(_dr["choosedate"].ToString());
                }
                // The three time boxes take four digits as HHMM, limited by their mask to
                // 0000–2359.
                textEdit1.Text = _dr["choosetime"].ToString();
                if (_dr["getdate"].ToString() == "")
                {
                    superTimeDay2.EditValue = null;
                }
                else
                {
                    superTimeDay2.EditValue = DorvaTixCommon.Util.validateClass.getTimeString(_dr["getdate"].ToString());
                }
                textEdit3.Text = _dr["gettime"].ToString();
                cm_mishu.Text = _dr["secretaireman"].ToString();
                if (_dr["returndate"].ToString() == "")
                {
                    superTimeDay3.EditValue = null;

                }
                else
                {
                    superTimeDay3.EditValue = DorvaTixCommon.Util.validateClass.getTimeString(_dr["returndate"].ToString());
                }
                textEdit4.Text = _dr["returtime"].ToString();
                // The wedding date is stored as yyyyMMdd, for example 20240518. Any parse failure
                // is swallowed and the editor keeps its previous value, which is empty because
                // nothing else sets it.
                try
                {
                    if (_dr["sj_weddingdate"].ToString() != "")
                    {
                        date_sjweddingdate.DateTime = DateTime.ParseExact(_dr["sj_weddingdate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        date_sjweddingdate.Text = "";
                    }
                }
                catch
                {

                }
                mm_remark.Text = _dr["dressremark"].ToString();
                txt_dress_designerbz.Text = _dr["dress_designerbz"].ToString();
                cm_huijian.Text = _dr["returnman"].ToString();
                // Price and count take the raw column values, so their types come from the
                // DataTable rather than from text.
                txt_dress_price.EditValue = _dr["dress_price"];
                txt_dress_count.EditValue = _dr["dress_count"];
                cm_menshi.Text = _dr["storeconsuitant1"].ToString();
                cm_genzhuang.Text = _dr["dress_designer"].ToString();
                cm_zhuguan.Text = _dr["dress_zhuguan"].ToString();
                txt_dress_size.Text = _dr["dress_size"].ToString();

            }
            
            // Filled in both modes, which is why orderId must exist even for a new record; the add
            // path later switches the type to 新增.
            _op.OperationType = OpType.修改;
            _op.ClassName = "礼服单据";
            _op.Operater = ContractClient.Client.Instance.Operater;
            _op.Customer_id = _dr["orderId"].ToString();
            _op.OldData = "";
        }

        /// <summary>
        /// Null means the selection was cleared, which leaves the previous shop code, name and
        /// lists in place.
        /// </summary>
        private void Cm_shop_EditValueChanged(object sender, EventArgs e)
        {
            if (cm_shop.EditValue != null)
            {
                // The row is found by the key value shop_code. A key missing from the current
                // list, for example the operator's own shop under another unit, gives null and
                // changes nothing.
                var rowview = (DataRowView)cm_shop.Properties.GetDataSourceRowByKeyValue(cm_shop.EditValue);
                if (rowview != null)
                {
                    _thisShopCode = rowview.Row["shop_code"].ToString();
                    _thisShopName = rowview.Row["shop_name"].ToString();
                    bangdingCombox(_thisShopCode);
                }
            }
        }

        /// <summary>
        /// Refilters the shops by the unit's displayed name; the new shop selection then fires
        /// Cm_shop_EditValueChanged.
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            bangdingShopName(lookUpEdit1.Text);
        }

        private void bangdingShopName(string _business)
        {
            //绑定服务店面
            Dictionary<string, string> pam1 = new Dictionary<string, string>();
            pam1.Add("brandclass", _business);
            DataTable shopDT = ContractClient.Client.Instance.getBaseSet(BaseAddress.服务店面_select, pam1).Tables[0];
            // With matches, the operator's shop code is reselected in the new list. With none, the
            // source and value are cleared, and because the shop handler skips null, the staff
            // lists stay bound to the old shop.
            if (shopDT.Rows.Count > 0)
            {
                cm_shop.Properties.DataSource = shopDT;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                cm_shop.EditValue = ContractClient.Client.Instance.Operater.Shopcode;
            }
            else
            {
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;
            }
        }

        /// <summary>
        /// Replaces the data source of all six lookups on each call without clearing their current
        /// values.
        /// </summary>
        private void bangdingCombox(string shopid)
        {
            //绑定单据类型,礼服秘书，回件人员，礼服主管，跟妆师，门市人员
            if (!_datesInited)
            {
                _datesInited = true;
                superTimeDay1.DateTime = DateTime.Now;
                superTimeDay2.DateTime = DateTime.Now;
                superTimeDay3.DateTime = DateTime.Now;
            }

           
            // Document types are filtered by the _thisShopCode field, not the parameter; every
            // call here passes that same field, so the two agree.
            cm_danju.Properties.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_danju",_thisShopCode, "").Tables[0];
            cm_danju.Properties.DisplayMember = "danju_name";
            cm_danju.Properties.ValueMember = "id";
            cm_danju.Properties.NullText = "--单据类型--";

            // Each staff list shows StaffName and keys on StaffID, and is filtered by duty and
            // shop; the NullText values repeat the designer's placeholders.
            cm_mishu.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.礼服秘书, shopid).Tables[0];
            cm_mishu.Properties.DisplayMember = "StaffName";
            cm_mishu.Properties.ValueMember = "StaffID";
            cm_mishu.Properties.NullText = "--礼服秘书--";

            cm_huijian.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.礼服回件, shopid).Tables[0];
            cm_huijian.Properties.DisplayMember = "StaffName";
            cm_huijian.Properties.ValueMember = "StaffID";
            cm_huijian.Properties.NullText = "--回件人员--";

            cm_zhuguan.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.礼服主管, shopid).Tables[0];
            cm_zhuguan.Properties.DisplayMember = "StaffName";
            cm_zhuguan.Properties.ValueMember = "StaffID";
            cm_zhuguan.Properties.NullText = "--礼服主管--";

            cm_genzhuang.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.跟妆师, shopid).Tables[0];
            cm_genzhuang.Properties.DisplayMember = "StaffName";
            cm_genzhuang.Properties.ValueMember = "StaffID";
            cm_genzhuang.Properties.NullText = "--跟妆师--";

            cm_menshi.Properties.DataSource = ContractClient.Client.Instance.getPersonDuty(PersonDuty.门市, shopid).Tables[0];
            cm_menshi.Properties.DisplayMember = "StaffName";
            cm_menshi.Properties.ValueMember = "StaffID";
            cm_menshi.Properties.NullText = "--门市人员--";
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so no record, row change or reminder
            // is written.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, so the user sees one message at a
        /// time.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            if (cm_shop.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择服务店！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cm_danju.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择单据类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both the text and the key are required, because the reminder below needs
            // cm_mishu.EditValue.
            if (cm_mishu.Text == "" || cm_mishu.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("礼服秘书不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(txt_dress_size.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请填写礼服尺寸！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Dates are compared only when both have text. For example, pick-up 05-20 and return
            // 05-18 is rejected, while a blank return date skips the check.
            if (superTimeDay2.Text != "" && superTimeDay3.Text != "")
            {
                if (superTimeDay2.DateTime > superTimeDay3.DateTime)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("取件日期不能大于归还日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            
            // The add path passes the editor values through unchanged; only the edit path below
            // parses price and count.
            if (_isadd)
            {
                Dictionary<string, object> pams = new Dictionary<string, object>();
                pams.Add("orderId", _dr["orderId"].ToString());
                pams.Add("customerid", _dr["customerid"].ToString());
                pams.Add("dress_type", cm_danju.Text);
                pams.Add("choosedate", validateClass.getstringTime(superTimeDay1));
                pams.Add("choosetime", textEdit1.Text);
                pams.Add("getdate", validateClass.getstringTime(superTimeDay2));
                pams.Add("gettime", textEdit3.Text);
                pams.Add("secretaireman", cm_mishu.Text);
                pams.Add("returndate", validateClass.getstringTime(superTimeDay3));
                pams.Add("returtime", textEdit4.Text);
                pams.Add("dressremark", mm_remark.Text);
                // The optional staff lookups go through getnulltext, while the required secretary
                // uses its Text directly.
                pams.Add("returnman", validateClass.getnulltext(cm_huijian));
                pams.Add("dress_price", txt_dress_price.EditValue);
                pams.Add("dress_count", txt_dress_count.EditValue);
                pams.Add("storeconsuitant1", validateClass.getnulltext(cm_menshi));
                pams.Add("dress_designer", validateClass.getnulltext(cm_genzhuang));
                pams.Add("dress_designerbz", txt_dress_designerbz.Text);
                pams.Add("dress_zhuguan", validateClass.getnulltext(cm_zhuguan));
                pams.Add("shop_code", _thisShopCode);
                pams.Add("shop_name", _thisShopName);
                pams.Add("dress_size", txt_dress_size.Text);
                pams.Add("sj_weddingdate", validateClass.getstringTime(date_sjweddingdate));
                // The result is either a message starting with 数据, which is shown and stops the
                // save, or the new record id.
                string rid1 = ContractClient.Client.Instance.addDateSetting("c_customerdress", _thisShopCode, null, pams, true);
                if (rid1.StartsWith("数据"))
                {
                    MessageBox.Show(rid1);
                    return;
                }
                // Registers this order with the chosen shop once the insert has succeeded.
                ContractClient.Client.Instance.updateshareshoplist(_dr["orderId"].ToString(), 
                    _thisShopCode);
                _op.OperationType = OpType.新增;
                _op.OldData = "订单编号："+_dr["orderId"].ToString()+"；"+"新增礼服单据；" + "[礼服类型为：" + cm_danju.Text +
                                    ",挑选日期为："+validateClass.getstringTime(superTimeDay1)+",单据价格为："+
                                    txt_dress_price.Text+"。]";
                ContractClient.Client.Instance.AddOpRecord(_op);
                // The id is parsed as a whole number, so any other result text throws here, after
                // the record and its audit entry have already been written.
                _dr["id"] = int.Parse(rid1);

            }
            else
            {
                // Customer_id is set again from the row, because the value from Load is the same
                // and this keeps the path self-contained.
                _op.OperationType = OpType.修改;
                _op.Customer_id = _dr["orderId"].ToString();
                decimal priceValue, countValue;
                // The text is parsed with the current culture and then written in invariant form,
                // so a value of 1299.5 always enters the SQL as 1299.5 whatever the locale.
                if (!decimal.TryParse(Convert.ToString(txt_dress_price.EditValue), out priceValue) || !decimal.TryParse(Convert.ToString(txt_dress_count.EditValue), out countValue))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请填写正确的单据价格和礼服套数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                List<string> sqlList = new List<string>();
                StringBuilder sb = new StringBuilder();
                sb.Append(@"UPDATE c_customerdress SET ");
                // Text columns are quoted and escaped with SqlText; dates come from getstringTime
                // and numbers from invariant strings, and these are not passed through SqlText.
                sb.AppendFormat(" dress_type = '{0}',", SqlText(cm_danju.Text));
                sb.AppendFormat(" choosedate = '{0}',", validateClass.getstringTime(superTimeDay1));
                sb.AppendFormat(" choosetime = '{0}',", SqlText(textEdit1.Text));
                sb.AppendFormat("  getdate = '{0}',", validateClass.getstringTime(superTimeDay2));
                sb.AppendFormat(" gettime = '{0}',", SqlText(textEdit3.Text));
                sb.AppendFormat(" secretaireman = '{0}',", SqlText(cm_mishu.Text));
                sb.AppendFormat(" returndate = '{0}',", validateClass.getstringTime(superTimeDay3));
                sb.AppendFormat(" returtime = '{0}',", SqlText(textEdit4.Text));
                sb.AppendFormat("  dressremark = '{0}',", SqlText(mm_remark.Text));
                sb.AppendFormat(" returnman = '{0}',", SqlText(validateClass.getnulltext(cm_huijian)));
                sb.AppendFormat("  shop_code = '{0}',", SqlText(_thisShopCode));
                sb.AppendFormat("  shop_name = '{0}',", SqlText(_thisShopName));
                sb.AppendFormat(" dress_price = {0},", priceValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.AppendFormat(" dress_count = {0},", countValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.AppendFormat("  storeconsuitant1 = '{0}',", SqlText(validateClass.getnulltext(cm_menshi)));
                sb.AppendFormat(" dress_designer = '{0}',", SqlText(validateClass.getnulltext(cm_genzhuang)));
                sb.AppendFormat(" dress_designerbz = '{0}',", SqlText(txt_dress_designerbz.Text));
                sb.AppendFormat(" dress_size = '{0}',", SqlText(txt_dress_size.Text));
                sb.AppendFormat(" sj_weddingdate = '{0}',", validateClass.getstringTime(date_sjweddingdate));
                sb.AppendFormat("  dress_zhuguan = '{0}' ", SqlText(validateClass.getnulltext(cm_zhuguan)));
                // The update targets the row's id, which the caller must supply when editing.
                sb.AppendFormat(" where id = {0}", _dr["id"]);

                // Builds a readable diff of the form [field was X; now Y]; it is logged only if
                // the UPDATE succeeds.
                List<string> _tempCompareList = new List<string>();
                // Each date has three cases: it had a value and changed, logging the new value or
                // nothing if cleared; or it was empty before and is now set.
                if (_dr["choosedate"].ToString() != "")
                {
                    if (validateClass.getstringTime(superTimeDay1) != _dr["choosedate"].ToString())
                    {
                        if (superTimeDay1.Text == "")
                        {
                            _tempCompareList.Add("[修改挑选日原为：" + _dr["choosedate"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _tempCompareList.Add("[修改挑选日原为：" + _dr["choosedate"].ToString() + "；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay1) + "。]");
                        }
                    }
                }
                else
                {
                    if (superTimeDay1.Text != "")
                    {
                        _tempCompareList.Add("[修改挑选日原为：；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay1) + "。]");
                    }
                }
                
                if (_dr["getdate"].ToString() != "")
                {
                    if (validateClass.getstringTime(superTimeDay2) !=
                        _dr["getdate"].ToString())
                    {
                        if (superTimeDay2.Text == "")
                        {
                            _tempCompareList.Add("[修改取件日原为：" + _dr["getdate"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _tempCompareList.Add("[修改取件日原为：" + _dr["getdate"].ToString() + "；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay2) + "。]");
                        }
                    }
                }
                else
                {
                    if (superTimeDay2.Text != "")
                    {
                        _tempCompareList.Add("[修改取件日原为：；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay2) + "。]");
                    }
                }
                
                if (_dr["returndate"].ToString() != "")
                {
                    if (validateClass.getstringTime(superTimeDay3) != _dr["returndate"].ToString())
                    {
                        if (superTimeDay3.Text == "")
                        {
                            _tempCompareList.Add("[修改归还日原为：" + _dr["returndate"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _tempCompareList.Add("[修改归还日原为：" + _dr["returndate"].ToString() + "；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay3) + "。]");
                        }
                    }
                }
                else
                {
                    if (superTimeDay3.Text != "")
                    {
                        _tempCompareList.Add("[修改归还日原为：；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay3) + "。]");
                    }
                }
                if (_dr["dress_type"].ToString() != cm_danju.Text)
                {
                    _tempCompareList.Add("[修改单据类型原为：" + _dr["dress_type"].ToString() + "；现为：" + cm_danju.Text + "。]");
                }
                if (_dr["choosetime"].ToString() != textEdit1.Text)
                {
                    _tempCompareList.Add("[修改挑选时间原为：" + _dr["choosetime"].ToString() + "；现为：" + textEdit1.Text + "。]");
                }
                if (_dr["gettime"].ToString() != textEdit3.Text)
                {
                    _tempCompareList.Add("[修改取件时间原为：" + _dr["gettime"].ToString() + "；现为：" + textEdit3.Text + "。]");
                }
                if (_dr["returtime"].ToString() != textEdit4.Text)
                {
                    _tempCompareList.Add("[修改归还时间原为：" + _dr["returtime"].ToString() + "；现为：" + textEdit4.Text + "。]");
                }
                if (_dr["secretaireman"].ToString() != cm_mishu.Text)
                {
                    _tempCompareList.Add("[修改礼服秘书原为：" + _dr["secretaireman"].ToString() + "；现为：" + cm_mishu.Text + "。]");
                }
                if (_dr["dressremark"].ToString() != mm_remark.Text)
                {
                    _tempCompareList.Add("[修改礼服备注原为：" + _dr["dressremark"].ToString() + "；现为：" + mm_remark.Text + "。]");
                }
                if (_dr["returnman"].ToString() != validateClass.getnulltext(cm_huijian))
                {
                    _tempCompareList.Add("[修改回件人原为：" + _dr["returnman"].ToString() + "；现为：" + validateClass.getnulltext(cm_huijian) + "。]");
                }
                // Price is compared by its EditValue string and count by the displayed text.
                if (_dr["dress_price"].ToString() != txt_dress_price.EditValue.ToString())
                {
                    _tempCompareList.Add("[修改单据价格原为：" + _dr["dress_price"].ToString() + "；现为：" + txt_dress_price.EditValue + "。]");
                }
                if (_dr["dress_count"].ToString() != txt_dress_count.Text)
                {
                    _tempCompareList.Add("[修改礼服套数原为：" + _dr["dress_count"].ToString() + "；现为：" + txt_dress_count.EditValue + "。]");
                }
                if (_dr["storeconsuitant1"].ToString() != validateClass.getnulltext(cm_menshi))
                {
                    _tempCompareList.Add("[修改门市人员原为：" + _dr["storeconsuitant1"].ToString() + "；现为：" + validateClass.getnulltext(cm_menshi) + "。]");
                }
                if (_dr["dress_designer"].ToString() != validateClass.getnulltext(cm_genzhuang))
                {
                    _tempCompareList.Add("[修改跟妆师原为：" + _dr["dress_designer"].ToString() + "；现为：" + validateClass.getnulltext(cm_genzhuang) + "。]");
                }
                if (_dr["dress_designerbz"].ToString() != txt_dress_designerbz.Text)
                {
                    _tempCompareList.Add("[修改跟妆备注原为：" + _dr["dress_designerbz"].ToString() + "；现为：" + txt_dress_designerbz.Text + "。]");
                }
                if (_dr["dress_zhuguan"].ToString() != validateClass.getnulltext(cm_zhuguan))
                {
                    _tempCompareList.Add("[修改礼服主管原为：" + _dr["dress_zhuguan"].ToString() + "；现为：" + validateClass.getnulltext(cm_zhuguan) + "。]");
                }
                // The shop entry compares the stored name with the operator's shop name, not with
                // _thisShopName.
                if (_dr["shop_name"].ToString() != ContractClient.Client.Instance.Operater.Shopname)
                {
                    _tempCompareList.Add("[修改当前店面原为：" + _dr["shop_name"].ToString() + "；现为：" + ContractClient.Client.Instance.Operater.Shopname + "。]");
                }
                if (_dr["dress_size"].ToString() != txt_dress_size.Text)
                {
                    _tempCompareList.Add("[修改礼服尺寸原为：" + _dr["dress_size"].ToString() + "；现为：" + txt_dress_size.Text + "。]");
                }
                if (_dr["sj_weddingdate"].ToString() != "")
                {
                    if (validateClass.getstringTime(date_sjweddingdate) != _dr["sj_weddingdate"].ToString())
                    {
                        if (date_sjweddingdate.Text == "")
                        {
                            _tempCompareList.Add("[修改实际婚期原为：" + _dr["sj_weddingdate"].ToString() + "；现为：。]");
                        }
                        else
                        {
                            _tempCompareList.Add("[修改实际婚期原为：" + _dr["sj_weddingdate"].ToString() + "；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(date_sjweddingdate) + "。]");
                        }
                    }
                }
                else
                {
                    if (date_sjweddingdate.Text != "")
                    {
                        _tempCompareList.Add("[修改实际婚期原为：；现为：" +
                                                    DorvaTixCommon.Util.validateClass.getstringTime(date_sjweddingdate) + "。]");
                    }
                }
                sqlList.Add(sb.ToString());
                // The statement list is handed to bill, whose true result is treated as a
                // successful save. A false result shows a message and returns before the row or
                // the reminder is touched.
                if (ContractClient.Client.Instance.bill(sqlList))
                {
                    ContractClient.Client.Instance.updateshareshoplist(_dr["orderId"].ToString(),
                        _thisShopCode);
                    string _oldValue = "";
                    for (int i = 0; i < _tempCompareList.Count; i++)
                    {
                        _oldValue += _tempCompareList[i].ToString();
                    }
                    // Nothing is written to the audit log when no tracked field changed.
                    if (_oldValue != "")
                    {
                        _op.OperationType = OpType.修改;
                        _op.OldData = "订单编号：" + _dr["orderId"].ToString() + "；"+"ID:"+
                                        _dr["id"].ToString()+"礼服订单变更，" + _oldValue;
                        ContractClient.Client.Instance.AddOpRecord(_op);

                    }
                }
                else
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
                
            }
            // Both paths write the editor values back into the caller's row, so any grid bound to
            // it shows the change without a reload. These values are the same ones that were
            // saved.
            _dr["dress_type"] = cm_danju.Text;
            _dr["choosedate"] = DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay1);
            _dr["choosetime"] = textEdit1.Text;
            _dr["getdate"] = DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay2);
            _dr["gettime"] = textEdit3.Text;
            _dr["secretaireman"] = cm_mishu.Text;
            _dr["returndate"] = DorvaTixCommon.Util.validateClass.getstringTime(superTimeDay3);
            _dr["returtime"] = textEdit4.Text;
            _dr["dressremark"] = mm_remark.Text;
            _dr["returnman"] = DorvaTixCommon.Util.validateClass.getnulltext(cm_huijian);
            _dr["dress_price"] = txt_dress_price.EditValue;
            _dr["dress_count"] = txt_dress_count.EditValue;
            _dr["storeconsuitant1"] = DorvaTixCommon.Util.validateClass.getnulltext(cm_menshi);
            _dr["dress_designer"] = DorvaTixCommon.Util.validateClass.getnulltext(cm_genzhuang);
            _dr["dress_designerbz"] = txt_dress_designerbz.Text;
            _dr["dress_zhuguan"] = DorvaTixCommon.Util.validateClass.getnulltext(cm_zhuguan);
            _dr["shop_code"] = _thisShopCode;
            _dr["shop_name"] = _thisShopName;
            _dr["dress_size"] = txt_dress_size.Text;
            _dr["sj_weddingdate"] = validateClass.getstringTime(date_sjweddingdate);

            // Called once per save, after the record itself is stored, with only the order id.
            ContractClient.Client.Instance.MoneyRest(_dr["orderId"].ToString());

            // The reminder goes to the secretary's StaffID; its title and body are filled from
            // format strings with the secretary name, order id, type, choose date and count.
            MessageMind _message = new MessageMind();
            _message.Title = string.Format(MessageModelcs.AddDressTtitle, cm_mishu.Text);
            _message.Info = string.Format(MessageModelcs.AddDressInfo, _dr["orderId"].ToString(), cm_danju.Text, superTimeDay1.Text, txt_dress_count.Text);
            _message.Senddate = ContractClient.Client.Instance.ServerTime;
            _message.Staffnumber = cm_mishu.EditValue.ToString();
            ContractClient.Client.Instance.addMessageRemind(_message);

            // Closes the modal dialog and tells the caller that the row now holds the saved
            // values.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Shared by all six lookups: Backspace clears the whole selection at once, since these
        /// editors use popup or autocomplete search rather than free text.
        /// </summary>
        private void cm_danju_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// The count mask allows an empty value, so leaving the box empty puts back the default of
        /// 1.
        /// </summary>
        private void txt_dress_count_Leave(object sender, EventArgs e)
        {
            if (txt_dress_count.Text == "")
            {
                txt_dress_count.Text = "1";
            }
        }

        /// <summary>
        /// Returns true only if fdid is non-empty, a dress with that fdid exists in the operator's
        /// shop settings, and DressUseInfo finds no booking in the range; every false result first
        /// shows a message.
        /// </summary>
        private bool IsZhuangQi(string fdid, DateTime date, DateTime date1)
        {
            if (fdid != "")
            {
                DataTable _dt = ContractClient.Client.Instance.getDateSetting("s_dress_infoset", ContractClient.Client.Instance.Operater.Shopcode,"fdid = '"+SqlText(fdid)+"'").Tables[0];
                if (_dt.Rows.Count > 0)
                {
                    // The time window uses the two dates and the choose time in textEdit1.
                    DataTable _dt1 = ContractClient.Client.Instance.DressUseInfo(date, date1, textEdit1.Text, fdid, ContractClient.Client.Instance.Operater.Shopcode).Tables[0];
                    if (_dt1.Rows.Count > 0)
                    {
                        string strShow = "";
                        for (int i = 0; i < _dt1.Rows.Count; i++)
                        {
                            if (strShow != "")
                            {
                                strShow += "\r\n";
                            }
                            // One line per conflicting booking, joined with CRLF, so that every
                            // clash is listed in a single message box.
                            strShow += string.Format("与单号:{0} 单据({1}) 使用范围 {2} -- {3} 相冲突!", _dt1.Rows[i]["orderId"].ToString(), _dt1.Rows[i]["leasetype"].ToString(), _dt1.Rows[i]["lease_date"].ToString(), _dt1.Rows[i]["return_date"].ToString()).ToString();
                        }
                        MessageBox.Show(strShow,"系统提示");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("未找到相应的礼服！","系统提示");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("礼服编号不能为空！","系统提示");
                return false;
                
            }
        }

    }
}
