using System;

namespace Common
{
    /// <summary>
    /// What MagicQuery knows of one grid column it can build a condition on: the bound field
    /// (DataPropertyName), its value type, the SQL alias taken from the ToolTipText ("fh..." marks a
    /// HAVING column), the header shown and the cell format.
    /// </summary>
    public class columnMsg
    {
        public string db_name = "";
        public Type data_Type;
        public string other_name = "";
        public string show_name = "";
        public bool is_HavingSql = false;
        public string format = "";
    }
}
