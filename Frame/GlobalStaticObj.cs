namespace Frame
{
    /// <summary>Names the dialogs share: the object names shown in captions, and the rights' module and key names.</summary>
    public static class GlobalStaticObj
    {
        public const string Owner_Obj_Text_Customer = "顾客";
        public const string RightNumber_顾客资料 = "顾客资料";
        public const string RightKeyName_收款货款权限 = "收款货款权限";
    }
}
