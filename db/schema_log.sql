-- Operation-log database (server_config.ini WeddingDB/LogDataBase), written through
-- DbHelperMySQL.ExecuteSqlLog (OperationService) and read through QueryLog (exeSqlforLog).
SET NAMES utf8mb4;

CREATE TABLE `action_log` (
  id INT NOT NULL AUTO_INCREMENT,
  `module` VARCHAR(100),
  `controller` VARCHAR(100),
  `action` VARCHAR(100),
  `old_data` TEXT,
  `data` TEXT,
  `customer_id` VARCHAR(100),
  `staff_name` VARCHAR(100),
  `staff_id` VARCHAR(100),
  `ip` VARCHAR(100),
  `update_time` DATETIME,
  `create_time` DATETIME,
  `delete_time` DATETIME,
  PRIMARY KEY (id)
) DEFAULT CHARSET=utf8mb4;
