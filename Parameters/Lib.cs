namespace Parameters
{
    /// <summary>A warehouse.</summary>
    [Table("t_Lib", "仓库ID")]
    public partial class o_Lib
    {
        public int 仓库ID, 已停用;
        public string 仓库名称, 图片编号, 备注;

        public int LibId => 仓库ID;
        public int ItemDefID => 仓库ID;
        public string 库房名称 => 仓库名称;
        public string str库名 => 仓库名称;
    }

    public class os_Lib : os<o_Lib> { }

    public class biz_Lib : biz<o_Lib, os_Lib> { }
}
