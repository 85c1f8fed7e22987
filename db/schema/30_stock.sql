-- Warehouses.
CREATE TABLE t_Lib (
  仓库ID INT AUTO_INCREMENT PRIMARY KEY,
  仓库名称 VARCHAR(100) NOT NULL,
  图片编号 VARCHAR(50),
  备注 VARCHAR(255),
  已停用 INT NOT NULL DEFAULT 0
);

-- Current stock: one line per goods, warehouse and batch (批号, supplier, purchase price 进价).
-- 虚拟数量 is the part of 数量 promised to bills not yet carried out. ID_商品 is the other name
-- given conditions use for 商品ID.
CREATE TABLE t_NowLib (
  库存ID INT AUTO_INCREMENT PRIMARY KEY,
  仓库ID INT NOT NULL,
  商品ID INT NOT NULL,
  供应商ID INT NOT NULL DEFAULT 0,
  批号 VARCHAR(50) NOT NULL DEFAULT '',
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  虚拟数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  进价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  有效期 DATETIME,
  入库日期 DATETIME,
  ID_商品 INT AS (商品ID) VIRTUAL
);

-- Serial numbers of goods under serial-number management: in stock while 出库日期 is NULL.
CREATE TABLE t_NowLib_serial (
  序列号ID INT AUTO_INCREMENT PRIMARY KEY,
  序列号 VARCHAR(100) NOT NULL UNIQUE,
  商品ID INT NOT NULL,
  仓库ID INT NOT NULL,
  进价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  箱编号 VARCHAR(50),
  入库日期 DATETIME,
  出库日期 DATETIME,
  备注 VARCHAR(255)
);

-- Splits and merges carried out: 源数量 of the source goods became 目标数量 of the target goods.
CREATE TABLE t_拆分合并记录 (
  记录ID INT AUTO_INCREMENT PRIMARY KEY,
  日期 DATETIME NOT NULL,
  经手人ID INT NOT NULL DEFAULT 0,
  仓库ID INT NOT NULL,
  源商品ID INT NOT NULL,
  源数量 DECIMAL(18,4) NOT NULL,
  目标商品ID INT NOT NULL,
  目标数量 DECIMAL(18,4) NOT NULL
);

-- Goods-in bills (the other bills: 55_bills.sql): 采购票 (purchase), 新商品入库 (first stock of new goods), ...; 已付金额 the part paid.
CREATE TABLE piao_in (
  入库票ID INT AUTO_INCREMENT PRIMARY KEY,
  票号 VARCHAR(50),
  票类型 VARCHAR(20) NOT NULL,
  票状态 VARCHAR(20) NOT NULL,
  日期 DATETIME,
  供应商ID INT NOT NULL DEFAULT 0,
  仓库ID INT NOT NULL DEFAULT 0,
  金额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  已付金额 DECIMAL(18,2) NOT NULL DEFAULT 0
);
CREATE TABLE piao_in_detail (
  明细ID INT AUTO_INCREMENT PRIMARY KEY,
  入库票ID INT NOT NULL,
  商品ID INT NOT NULL,
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  单价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额 DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- The stock lines as the batch lists show them: with the goods' unit and the warehouse's and supplier's names.
CREATE VIEW t_NowLib_View AS
  SELECT t.库存ID, t.仓库ID, t.商品ID, t.供应商ID, t.批号, t.数量, t.虚拟数量, t.进价, t.有效期, t.入库日期,
         g.单位, l.仓库名称 AS 仓库, s.名称 AS 供应商
  FROM t_NowLib t
  LEFT JOIN t_Goods g ON g.商品ID = t.商品ID
  LEFT JOIN t_Lib l ON l.仓库ID = t.仓库ID
  LEFT JOIN t_Supplier s ON s.供应商ID = t.供应商ID;

-- The names the split dialog's given SQL uses for the unit links (t_Goods_Bili) and the goods (t_Goods).
-- Links are deleted outright, so none is marked deleted; no warehouse is kept per link.
CREATE VIEW GoodsAssembleBOM AS
  SELECT b.*, b.上级ID AS View_BigItemDefID, b.下级ID AS SmallItemDefID, b.下级ID AS Show_BigDefID,
         b.拆分比例 AS SpecificationRatio, 0 AS IsDelete, NULL AS LibItemDefID
  FROM t_Goods_Bili b;
CREATE VIEW good_Goods AS
  SELECT g.*, g.商品ID AS ItemDefID, g.品名 AS rItemName, g.规格 AS rItemNumber, g.单位 AS rUnit, g.零售价 AS DefaultPrice
  FROM t_Goods g;
