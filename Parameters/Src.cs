namespace Parameters
{
    /// <summary>A record by the name of its list class and its ID.</summary>
    public static class Src
    {
        /// <summary>"os_Goods": the goods of this ID (o_Goods); "os_Picture": the goods pictures of this goods ID (os_Picture); null when none.</summary>
        public static object GetParameter(string name, string id)
        {
            switch (name)
            {
                case "os_Goods":
                    return biz_Goods.Query_oByID(id);
                case "os_Picture":
                    return biz_Picture.Query_osByGroupAndName("料品", id);
                default:
                    throw new System.ArgumentException("未知的参数类：" + name);
            }
        }
    }
}
