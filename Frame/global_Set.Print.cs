using System;
using System.IO;

namespace Frame
{
    /// <summary>
    /// The printing settings Frm_PrintBase reads and writes (kept in the local settings file by
    /// SaveAll_LocalSetting / LoadAll_LocalSetting under these names).
    /// </summary>
    public static partial class global_Set
    {
        /// <summary>Folder of the report templates (.grf), ending with a separator; the templates ship in reports/ beside the program.</summary>
        public static string ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports") + Path.DirectorySeparatorChar;
        /// <summary>Format picked in Frm_PrintBase's picker for POS (sales-ticket) printing.</summary>
        public static string sReportStyle = "销售格式";
        /// <summary>Format picked in Frm_PrintBase's picker for normal bill printing.</summary>
        public static string SellReportFormat = "销售格式";
        /// <summary>Company name printed before the bill name in a report's heading.</summary>
        public static string printCompanyName = "";
        /// <summary>Whether the operator may use the report viewer's toolbar.</summary>
        public static bool IsHave_表格工具使用权 = false;
    }
}
