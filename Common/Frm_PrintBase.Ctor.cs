using System.IO;

namespace Common
{
    public partial class Frm_PrintBase
    {
        /// <summary>
        /// 打印窗体
        /// </summary>
        /// <param name="str_TagName">打印单位的TagName (the bill's name): the window title and the report's 单据名称; "Tag_默认" shows the format picker</param>
        /// <param name="str_报表名称">template file in global_Set.ReportPath; "" takes the TagName; ".grf" is added when the name has no extension</param>
        /// <param name="type">preview and print, preview only, or print at once</param>
        public Frm_PrintBase(string str_TagName, string str_报表名称, printType type) : this()
        {
            _TagName = str_TagName;
            _ReportName = (str_报表名称 == "") ? str_TagName : str_报表名称;
            if (!Path.HasExtension(_ReportName)) _ReportName += ".grf";
            _printType = type;
        }
    }
}
