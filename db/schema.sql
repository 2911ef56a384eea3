-- The GM tool's database: the language table and the GM accounts (DbAccess).
CREATE DATABASE IF NOT EXISTS velrorex CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'gmtool'@'localhost' IDENTIFIED BY 'gmtool';
CREATE USER IF NOT EXISTS 'gmtool'@'127.0.0.1' IDENTIFIED BY 'gmtool';
GRANT ALL PRIVILEGES ON velrorex.* TO 'gmtool'@'localhost';
GRANT ALL PRIVILEGES ON velrorex.* TO 'gmtool'@'127.0.0.1';
USE velrorex;

-- Language index -> text shown by the windows.
CREATE TABLE IF NOT EXISTS language (
  id INT NOT NULL PRIMARY KEY,
  text VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS gm_account (
  name VARCHAR(64) NOT NULL PRIMARY KEY,
  password VARCHAR(64) NOT NULL,
  type INT NOT NULL,
  online TINYINT NOT NULL DEFAULT 0
);

DELIMITER //
CREATE OR REPLACE PROCEDURE gm_add_account(IN p_name VARCHAR(64), IN p_password VARCHAR(64), IN p_type INT, INOUT p_result INT)
BEGIN
  INSERT IGNORE INTO gm_account (name, password, type) VALUES (p_name, p_password, p_type);
  SET p_result = ROW_COUNT();
END //
CREATE OR REPLACE PROCEDURE gm_login(IN p_name VARCHAR(64), IN p_password VARCHAR(64), IN p_type INT, INOUT p_result INT)
BEGIN
  SET p_result = COALESCE((SELECT type FROM gm_account WHERE name = p_name AND password = p_password), 0);
  UPDATE gm_account SET online = 1 WHERE name = p_name AND p_result > 0;
END //
CREATE OR REPLACE PROCEDURE gm_logout(IN p_name VARCHAR(64), IN p_password VARCHAR(64), IN p_type INT, INOUT p_result INT)
BEGIN
  UPDATE gm_account SET online = 0 WHERE name = p_name;
  SET p_result = ROW_COUNT();
END //
DELIMITER ;
