-- DorvaTix ERP database (server_config.ini WeddingDB/DataBase), MariaDB 10.11.
-- Every table and column the SQL in FenviRio/src and FenlaRa/src reads or writes.
-- The code's own SQL puts '' into number columns and groups without every column, so the
-- server runs without STRICT_TRANS_TABLES and ONLY_FULL_GROUP_BY (needs the SUPER privilege).
SET GLOBAL sql_mode = 'NO_ENGINE_SUBSTITUTION';
SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION';
SET NAMES utf8mb4;

CREATE TABLE `c_consumptioncontent` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `consumption_name` VARCHAR(100),
  `categories` VARCHAR(100),
  `servicenumber` INT DEFAULT 0,
  `whethercantake` INT DEFAULT 0,
  `send_count` INT DEFAULT 0,
  `whether_already_take` INT DEFAULT 0,
  `Urgent` INT DEFAULT 0,
  `take_away_date` DATE,
  `take_can_date` DATE,
  `take_urgent_date` DATE,
  `sj_sendtype` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `customerid` VARCHAR(100),
  `sorting` INT DEFAULT 0,
  `amount` INT DEFAULT 0,
  `transfer_certificate` INT DEFAULT 0,
  `getuser` VARCHAR(100),
  `remarks` TEXT,
  `issources` INT DEFAULT 0,
  `price` DECIMAL(18,2) DEFAULT 0,
  `item_pagecount` INT DEFAULT 0,
  `total` DECIMAL(18,2) DEFAULT 0,
  `cost` DECIMAL(18,2) DEFAULT 0,
  `item_sheetscount` INT DEFAULT 0,
  `shop_name` VARCHAR(100),
  `take_away_time` VARCHAR(50),
  `size` VARCHAR(100),
  `package_per` INT DEFAULT 0,
  `create_time` VARCHAR(50),
  `lockd` INT DEFAULT 0,
  `updateremarks` TEXT,
  `sj_senddate` DATE,
  `setkey` VARCHAR(100),
  `sj_sendname` VARCHAR(100),
  `sj_sendnumberplate` VARCHAR(100),
  `sj_sendphone` VARCHAR(100),
  `sj_sendaddress` VARCHAR(100),
  `sj_sendremarks` TEXT,
  `sj_area` VARCHAR(100),
  `hasproduct` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customer_dresstable` (
  id INT NOT NULL AUTO_INCREMENT,
  `pcday` VARCHAR(50),
  `pctime` VARCHAR(50),
  `islock` INT DEFAULT 0,
  `isinll` INT DEFAULT 0,
  `pcremarks` TEXT,
  `area` VARCHAR(100),
  `orderId` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `jibie` VARCHAR(100),
  `customerid` VARCHAR(100),
  `photoid` VARCHAR(100),
  `spid` VARCHAR(100),
  `shop_name` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customer_phototable` (
  id INT NOT NULL AUTO_INCREMENT,
  `pcday` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `isinll` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `pctime` VARCHAR(50),
  `islock` INT DEFAULT 0,
  `pcremarks` TEXT,
  `settime` VARCHAR(50),
  `area` VARCHAR(100),
  `photoid` VARCHAR(100),
  `customerid` VARCHAR(100),
  `jibie` VARCHAR(100),
  `shop_name` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customer_sptable` (
  id INT NOT NULL AUTO_INCREMENT,
  `pcday` VARCHAR(50),
  `orderId` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `isinll` INT DEFAULT 0,
  `islock` INT DEFAULT 0,
  `pctime` VARCHAR(50),
  `pcremarks` TEXT,
  `spid` VARCHAR(100),
  `customerid` VARCHAR(100),
  `settime` VARCHAR(50),
  `area` VARCHAR(100),
  `jibie` VARCHAR(100),
  `shop_name` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customerdress` (
  id INT NOT NULL AUTO_INCREMENT,
  `dress_type` VARCHAR(100),
  `orderId` VARCHAR(100),
  `choosedate` VARCHAR(50),
  `choosetime` VARCHAR(50),
  `getdate` VARCHAR(50),
  `gettime` VARCHAR(50),
  `secretaireman` VARCHAR(100),
  `returndate` VARCHAR(50),
  `returtime` VARCHAR(50),
  `dressremark` TEXT,
  `returnman` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `dress_price` DECIMAL(18,2) DEFAULT 0,
  `dress_count` INT DEFAULT 0,
  `storeconsuitant1` VARCHAR(100),
  `dress_designer` VARCHAR(100),
  `dress_designerbz` VARCHAR(100),
  `dress_size` VARCHAR(100),
  `sj_weddingdate` VARCHAR(50),
  `dress_zhuguan` VARCHAR(100),
  `customerid` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customerinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `customerid` VARCHAR(100),
  `introducerid` VARCHAR(100),
  `mname` VARCHAR(100),
  `customer_from_index` VARCHAR(100),
  `bbname` VARCHAR(100),
  `bbsex` VARCHAR(100),
  `bb_hospital` VARCHAR(100),
  `familytel` VARCHAR(100),
  `bbithdate` VARCHAR(50),
  `yc_day` VARCHAR(50),
  `mphone` VARCHAR(100),
  `mwechat` VARCHAR(100),
  `mqq` VARCHAR(100),
  `wname` VARCHAR(100),
  `wphone` VARCHAR(100),
  `wwechat` VARCHAR(100),
  `wqq` VARCHAR(100),
  `cssname` VARCHAR(100),
  `area` VARCHAR(100),
  `mbirthdate` VARCHAR(50),
  `wbirthdate` VARCHAR(50),
  `weddingdate` VARCHAR(50),
  `midtype` VARCHAR(100),
  `mid` VARCHAR(100),
  `wIdtype` VARCHAR(100),
  `wid` VARCHAR(100),
  `customernote` TEXT,
  `email` VARCHAR(100),
  `address` VARCHAR(100),
  `vipdiscount` VARCHAR(100),
  `vipnum` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `viptype` VARCHAR(100),
  `introducer_name` VARCHAR(100),
  `customer_from` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `brandid` VARCHAR(100),
  `create_time` VARCHAR(50),
  `vippercents` DECIMAL(18,2) DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customermakeup` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `makeupdate` VARCHAR(50),
  `makeup_money` DECIMAL(18,2) DEFAULT 0,
  `nonpaymen_moneyt` DECIMAL(18,2) DEFAULT 0,
  `shop_code` VARCHAR(100),
  `makeupstate` VARCHAR(50),
  `customerid` VARCHAR(100),
  `voucher_name` VARCHAR(100),
  `havepaymen_moneyt` DECIMAL(18,2) DEFAULT 0,
  `over_makeup_Time` VARCHAR(50),
  `makeup_remarks` TEXT,
  `sellman` VARCHAR(100),
  `makeuptime` VARCHAR(50),
  `shop_name` VARCHAR(100),
  `create_time` VARCHAR(50),
  `start_makeup_Time` VARCHAR(50),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customermakeupitems` (
  id INT NOT NULL AUTO_INCREMENT,
  `makeupItems` VARCHAR(100),
  `orderId` VARCHAR(100),
  `makeup_total` DECIMAL(18,2) DEFAULT 0,
  `shop_code` VARCHAR(100),
  `amount` INT DEFAULT 0,
  `makeup_price` DECIMAL(18,2) DEFAULT 0,
  `sellman` VARCHAR(100),
  `makeupman` VARCHAR(100),
  `makeuptype` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `makeupid` VARCHAR(100),
  `customerid` VARCHAR(100),
  `create_time` VARCHAR(50),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customerorder` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `order_type` INT DEFAULT 0,
  `shareshoplist` TEXT,
  `total_money` DECIMAL(18,2) DEFAULT 0,
  `blankoutannal` INT DEFAULT 0,
  `acceptor_address` VARCHAR(100),
  `iswhethercantake` INT DEFAULT 0,
  `targetdate` VARCHAR(50),
  `isalreadytake` INT DEFAULT 0,
  `package_name` VARCHAR(100),
  `consumption_type` VARCHAR(100),
  `indoordresscount` INT DEFAULT 0,
  `outerdresscount` INT DEFAULT 0,
  `seadresscount` INT DEFAULT 0,
  `travelresscount` INT DEFAULT 0,
  `storeconsuitant1` VARCHAR(100),
  `storeconsuitant2` VARCHAR(100),
  `storeconsuitant3` VARCHAR(100),
  `ordertopic` VARCHAR(100),
  `dresstheme` VARCHAR(100),
  `ordernote` TEXT,
  `getDate` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `customerid` VARCHAR(100),
  `payment_money` DECIMAL(18,2) DEFAULT 0,
  `allfinishfate` VARCHAR(100),
  `order_type_name` VARCHAR(100),
  `blankoutannalremark` TEXT,
  `refund` DECIMAL(18,2) DEFAULT 0,
  `servicenumber` INT DEFAULT 0,
  `shop_name` VARCHAR(100),
  `whethercantakedate` VARCHAR(50),
  `wancheng` INT DEFAULT 0,
  `alreadytakedate` VARCHAR(50),
  `qj_psjdate` VARCHAR(50),
  `sj_sendnumber` VARCHAR(100),
  `opershop` VARCHAR(100),
  `nopayment_money` DECIMAL(18,2) DEFAULT 0,
  `refunddate` VARCHAR(50),
  `oeder_newclass` VARCHAR(100),
  `dresstotal` DECIMAL(18,2) DEFAULT 0,
  `take_takaddress` VARCHAR(100),
  `turntype` VARCHAR(100),
  `bargain_money` DECIMAL(18,2) DEFAULT 0,
  `qj_producttype` INT DEFAULT 0,
  `supplementary_money` DECIMAL(18,2) DEFAULT 0,
  `create_time` VARCHAR(50),
  `dresspay` DECIMAL(18,2) DEFAULT 0,
  `server1` INT DEFAULT 0,
  `dressnonpay` DECIMAL(18,2) DEFAULT 0,
  `makeuptotal` DECIMAL(18,2) DEFAULT 0,
  `paizhaocount` INT DEFAULT 0,
  `server2` INT DEFAULT 0,
  `makeuppay` DECIMAL(18,2) DEFAULT 0,
  `rucecount` INT DEFAULT 0,
  `server3` INT DEFAULT 0,
  `makeupnonpay` DECIMAL(18,2) DEFAULT 0,
  `jingxiucount` INT DEFAULT 0,
  `server4` INT DEFAULT 0,
  `server5` INT DEFAULT 0,
  `server6` INT DEFAULT 0,
  `server7` INT DEFAULT 0,
  `qj_produceoverday` VARCHAR(100) DEFAULT '',
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customerorder_servicefc` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `customerid` VARCHAR(100),
  `currentfc` INT DEFAULT 0,
  `fcstate` VARCHAR(100),
  `iswhethercantake` INT DEFAULT 0,
  `isalreadytake` INT DEFAULT 0,
  `photodate` VARCHAR(50),
  `phototype` VARCHAR(100),
  `phototime` VARCHAR(50),
  `photostate` VARCHAR(50) DEFAULT '',
  `cameraman` VARCHAR(100),
  `lighting_engineer` VARCHAR(100),
  `dresser` VARCHAR(100),
  `mentor_a` VARCHAR(100),
  `mentor_b` VARCHAR(100),
  `photoassistant` VARCHAR(100),
  `huazhuangzhuli` VARCHAR(100),
  `secretaireman` VARCHAR(100),
  `photo_shop_name` VARCHAR(100),
  `photo_shop_code` VARCHAR(100),
  `communication_date` VARCHAR(50),
  `communication_man` VARCHAR(100),
  `communication_state` VARCHAR(50),
  `communication_note` TEXT,
  `sp_shop_name` VARCHAR(100),
  `sp_shop_code` VARCHAR(100),
  `select_order_name` VARCHAR(100),
  `selectday` VARCHAR(50),
  `selectTime` VARCHAR(50),
  `sptstate` VARCHAR(50) DEFAULT '',
  `selectman` VARCHAR(100),
  `sptend_day` VARCHAR(50),
  `sproom` VARCHAR(100),
  `spnoticedate` VARCHAR(50),
  `spnoticestate` VARCHAR(50) DEFAULT '',
  `spnoticeman` VARCHAR(100),
  `spcount` INT DEFAULT 0,
  `spImport_photocount` INT DEFAULT 0,
  `spbook_photocount` INT DEFAULT 0,
  `yqtiaoseman` VARCHAR(100),
  `americaneditorman` VARCHAR(100),
  `designerman` VARCHAR(100),
  `yhjxman` VARCHAR(100),
  `artistman` VARCHAR(100),
  `spremarks` TEXT,
  `kanbanriqi` VARCHAR(50),
  `kanbanshijian` VARCHAR(50),
  `kanbanstate` VARCHAR(50) DEFAULT '',
  `kanbanshi` VARCHAR(100),
  `kanbanendday` VARCHAR(50),
  `dress_count` INT DEFAULT 0,
  `photocount` INT DEFAULT 0,
  `locationcount` INT DEFAULT 0,
  `Interiorcount` INT DEFAULT 0,
  `haijingshu` INT DEFAULT 0,
  `choosedate` VARCHAR(50),
  `dresschoosetime` VARCHAR(50),
  `getdate` VARCHAR(50),
  `dressgettime` VARCHAR(50),
  `returndate` VARCHAR(50),
  `dressreturtime` VARCHAR(50),
  `makeuproom` VARCHAR(100),
  `qj_getDate` DATE,
  `allfc` INT DEFAULT 0,
  `islastfc` INT DEFAULT 0,
  `fcoverday` VARCHAR(50),
  `whethercantakedate` DATE,
  `alreadytakedate` DATE,
  `take_takaddress` VARCHAR(100),
  `qj_sjgetDate` DATE,
  `isfccheck` INT DEFAULT 0,
  `qj_renname` VARCHAR(100),
  `fccheckstaff` VARCHAR(100),
  `qj_bzname` VARCHAR(100),
  `start_select_time` VARCHAR(50),
  `over_select_time` VARCHAR(50),
  `isspurgent` INT DEFAULT 0,
  `spnoticetime` VARCHAR(50),
  `spnoticenote` TEXT,
  `designer` VARCHAR(100),
  `qj_psjdate` VARCHAR(100) DEFAULT '',
  `sj_sendnumber` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customerphoto` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `islast` INT DEFAULT 0,
  `photodate` VARCHAR(50),
  `phototime` VARCHAR(50),
  `customerid` VARCHAR(100),
  `currentfc` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `phototype` VARCHAR(100),
  `photostate` VARCHAR(50) DEFAULT '',
  `cameraman` VARCHAR(100),
  `lighting_engineer` VARCHAR(100),
  `dresser` VARCHAR(100),
  `mentor_a` VARCHAR(100),
  `mentor_b` VARCHAR(100),
  `photoassistant` VARCHAR(100),
  `huazhuangzhuli` VARCHAR(100),
  `secretaireman` VARCHAR(100),
  `communication_date` VARCHAR(50),
  `communication_man` VARCHAR(100),
  `communication_state` VARCHAR(50),
  `shop_name` VARCHAR(100),
  `communication_note` TEXT,
  `dress_count` INT DEFAULT 0,
  `photocount` INT DEFAULT 0,
  `locationcount` INT DEFAULT 0,
  `Interiorcount` INT DEFAULT 0,
  `haijingshu` INT DEFAULT 0,
  `photo_shop_code` VARCHAR(100),
  `choosedate` VARCHAR(50),
  `dresschoosetime` VARCHAR(50),
  `getdate` VARCHAR(50),
  `dressgettime` VARCHAR(50),
  `returndate` VARCHAR(50),
  `dressreturtime` VARCHAR(50),
  `makeuproom` VARCHAR(100),
  `designer` VARCHAR(100),
  `create_time` VARCHAR(50),
  `start_photo_time` VARCHAR(50),
  `setkey` VARCHAR(100),
  `over_photo_time` VARCHAR(50),
  `photobase` VARCHAR(100),
  `photonote` TEXT,
  `topic` VARCHAR(100),
  `shexiangshi` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_customersp` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `islast` INT DEFAULT 0,
  `sptype` INT DEFAULT 0,
  `selectday` VARCHAR(50),
  `customerid` VARCHAR(100),
  `currentfc` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `sptend_day` VARCHAR(50),
  `select_order_name` VARCHAR(100),
  `selectTime` VARCHAR(50),
  `sptstate` VARCHAR(50) DEFAULT '',
  `selectman` VARCHAR(100),
  `sproom` VARCHAR(100),
  `spremarks` TEXT,
  `spnoticestate` VARCHAR(50) DEFAULT '',
  `spnoticedate` VARCHAR(50),
  `spnoticeman` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `spnoticenote` TEXT,
  `spcount` INT DEFAULT 0,
  `spImport_photocount` INT DEFAULT 0,
  `spbook_photocount` INT DEFAULT 0,
  `yqtiaoseman` VARCHAR(100),
  `americaneditorman` VARCHAR(100),
  `designerman` VARCHAR(100),
  `yhjxman` VARCHAR(100),
  `artistman` VARCHAR(100),
  `kanbanriqi` VARCHAR(50),
  `kanbanshijian` VARCHAR(50),
  `kanbanstate` VARCHAR(50) DEFAULT '',
  `kanbanshi` VARCHAR(100),
  `kanbanendday` VARCHAR(50),
  `start_select_time` VARCHAR(50),
  `spnoticetime` VARCHAR(50),
  `upday` VARCHAR(50),
  `create_time` VARCHAR(50),
  `setkey` VARCHAR(100),
  `over_select_time` VARCHAR(50),
  `upstaff` VARCHAR(100),
  `isspurgent` INT DEFAULT 0,
  `select_record` INT DEFAULT 0,
  `select_recordtime` VARCHAR(50),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_formal_dress_lease` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `formaldressnum` VARCHAR(100),
  `orderId` VARCHAR(100),
  `formaldresstype` INT DEFAULT 0,
  `onlyremark` TEXT,
  `lease_date` DATETIME,
  `return_date` DATETIME,
  `customerid` VARCHAR(100),
  `PhotoIndex` INT DEFAULT 0,
  `leasetype` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_foundryitemstable` (
  id INT NOT NULL AUTO_INCREMENT,
  `fmid` VARCHAR(100),
  `ForderId` VARCHAR(100),
  `mid` VARCHAR(100),
  `senddate` DATE,
  `backdate` DATE,
  `shouldbackdate` DATE,
  `backman` VARCHAR(100),
  `itemname` VARCHAR(100),
  `manuname` VARCHAR(100),
  `sendremark` TEXT,
  `sendcount` INT DEFAULT 0,
  `p` VARCHAR(100),
  `addp` VARCHAR(100),
  `fitemname` VARCHAR(100),
  `reject` VARCHAR(20) DEFAULT '',
  `dutier` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  `sendman` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_foundryprojecttable` (
  id INT NOT NULL AUTO_INCREMENT,
  `fdid` VARCHAR(100),
  `orderId` VARCHAR(100),
  `customerid` VARCHAR(100),
  `backman` VARCHAR(100),
  `itemname` VARCHAR(100),
  `sorting` INT DEFAULT 0,
  `itemnum` VARCHAR(100),
  `returndate` DATE,
  `itemsize` VARCHAR(100),
  `backtime` VARCHAR(50),
  `mfsid` VARCHAR(100),
  `manufacturersname` VARCHAR(100),
  `projectnum` VARCHAR(100),
  `projectsname` VARCHAR(100),
  `projectcount` INT DEFAULT 0,
  `projectprice` DECIMAL(18,2) DEFAULT 0,
  `subtotal` DECIMAL(18,2) DEFAULT 0,
  `referreddate` DATE,
  `shouldreturndate` DATE,
  `Remark` TEXT,
  `Reject` INT DEFAULT 0,
  `urgencyflag` INT DEFAULT 0,
  `shopcode` VARCHAR(100),
  `pcout` VARCHAR(100),
  `addp` VARCHAR(100),
  `sendman` VARCHAR(100),
  `sendtime` VARCHAR(50),
  `dutier` VARCHAR(100),
  `location` VARCHAR(100),
  `tranphoto` VARCHAR(100),
  `prosize` VARCHAR(100),
  `proprice` DECIMAL(18,2) DEFAULT 0,
  `flowwater` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `fc` INT DEFAULT 1,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_functiontable` (
  id INT NOT NULL AUTO_INCREMENT,
  `gangwei_code` VARCHAR(100),
  `gangwei_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `popedom1` TEXT,
  `popedom2` TEXT,
  `popedom3` TEXT,
  `popedom4` TEXT,
  `popedom5` TEXT,
  `popedom6` TEXT,
  `popedom7` TEXT,
  `popedom8` TEXT,
  `popedom9` TEXT,
  `popedom10` TEXT,
  `popedom11` TEXT,
  `popedom12` TEXT,
  `popedom13` TEXT,
  `popedom14` TEXT,
  `popedom15` TEXT,
  `popedom16` TEXT,
  `popedom17` TEXT,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_guestinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `customer_number` VARCHAR(100),
  `order_number` VARCHAR(100),
  `customer_tel` VARCHAR(100),
  `customer_from` VARCHAR(100),
  `customer_name` VARCHAR(100),
  `order_day` VARCHAR(50),
  `mate_tel` VARCHAR(100),
  `from_index` VARCHAR(100),
  `customer_sex` VARCHAR(100),
  `shop_codeZD` VARCHAR(100),
  `customer_wechat` VARCHAR(100),
  `customer_weibo` VARCHAR(100),
  `shop_nameZD` VARCHAR(100),
  `customer_qq` VARCHAR(100),
  `province_id` VARCHAR(100),
  `is_success` INT DEFAULT 0,
  `consultation_type` VARCHAR(100),
  `province` VARCHAR(100),
  `customer_area` VARCHAR(100),
  `city_id` VARCHAR(100),
  `bbsex` VARCHAR(100),
  `city` VARCHAR(100),
  `bbname` VARCHAR(100),
  `county_id` VARCHAR(100),
  `bb_hospital` VARCHAR(100),
  `county` VARCHAR(100),
  `bbithdate` VARCHAR(50),
  `customer_address` VARCHAR(100),
  `yc_day` VARCHAR(50),
  `mate_name` VARCHAR(100),
  `customer_birthday` VARCHAR(50),
  `mate_sex` VARCHAR(100),
  `customer_cource` VARCHAR(100),
  `mate_wechat` VARCHAR(100),
  `customer_intention` VARCHAR(100),
  `mate_weibo` VARCHAR(100),
  `customer_orderaddress` VARCHAR(100),
  `mate_qq` VARCHAR(100),
  `yjd_day` VARCHAR(50),
  `op_signinfo` VARCHAR(100),
  `yp_day` VARCHAR(50),
  `op_signday` VARCHAR(50),
  `wedding_date` VARCHAR(50),
  `mate_birthday` VARCHAR(50),
  `dj_staff` VARCHAR(100),
  `customer_remark` TEXT,
  `fp_staff` VARCHAR(100),
  `is_fp` INT DEFAULT 0,
  `sales_staff` VARCHAR(100),
  `is_intostore` INT DEFAULT 0,
  `dj_day` VARCHAR(50),
  `is_valid` INT DEFAULT 0,
  `fp_day` VARCHAR(50),
  `is_loss` INT DEFAULT 0,
  `syjd_day` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `last_trackday` VARCHAR(50),
  `shop_name` VARCHAR(100),
  `creator_day` VARCHAR(50),
  `setkey` VARCHAR(100),
  `brandid` VARCHAR(100),
  `statusremark` TEXT,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_introducetable` (
  id INT NOT NULL AUTO_INCREMENT,
  `introducerid` VARCHAR(100),
  `introducer_name` VARCHAR(100),
  `customerid` VARCHAR(100),
  `orderId` VARCHAR(100),
  `remark` TEXT,
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `create_time` VARCHAR(50),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_jobscore` (
  id INT NOT NULL AUTO_INCREMENT,
  `customerid` VARCHAR(100),
  `staffname` VARCHAR(100),
  `yj_pyid` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `department_name` VARCHAR(100),
  `yj_payclass` INT DEFAULT 0,
  `yj_paytype` INT DEFAULT 0,
  `yj_money` DECIMAL(18,2) DEFAULT 0,
  `yj_paymentdate` VARCHAR(50),
  `yj_cashierman` VARCHAR(100),
  `yj_fundname` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  `yj_create_time` VARCHAR(50),
  `yj_paymenttime` VARCHAR(50),
  `yj_mendian` VARCHAR(100),
  `yj_mendiancode` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_maintenanceitems` (
  id INT NOT NULL AUTO_INCREMENT,
  `miid` VARCHAR(100),
  `orderId` VARCHAR(100),
  `wx_staymark` VARCHAR(100),
  `customerid` VARCHAR(100),
  `whethercantake` INT DEFAULT 0,
  `wx_staymarkday` VARCHAR(50),
  `itemname` VARCHAR(100),
  `wx_staymarkbz` VARCHAR(100),
  `amount` INT DEFAULT 0,
  `receivedate` VARCHAR(50),
  `takeawaydate` VARCHAR(50),
  `remark` TEXT,
  `zperson` VARCHAR(100),
  `takeawaytime` VARCHAR(50),
  `wxid` VARCHAR(100),
  `money` DECIMAL(18,2) DEFAULT 0,
  `total` DECIMAL(18,2) DEFAULT 0,
  `responsible` VARCHAR(100),
  `maintenancetype` VARCHAR(100),
  `sendtype` VARCHAR(100),
  `isselected` INT DEFAULT 0,
  `whetheralreadytake` INT DEFAULT 0,
  `source` INT DEFAULT 0,
  `create_time` VARCHAR(50),
  `wxsendtype` VARCHAR(100),
  `wsfrequency` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_parameterdress` (
  id INT NOT NULL AUTO_INCREMENT,
  `completedate` VARCHAR(50),
  `orderId` VARCHAR(100),
  `sextype` INT DEFAULT 0,
  `customdate` VARCHAR(50),
  `criticalflag` INT DEFAULT 0,
  `category` VARCHAR(100),
  `color` VARCHAR(100),
  `style` VARCHAR(100),
  `fengge` VARCHAR(100),
  `dressname` VARCHAR(100),
  `senddate` VARCHAR(50),
  `trydate` VARCHAR(50),
  `dz_getdate` VARCHAR(50),
  `dresssecretaire` VARCHAR(100),
  `remark` TEXT,
  `parameters` TEXT,
  `mfsid` VARCHAR(100),
  `manufacturersname` VARCHAR(100),
  `isshoes` INT DEFAULT 0,
  `isother` INT DEFAULT 0,
  `money` DECIMAL(18,2) DEFAULT 0,
  `buyingexpenses` DECIMAL(18,2) DEFAULT 0,
  `shop_name` VARCHAR(100),
  `customerid` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_paymentcontent` (
  id INT NOT NULL AUTO_INCREMENT,
  `payclass` INT DEFAULT 0,
  `isaudit` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `payment_money` DECIMAL(18,2) DEFAULT 0,
  `customerid` VARCHAR(100),
  `fundname` VARCHAR(100),
  `paytype` INT DEFAULT 0,
  `paymentdate` VARCHAR(50),
  `paymenttime` VARCHAR(50),
  `cashierman` VARCHAR(100),
  `acceptor_address` VARCHAR(100),
  `ourselfresource` DECIMAL(18,2) DEFAULT 0,
  `othersource` DECIMAL(18,2) DEFAULT 0,
  `remarks` TEXT,
  `isshow` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `create_time` VARCHAR(50),
  `viptype` VARCHAR(100),
  `vipcardid` VARCHAR(100),
  `Wechat_payment` VARCHAR(100),
  `Wechat_payment_mcid` VARCHAR(100),
  `Viprechargemoney` DECIMAL(18,2) DEFAULT 0,
  `Viprechargecard` VARCHAR(100),
  `collectmoneynumber` VARCHAR(100),
  `suoshu` VARCHAR(100),
  `vipuser_id` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_vipcardinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `cardid` VARCHAR(100),
  `cardmoney` DECIMAL(18,2) DEFAULT 0,
  `cardtype` VARCHAR(100),
  `PayIntro` DECIMAL(18,2) DEFAULT 0,
  `cardpwd` VARCHAR(100),
  `orderId` VARCHAR(100),
  `forcardstaff` VARCHAR(100),
  `givetime` VARCHAR(50),
  `start_validity` VARCHAR(50),
  `PaySource` DECIMAL(18,2) DEFAULT 0,
  `cardtime` VARCHAR(50),
  `percents` DECIMAL(18,2) DEFAULT 0,
  `cardstate` INT DEFAULT 0,
  `end_validity` VARCHAR(50),
  `IntroSource` DECIMAL(18,2) DEFAULT 0,
  `PlusSource` DECIMAL(18,2) DEFAULT 0,
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `ismothercard` INT DEFAULT 0,
  `mothercard` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `c_vipsourcetable` (
  id INT NOT NULL AUTO_INCREMENT,
  `resource` DECIMAL(10,1) DEFAULT 0,
  `cardid` VARCHAR(100),
  `stype` VARCHAR(100),
  `orderId` VARCHAR(100),
  `sname` VARCHAR(100),
  `money` DECIMAL(10,1) DEFAULT 0,
  `remark` TEXT,
  `opdate` VARCHAR(50),
  `opname` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `qj_reservationrecord` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(100),
  `customerid` VARCHAR(100),
  `qj_producttype` INT DEFAULT 0,
  `take_takaddress` VARCHAR(100),
  `qj_renname` VARCHAR(100),
  `qj_fc` INT DEFAULT 0,
  `qj_sjgetDate` VARCHAR(50),
  `getDate` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `qj_creatorday` VARCHAR(50),
  `qj_bzname` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `qj_sendrecord` (
  id INT NOT NULL AUTO_INCREMENT,
  `sj_sendnumber` VARCHAR(100),
  `orderId` VARCHAR(100),
  `customerid` VARCHAR(100),
  `sorting` INT DEFAULT 0,
  `sj_sendname` VARCHAR(100),
  `amount` INT DEFAULT 0,
  `sj_sendnumberplate` VARCHAR(100),
  `consumption_name` VARCHAR(100),
  `sj_sendphone` VARCHAR(100),
  `sj_sendaddress` VARCHAR(100),
  `sj_sendremarks` TEXT,
  `shop_code` VARCHAR(100),
  `sj_senddate` VARCHAR(50),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  `sj_sendtype` VARCHAR(100),
  `sj_area` VARCHAR(100),
  `sj_fc` INT DEFAULT 1,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_all_control_time` (
  id INT NOT NULL AUTO_INCREMENT,
  `timecount` INT DEFAULT 0,
  `pctype` INT DEFAULT 0,
  `pcday` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `pctime` VARCHAR(50),
  `setkey` VARCHAR(100),
  `area` VARCHAR(100),
  `jibie` VARCHAR(100),
  `settime` VARCHAR(50),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_areaset` (
  id INT NOT NULL AUTO_INCREMENT,
  `area` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_bankinfoset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `bankinfo` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_collectmoneyset` (
  id INT NOT NULL AUTO_INCREMENT,
  `collectitem_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `collectitem_belongs` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_consumptionitem` (
  id INT NOT NULL AUTO_INCREMENT,
  `category` VARCHAR(100),
  `item_name` VARCHAR(100),
  `cutlong` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `item_price` DECIMAL(18,2) DEFAULT 0,
  `specifications` VARCHAR(100),
  `ckssubtype` VARCHAR(100),
  `item_size` VARCHAR(100),
  `item_pagecount` INT DEFAULT 0,
  `item_sheetscount` INT DEFAULT 0,
  `cutwide` INT DEFAULT 0,
  `item_costs` DECIMAL(18,2) DEFAULT 0,
  `isconversion` INT DEFAULT 0,
  `item_remark` TEXT,
  `outprice` DECIMAL(18,2) DEFAULT 0,
  `outmeasure` VARCHAR(100),
  `iscanuse` INT DEFAULT 0,
  `setkey` VARCHAR(100),
  `iscanupdate` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_consumptionitem_subtype` (
  id INT NOT NULL AUTO_INCREMENT,
  `category` VARCHAR(100),
  `ckssubtype` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  `iscanupdate` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_colorset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `color_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_customparameters` (
  id INT NOT NULL AUTO_INCREMENT,
  `parameter` VARCHAR(100),
  `dresssex` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_danju` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `danju_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_fgset` (
  id INT NOT NULL AUTO_INCREMENT,
  `fgname` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_infoset` (
  id INT NOT NULL AUTO_INCREMENT,
  `fdid` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `baofei_day` VARCHAR(50),
  `master_graphic` TEXT,
  `mfsid` VARCHAR(100),
  `subgraph1` INT DEFAULT 0,
  `manufacturers_name` VARCHAR(100),
  `subgraph2` INT DEFAULT 0,
  `manuformaldress_num` VARCHAR(100),
  `subgraph3` INT DEFAULT 0,
  `dinghuo_day` VARCHAR(50),
  `browse_graphic` TEXT,
  `daohuo_day` VARCHAR(50),
  `tuijianstaff` VARCHAR(100),
  `sale_price` DECIMAL(18,2) DEFAULT 0,
  `jinhuo_price` DECIMAL(18,2) DEFAULT 0,
  `category_name` VARCHAR(100),
  `style_name` VARCHAR(100),
  `subarean_ame` VARCHAR(100),
  `color_name` VARCHAR(100),
  `fgname` VARCHAR(100),
  `remark` TEXT,
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_kindset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `category_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_stylesst` (
  id INT NOT NULL AUTO_INCREMENT,
  `style_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_subareaset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `subarea_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_dress_themeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `dresstheme` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_express_car` (
  id INT NOT NULL AUTO_INCREMENT,
  `car_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `car_staff` VARCHAR(100),
  `car_tel` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_foundry_projectset` (
  id INT NOT NULL AUTO_INCREMENT,
  `foundry_firmId` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `specifications` VARCHAR(100),
  `project_name` VARCHAR(100),
  `foundry_name` VARCHAR(100),
  `foundry_price` DECIMAL(18,2) DEFAULT 0,
  `makedays` INT DEFAULT 0,
  `price_1p` DECIMAL(18,2) DEFAULT 0,
  `price_cover` DECIMAL(18,2) DEFAULT 0,
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_foundryfirmset` (
  id INT NOT NULL AUTO_INCREMENT,
  `mfsid` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `manufacturers_name` VARCHAR(100),
  `Joinflag` INT DEFAULT 0,
  `ShopCode` VARCHAR(100),
  `ShopIP` VARCHAR(100),
  `IpPwd` VARCHAR(100),
  `fcontact_name` VARCHAR(100),
  `ftelephone1` VARCHAR(100),
  `ftelephone2` VARCHAR(100),
  `faddress` VARCHAR(100),
  `fremarks` TEXT,
  `setkey` VARCHAR(100),
  `sendpath` TEXT,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_function_set` (
  id INT NOT NULL AUTO_INCREMENT,
  `A` VARCHAR(100),
  `P` VARCHAR(100),
  `J` VARCHAR(100),
  `Aid` INT DEFAULT 0,
  `Bid` INT DEFAULT 0,
  `Cid` INT DEFAULT 0,
  `Did` INT DEFAULT 0,
  `Eid` INT DEFAULT 0,
  `Fid` INT DEFAULT 0,
  `Gid` INT DEFAULT 0,
  `Hid` INT DEFAULT 0,
  `Iid` INT DEFAULT 0,
  `Jid` INT DEFAULT 0,
  `Kid` INT DEFAULT 0,
  `Lid` INT DEFAULT 0,
  `Mid` VARCHAR(100),
  `Nid` INT DEFAULT 0,
  `Oid` INT DEFAULT 0,
  `Pid` INT DEFAULT 0,
  `Qid` INT DEFAULT 0,
  `B` VARCHAR(100),
  `C` VARCHAR(100),
  `D` VARCHAR(100),
  `E` VARCHAR(100),
  `F` VARCHAR(100),
  `G` VARCHAR(100),
  `H` VARCHAR(100),
  `I` VARCHAR(100),
  `K` VARCHAR(100),
  `L` VARCHAR(100),
  `M` VARCHAR(100),
  `N` VARCHAR(100),
  `O` VARCHAR(100),
  `Q` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_hospitalset` (
  id INT NOT NULL AUTO_INCREMENT,
  `hospital` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_introducertype` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `Introdtype` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_kanbantimeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `timecount` INT DEFAULT 0,
  `pctime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `area` VARCHAR(100),
  `setkey` VARCHAR(100),
  `jibie` VARCHAR(100),
  `settime` VARCHAR(50),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_makeup_documentset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `MakeupDocuments` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_makeuproom` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `makeuproom` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_manufacturers` (
  id INT NOT NULL AUTO_INCREMENT,
  `manufacturers_number` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `manufacturers_name` VARCHAR(100),
  `DealType` INT DEFAULT 0,
  `principal` VARCHAR(100),
  `category_name` VARCHAR(100),
  `mobile` VARCHAR(100),
  `telephone` VARCHAR(100),
  `address` VARCHAR(100),
  `setkey` VARCHAR(100),
  `email` VARCHAR(100),
  `licence` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_manufacturers_categoryset` (
  id INT NOT NULL AUTO_INCREMENT,
  `category_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_ordertype` (
  id INT NOT NULL AUTO_INCREMENT,
  `ordertype` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `consumptiontype` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_package_portfolio` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `package_name` VARCHAR(100),
  `category` VARCHAR(100),
  `Item_name` VARCHAR(100),
  `item_sheetscount` INT DEFAULT 0,
  `item_pagecount` INT DEFAULT 0,
  `isconversion` INT DEFAULT 0,
  `servicenumber` INT DEFAULT 0,
  `item_costs` DECIMAL(18,2) DEFAULT 0,
  `lockd` INT DEFAULT 0,
  `item_price` DECIMAL(18,2) DEFAULT 0,
  `amount` INT DEFAULT 0,
  `sequence` INT DEFAULT 0,
  `ckssubtype` VARCHAR(100),
  `outprice` DECIMAL(18,2) DEFAULT 0,
  `outmeasure` VARCHAR(100),
  `setkey` VARCHAR(100),
  `remarks` TEXT,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_packageset` (
  id INT NOT NULL AUTO_INCREMENT,
  `package_name` VARCHAR(100),
  `package_price` DECIMAL(18,2) DEFAULT 0,
  `shop_code` VARCHAR(100),
  `package_cost` DECIMAL(18,2) DEFAULT 0,
  `pack_remark` TEXT,
  `iscanuse` INT DEFAULT 0,
  `package_count` INT DEFAULT 0,
  `package_per` INT DEFAULT 0,
  `paizhaoshu` INT DEFAULT 0,
  `jingxiushu` INT DEFAULT 0,
  `ruceshu` INT DEFAULT 0,
  `shineifz` INT DEFAULT 0,
  `waijingfz` INT DEFAULT 0,
  `neijingfz` INT DEFAULT 0,
  `lvpaifz` INT DEFAULT 0,
  `fuwufenqu` VARCHAR(100),
  `sheyingzhuti` VARCHAR(100),
  `lifuzhuti` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_pcdefault_monthset` (
  id INT NOT NULL AUTO_INCREMENT,
  `timecount` INT DEFAULT 0,
  `pcday` VARCHAR(50),
  `pctype` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `pctime` VARCHAR(50),
  `setkey` VARCHAR(100),
  `area` VARCHAR(100),
  `settime` VARCHAR(50),
  `jibie` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_pcdefault_timeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `pctime` VARCHAR(50),
  `pctype` INT DEFAULT 0,
  `area` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_pclevel` (
  id INT NOT NULL AUTO_INCREMENT,
  `pclevel_name` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_person_liableset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `person_liable` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_photoaddress` (
  id INT NOT NULL AUTO_INCREMENT,
  `addressname` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_phototype` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `phototype` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_producttypeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `producttype` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `distance` INT DEFAULT 0,
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_qjtimeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `timecount` INT DEFAULT 0,
  `pctime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `area` VARCHAR(100),
  `setkey` VARCHAR(100),
  `jibie` VARCHAR(100),
  `settime` VARCHAR(50),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_selecthouse` (
  id INT NOT NULL AUTO_INCREMENT,
  `selecthouse` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_selectorderset` (
  id INT NOT NULL AUTO_INCREMENT,
  `selectordername` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_sendtypeset` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `sendtype` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_smsautosendset` (
  id INT NOT NULL AUTO_INCREMENT,
  `stype` VARCHAR(100),
  `slasttime` VARCHAR(50),
  `sba` VARCHAR(100),
  `sday` VARCHAR(50),
  `stime` VARCHAR(50),
  `srecive` VARCHAR(100),
  `sinfo` TEXT,
  `soper` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `setkey` VARCHAR(100),
  `isyx` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_systeminitialset` (
  id INT NOT NULL AUTO_INCREMENT,
  `setkey` VARCHAR(100),
  `onoff13` INT DEFAULT 0,
  `onoff14` INT DEFAULT 0,
  `onoff15` INT DEFAULT 0,
  `onoff16` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `photorestday` INT DEFAULT 0,
  `sprestday` INT DEFAULT 0,
  `kbrestday` INT DEFAULT 0,
  `qjprestday` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_taktable` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `takaddress` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_topic` (
  id INT NOT NULL AUTO_INCREMENT,
  `shop_code` VARCHAR(100),
  `topic` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `s_vipdiscount` (
  id INT NOT NULL AUTO_INCREMENT,
  `setkey` VARCHAR(100),
  `discount_name` VARCHAR(100),
  `isjifen` INT DEFAULT 0,
  `discount` DECIMAL(18,2) DEFAULT 0,
  `jfmoney` DECIMAL(10,2) DEFAULT 0,
  `shop_code` VARCHAR(100),
  `jfvalue` DECIMAL(10,2) DEFAULT 0,
  `isjsjifen` INT DEFAULT 0,
  `jsmoney` DECIMAL(10,2) DEFAULT 0,
  `jsvalue` DECIMAL(10,2) DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_dukainfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderid` VARCHAR(100),
  `dressnumber` VARCHAR(100),
  `createtime` VARCHAR(50),
  `dress_count` INT DEFAULT 0,
  `dkcs` INT DEFAULT 0,
  `dkstaffname` VARCHAR(100),
  `dukastate` VARCHAR(50) DEFAULT '',
  `photocount` INT DEFAULT 0,
  `changjing` VARCHAR(100),
  `remarks` TEXT,
  `photoid` VARCHAR(100),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_kanbaninfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `kanbanday` VARCHAR(50),
  `spid` VARCHAR(100),
  `kbstate` VARCHAR(50) DEFAULT '',
  `jxcount` INT DEFAULT 0,
  `sjcount` INT DEFAULT 0,
  `kanbanstaff` VARCHAR(100),
  `kanbanremarks` TEXT,
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_kepaninfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `kpday` VARCHAR(50),
  `kpstaff` VARCHAR(100),
  `kpstate` VARCHAR(50) DEFAULT '',
  `kpphotocount` INT DEFAULT 0,
  `kpremarks` TEXT,
  `kpfilesize` VARCHAR(100),
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_vdianyinginfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `jjday` VARCHAR(50),
  `jjstaff` VARCHAR(100),
  `jjstate` VARCHAR(50) DEFAULT '',
  `jjphotocount` INT DEFAULT 0,
  `jjremarks` TEXT,
  `mailbox` VARCHAR(100),
  `createtime` VARCHAR(50),
  `maildaytime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_xcpbinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `pbday` VARCHAR(50),
  `rccount` INT DEFAULT 0,
  `pbstaff` VARCHAR(100),
  `spid` VARCHAR(100),
  `pbpcount` INT DEFAULT 0,
  `pbstate` VARCHAR(50) DEFAULT '',
  `pbremarks` TEXT,
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_yhjxinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `jxday` VARCHAR(50),
  `yhjxstate` VARCHAR(100),
  `jxstaff` VARCHAR(100),
  `spid` VARCHAR(100),
  `createtime` VARCHAR(50),
  `jxcount` INT DEFAULT 0,
  `tsxcount` INT DEFAULT 0,
  `jxremarks` TEXT,
  `iscaiqie` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `registerday` VARCHAR(50),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_yhmbinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `mbday` VARCHAR(50),
  `mbstate` VARCHAR(50) DEFAULT '',
  `mbstaff` VARCHAR(100),
  `spid` VARCHAR(100),
  `xgtcount` INT DEFAULT 0,
  `sjcount` INT DEFAULT 0,
  `mbremarks` TEXT,
  `yixuancount` INT DEFAULT 0,
  `mb_registerday` VARCHAR(50),
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_yqmxinfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `guojianday` VARCHAR(50),
  `xpwcday` VARCHAR(50),
  `photoid` VARCHAR(100),
  `mxstate` VARCHAR(50) DEFAULT '',
  `guojianstate` VARCHAR(100),
  `xpstaff` VARCHAR(100),
  `guojianstaff` VARCHAR(100),
  `xpcount` INT DEFAULT 0,
  `texiaocount` INT DEFAULT 0,
  `zxpcount` INT DEFAULT 0,
  `xpremarks` TEXT,
  `filesizes` VARCHAR(100),
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `sm_yqzhuandanginfo` (
  id INT NOT NULL AUTO_INCREMENT,
  `islast` INT DEFAULT 0,
  `orderId` VARCHAR(100),
  `zdday` VARCHAR(50),
  `photoid` VARCHAR(100),
  `tiaosestaff` VARCHAR(100),
  `yqzdstate` VARCHAR(50) DEFAULT '',
  `zdcount` INT DEFAULT 0,
  `zdremark` TEXT,
  `createtime` VARCHAR(50),
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `setkey` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `uploadrecord` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderid` VARCHAR(50),
  `uploadtype` INT,
  `uploadtime` DATETIME,
  `filename` VARCHAR(200),
  `uploadcloud` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `z_message_remind` (
  id INT NOT NULL AUTO_INCREMENT,
  `state` INT DEFAULT 0,
  `staffnumber` VARCHAR(100),
  `senddate` VARCHAR(50),
  `title` TEXT,
  `info` TEXT,
  `operrecord` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `z_sms_waitsend` (
  id INT NOT NULL AUTO_INCREMENT,
  `telnum` VARCHAR(100),
  `telcontent` TEXT,
  `sendtime` VARCHAR(50),
  `opertime` VARCHAR(50),
  `smstate` INT DEFAULT 0,
  `shop_code` VARCHAR(100),
  `shop_name` VARCHAR(100),
  `yx` INT DEFAULT 0,
  `ms_remarks` TEXT,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

-- Seed: the rights catalogue Frm_FunctionSet builds its module trees from, in the form ErpClientService.update0021/0022
-- write it: blank rows, then by id (= the right number FunctionLoad reads from popedomN) the caption X of a right in module X
-- and its parent Xid. A row per right the client checks (Operater.Function.X), captioned after what its screen guards;
-- the module rights X1 (the main window's entries, named as the tabs of Frm_FunctionSet) are the roots. P, J17, A36 and
-- A37 are the upgrade steps' own captions.
insert into s_function_set(A,Aid) values ('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0'),('','0');
UPDATE `s_function_set` SET `A`='门市销售',`Aid`='0',`B`='礼服销售',`Bid`='0',`C`='化妆销售',`Cid`='0',`D`='摄影销售',`Did`='0',`E`='选片销售',`Eid`='0',`F`='取件订单',`Fid`='0',`G`='后期制作',`Gid`='0',`H`='财务管理',`Hid`='0',`I`='统计分析',`Iid`='0',`J`='前台收银',`Jid`='0',`K`='进客登记',`Kid`='0',`L`='短信发送',`Lid`='0',`M`='摄影排控',`Mid`='0',`N`='系统设定',`Nid`='0',`O`='服务进度管控',`Oid`='0',`P`='选片系统权限',`Pid`='0',`Q`='数码管控',`Qid`='0' WHERE `id`=1;
UPDATE `s_function_set` SET `A`='门市工作查询',`Aid`='1',`B`='礼服工作查询',`Bid`='1',`E`='选片工作查询',`Eid`='1',`G`='送件',`Gid`='1',`H`='查询',`Hid`='1',`I`='门市订单统计',`Iid`='1',`J`='查询订单',`Jid`='1',`N`='门市设定',`Nid`='1',`P`='传片',`Pid`='1',`Q`='数码读卡',`Qid`='1' WHERE `id`=2;
UPDATE `s_function_set` SET `F`='整件完成',`Fid`='1',`G`='回件',`Gid`='1',`H`='审核',`Hid`='1',`I`='实收明细统计',`Iid`='1',`J`='门市收款',`Jid`='1',`N`='服装设定',`Nid`='1',`Q`='样前转档',`Qid`='1' WHERE `id`=3;
UPDATE `s_function_set` SET `F`='取件完成',`Fid`='1',`G`='修改送件',`Gid`='1',`H`='取消审核',`Hid`='1',`I`='摄影订单统计',`Iid`='1',`J`='修改门市收款',`Jid`='1',`N`='化妆设定',`Nid`='1',`P`='选片',`Pid`='1',`Q`='样前美修',`Qid`='1' WHERE `id`=4;
UPDATE `s_function_set` SET `F`='全部完成',`Fid`='1',`G`='删除送件',`Gid`='1',`H`='导出Excel',`Hid`='1',`I`='选片订单统计',`Iid`='1',`J`='删除门市收款',`Jid`='1',`N`='摄影设定',`Nid`='1',`Q`='数码过件',`Qid`='1' WHERE `id`=5;
UPDATE `s_function_set` SET `F`='全部取件',`Fid`='1',`G`='打印条码',`Gid`='1',`J`='打印门市收款',`Jid`='1',`N`='后制设定',`Nid`='1',`Q`='样后美编',`Qid`='1' WHERE `id`=6;
UPDATE `s_function_set` SET `F`='打印取件单',`Fid`='1',`I`='操作记录查询',`Iid`='1',`J`='礼服收款',`Jid`='1',`N`='短信设定',`Nid`='1',`Q`='样后精修',`Qid`='1' WHERE `id`=7;
UPDATE `s_function_set` SET `F`='修改整件日期',`Fid`='1',`G`='查询',`Gid`='1',`I`='维修件统计',`Iid`='1',`J`='修改礼服收款',`Jid`='1',`N`='权限设定',`Nid`='1',`Q`='相册排版',`Qid`='1' WHERE `id`=8;
UPDATE `s_function_set` SET `F`='修改取件日期',`Fid`='1',`I`='实收业绩统计',`Iid`='1',`J`='删除礼服收款',`Jid`='1',`N`='提醒设定',`Nid`='1',`Q`='校稿看版',`Qid`='1' WHERE `id`=9;
UPDATE `s_function_set` SET `F`='加急',`Fid`='1',`I`='厂商回件统计',`Iid`='1',`J`='打印礼服收款',`Jid`='1',`N`='会员设定',`Nid`='1',`Q`='微电影',`Qid`='1' WHERE `id`=10;
UPDATE `s_function_set` SET `A`='打印预约单据',`Aid`='1',`F`='修改急件日期',`Fid`='1',`I`='送件上门记录',`Iid`='1',`J`='化妆收款',`Jid`='1',`N`='店内人员',`Nid`='1',`Q`='数码刻盘',`Qid`='1' WHERE `id`=11;
UPDATE `s_function_set` SET `A`='修改信息',`Aid`='1',`J`='修改化妆收款',`Jid`='1',`N`='打印报表',`Nid`='1',`Q`='数码进度',`Qid`='1' WHERE `id`=12;
UPDATE `s_function_set` SET `J`='删除化妆收款',`Jid`='1' WHERE `id`=13;
UPDATE `s_function_set` SET `A`='修改介绍关系',`Aid`='1',`F`='取件类型',`Fid`='1',`J`='打印化妆收款',`Jid`='1' WHERE `id`=14;
UPDATE `s_function_set` SET `A`='解除介绍关系',`Aid`='1',`F`='送件信息',`Fid`='1',`J`='选择结算日期',`Jid`='1' WHERE `id`=15;
UPDATE `s_function_set` SET `A`='本单完成',`Aid`='1',`J`='修改业绩',`Jid`='1' WHERE `id`=16;
UPDATE `s_function_set` SET `A`='本单作废',`Aid`='1',`J`='收款锁定收银人',`Jid`='1',`P`='档案整理删除',`Pid`='1' WHERE `id`=17;
UPDATE `s_function_set` SET `A`='删除订单',`Aid`='1',`P`='底片云',`Pid`='1' WHERE `id`=18;
UPDATE `s_function_set` SET `A`='修改预约取件',`Aid`='1',`P`='数码下载',`Pid`='1' WHERE `id`=19;
UPDATE `s_function_set` SET `A`='客户退款',`Aid`='1',`P`='选片后数码未派活提醒',`Pid`='1' WHERE `id`=20;
UPDATE `s_function_set` SET `A`='修改预约日期',`Aid`='1',`P`='界面操作',`Pid`='1' WHERE `id`=21;
UPDATE `s_function_set` SET `A`='选择销售门市',`Aid`='1',`P`='打开原始照片',`Pid`='21' WHERE `id`=22;
UPDATE `s_function_set` SET `P`='打开照片',`Pid`='21' WHERE `id`=23;
UPDATE `s_function_set` SET `P`='打开发包档',`Pid`='21' WHERE `id`=24;
UPDATE `s_function_set` SET `P`='打开发包压缩档',`Pid`='21' WHERE `id`=25;
UPDATE `s_function_set` SET `A`='维修件管理',`Aid`='1',`P`='上传下载特殊标记图片',`Pid`='21' WHERE `id`=26;
UPDATE `s_function_set` SET `A`='订单流程单',`Aid`='1',`P`='下载照片',`Pid`='21' WHERE `id`=27;
UPDATE `s_function_set` SET `P`='解锁',`Pid`='1' WHERE `id`=28;
UPDATE `s_function_set` SET `A`='整件电子工作簿',`Aid`='1' WHERE `id`=36;
UPDATE `s_function_set` SET `A`='取件电子工作簿',`Aid`='1' WHERE `id`=37;
