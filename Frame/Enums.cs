namespace Frame
{
    /// <summary>Edition of the program (global_Set.en_版本名称); 0 = none named.</summary>
    public enum en_软件版本
    {
        商超版 = 1
    }

    /// <summary>Cost accounting mode (global_Set.str_成本核算 holds its name).</summary>
    public enum Type_成本核算
    {
        规格成本 = 1,
        entry = 2
    }

    /// <summary>Column names of the goods selection grids.</summary>
    public enum tableFormName
    {
        chk_勾选,
        进价,
        虚拟库存数量,
        虚拟库存数量_库存
    }
}
