-- Goods categories: a tree by 上级ID (0 = top level); 分类编号 begins with the parent's 分类编号.
-- 上级分类ID and 编号 are the other names given conditions use for 上级ID and 分类编号.
CREATE TABLE t_GoodsType (
  分类ID INT AUTO_INCREMENT PRIMARY KEY,
  上级ID INT NOT NULL DEFAULT 0,
  名称 VARCHAR(100) NOT NULL,
  分类编号 VARCHAR(50) NOT NULL UNIQUE,
  序号 INT NOT NULL DEFAULT 0,
  上级分类ID INT AS (上级ID) VIRTUAL,
  编号 VARCHAR(50) AS (分类编号) VIRTUAL
);

-- Goods, by category 分类编号 (their other columns: 11_goods_items.sql, 35_goods_selection.sql).
CREATE TABLE t_Goods (
  商品ID INT AUTO_INCREMENT PRIMARY KEY,
  品名 VARCHAR(100) NOT NULL,
  规格 VARCHAR(100),
  分类编号 VARCHAR(50)
);
