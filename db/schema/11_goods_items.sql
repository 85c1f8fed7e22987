-- Goods records (t_Goods, created with the category columns in 10_goods.sql): the columns of the goods dialog.
-- ID_商品 and 货号 are the other names given conditions use for 商品ID and 编码.
ALTER TABLE t_Goods
  ADD 拼音码 VARCHAR(50),
  ADD 条码 VARCHAR(255),
  ADD 单位 VARCHAR(20),
  ADD 副单位 VARCHAR(20),
  ADD 副单位比率 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 品牌 VARCHAR(50),
  ADD 商品备注 VARCHAR(255),
  ADD 商家编码 VARCHAR(50),
  ADD 产地 VARCHAR(100),
  ADD 编码 VARCHAR(50),
  ADD 别名 VARCHAR(100),
  ADD 零售价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 参考售价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 参考售价2 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 参考售价3 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 特价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 默认进货价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 最低限价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 普通限价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 预警下限 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 商品折扣 DECIMAL(18,4) NOT NULL DEFAULT 1,
  ADD 积分金额 DECIMAL(18,4) NOT NULL DEFAULT 0,
  ADD 是否特价商品 INT NOT NULL DEFAULT 0,
  ADD 已停用 INT NOT NULL DEFAULT 0,
  ADD 不计算库存 INT NOT NULL DEFAULT 0,
  ADD 启用序列号 INT NOT NULL DEFAULT 0,
  ADD 是否大小货 INT NOT NULL DEFAULT 0,
  ADD ID_商品 INT AS (商品ID) VIRTUAL,
  ADD 货号 VARCHAR(50) AS (编码) VIRTUAL;

-- Unit links: 1 上级ID (larger unit) = 拆分比例 下级ID (smaller unit). The virtual columns are the other names
-- given conditions use; view o_GoodsBili is the name (主类ID = larger, 子类ID and 商品ID = smaller) given SQL uses.
CREATE TABLE t_Goods_Bili (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  上级ID INT NOT NULL,
  下级ID INT NOT NULL,
  拆分比例 DECIMAL(18,4) NOT NULL,
  信息备注 VARCHAR(255),
  上级物品ID INT AS (上级ID) VIRTUAL,
  下级物品ID INT AS (下级ID) VIRTUAL,
  主商品ID INT AS (上级ID) VIRTUAL,
  商品ID INT AS (下级ID) VIRTUAL
);
CREATE OR REPLACE VIEW o_GoodsBili AS
  SELECT ID, 上级ID AS 主类ID, 下级ID AS 子类ID, 下级ID AS 商品ID, 拆分比例, 信息备注 FROM t_Goods_Bili;

-- Pictures by group and name (goods pictures: group 料品, name the 商品ID).
CREATE TABLE t_Picture (
  图片ID INT AUTO_INCREMENT PRIMARY KEY,
  分组 VARCHAR(50) NOT NULL,
  名称 VARCHAR(100) NOT NULL,
  文件路径 VARCHAR(255),
  文件名 VARCHAR(255),
  内容类型 VARCHAR(20),
  数据 LONGBLOB,
  KEY (分组, 名称)
);

-- Cost price adjustments.
CREATE TABLE t_PriceChange (
  调价ID INT AUTO_INCREMENT PRIMARY KEY,
  商品ID INT NOT NULL,
  当时金额 DECIMAL(18,4) NOT NULL DEFAULT 0,
  调后进价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期 DATETIME,
  备注 VARCHAR(255),
  操作员 VARCHAR(50)
);

-- Stock-in and stock-out record lines of goods (ID_商品: the other name given conditions use).
CREATE TABLE t_Zhang_In (
  账ID INT AUTO_INCREMENT PRIMARY KEY,
  票ID INT NOT NULL DEFAULT 0,
  商品ID INT NOT NULL,
  仓库ID INT NOT NULL DEFAULT 0,
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额 DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期 DATETIME,
  ID_商品 INT AS (商品ID) VIRTUAL
);
CREATE TABLE t_Zhang_Out (
  账ID INT AUTO_INCREMENT PRIMARY KEY,
  票ID INT NOT NULL DEFAULT 0,
  商品ID INT NOT NULL,
  仓库ID INT NOT NULL DEFAULT 0,
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额 DECIMAL(18,4) NOT NULL DEFAULT 0,
  日期 DATETIME,
  ID_商品 INT AS (商品ID) VIRTUAL
);
