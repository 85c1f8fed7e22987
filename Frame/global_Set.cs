using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// The program's settings and the host hand-ins that the dialogs read. The settings are plain public
    /// static fields: the settings file and the account set's settings table fill them by name
    /// (LoadAll_LocalSetting / LoadAll_ServerSetting); until then they hold these neutral values.
    /// </summary>
    public static partial class global_Set
    {
        /// <summary>The host's services, set by the library's caller.</summary>
        public static IInteraction IInteraction;

        // Host hand-ins: the main window's controls that action animations fly to, and its content area.
        public static Control Ctrl_库存;
        public static Control Ctrl_应付;
        public static Control Ctrl_应收;
        public static Control Ctrl_现金;
        public static Rectangle MainFormContent;

        // Full type names of the control kinds that read-only windows lock.
        public const string Owner_Obj_CbBox_Text = "Common.MyComboBox";
        public const string Owner_Obj_TxtBox_Text = "Frame.TextNumBox";
        public const string Owner_Obj_DtBox_Text = "DevComponents.Editors.DateTimeAdv.DateTimeInput";
        public const string Owner_Obj_CkBox_Text = "System.Windows.Forms.CheckBox";
        public const string Owner_Obj_Button_Text = "DevComponents.DotNetBar.ButtonX";

        // Operator and edition.
        public static string sNowOperatorName = "";
        public static en_软件版本 en_版本名称;
        public static readonly string reg_type = ""; // readonly: no setting file or SysSetting row may set it

        // Stock.
        public static bool Allow产生负库存;
        public static bool is_连锁模式;
        public static int LimitLibID;
        public static string str_成本核算 = "";
        public static bool Is_启用库存区分供应商;
        public static bool Is_启用有效期;
        public static int i商品近效期天数;
        public static bool is_显示虚拟库存;
        public static string type_显示虚拟库存方式 = "";
        public static string str_单机数据库类型 = "";

        // Goods and codes.
        public static int UseMultiCode;
        public static bool is_商品条码生成;
        public static bool is_启用条码包含功能;
        public static bool is启用条码部分匹配;
        public static int i_条码开始位 = 1;
        public static int i_条码长度;
        public static string Is_启用副单位 = "";
        public static string type_商品选择模式 = "";

        // The goods barcode rule (Biz_Goods条码规则): prefix, today's date in this format, then a sequence
        // number of this many digits, e.g. "" + "yyMMdd" + 4 digits gives 2412150001.
        public static string str_条码前缀 = "";
        public static string str_条码日期格式 = "yyMMdd";
        public static int i_条码数字位数 = 4;

        // Prices.
        public static string is_售价方案 = "";
        public static string str_售价取整单位 = "";
        public static string str_售价进位规则 = "";
        public static string type_入库价格输入 = "";
        public static bool Is_入库窗口禁止修改成本价;

        // Customers and employees.
        public static bool is_启用顾客积分自定义;
        public static string str_本机业务员ID = "";

        // Look (the printing settings are in global_Set.Print.cs).
        public static bool is启用动画线;
    }
}
