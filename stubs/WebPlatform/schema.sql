-- 表结构：web平台、CRM、VIP 接口替身（stubs/WebPlatform）自己的库 webplatform
-- 载入：mysql -u dorvatix -pdorvatix webplatform < stubs/WebPlatform/schema.sql

-- 品牌（事业部）
CREATE TABLE IF NOT EXISTS brandclass (
  id INT AUTO_INCREMENT PRIMARY KEY,
  brandclass VARCHAR(64) NOT NULL UNIQUE
) DEFAULT CHARSET=utf8mb4;

-- 门店；sn 为订单号前缀
CREATE TABLE IF NOT EXISTS shop (
  id INT AUTO_INCREMENT PRIMARY KEY,
  shop_code VARCHAR(32) NOT NULL UNIQUE,
  shop_name VARCHAR(64) NOT NULL,
  sn VARCHAR(16) NOT NULL DEFAULT '',
  brandclass_id INT NOT NULL,
  is_photo TINYINT NOT NULL DEFAULT 1,
  is_marketing TINYINT NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS department (
  id INT AUTO_INCREMENT PRIMARY KEY,
  department_name VARCHAR(64) NOT NULL,
  shop_code VARCHAR(32) NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- 岗位；shop_code 为空表示各店通用
CREATE TABLE IF NOT EXISTS staff_position (
  position_code VARCHAR(32) PRIMARY KEY,
  position_name VARCHAR(64) NOT NULL,
  shop_code VARCHAR(32) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

-- 员工；password 存 MD5 十六进制；work_type 形如 ',MS,SY,'（两端带逗号）
CREATE TABLE IF NOT EXISTS staff (
  id INT AUTO_INCREMENT PRIMARY KEY,
  staffnumber VARCHAR(32) NOT NULL UNIQUE,
  staffname VARCHAR(64) NOT NULL,
  password CHAR(32) NOT NULL,
  shop_code VARCHAR(32) NOT NULL,
  department_id INT NULL,
  main_position_code VARCHAR(32) NOT NULL DEFAULT '',
  position_code VARCHAR(255) NOT NULL DEFAULT '',
  main_work_type VARCHAR(32) NOT NULL DEFAULT '',
  work_type VARCHAR(255) NOT NULL DEFAULT '',
  is_group TINYINT NOT NULL DEFAULT 0,
  is_power TINYINT NOT NULL DEFAULT 0,
  state TINYINT NOT NULL DEFAULT 1
) DEFAULT CHARSET=utf8mb4;

-- 员工可操作的其他门店（本店总在其中）
CREATE TABLE IF NOT EXISTS staff_shop (
  staff_id INT NOT NULL,
  shop_code VARCHAR(32) NOT NULL,
  PRIMARY KEY (staff_id, shop_code)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS customer_area (id INT AUTO_INCREMENT PRIMARY KEY, area_name VARCHAR(64) NOT NULL) DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS customer_source (id INT AUTO_INCREMENT PRIMARY KEY, cus_name VARCHAR(64) NOT NULL) DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS customer_intention (id INT AUTO_INCREMENT PRIMARY KEY, intention_name VARCHAR(64) NOT NULL) DEFAULT CHARSET=utf8mb4;
-- 消费类型；shop_code 为空表示各店通用
CREATE TABLE IF NOT EXISTS consumption_type (id INT AUTO_INCREMENT PRIMARY KEY, consumption_name VARCHAR(64) NOT NULL, shop_code VARCHAR(32) NOT NULL DEFAULT '') DEFAULT CHARSET=utf8mb4;
-- 接单点
CREATE TABLE IF NOT EXISTS acceptor_address (id INT AUTO_INCREMENT PRIMARY KEY, acceptoraddress_name VARCHAR(64) NOT NULL) DEFAULT CHARSET=utf8mb4;

-- 扫码登录：waiting -> logined（员工在确认页确认）-> used（已取走）
CREATE TABLE IF NOT EXISTS qr_login (
  qr_code CHAR(32) PRIMARY KEY,
  state VARCHAR(16) NOT NULL DEFAULT 'waiting',
  staff_id INT NULL,
  create_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- 短信审核记录
CREATE TABLE IF NOT EXISTS sms_check (
  id INT AUTO_INCREMENT PRIMARY KEY,
  mobile VARCHAR(32) NOT NULL,
  content TEXT NOT NULL,
  shop_code VARCHAR(32) NOT NULL,
  passed TINYINT NOT NULL,
  msg VARCHAR(255) NOT NULL DEFAULT '',
  create_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- 电子签名单
CREATE TABLE IF NOT EXISTS sign_order (
  code VARCHAR(64) PRIMARY KEY,
  type VARCHAR(8) NOT NULL DEFAULT '1',
  viewtype VARCHAR(32) NOT NULL DEFAULT '',
  data TEXT NOT NULL,
  signed TINYINT NOT NULL DEFAULT 0,
  signer VARCHAR(64) NOT NULL DEFAULT '',
  create_time DATETIME NOT NULL,
  sign_time DATETIME NULL
) DEFAULT CHARSET=utf8mb4;

-- 微信支付单；pay_status 只有测试路径 /test/markpaid 能改为 PAYED
CREATE TABLE IF NOT EXISTS pay_order (
  id INT AUTO_INCREMENT PRIMARY KEY,
  order_no VARCHAR(64) NOT NULL UNIQUE,
  trade_type VARCHAR(16) NOT NULL,
  shop_code VARCHAR(32) NOT NULL DEFAULT '',
  staff_id VARCHAR(32) NOT NULL DEFAULT '',
  brand_id VARCHAR(32) NOT NULL DEFAULT '',
  product_id VARCHAR(64) NOT NULL DEFAULT '',
  body VARCHAR(255) NOT NULL DEFAULT '',
  detail VARCHAR(255) NOT NULL DEFAULT '',
  auth_code VARCHAR(64) NOT NULL DEFAULT '',
  client_ip VARCHAR(64) NOT NULL DEFAULT '',
  total_fee INT NOT NULL,
  pay_fee INT NOT NULL DEFAULT 0,
  pay_status VARCHAR(16) NOT NULL DEFAULT 'NOTPAY',
  create_time DATETIME NOT NULL,
  pay_time DATETIME NULL
) DEFAULT CHARSET=utf8mb4;

-- CRM 客户；detail 为收到的全部参数（JSON）
CREATE TABLE IF NOT EXISTS crm_customer (
  id INT AUTO_INCREMENT PRIMARY KEY,
  customer_number VARCHAR(32) NULL UNIQUE,
  brandclass_id VARCHAR(32) NOT NULL DEFAULT '',
  shop_code VARCHAR(32) NOT NULL,
  staff_id VARCHAR(32) NOT NULL DEFAULT '',
  customer_name VARCHAR(64) NOT NULL DEFAULT '',
  customer_tel VARCHAR(32) NOT NULL DEFAULT '',
  detail TEXT NOT NULL,
  create_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- CRM 订单
CREATE TABLE IF NOT EXISTS crm_order (
  order_sn VARCHAR(64) PRIMARY KEY,
  customer_number VARCHAR(32) NOT NULL DEFAULT '',
  brandclass_id VARCHAR(32) NOT NULL DEFAULT '',
  shop_code VARCHAR(32) NOT NULL DEFAULT '',
  create_time VARCHAR(32) NOT NULL DEFAULT '',
  m_tel VARCHAR(32) NOT NULL DEFAULT '',
  w_tel VARCHAR(32) NOT NULL DEFAULT '',
  order_fact VARCHAR(32) NOT NULL DEFAULT '',
  order_amount VARCHAR(32) NOT NULL DEFAULT '',
  two_pin_fact VARCHAR(32) NOT NULL DEFAULT '',
  two_pin_amount VARCHAR(32) NOT NULL DEFAULT '',
  diff VARCHAR(8) NOT NULL DEFAULT '',
  consultation_type VARCHAR(64) NOT NULL DEFAULT '',
  is_delete TINYINT NOT NULL DEFAULT 0,
  delete_staff VARCHAR(64) NOT NULL DEFAULT '',
  update_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- VIP 等级与会员；code_password 存 MD5 十六进制
CREATE TABLE IF NOT EXISTS vip_level (
  id INT AUTO_INCREMENT PRIMARY KEY,
  brand_id VARCHAR(32) NOT NULL,
  level_name VARCHAR(64) NOT NULL,
  discount DECIMAL(4,2) NOT NULL DEFAULT 1.00
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS vip_user (
  id INT AUTO_INCREMENT PRIMARY KEY,
  brand_id VARCHAR(32) NOT NULL,
  tel VARCHAR(32) NOT NULL,
  user_code VARCHAR(32) NOT NULL UNIQUE,
  code_password CHAR(32) NOT NULL,
  level_id INT NULL,
  code_balance DECIMAL(12,2) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- VIP 消费流水；付款码（code）只能用一次
CREATE TABLE IF NOT EXISTS vip_consume (
  id INT AUTO_INCREMENT PRIMARY KEY,
  user_id INT NOT NULL,
  pay_code VARCHAR(255) NULL UNIQUE,
  money DECIMAL(12,2) NOT NULL,
  order_code VARCHAR(64) NOT NULL DEFAULT '',
  staff_name VARCHAR(64) NOT NULL DEFAULT '',
  shop_name VARCHAR(64) NOT NULL DEFAULT '',
  create_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- VIP 订单流水
CREATE TABLE IF NOT EXISTS vip_order (
  order_code VARCHAR(64) PRIMARY KEY,
  brand_id VARCHAR(32) NOT NULL DEFAULT '',
  tel VARCHAR(32) NOT NULL DEFAULT '',
  one_money VARCHAR(32) NOT NULL DEFAULT '',
  two_money VARCHAR(32) NOT NULL DEFAULT '',
  one_detail VARCHAR(32) NOT NULL DEFAULT '',
  two_detail VARCHAR(32) NOT NULL DEFAULT '',
  order_time VARCHAR(32) NOT NULL DEFAULT '',
  update_time DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;
