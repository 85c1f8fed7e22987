-- Bills (票) and their lines (goods-in bills piao_in: 30_stock.sql). A bill's lines carry the goods, quantity and
-- amount; a bill without lines is an empty bill, one whose amount is not the sum of its lines' amounts has a wrong amount.

-- Sales slips (piao_out, 50_sales.sql): number, kind (零售票, 批发票, 单位开票), customer, store, salesman,
-- cashier, payment, amount and the part of it received. 日期 is the other name given conditions use for piao_date.
ALTER TABLE piao_out
  ADD COLUMN 票号 VARCHAR(50),
  ADD COLUMN 票类型 VARCHAR(20),
  ADD COLUMN 客户ID INT NOT NULL DEFAULT 0,
  ADD COLUMN 库房ID INT NOT NULL DEFAULT 0,
  ADD COLUMN 业务员ID INT NOT NULL DEFAULT 0,
  ADD COLUMN 收款员 VARCHAR(50),
  ADD COLUMN 付款方式 VARCHAR(50),
  ADD COLUMN 销售金额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN 实收金额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN 备注 VARCHAR(255),
  ADD COLUMN 日期 DATETIME AS (piao_date) VIRTUAL;
CREATE TABLE piao_out_detail (
  明细ID INT AUTO_INCREMENT PRIMARY KEY,
  销售票ID INT NOT NULL,
  商品ID INT NOT NULL,
  数量 DECIMAL(18,4) NOT NULL DEFAULT 0,
  单价 DECIMAL(18,4) NOT NULL DEFAULT 0,
  金额 DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- Transfers between warehouses, exchanges, purchase orders and sales orders.
CREATE TABLE piao_to (票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50), 票状态 VARCHAR(20), 日期 DATETIME);
CREATE TABLE piao_to_detail (明细ID INT AUTO_INCREMENT PRIMARY KEY, 票ID INT NOT NULL, 商品ID INT NOT NULL, 数量 DECIMAL(18,4) NOT NULL DEFAULT 0);
CREATE TABLE piao_change (票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50), 票状态 VARCHAR(20), 日期 DATETIME);
CREATE TABLE piao_change_detail (明细ID INT AUTO_INCREMENT PRIMARY KEY, 票ID INT NOT NULL, 商品ID INT NOT NULL, 数量 DECIMAL(18,4) NOT NULL DEFAULT 0);
CREATE TABLE piao_in_order (票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50), 票状态 VARCHAR(20), 日期 DATETIME);
CREATE TABLE piao_in_order_detail (明细ID INT AUTO_INCREMENT PRIMARY KEY, 票ID INT NOT NULL, 商品ID INT NOT NULL, 数量 DECIMAL(18,4) NOT NULL DEFAULT 0);
CREATE TABLE piao_out_order (票ID INT AUTO_INCREMENT PRIMARY KEY, 票号 VARCHAR(50), 票状态 VARCHAR(20), 日期 DATETIME);
CREATE TABLE piao_out_order_detail (明细ID INT AUTO_INCREMENT PRIMARY KEY, 票ID INT NOT NULL, 商品ID INT NOT NULL, 数量 DECIMAL(18,4) NOT NULL DEFAULT 0);

-- Payable/receivable records: each changes a supplier's payable (应付额) and prepayment (预付款) or a
-- customer's receivable (应收额) and advance (预收款), e.g. a purchase +应付额, a payment -应付额.
CREATE TABLE t_YingSF_rec (
  记录ID INT AUTO_INCREMENT PRIMARY KEY,
  日期 DATETIME,
  类型 VARCHAR(20) NOT NULL,
  供应商ID INT NOT NULL DEFAULT 0,
  顾客ID INT NOT NULL DEFAULT 0,
  应付额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  预付款 DECIMAL(18,2) NOT NULL DEFAULT 0,
  应收额 DECIMAL(18,2) NOT NULL DEFAULT 0,
  预收款 DECIMAL(18,2) NOT NULL DEFAULT 0,
  票ID INT NOT NULL DEFAULT 0,
  备注 VARCHAR(255)
);
