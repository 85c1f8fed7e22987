-- Business income/expense categories. 经营类别 marks the rows the program books to itself
-- (Type_JingYing); rows added in the dialog leave it NULL.
CREATE TABLE t_Finance_JingYing (
  经营分类ID INT AUTO_INCREMENT PRIMARY KEY,
  名称 VARCHAR(100) NOT NULL,
  备注 VARCHAR(255),
  收入或支出 VARCHAR(10) NOT NULL,
  是否统计为费用 VARCHAR(20),
  经营类别 VARCHAR(50) UNIQUE
);
INSERT INTO t_Finance_JingYing (名称, 收入或支出, 是否统计为费用, 经营类别) VALUES
  ('销售收入', '收入', '', '收入_销售收入'),
  ('采购支出', '支出', '不统计为费用', '支出_采购支出');

-- Assets (money accounts) and asset ownership categories (资产类别 '归属分类'); 金额 is the balance,
-- 走款性质 the flow type of an account (NULL: none).
CREATE TABLE t_Finance_ZiChan (
  资产分类ID INT AUTO_INCREMENT PRIMARY KEY,
  名称 VARCHAR(100) NOT NULL,
  资产类别 VARCHAR(50),
  金额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  图片编号 VARCHAR(50),
  备注 VARCHAR(255),
  停用 INT NOT NULL DEFAULT 0,
  走款性质 VARCHAR(50)
);
