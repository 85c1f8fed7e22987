-- The small-data list (小资料): short named entries per category that btn_SmallDoc edits through Frm_小资料
-- and MyComboBox lists by category (its option = 资料分类, e.g. '单位资料', '付款方式', '采购摘要').
CREATE TABLE 小资料 (
  资料ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  资料分类 varchar(50) NOT NULL,
  名称 varchar(100) NOT NULL,
  序号 int NOT NULL DEFAULT 0,
  UNIQUE KEY uk_小资料 (资料分类, 名称)
) DEFAULT CHARSET=utf8mb4;

INSERT INTO 小资料 (资料分类, 名称, 序号) VALUES
  ('单位资料', '个', 1), ('单位资料', '件', 2), ('单位资料', '盒', 3), ('单位资料', '箱', 4),
  ('付款方式', '现金', 1), ('付款方式', '转账', 2);
