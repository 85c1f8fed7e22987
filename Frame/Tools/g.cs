using Frame.MyControls;

namespace Frame.Tools
{
    /// <summary>Shared values of the dialogs.</summary>
    public class g
    {
        /// <summary>
        /// The operation a record dialog is opened for (its _strOperatorType). Viewing is the read-only
        /// state of the dialog (FrmFloatOperatorType.只读状态, as its number).
        /// </summary>
        public static class OperationType
        {
            public const string Insert = "新增";
            public const string Copy = "复制";
            public const string Update = "修改";
            public static readonly string Search = ((int)FrmFloatOperatorType.只读状态).ToString();
        }
    }
}
