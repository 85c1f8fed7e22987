using System;
using System.Windows.Forms;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>FrmD_SelectGoodsX's small helpers: focus, messages, the picture window, server date, hidden strings, goods and stock lookups, settings.</summary>
    public partial class FrmD_SelectGoodsX
    {
        /// <summary>Gives the keyboard back to this window (after another window was shown).</summary>
        private void IniSetFormFocus()
        {
            this.Activate();
        }

        private void ShowMsg(string msg)
        {
            DevComponents.DotNetBar.MessageBoxEx.Show(msg);
        }

        /// <summary>Shows the picture window beside this one, owned by it, once.</summary>
        private void SingleWinShow(FrmD_商品图片 frm)
        {
            if (!frm.Visible)
            {
                frm.Show(this);
            }
        }

        /// <summary>The database server's date and time.</summary>
        private DateTime GetSystemDate()
        {
            return Convert.ToDateTime(base_db.dbFunction.ExecuteScalar("select now()"));
        }

        /// <summary>The program's hidden string of that id, from the string table.</summary>
        private string DecryptString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        private o_Goods Get_商品(string 商品ID)
        {
            return biz_Goods.Query_oByID(商品ID);
        }

        private o_NowLib Get_库位(string 库存ID)
        {
            return biz_NowLib.Query_oByID(库存ID);
        }

        private void WriteConfig(string ds, string tbl, string fld, string value)
        {
            XmlConfigFile.SetElementValue(ds, tbl, fld, value);
        }
    }
}
