-- Photo-selection (SP) database (server_config.ini SpDB/DataBase), read and written through
-- DbHelperMySQLSP. Columns as SpClientService's upgrade steps leave them.
SET NAMES utf8mb4;

CREATE TABLE `x_allwarn` (
  id INT NOT NULL AUTO_INCREMENT,
  `remarks` VARCHAR(500),
  `name1` VARCHAR(30),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `x_phopo` (
  id INT NOT NULL AUTO_INCREMENT,
  `orderId` VARCHAR(50),
  `PhotoNum` VARCHAR(100),
  `specialflag` INT DEFAULT 0,
  `remark` VARCHAR(500),
  `AllMark` VARCHAR(500),
  `AllWarn` VARCHAR(500),
  PRIMARY KEY (id),
  UNIQUE KEY orderId_PhotoNum (orderId, PhotoNum)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `x_shortkeys` (
  id INT NOT NULL AUTO_INCREMENT,
  `keyname` VARCHAR(100),
  `keyvalue` VARCHAR(100),
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE `x_systeminit` (
  id INT NOT NULL AUTO_INCREMENT,
  `xp_shopname` VARCHAR(100),
  `isshowbrowse` INT DEFAULT 0,
  `service_tel` VARCHAR(50) DEFAULT '',
  `zipsize` INT DEFAULT 2400,
  `newsize` INT DEFAULT 1200,
  `highquality` INT DEFAULT 0,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;
