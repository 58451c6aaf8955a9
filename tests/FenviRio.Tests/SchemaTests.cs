/*
 * Checks the SQL schema scripts against statements taken from the application code. For each of
 * three databases, the test drops and recreates an empty utf8mb4 database, loads the matching
 * script from the db folder, then runs every statement in the matching array. MySQL errors are
 * collected instead of stopping the run. The main database must also return a positive generated
 * id for an insert that gives none. A single assertion at the end reports all collected failures
 * together, so one run lists every table or column the scripts lack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenviRio.Tests
{
    /// <summary>
    /// db/schema*.sql: loaded into empty databases, then per table one statement the code itself
    /// sends (file:line after each; values filled in) must run.
    /// </summary>
    public class SchemaTests
    {
        /// <summary>
        /// Statements for the main schema, about one per table, with every value replaced by a
        /// literal such as '1' so each runs without parameters. A table or column missing from the
        /// script raises a MySqlException that lands in the failure list. Updates, deletes and
        /// selects on still-empty tables touch no rows but still check their names, because MySQL
        /// resolves tables and columns before looking at any row. The insert that selects from
        /// s_pcdefault_timeset copies nothing, since that table is empty, and so checks only the
        /// names on both sides.
        /// </summary>
        static readonly string[] Main =
        {
            "update c_consumptioncontent set take_away_date='1' where orderId ='1' and transfer_certificate = 1 and categories='摄影' and sorting<>0 and whether_already_take<>1 and servicenumber='1'", // A_TakePickup/A_UPTakeDate.cs:234
            "insert into c_customer_dresstable( pcday, pctime, pcremarks, islock, orderId, customerid, spid, area, shop_code, shop_name, isinll,jibie) values ('1', '1','',0,'','','','1','1','1',0,'1')", // A_PaiCheng/Frm_PcDayTimeSet.cs:274
            "insert into c_customer_phototable (pcday,pctime,islock,area,shop_code,isinll,jibie,settime) values('1','1','0','1','1','0','','1')", // A_PaiCheng/Frm_NewPaiChengTable.Calendar.cs:249
            "insert into c_customer_sptable (pcday,pctime,islock,area,shop_code,isinll,jibie,settime) values('1','1','0','1','1','0','','1')", // A_PaiCheng/Frm_NewSpPaichengTable.Calendar.cs:113
            "select id,orderId,customerid,dress_type, shop_code,shop_name,dress_price,dress_count, dressremark,shop_name from c_customerdress where orderId='1'", // A_Receivables/Frm_Receivables.cs:182
            "update c_customerinfo set vipnum='',viptype='',vipdiscount='' where customerid='1'", // A_PersonalWork/Frm_MenShiWork.cs:1393
            "insert into c_customermakeup (orderId,customerid,makeupstate,over_makeup_Time,makeupdate,makeuptime,voucher_name,sellman,makeup_remarks,shop_code,shop_name,create_time,start_makeup_Time,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_Makeup/frm_AddMakeupVoucher.cs:211
            "insert into c_customermakeupitems (orderId,customerid,makeupid,makeupItems,amount,makeup_price,makeup_total,makeuptype,sellman,makeupman,shop_code,shop_name,create_time,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_Makeup/Frm_AddMarkupDetails.cs:157
            "insert into c_customerorder (orderId,customerid,targetdate,storeconsuitant1,storeconsuitant2,consumption_type,shop_code,shop_name,shareshoplist, opershop,acceptor_address,turntype,server1) values ( '1','1','1','1','','1','1','1','1','1','1','进客转单',2)", // A_Guest/Frm_GuestZDorder.cs:348
            "update c_customerorder_servicefc set selectday='1',selectTime='1',sp_shop_name='1',sp_shop_code='1' where orderId='1' and currentfc='1'", // A_PaiCheng/Frm_NewPcSp.cs:210
            "insert into c_customerphoto(currentfc,phototype,photostate,orderId,customerid,photodate,phototime,shop_name,shop_code,create_time,photo_shop_code,setkey,islast,photonote) values( '1','拍照', 5, '1','1',null,'','1','1','1','1','1',1,'1')", // A_Sale/Frm_AddSaleInfo.SaveAndLoad.cs:178
            "insert into c_customersp (currentfc,orderId,customerid,sptstate,select_order_name,islast,shop_code,shop_name ) values('1','1','1',5,'全套',1,'1','1')", // A_Sale/Frm_AddSaleInfo.SaveAndLoad.cs:194
            "insert into c_formal_dress_lease (customerid,orderId,shop_code,formaldressnum,formaldresstype,leasetype,PhotoIndex,lease_date,return_date,setkey) values ('1','1','1','1','1','1','1','1','1','1')", // A_AOrderFC/Frm_OrderFC.DressesAndServiceRounds.cs:116
            "update c_foundryitemstable set backdate='1',backman='1' where ForderId='1' and mid='1' and backdate is null", // A_Maintenance/Frm_RepairDelivery.cs:495
            "delete from c_foundryprojecttable where fdid='1'", // A_LMS/Frm_Companysearch.cs:533
            "select gangwei_code,popedom1,popedom2,popedom3,popedom4,popedom5,popedom6,popedom7,popedom8,popedom9,popedom10,popedom11,popedom12,popedom13,popedom14,popedom15,popedom16,popedom17 from c_functiontable where gangwei_code ='1'", // A_SetSystem/Frm_FunctionSet.cs:518
            "update c_guestinfo set order_number='1',order_day=1,shop_codeZD='1',shop_nameZD='1',is_success=1 where id='1'", // A_Guest/Frm_GuestZDorder.cs:353
            "select id,staffname,department_name,yj_money from c_jobscore where yj_pyid = 1 and yj_payclass = '1'", // A_Receivables/Frm_VipChongZhi.cs:416
            "update c_maintenanceitems set whethercantake=1 where orderId='1' and miid='1'", // A_Maintenance/Frm_RepairDelivery.cs:494
            "select CASE WHEN length(c.completedate)>0 THEN '完成' else '' end as wancheng,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,a.area,b.targetdate,b.shop_name,b.shop_code,b.consumption_type,a.mwechat,a.wwechat,a.customerid, b.order_type_name, b.total_money,b.payment_money,b.nopayment_money, b.orderId,CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji, c.id, c.orderId,case c.sextype when 1 then '男士礼服定制' when 0 then '女士礼服定制' else '' end as sextype,c.customdate, case c.criticalflag when 1 then '加急' else '' end as criticalflag, c.category, c.color, c.style, c.fengge, c.completedate, c.dressname, c.senddate, c.trydate, c.dz_getdate, c.dresssecretaire, c.remark, c.parameters, c.mfsid, c.manufacturersname, case c.isshoes when 1 then '是' else '' end as isshoes,case c.isother when 1 then '是' else '' end as isother, c.money, c.buyingexpenses ,c.shop_name as dzshop_name,b.total_money,b.payment_money, b.nopayment_money,b.allfinishfate,case b.order_type when 0 then '订单' when 1 then '礼服' when 2 then '化妆' when 3 then '拍照' when 4 then '选片' when 5 then '制作' when 6 then '取件' when 7 then '完成' else '' end as order_type from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid left join c_parameterdress c on c.customerid=a.customerid and c.orderId=b.orderId where b.shop_code in (1) and (b.orderId like '%1%' or a.mname like '%1%' or a.mphone like '%1%' or a.wname like '%1%' or a.wphone like '%1%') and (((b.targetdate >= '1' and b.targetdate <= '1') and (customdate is null or customdate='') ) or (c.customdate >= '1' and c.customdate <= '1'))", // A_PersonalWork/Frm_DressDingZhiWork.cs:64
            "update c_paymentcontent set isaudit = 1 where id = '1'", // A_Finance/Frm_FinancialAffairs.cs:343
            "update c_vipcardinfo set givetime='',cardstate=0,cardmoney=0,orderId='',PaySource=0,IntroSource=0,PlusSource=0,PayIntro=0 where cardid='1'", // A_PersonalWork/Frm_MenShiWork.cs:1392
            "insert into c_vipsourcetable(cardid,orderId,stype,sname,resource,money,remark,opdate,opname,shop_code,shop_name ) values( '1','1','1','1','1','1','1','1','1','1','1' )", // ContractImpl/ErpExtendImpl.cs:1206
            "insert into qj_reservationrecord (orderId,customerid,qj_producttype,take_takaddress,qj_renname,qj_fc,qj_sjgetDate,getDate,shop_code,shop_name,qj_creatorday,qj_bzname,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_TakePickup/A_UPTakeDate.cs:350
            "select sj_sendnumber from qj_sendrecord where orderId = '1' order by sj_sendnumber desc", // A_TakePickup/Frm_TakePickOrder.cs:1115
            "select pctype,'1'pcday,pctime,timecount,shop_code,setkey,area,jibie,settime from s_all_control_time where pctype=0 and shop_code='1'", // A_PaiCheng/Frm_NewPaiChengTable.Calendar.cs:271
            "insert into s_areaset (area,shop_code,shop_name,setkey) values ('1','1','1','1')", // A_SetItem.OrderTypesAreasHospitalsCars.cs:240
            "insert into s_bankinfoset (bankinfo,shop_code,setkey) values ('1','1','1')", // A_SetItem.PackagesPaymentsBanks.cs:459
            "insert into s_collectmoneyset (collectitem_name,collectitem_belongs,shop_code,setkey) values ('1','1','1','1')", // A_SetItem.PackagesPaymentsBanks.cs:341
            "update s_consumptionitem set specifications='1' where id='1'", // A_SetSystem/Frm_PostProductionSet.FactoriesAndLiability.cs:395
            "insert into s_consumptionitem_subtype (category,ckssubtype,shop_code,setkey,iscanupdate) values ('1','1','1','1',1)", // ContractImpl/ErpImpl.cs:679
            "insert into s_dress_colorset (color_name,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_DressSet.cs:551
            "insert into s_dress_customparameters (parameter,dresssex,shop_code,shop_name,setkey) values ('1','1','1','1','1')", // A_SetSystem/Frm_DressSet.DressInfoAndParameters.cs:577
            "update s_dress_danju set danju_name = '1' where shop_code = '1' and danju_name = '1'", // A_SetSystem/Frm_DressSet.AttributesAndPictures.cs:319
            "update s_dress_fgset set fgname = '1' where shop_code = '1' and fgname = '1'", // A_SetSystem/Frm_DressSet.AttributesAndPictures.cs:220
            "insert into s_dress_infoset (fdid,shop_code,master_graphic,subgraph1,subgraph2,subgraph3,browse_graphic) VALUES ('1','1',1,1,1,1,1)", // A_SetSystem/Frm_DressSet.DressInfoAndParameters.cs:454
            "insert into s_dress_kindset (category_name,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_DressSet.cs:305
            "update s_dress_stylesst set style_name = '1' where shop_code = '1' and style_name = '1'", // A_SetSystem/Frm_DressSet.AttributesAndPictures.cs:118
            "insert into s_dress_subareaset (subarea_name,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_DressSet.cs:436
            "insert into s_dress_themeset (dresstheme,shop_code,shop_name,setkey) values ('1','1','1','1')", // A_SetSystem/Frm_DressSet.DressInfoAndParameters.cs:758
            "insert into s_express_car (car_name,car_staff,car_tel,shop_code,setkey) values ('1','1','1','1','1')", // A_SetItem.OrderTypesAreasHospitalsCars.cs:510
            "delete from s_foundry_projectset where 1=1 and shop_code = '1' and id = '1'", // A_SetSystem/Frm_PostProductionSet.FactoriesAndLiability.cs:328
            "insert into s_foundryfirmset(mfsid, manufacturers_name, fcontact_name, ftelephone1, ftelephone2, faddress, shop_code, setkey) values('1','1','1','1','1','1','1','1')", // A_SetSystem/Frm_PostProductionSet.SendAndProductTypes.cs:406
            "insert into s_function_set(A,Aid) values ('','0')", // Service/ErpClientService.cs:390
            "insert into s_hospitalset (hospital,shop_code,shop_name,setkey) values ('1','1','1','1')", // A_SetItem.OrderTypesAreasHospitalsCars.cs:362
            "insert into s_introducertype (Introdtype,shop_code,setkey) values ('1','1','1')", // A_SetItem.ItemsAndCustomerTypes.cs:34
            "SELECT ifnull(sum(timecount),0)as su FROM s_kanbantimeset where shop_code='1'", // ContractImpl/ErpExtendImpl.cs:373
            "select * from s_makeup_documentset where 1=1 and shop_code = '1'", // A_Makeup/frm_AddMakeupVoucher.cs:127
            "select * from s_makeuproom where 1=1 and shop_code = '1'", // A_AOrderFC/Frm_OrderFC.ShopsAndOrderInfo.cs:107
            "update s_manufacturers set manufacturers_number='1', manufacturers_name='1',category_name='1', principal='1',mobile='1',telephone='1', address='1',email='1', DealType='1',licence='1', shop_code = '1' where id='1'", // A_SetSystem/Frm_PostProductionSet.FactoriesAndLiability.cs:135
            "insert into s_manufacturers_categoryset (category_name,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_PostProductionSet.cs:348
            "insert into s_ordertype (ordertype,consumptiontype,shop_code,setkey) values ('1','1','1','1')", // A_SetItem.OrderTypesAreasHospitalsCars.cs:46
            "select * from s_package_portfolio where package_name='1' and shop_code='1'", // A_Sale/Frm_AddSaleInfo.SaveAndLoad.cs:222
            "UPDATE s_packageset SET package_price=1,pack_remark='1',iscanuse=1,package_count=1,package_per=1,paizhaoshu = 1,jingxiushu = 1,ruceshu=1,shineifz=1,waijingfz=1,neijingfz=1,lvpaifz=1,fuwufenqu='1',sheyingzhuti='1',lifuzhuti='1' WHERE id=1", // A_SetItem.PackagesPaymentsBanks.cs:159
            "select * from s_pcdefault_monthset where pctype=0 and shop_code='1' and pcday='1' order by pctime asc", // A_PaiCheng/Frm_NewPaiChengTable.Calendar.cs:186
            "insert into c_customer_dresstable( pcday,pctime,islock,area,shop_code)(select '1',pctime,0,area, shop_code from s_pcdefault_timeset where shop_code='1' and pctype=2 )", // ContractImpl/ErpExtendImpl.cs:667
            "insert into s_pclevel (pclevel_name,shop_code,shop_name,setkey) values ('1','1','1','1')", // A_PhotoSet.TopicsPlacesRoomsLevels.cs:521
            "insert into s_person_liableset (person_liable,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_PostProductionSet.FactoriesAndLiability.cs:536
            "insert into s_photoaddress (addressname,shop_code,setkey) values ('1','1','1')", // A_PhotoSet.TopicsPlacesRoomsLevels.cs:157
            "insert into s_phototype (phototype,shop_code,setkey) values ('1','1','1')", // A_PhotoSet.cs:412
            "insert into s_producttypeset (producttype,distance,shop_code,shop_name,setkey) values ('1','1','1','1','1')", // A_SetSystem/Frm_PostProductionSet.SendAndProductTypes.cs:175
            "update s_qjtimeset set pctime='1',timecount='1',area='1' ,shop_code='1' where id='1'", // A_PhotoSet.PickupTimesAndRestDays.cs:29
            "insert into s_selecthouse (selecthouse,shop_code,setkey) values ('1','1','1')", // A_PhotoSet.TopicsPlacesRoomsLevels.cs:277
            "insert into s_selectorderset (selectordername,shop_code,shop_name,setkey) values ('1','1','1','1')", // A_PhotoSet.TopicsPlacesRoomsLevels.cs:410
            "insert into s_sendtypeset (sendtype,shop_code,setkey) values ('1','1','1')", // A_SetSystem/Frm_PostProductionSet.FactoriesAndLiability.cs:628
            "update s_smsautosendset set slasttime='1' where id='1'", // Service/MessageSendService.cs:325
            "update s_systeminitialset set onoff15='1', kbrestday='1' where shop_code='1'", // A_PhotoSet.DailyQuotas.cs:553
            "insert into s_taktable (takaddress,shop_code,setkey) values ('1','1','1')", // A_SetItem.cs:416
            "insert into s_topic (topic,shop_code,setkey) values ('1','1','1')", // A_PhotoSet.TopicsPlacesRoomsLevels.cs:37
            "select discount_name,isjifen,jfmoney,jfvalue,isjsjifen,jsmoney,jsvalue from s_vipdiscount where shop_code='1' and discount_name='1'", // ContractImpl/ErpExtendImpl.cs:1145
            "update sm_dukainfo set dressnumber='1',dress_count='1', photocount='1',changjing='1',remarks='1',dukastate='1', dkstaffname='1' where id='1'", // A_ShuMa/Frm_AddDuKa.cs:109
            "insert into sm_kanbaninfo (orderId,spid,kbstate,jxcount,sjcount,kanbanstaff,kanbanday,kanbanremarks,createtime,shop_code,shop_name,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddKBinfo.cs:108
            "insert into sm_kepaninfo (orderId,kpstaff,kpstate,kpday,kpphotocount,kpremarks,createtime,shop_code,shop_name,kpfilesize,setkey) values ('1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddKePan.cs:142
            "insert into sm_vdianyinginfo (orderId,jjstaff,jjstate,jjday,jjphotocount,jjremarks,createtime,shop_code,shop_name,mailbox,maildaytime,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddVdianying.cs:147
            "insert into sm_xcpbinfo (orderId,spid,pbstate,rccount,pbpcount,pbstaff,pbday,pbremarks,createtime,shop_code,shop_name,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddXCPB.cs:167
            "insert into sm_yhjxinfo (orderId,spid,yhjxstate,jxcount,tsxcount,jxstaff,jxday,jxremarks,createtime,shop_code,shop_name,iscaiqie,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddYHJX.cs:166
            "insert into sm_yhmbinfo (orderId,spid,mbstate,xgtcount,sjcount,yixuancount,mbremarks,mbday,mbstaff,createtime,shop_code,shop_name,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddYHMB.cs:146
            "insert into sm_yqmxinfo (photoid,orderId,mxstate,xpstaff,xpwcday,xpcount,texiaocount,zxpcount,xpremarks,createtime,shop_code,shop_name,filesizes,setkey) values ('1','1','1','1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddYQMX.cs:156
            "insert into sm_yqzhuandanginfo (photoid,orderId,yqzdstate,tiaosestaff,zdday,zdcount,zdremark,createtime,shop_code,shop_name,setkey) values ('1','1','1','1','1','1','1','1','1','1','1')", // A_ShuMa/Frm_AddYQZD.cs:150
            "desc uploadrecord", // Service/ErpClientService.cs:112 form (made at :449; nothing here queries it)
            "update z_message_remind set state = 1 where id in (1)", // Service/ErpClientService.cs:260
            "INSERT INTO z_sms_waitsend(telnum, telcontent, sendtime, opertime, smstate, shop_code, shop_name, yx,ms_remarks) VALUES ('1','1','1','1',0,'1','',0,'')", // Service/MessageSendService.cs:365
        };

        /// <summary>
        /// Statements for the separate schema_sp database. The delete wraps its grouping subquery
        /// in a derived table named temp because MySQL refuses a subquery that reads the same table
        /// the delete changes; on the empty x_phopo it removes no rows. The desc entries pass only
        /// if the table exists.
        /// </summary>
        static readonly string[] Sp =
        {
            "desc x_allwarn", // Service/SpClientService.cs:197 form (made at :300; nothing here queries it)
            "delete from x_phopo where id in (select id from (select id from x_phopo group by orderId, PhotoNum having count(*) > 1) as temp )", // Service/SpClientService.cs:331
            "INSERT INTO x_shortkeys (keyname, keyvalue) VALUES('SpecialCKey', '')", // Service/SpClientService.cs:257
            "desc x_systeminit", // Service/SpClientService.cs:197
        };

        /// <summary>
        /// The only statement for the log database; NOW() fills the three time columns, so the
        /// script must give them types that accept a datetime.
        /// </summary>
        static readonly string[] Log =
        {
            "INSERT INTO action_log (module, controller, action, old_data, data, customer_id, staff_name, staff_id, ip, update_time, create_time, delete_time) VALUES('1', '1', '1', '1', '1', '1', '1', '1', '', NOW(), NOW(), NOW())", // Service/OperationService.cs:120
        };

        /// <summary>
        /// Walks up from the test output folder to the first folder that holds db/schema.sql, and
        /// returns its db folder, where all three scripts are read.
        /// </summary>
        static string DbDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd drops a trailing separator so GetDirectoryName returns the parent:
            // /repo/tests/X/bin/Debug/ becomes /repo/tests/X/bin/Debug and then /repo/tests/X/bin.
            // If no ancestor holds the file, the walk reaches the root and ends in an exception
            // instead of a folder.
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "db");
        }

        /// <summary>
        /// Needs a MySQL server on the local machine at port 3306 with the account named in the
        /// connection string. Without one, Open throws outside the per-statement catch and the test
        /// fails at once.
        /// </summary>
        [Fact]
        public void SchemaRunsTheCodesOwnStatements()
        {
            // Failures from all three databases gather here as the statement text, then " => ",
            // then the server's message.
            List<string> failed = new List<string>();
            // Each tuple pairs a database name with its script file and the statements that must
            // run against it; the three schemas go into separate databases, so a table in one is
            // never visible to another's statements.
            var parts = new[] { Tuple.Create("schema_test", "schema.sql", Main), Tuple.Create("schema_test_sp", "schema_sp.sql", Sp), Tuple.Create("schema_test_log", "schema_log.sql", Log) };
            foreach (var part in parts)
            {
                // The connection names no database. The commandinterceptors option loads
                // CollationInterceptor by its assembly-qualified name, so every command here
                // passes through that interceptor type, and the FenviRio assembly must be loadable
                // for Open to succeed.
                using (MySqlConnection conn = new MySqlConnection("server=127.0.0.1;port=3306;user id=dorvatix;password=dorvatix;charset=utf8mb4;commandinterceptors=" + typeof(FenviRio.DBUtility.CollationInterceptor).AssemblyQualifiedName))
                {
                    conn.Open();
                    // Dropping first makes each run start from an empty database, so rows left by
                    // an earlier run cannot collide with these inserts or hide a failure.
                    new MySqlCommand("DROP DATABASE IF EXISTS " + part.Item1, conn).ExecuteNonQuery();
                    new MySqlCommand("CREATE DATABASE " + part.Item1 + " CHARACTER SET utf8mb4", conn).ExecuteNonQuery();
                    // Switches the open connection into the new database, so the script and every
                    // later statement create and query tables there.
                    conn.ChangeDatabase(part.Item1);
                    // MySqlScript splits the file into statements and runs them in order. An error
                    // in the script itself is not caught here and ends the test before any
                    // statement in the array runs.
                    new MySqlScript(conn, File.ReadAllText(Path.Combine(DbDir(), part.Item2))).Execute();
                    foreach (string sql in part.Item3)
                    {
                        // Only MySqlException is recorded; the loop then goes on with the next
                        // statement, so one missing table does not hide later failures. Any other
                        // exception ends the test.
                        try { new MySqlCommand(sql, conn).ExecuteNonQuery(); }
                        catch (MySqlException e) { failed.Add(sql + " => " + e.Message); }
                    }
                    // Only the main schema has s_topic, so the generated-id check runs for that
                    // database alone.
                    if (part.Item1 == "schema_test")
                    {
                        // addDateSetting(needID): insert without id, then read the new id back
                        object id = new MySqlCommand("insert into s_topic (topic,shop_code,setkey) values ('婚纱','001','001') ; select @@identity ", conn).ExecuteScalar();
                        // Main has already inserted one s_topic row, so with the usual
                        // auto-increment settings the id read back is 2. Any value above zero
                        // passes.
                        Assert.True(Convert.ToInt32(id) > 0);
                    }
                }
            }
            // On failure, xUnit prints the whole list, so every broken statement and its MySQL
            // message show up in one run.
            Assert.Empty(failed);
        }
    }
}
