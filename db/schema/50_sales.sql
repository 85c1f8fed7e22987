-- Sales slips: 销售票ID is the key, op_id the name of the employee who made the slip.
CREATE TABLE piao_out (
  销售票ID INT AUTO_INCREMENT PRIMARY KEY,
  op_id VARCHAR(50),
  piao_date DATETIME,
  票状态 VARCHAR(20)
);
