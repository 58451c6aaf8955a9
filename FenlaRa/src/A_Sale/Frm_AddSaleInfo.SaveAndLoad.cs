/*
 * Saves a new sales order from this form and returns whether its main records were stored. bill()
 * builds one list of SQL statements for the customer, order, service-round, photo and selection
 * rows. It checks that the order number and customer id are still free, then sends the list
 * through Client.Instance.bill. Only after that batch succeeds does it run the later steps as
 * separate calls: package items, membership-card binding, and sync messages to the CRM and member
 * services. Frm_AddSaleInfo_Load must run first, because it fills the shop fields and lookup
 * editors whose Text and EditValue bill() reads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenlaRa.A_Sale
{
    /// <summary>
    /// 销售单据
    /// </summary>
    public partial class Frm_AddSaleInfo : Frm_Layer
    {
        /// <summary>
        /// 添加订单
        /// </summary>
        /// <returns></returns>
        private bool bill()
        {
            // strbool is the return value and becomes true only when the main batch succeeds.
            // BillDate uses server time and is shared by the customer row, the order row and the
            // member sync. shareshoplist is the shop code plus a trailing comma, so "S01" gives
            // "S01,". viplevel is written to vipdiscount, and a card binding further down
            // overwrites that column.
            bool strbool = false;
            //当天日期
            string BillDate = Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
            //商店代号整合
            string shareshoplist = this._thisShopCode + ",";
            //会员等级
            string viplevel = "10";

            //主题片
            String zhutiPic1Value=getZhutiPic(checkedListBoxControl1);
            // Two checked lists feed two order columns: list 1 fills ordertopic and list 2 fills
            // dresstheme.
            String zhutiPic2Value=getZhutiPic(checkedListBoxControl2);

            //公婆生日
            string faBirth = "";
            // Each date stays "" when its editor is blank, so the insert writes '' for that date.
            string maBirth = "";
            string qishouri = "";
            string yuchanri = "";
            string xilier = "";
            if (!string.IsNullOrEmpty(std_fashengri.Text))
            {
                // faBirth is written to mbirthdate and maBirth to wbirthdate.
                faBirth = std_fashengri.Text;
            }
            if (!string.IsNullOrEmpty(std_mashengri.Text))
            {
                maBirth = std_mashengri.Text;
            }


            //婚期
            if (!string.IsNullOrEmpty(std_jiehunri.Text))
            {
                // The date from std_jiehunri fills weddingdate.
                qishouri = std_jiehunri.Text;
            }
            if (!string.IsNullOrEmpty(super_bbithdate.Text))
            {
                // The date from super_bbithdate fills bbithdate.
                yuchanri = super_bbithdate.Text;
            }
            if (!string.IsNullOrEmpty(std_yuchanri.Text))
            {
                // The date from std_yuchanri fills yc_day.
                xilier = std_yuchanri.Text;
            }

                // from_index stays "" for non-online orders. In that branch, a value returned by
                // the CRM further down may replace it.
                string from_index = "";
                // ty == 1 marks an order created from an online lead, whose data sits in
                // _drorderJK.
                if (ty == 1)//线上订单
                {
                    from_index=_drorderJK["from_index"].ToString();
                }
                // The first two statements insert the customer row and the order row, and server1
                // is fixed at 2. Each column list must stay in the same order as its values. The
                // statements that follow depend on these rows, so these two must remain first in
                // the list.
                List<string> sqllist = new List<string>
            {
                "insert into c_customerinfo (customer_from_index,customerid,address,email,cssname,area,weddingdate,wname,wphone,mname,mphone,mwechat,wwechat,shop_code,shop_name,create_time,vipdiscount ,vipnum,viptype,vippercents,brandid,wbirthdate,mbirthdate,bbname, bbsex, bbithdate, bb_hospital, yc_day,familytel ) values ('"+from_index+"','"
                +txt_customernumber.Text+"','"
                +escapeSqlValue(txt_address.Text)+"','"
                +escapeSqlValue(txt_email.Text)+"','"
                +escapeSqlValue(cm_cussource.Text)+"','"
                +escapeSqlValue(cm_area.Text)+"','"
                +qishouri+"','"
                +escapeSqlValue(txt_maname.Text.Trim())+"','"
                +escapeSqlValue(txt_matel.Text)+"','"
                +escapeSqlValue(txt_faname.Text.Trim())+"','"
                +escapeSqlValue(txt_fatel.Text)+"','"
                +escapeSqlValue(txt_faweixin.Text)+"','"
                +escapeSqlValue(txt_maweixin.Text)+"','"
                +_thisShopCode+"','"
                +_thisShopName+"','"
                +BillDate+"','"
                +viplevel+"','"
                +lab_vipnum.Text+"','"
                +lab_viptype.Text+"','"
                +lab_vippercents.Text+"','"
                +Client.Instance.Operater.Brandclass_id + "','"
                +maBirth+"','"
                +faBirth+"','"
                +escapeSqlValue(txt_bbname.Text)+"','"
                +cmb_bbsex.Text+"','"
                +yuchanri+"','"
                +escapeSqlValue(cmb_bb_hospital.Text)+"','"
                +xilier+"','"
                +escapeSqlValue(txt_familytel.Text)+
                "')",
                "insert into c_customerorder (acceptor_address,package_name,orderId,customerid,oeder_newclass,targetdate,storeconsuitant1,storeconsuitant2,consumption_type,shop_code,shop_name,shareshoplist,opershop,create_time,server1,ordernote,ordertopic,storeconsuitant3," +
                "indoordresscount," +
                "outerdresscount,"+
                "seadresscount,"+
                "travelresscount,"+
                "dresstheme,"+
                "paizhaocount,"+
                "rucecount,"+
                "jingxiucount"+
                ") values ( '"
                +escapeSqlValue(cm_acceptoraddress.Text)+"','"
                +escapeSqlValue(cm_packageset.Text)+"','"
                +txt_orderid.Text.Trim()+"','"
                +txt_customernumber.Text+"','"
                +escapeSqlValue(cm_orderType.Text)+"','"
                +std_targetdate.Text+"','"
                +escapeSqlValue(cm_menshi.Text)+"','"
                +escapeSqlValue(cm_wangxiao.Text)+"','"
                +escapeSqlValue(cm_consumptiontype.Text)+"','"
                +_thisShopCode+"','"
                +_thisShopName+"','"
                +shareshoplist+"','" 
                +Client.Instance.Operater.Shopcode+"','"
                +BillDate+"',"
                +"2,'"
                +escapeSqlValue(txt_ordernote.Text)+"','"
                +zhutiPic1Value+"','"
                +escapeSqlValue(cmb_mszhuguan.Text)+"','"
                +escapeSqlValue(txt_indoordresscount.Text)+"','"
                +escapeSqlValue(txt_outerdresscount.Text) + "','"
                +escapeSqlValue(txt_seadresscount.Text) + "','"
                +escapeSqlValue(txt_travelresscount.Text) + "','"
                +zhutiPic2Value+"','"
                +escapeSqlValue(txt_paizhaocount.Text) + "','"
                +escapeSqlValue(txt_rucecount.Text) + "','"
                +escapeSqlValue(txt_jingxiucount.Text)+"'"+")"
            };
                // For online leads, the lead row gets the order number, shop and is_success=1.
                // order_day is written without quotes, so it relies on the digit-only yyyyMMdd
                // text set at load.
                if (ty == 1)//线上订单
                { 
                    //更新CRM，将门市录入的信息同步到CRM
                    sqllist.Add("update c_guestinfo set order_number='" +
                    txt_orderid.Text.Trim() + "',order_day=" + std_targetdate.Text + ",shop_codeZD='" + _thisShopCode + "',shop_nameZD='" + _thisShopName + "',is_success=1 where id='" + _drorderJK["id"].ToString() + "'");
                }
                #region//添加服次
                // With no package chosen, the order has one service round.
                int fucishu = 1;
                if (!string.IsNullOrEmpty(cm_packageset.Text))
                {
                    // The chosen package's row is found by its EditValue. package_count sets the
                    // number of rounds: a count of 3 shows "1/3" in lab_fuci.
                    DataRowView drv = (DataRowView)cm_packageset.Properties.GetDataSourceRowByKeyValue(cm_packageset.EditValue);
                    fucishu = Convert.ToInt32(drv["package_count"].ToString());
                    lab_fuci.Text = "1/" + fucishu;
                    // The package itself is inserted as a consumption line with sorting 0 and
                    // category 套系. Both price and total come from txt_TXjiage, and
                    // item_sheetscount comes from the package's ruceshu.
                    sqllist.Add(" insert into c_consumptioncontent(servicenumber,orderId,customerid,sorting,categories,consumption_name,amount,transfer_certificate,price,cost,total,item_pagecount,item_sheetscount,package_per,shop_code,shop_name,issources,lockd )  values ('" + fucishu + "','" + txt_orderid.Text.Trim() + "','" + txt_customernumber.Text + "',0,'套系','" + escapeSqlValue(cm_packageset.Text) + "',1,0, '" + txt_TXjiage.Text + "','" + drv["package_cost"].ToString() + "','" + txt_TXjiage.Text + "','0','" + drv["ruceshu"].ToString() + "','" + drv["package_per"].ToString() + "','" + _thisShopCode + "','" + _thisShopName + "',0,0 )");
                    // i runs from 1 to fucishu inclusive. For fucishu 3 this gives rows with
                    // currentfc 1, 2 and 3, each with allfc 3 and islastfc 0.
                    for (int i = 1; i < fucishu + 1; i++)
                    {
                        sqllist.Add("insert into c_customerorder_servicefc(customerid,orderId,currentfc,allfc,islastfc) values ('" + txt_customernumber.Text + "','" + txt_orderid.Text.Trim() + "','" + i + "','" + fucishu + "','0')");
                    }
                    // Round 1 is then flagged islastfc=1. This update only finds those rows
                    // because it sits after their inserts in the same list.
                    sqllist.Add("update  c_customerorder_servicefc set islastfc=1 where orderId='" + txt_orderid.Text.Trim() + "' and currentfc=1  ");

                    // This also relies on the order insert coming earlier in the same batch.
                    sqllist.Add("update  c_customerorder set servicenumber=" + fucishu + ",wancheng=1  where orderId='" + txt_orderid.Text.Trim() + "' ");

                }
                else
                {  
                        // Without a package, a single round is inserted as 1 of 1 and already
                        // marked last.
                        sqllist.Add("insert into c_customerorder_servicefc(customerid,orderId,currentfc,allfc,islastfc) values ('" + txt_customernumber.Text + "','" + txt_orderid.Text.Trim() + "','1','1','1')");
                }
                #endregion
                #region//添加拍照选片信息
                // A photo row is added only when the editor has both a value and display text. The
                // shop's text fills shop_name, and its EditValue fills shop_code, photo_shop_code
                // and setkey.
                if (cm_phtotDian1.EditValue != null)
                {
                    if (!string.IsNullOrEmpty(cm_phtotDian1.Text))
                    {
                        sqllist.Add("insert into c_customerphoto(currentfc,phototype,photostate,orderId,customerid,photodate,phototime,shop_name,shop_code,create_time,photo_shop_code,setkey,islast,photonote) values( '1'," +
                    "'拍照', " +
                    "5, '" + txt_orderid.Text.Trim() + "','" + txt_customernumber.Text + "',null,'','" + cm_phtotDian1.Text + "','" + cm_phtotDian1.EditValue.ToString() + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + cm_phtotDian1.EditValue.ToString() + "','" + cm_phtotDian1.EditValue.ToString() + "',1,'" + escapeSqlValue(txt_ordernote.Text) + "') ");
                    }
                }
                // The second photo shop uses the same insert with islast 0, while the first uses
                // 1.
                if (cm_phtotDian2.EditValue != null)
                {
                    if (!string.IsNullOrEmpty(cm_phtotDian2.Text))
                    {
                        sqllist.Add("insert into c_customerphoto(currentfc,phototype,photostate,orderId,customerid,photodate,phototime,shop_name,shop_code,create_time,photo_shop_code,setkey,islast,photonote ) values( '1', " +
                                                                       "'拍照'," +
                                                                       "5, '" + txt_orderid.Text.Trim() + "','" + txt_customernumber.Text + "',null,'','" + cm_phtotDian2.Text + "','" + cm_phtotDian2.EditValue.ToString() + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + cm_phtotDian2.EditValue.ToString() + "','" + cm_phtotDian2.EditValue.ToString() + "',0,'" + escapeSqlValue(txt_ordernote.Text) + "') ");
                    }
                }
                #endregion
                #region//添加选片信息
                // One selection row is always added: round 1, state 5, name 全套, marked last.
                sqllist.Add("insert into c_customersp (currentfc,orderId,customerid,sptstate,select_order_name,islast,shop_code,shop_name ) values('1','" + txt_orderid.Text + "','" + txt_customernumber.Text + "',5,'全套',1,'" + _thisShopCode + "','" + _thisShopName + "')");

                #endregion
                //检查客户单号相同性
                if (Client.Instance.exeSql("select orderId from c_customerorder where orderId = '" + txt_orderid.Text.Trim() + "'").Tables[0].Rows.Count > 0)
                {
                    // The order number already exists. A fresh number is put in the box and false
                    // is returned before anything is sent, so the next save rebuilds the list with
                    // the new number.
                    MessageBox.Show("当前单号已存在！");
                    txt_orderid.Text = Client.Instance.getorderID(_thisShopCode, _thisSn);
                    return false;
                }
                if (Client.Instance.exeSql("select * from c_customerinfo where customerid = '" + txt_customernumber.Text.Trim() + "'").Tables[0].Rows.Count > 0)
                {
                    // The customer id is taken. A new id replaces it, and the user must save
                    // again.
                    MessageBox.Show("当前客户编号已存在,请重新保存！");
                    txt_customernumber.Text = Client.Instance.getCustomerNewID();
                    return false;
                }
                // The add button is disabled before sending, and nothing in this method enables it
                // again, even when the batch fails.
                this.btn_add.Enabled = false;

                // All statements built above go in one call. Every later step runs only when it
                // returns true.
                strbool = Client.Instance.bill(sqllist);
                if (!strbool)
                {
                    return false;
                }

                #region//添加消费项目
                if (!string.IsNullOrEmpty(cm_packageset.Text))
                {
                    List<string> sqllistxm = new List<string>();
                    // The package's item template is read for this package name and the current
                    // shop. An empty result adds no items.
                    DataTable dt_xiangmu = Client.Instance.exeSql("select * from s_package_portfolio  where  package_name='" + escapeSqlValue(cm_packageset.Text) + "' and shop_code='" + this._thisShopCode + "'  ").Tables[0];
                    if (dt_xiangmu.Rows.Count > 0)
                    {
                        sqllistxm.Clear();
                        for (int j = 0; j < dt_xiangmu.Rows.Count; j++)
                        {
                            // Each template row is copied into c_consumptioncontent with its own
                            // round, sequence and lock flag. package_per is fixed at 0, and total
                            // equals item_price.
                            sqllistxm.Add(" insert into c_consumptioncontent(servicenumber, orderId,customerid,sorting,categories,consumption_name,amount,transfer_certificate,price,cost,total,item_pagecount,item_sheetscount,package_per,shop_code,shop_name,issources,lockd ) values ('" + dt_xiangmu.Rows[j]["servicenumber"].ToString() + "', '" + txt_orderid.Text.Trim() + "','" + txt_customernumber.Text + "','" + dt_xiangmu.Rows[j]["sequence"].ToString() + "','" + dt_xiangmu.Rows[j]["category"].ToString() + "','" + dt_xiangmu.Rows[j]["Item_name"].ToString() + "','" + dt_xiangmu.Rows[j]["amount"].ToString() + "','" +
                                dt_xiangmu.Rows[j]["isconversion"].ToString() + "', '" + dt_xiangmu.Rows[j]["item_price"].ToString() + "','" + dt_xiangmu.Rows[j]["item_costs"].ToString() + "','" + dt_xiangmu.Rows[j]["item_price"].ToString() + "','" + dt_xiangmu.Rows[j]["item_pagecount"].ToString() + "','" + dt_xiangmu.Rows[j]["item_sheetscount"].ToString() + "',0,'" + _thisShopCode + "','" + _thisShopName + "',0,'" + dt_xiangmu.Rows[j]["lockd"].ToString() + "' )");

                            //记录操作类型
                            OpRecord fc = new OpRecord();
                            // One operation record is logged per item, before the item batch is
                            // sent, so it is written even if that batch fails.
                            fc.OperationType = OpType.Insert;
                            fc.ClassName = "消费项目";
                            fc.Operater = Client.Instance.Operater;
                            fc.OldData = "[单号：" + txt_orderid.Text.Trim() + " 项目：" + dt_xiangmu.Rows[j]["Item_name"].ToString() + " ,序：" + dt_xiangmu.Rows[j]["sequence"].ToString() + " ,服次：" + dt_xiangmu.Rows[j]["servicenumber"].ToString() + ",数量：" + dt_xiangmu.Rows[j]["amount"].ToString() + " 单价：" + dt_xiangmu.Rows[j]["item_price"].ToString() + " P数：" + dt_xiangmu.Rows[j]["amount"].ToString() + "入册：" + dt_xiangmu.Rows[j]["item_sheetscount"].ToString() + "]";
                            Client.Instance.AddOpRecord(fc);
                        }
                    }
                    // The items go as a second batch. If it fails, only a message is shown: the
                    // order stays saved and the method still returns true. MoneyRest then runs for
                    // the order whatever this batch returned.
                    if (sqllistxm.Count > 0)
                    {
                        if (Client.Instance.bill(sqllistxm))
                        {

                        }
                        else
                        {
                            XtraMessageBox.Show("套系添加失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    //一签多单 客户应缴金额（订单属性更改，客户应交金额清零）
                    Client.Instance.MoneyRest(txt_orderid.Text.Trim());
                }
                #endregion

                #region//绑定会员
                List<string> sqllisthy = new List<string>();
                // Binding runs only when a card type label has text. Card number, type and
                // discount come from the lab_*s labels.
                if (!string.IsNullOrEmpty(lab_viptypes.Text))
                {
                    string vipcard = lab_vipcards.Text;
                    string viptype = lab_viptypes.Text;
                    string zhekou = lab_zhekous.Text;

                    //绑定前先检查此会员卡号是否被本客户以外的人占用
                    string msg = Client.Instance.CheckBandCard(vipcard);

                    // Any reply other than "ok" blocks the binding and only shows a message. The
                    // order stays saved.
                    if (Client.Instance.CheckBandCard(vipcard) != "ok")
                    {
                        MessageBox.Show("会员卡号已帮其他客户，不能重复绑定，请到门市系统里重新绑定会员卡！");
                    }
                    else
                    {
                        //绑定会员:更改会员卡表，更改绑定的客户
                        sqllisthy.Add("update c_customerinfo set vipnum='" + escapeSqlValue(vipcard) + "',viptype='" + escapeSqlValue(viptype) + "',vipdiscount='" + zhekou + "' where customerid='" + txt_customernumber.Text + "'");
                        // The customer update and the card update go in one batch. The card gets
                        // the order number, cardstate 2 and today's local date as yyyyMMdd.
                        sqllisthy.Add("update c_vipcardinfo set orderId='" + txt_orderid.Text.Trim() + "',cardstate=2,givetime='" + System.DateTime.Now.ToString("yyyyMMdd") + "' where cardid='" + escapeSqlValue(vipcard) + "'");

                        //判断SQL语句是否成功
                        bool isvip = Client.Instance.bill(sqllisthy);
                        // The binding is logged only when the batch reports success.
                        if (isvip)
                        {
                            //记录操作类型
                            OpRecord yq = new OpRecord();
                            yq.OperationType = OpType.Insert;
                            yq.ClassName = "绑定会员";
                            yq.Operater = Client.Instance.Operater;
                            yq.OldData = "[绑定会员：订单单号：" + txt_orderid.Text.Trim() + "，会员类型：" + viptype + "，会员卡号：" + vipcard + ",会员折扣：" + zhekou + "]";
                            Client.Instance.AddOpRecord(yq);
                        }
                        else
                        {
                            MessageBox.Show("会员卡绑定失败，请到门市系统里重新绑定会员卡！");
                        }
                    }
                }
                #endregion 

            #region//新创建的客户，向CRM系统发送同步消息
            // Online leads update the existing CRM customer, and every other order creates one.
            // The #endregion and #region lines between this block and the else are preprocessor
            // directives, so that else still pairs with this if.
            if (ty == 1)//线上订单
            {
                Dictionary<string, string> synParams = new Dictionary<string, string>();
                synParams.Add("create_time", std_targetdate.Text);
                synParams.Add("order_sn", txt_orderid.Text.Trim());
                synParams.Add("m_tel", txt_fatel.Text);
                synParams.Add("w_tel", txt_matel.Text);
                synParams.Add("order_fact", "0");
                // The package price is reported as the order amount, and the fact and second-sale
                // figures are fixed at "0".
                synParams.Add("order_amount", txt_TXjiage.Text);
                synParams.Add("two_pin_fact", "0");
                synParams.Add("two_pin_amount", "0");
                synParams.Add("brandclass_id", Client.Instance.Operater.Brandclass_id);
                synParams.Add("shop_code", Client.Instance.Operater.Shopcode);
                synParams.Add("diff", "1");
                // The CRM customer is identified by the lead's from_index.
                synParams.Add("customer_number", _drorderJK["from_index"].ToString());
                synParams.Add("consultation_type", cm_consumptiontype.Text);
                Client.Instance.addSynCrm(BaseCrmAddress.SynCustomer, synParams);
            }
            #endregion

                #region//新创建的客户，向crm系统发送新增客户消息
                else
                {
                    Dictionary<string, string> synParams = new Dictionary<string, string>();
                    synParams.Add("brandclass_id", Client.Instance.Operater.Brandclass_id);
                    // cm_shop and cm_consumptiontype must have a selection here, because
                    // EditValue.ToString() throws on null. The consumption type is preselected at
                    // load.
                    synParams.Add("shop_code", cm_shop.EditValue.ToString());
                    synParams.Add("staff_id", Client.Instance.Operater.Staffid);
                    synParams.Add("order_sn", txt_orderid.Text.Trim());
                    synParams.Add("create_time", std_targetdate.Text);
                    synParams.Add("consultation_type", cm_consumptiontype.Text);
                    synParams.Add("consultation_type_id", cm_consumptiontype.EditValue.ToString());
                    // Source and area are sent only when a value is selected.
                    if (cm_cussource.EditValue!=null)
                    {
                        synParams.Add("customer_cource", cm_cussource.Text);
                        synParams.Add("customer_cource_id", cm_cussource.EditValue.ToString());
                    }
                    if (cm_area.EditValue!=null)
                    {
                        synParams.Add("customer_area", cm_area.Text);
                        synParams.Add("customer_area_id", cm_area.EditValue.ToString());
                    }
                    if (!String.IsNullOrEmpty(std_jiehunri.Text))
                    {
                        synParams.Add("marry_day", std_jiehunri.Text);
                    }
                    // baby_birthday is always sent empty.
                    synParams.Add("baby_birthday", "");
                    // If the wife's name or phone is blank, the husband's is sent in its place.
                    if (!String.IsNullOrEmpty(txt_maname.Text))
                    {
                        synParams.Add("wname",txt_maname.Text.Trim());
                    }
                    else
                    {
                        synParams.Add("wname", txt_faname.Text.Trim());
                    }
                    if (!String.IsNullOrEmpty(txt_matel.Text))
                    {
                        synParams.Add("wphone", txt_matel.Text);
                    }
                    else
                    {
                        synParams.Add("wphone", txt_fatel.Text);
                    }
                    
                    synParams.Add("wwechat", txt_maweixin.Text);
                    synParams.Add("mname", txt_faname.Text.Trim());
                    synParams.Add("mphone", txt_fatel.Text);
                    synParams.Add("mwechat", txt_faweixin.Text);
                    // A null DataSet skips the rest.
                    DataSet d=Client.Instance.addCrm(BaseCrmAddress.AddCrmCustomerInfo, synParams);
                    if (d!=null)
                    {
                        // The DataSet needs at least two tables. When Tables[1] has rows nothing
                        // further happens, and only an empty Tables[1] leads to reading Tables[0].
                        DataTable rt=d.Tables[1];
                        if (rt.Rows.Count > 0)
                        {
                            
                        }
                        else
                        {
                            rt = d.Tables[0];
                            if (rt.Rows.Count > 0)
                            {
                                // The returned customer_number is kept in _from_index and written
                                // to the customer row with customer_from 'ERP'. The result of that
                                // update is not checked.
                                from_index=rt.Rows[0]["customer_number"].ToString();
                                this._from_index = from_index;
                                string up = " update c_customerinfo set customer_from='ERP', customer_from_index='" + from_index + "' where customerid='" + this.txt_customernumber.Text + "' ";
                                List<string> sqllistSs = new List<string>();
                                sqllistSs.Add(up);
                                Client.Instance.bill(sqllistSs);
                            }
                    }
                    }
                }
            #endregion
                #region//同步用户会员流水
                // The member sync is wrapped so that an exception only shows a message and doesn't
                // stop the method. tel is the wife's phone, with no fallback.
                try
                {
                    Dictionary<string, string> synParams = new Dictionary<string, string>();
                    synParams.Add("tel",txt_matel.Text);
                    synParams.Add("brand_id", Client.Instance.Operater.Brandclass_id);
                    synParams.Add("order_code", txt_orderid.Text.Trim());
                    synParams.Add("one_money", txt_TXjiage.Text);
                    synParams.Add("two_money", "0");
                    synParams.Add("one_detail", "0");
                    synParams.Add("two_detail", "0");
                    synParams.Add("order_time", BillDate);
                    Client.Instance.addSynVip(BaseVipAddress.SynVip, synParams);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("会员接口错误：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            // Once the main batch has succeeded, this is true whatever the later steps reported.
            return strbool;
    }
        /// <summary>
        /// 日期格式转换
        /// </summary>
        /// <param name="tt"></param>
        /// <returns></returns>
        private string SetDateTime(string tt)
        {
            // Turns an 8-character yyyyMMdd string into a quoted SQL date, or into the bare word
            // null, so the result can be placed straight into a values list. For example,
            // "12345678" gives "'1234-56-78'".
            string strr = "null";
            try
            {
                if (string.IsNullOrEmpty(tt))
                {
                    strr = "null";
                    return strr;
                }
                // Only the length is checked, not the digits. Any input whose length isn't 8 gives
                // null.
                if (tt.Length != 8)
                {
                    strr = "null";
                    return strr;
                }
                strr = "'"+tt.Substring(0, 4) + "-" + tt.Substring(4, 2) + "-" + tt.Substring(6, 2) + "'";
            }
            catch
            {
                strr = "null";
            } return strr;
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_AddSaleInfo_Load(object sender, EventArgs e)
        {
            // The shop code, shop name and sn are copied from the operator first, because bill()
            // and the order-number lookup read them.
            this._thisShopCode = Client.Instance.Operater.Shopcode;
            this._thisShopName = Client.Instance.Operater.Shopname;
            this._thisSn = Client.Instance.Operater.Sn;
            DataTable bra = Client.Instance.getBaseSet(BaseAddress.BRAND, null).Tables[0];
            lookUpEdit1.Properties.DataSource = bra;
            lookUpEdit1.Properties.DisplayMember = "brandclass";
            lookUpEdit1.Properties.ValueMember = "id";
            // The brand is set before the change handler is attached, so this first assignment
            // doesn't rebind shops. The call below binds them once using the operator's business
            // value.
            lookUpEdit1.EditValue = Client.Instance.Operater.Brandclass_id;
            this.lookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            bangdingShopName(Client.Instance.Operater.Business);
            //默认日期
            std_targetdate.Text = DateTime.Now.ToString("yyyyMMdd");
            cm_shop.EditValueChanged += Cm_shop_EditValueChanged1;
            // The date editors are cleared so that untouched dates are saved as ''.
            this.std_jiehunri.Text = "";
            this.std_mashengri.Text = "";
            this.std_fashengri.Text = "";

            _dtarea = Client.Instance.getBaseSet(BaseAddress.AREA, null).Tables[0];
            cm_area.Properties.DataSource = _dtarea;
            cm_area.Properties.DisplayMember ="area_name";
            cm_area.Properties.ValueMember = "id";
            // With NullText "", an empty selection shows blank instead of the editor's default
            // placeholder.
            cm_area.Properties.NullText = "";

            cm_consumptiontype.Properties.DataSource = Client.Instance.getBaseSet(BaseAddress.CUMTYPE, null).Tables[0];
            cm_consumptiontype.Properties.DisplayMember ="consumption_name";
            cm_consumptiontype.Properties.ValueMember = "id";
            cm_consumptiontype.Properties.NullText = "";
            // Preselecting the first row gives cm_consumptiontype a non-null EditValue, which the
            // CRM sync reads.
            cm_consumptiontype.ItemIndex = 0;

            cm_cussource.Properties.DataSource = Client.Instance.getBaseSet(BaseAddress.CUSSOURCE, null).Tables[0];
            cm_cussource.Properties.DisplayMember ="cus_name";
            cm_cussource.Properties.ValueMember = "id";
            cm_cussource.Properties.NullText = "";
            cm_cussource.ItemIndex = 0;

            cm_acceptoraddress.Properties.DataSource = Client.Instance.getBaseSet(BaseAddress.acceptoradd, null).Tables[0];
            cm_acceptoraddress.Properties.DisplayMember = "acceptoraddress_name";
            cm_acceptoraddress.Properties.ValueMember = "id";
            cm_acceptoraddress.Properties.NullText = "";

            // Key and value are the same for each baby-sex option, so cmb_bbsex.Text holds the
            // stored value.
            MyDataTable mydt = new MyDataTable();
            mydt.Add("男", "男");
            mydt.Add("女", "女");
            mydt.Add("双胞胎(男)", "双胞胎(男)");
            mydt.Add("双胞胎(女)", "双胞胎(女)");
            mydt.Add("龙凤胎", "龙凤胎");
            mydt.Add("多胞胎", "多胞胎");
            this.cmb_bbsex.Properties.DataSource = mydt.Dt;
            this.cmb_bbsex.Properties.DisplayMember = "value";
            this.cmb_bbsex.Properties.ValueMember = "key";
            this.cmb_bbsex.Properties.NullText = "";

            // thisLoad runs after all lookups have data sources.
            thisLoad();

            _op.OperationType = OpType.Insert;
            _op.ClassName = "门市开单";
            _op.Operater = Client.Instance.Operater;
            // The operation record takes the order number as it stands after thisLoad.
            _op.Customer_id = txt_orderid.Text.Trim();
            _op.OldData = "";

            
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Shops are rebound from the brand's display text whenever the brand changes.
            bangdingShopName(lookUpEdit1.Text);
        }
    }
}
