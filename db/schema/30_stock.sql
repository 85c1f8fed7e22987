-- Warehouses.
CREATE TABLE t_Lib (
  仓库ID INT AUTO_INCREMENT PRIMARY KEY,
  仓库名称 VARCHAR(100) NOT NULL,
  图片编号 VARCHAR(50),
  备注 VARCHAR(255),
  已停用 INT NOT NULL DEFAULT 0
);

-- Current stock: one row per goods and warehouse.
CREATE TABLE t_NowLib (
  库存ID INT AUTO_INCREMENT PRIMARY KEY,
  仓库ID INT NOT NULL,
  商品ID INT NOT NULL,
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0
);
