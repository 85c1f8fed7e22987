-- Goods selection (FrmD_SelectGoodsX, FrmD_批量添加商品): operators' rights, the lists the selection window
-- shows, and the other names given SQL and conditions use.

-- Rights: one row per right (权限名 within 权限组) granted to an operator (global_Set.sNowOperatorName).
CREATE TABLE t_Right (
  权限ID INT AUTO_INCREMENT PRIMARY KEY,
  操作员 VARCHAR(50) NOT NULL,
  权限组 VARCHAR(50) NOT NULL,
  权限名 VARCHAR(50) NOT NULL,
  UNIQUE KEY (操作员, 权限组, 权限名)
) DEFAULT CHARSET=utf8mb4;

-- Goods columns only the batch-add rows carry: drug approval number, batch attribute, storage bin.
ALTER TABLE t_Goods
  ADD 国药准字 VARCHAR(50),
  ADD 批次属性 VARCHAR(50),
  ADD 库位 VARCHAR(50);

-- i商品类型编号: the name conditions of the batch-add dialog use for a category's 分类ID.
ALTER TABLE t_GoodsType ADD i商品类型编号 INT AS (分类ID) VIRTUAL;

-- dt_GoodsType: the categories under the name the batch-add dialog's SQL uses; str大类 is a goods' 分类编号.
CREATE VIEW dt_GoodsType AS
  SELECT t.*, t.分类编号 AS str大类 FROM t_GoodsType t;

-- The goods in use as the selection window lists them (g): the grid's columns, with the names its search
-- conditions use (Goods_Code 商家编码, Goods_BarCode/MultiCode 条码, Goods_MnemonicsCode 拼音码, Goods_Primary 编码).
CREATE VIEW v_SelectGoods AS
  SELECT g.商品ID, CASE WHEN g.是否特价商品 = 1 THEN '特价' ELSE '' END AS 标识, g.商家编码, g.品名, g.规格, g.品牌,
         g.单位, g.零售价, g.参考售价, g.参考售价2 AS 参考价2, g.参考售价3 AS 参考价3, g.特价, g.普通限价, g.最低限价,
         g.拼音码, g.条码, t.名称 AS 分类, g.商品备注 AS 备注, g.分类编号, g.不计算库存, g.默认进货价,
         ifnull(g.商家编码,'') AS Goods_Code, ifnull(g.条码,'') AS Goods_BarCode, ifnull(g.条码,'') AS MultiCode,
         ifnull(g.拼音码,'') AS Goods_MnemonicsCode, ifnull(g.编码,'') AS Goods_Primary
  FROM t_Goods g LEFT JOIN t_GoodsType t ON t.分类编号 = g.分类编号
  WHERE g.已停用 = 0;

-- The stock lines as the selection window lists them (n): with warehouse, supplier, unit, the serial numbers
-- in stock of the goods in that warehouse, and saveLib, the name its conditions use for the warehouse.
CREATE VIEW v_SelectNowLib AS
  SELECT n.库存ID, n.仓库ID, n.仓库ID AS saveLib, n.商品ID, n.供应商ID, l.仓库名称, n.进价, n.数量, n.虚拟数量,
         g.单位, n.批号, s.名称 AS 供应商, n.有效期, n.入库日期, g.不计算库存,
         (SELECT group_concat(r.序列号 ORDER BY r.序列号 SEPARATOR ',') FROM t_NowLib_serial r
           WHERE r.商品ID = n.商品ID AND r.仓库ID = n.仓库ID AND r.出库日期 IS NULL) AS 序列号
  FROM t_NowLib n
  JOIN t_Goods g ON g.商品ID = n.商品ID
  LEFT JOIN t_Lib l ON l.仓库ID = n.仓库ID
  LEFT JOIN t_Supplier s ON s.供应商ID = n.供应商ID;
