using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>Messages of the goods selection window.</summary>
    public static class DFrame
    {
        public static void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }
    }

    /// <summary>Records the goods selection window reads by key.</summary>
    public static class global
    {
        /// <summary>The goods of this 商品ID; null when there is none.</summary>
        public static o_Goods Get_oGoods(string 商品ID)
        {
            return biz_Goods.Query_oByID(商品ID);
        }
    }

    /// <summary>Program-wide values.</summary>
    public static class gloVar
    {
        /// <summary>The kind of database the program runs on.</summary>
        public static string Glo_str数据库类型 = "MariaDB";
    }

    public static class SelectGoodsTextExtensions
    {
        /// <summary>The number a grid text shows; 0 when it shows none.</summary>
        public static decimal SearchBJ(this string text)
        {
            return Frame.DataType.strToDecimal(text);
        }
    }

    /// <summary>
    /// The program's XML settings file (Common.config.xml beside the program): elements nested as
    /// data set / table / field (names XML-encoded), each field's text its value.
    /// </summary>
    public static class XmlConfigFile
    {
        private static string FilePath => System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Common.config.xml");

        private static System.Xml.Linq.XDocument Load()
        {
            return System.IO.File.Exists(FilePath) ? System.Xml.Linq.XDocument.Load(FilePath) : new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("config"));
        }

        /// <summary>The value of the first field of this name, read as true/false; the default when there is none.</summary>
        public static bool GetBoolBoolElementValue(string name, bool defaultValue)
        {
            System.Xml.Linq.XElement e = System.Linq.Enumerable.FirstOrDefault(Load().Root.Descendants(System.Xml.XmlConvert.EncodeLocalName(name)));
            bool value;
            return e != null && bool.TryParse(e.Value, out value) ? value : defaultValue;
        }

        /// <summary>Writes the value of a field under its data set and table.</summary>
        public static void SetElementValue(string ds, string tbl, string fld, string value)
        {
            System.Xml.Linq.XDocument doc = Load();
            System.Xml.Linq.XElement e = doc.Root;
            foreach (string name in new[] { ds, tbl, fld })
            {
                string local = System.Xml.XmlConvert.EncodeLocalName(name);
                System.Xml.Linq.XElement child = e.Element(local);
                if (child == null)
                {
                    child = new System.Xml.Linq.XElement(local);
                    e.Add(child);
                }
                e = child;
            }
            e.Value = value;
            doc.Save(FilePath);
        }
    }
}
