-- Frame's own tables in each account set.
-- keyDatas: the product identity (CommonFunction.Check_软件标识); no row is shipped.
CREATE TABLE keyDatas (
  KEY_系统标识 varchar(50) NULL
) DEFAULT CHARSET=utf8mb4;

-- SysSetting: the account set's server-side settings, read by global_Set.LoadAll_ServerSetting into its fields of these names.
CREATE TABLE SysSetting (
  设置名 varchar(100) NOT NULL PRIMARY KEY,
  设置值 text NULL
) DEFAULT CHARSET=utf8mb4;
