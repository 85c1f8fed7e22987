/*
 * Stores and loads pictures in table t_Picture, keyed by group and name. db_Picture maps rows to
 * o_Picture objects: the stored bytes are decoded into an Image, and an Image is encoded back into
 * bytes on insert or update. biz_Picture is the lookup the rest of the program calls.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// A stored picture (table t_Picture), found by group and name: goods pictures are group "料品", name the
    /// goods' 商品ID. The picture itself is 数据; the underscore names are the goods dialog's names for the columns.
    /// </summary>
    public class o_Picture
    {
        public int 图片ID;
        public string 分组 = "", 名称 = "", 文件路径 = "", 文件名 = "", 内容类型 = "";
        /// <summary>
        /// A null value here is stored as a database NULL.
        /// </summary>
        public Image 数据;

        public string _sType { get => 分组; set => 分组 = value; }
        public string _sGoodsNumber { get => 名称; set => 名称 = value; }
        public string _sFilePath { get => 文件路径; set => 文件路径 = value; }
        public string _sFileName { get => 文件名; set => 文件名 = value; }
        public string _sContentType { get => 内容类型; set => 内容类型 = value; }
        /// <summary>
        /// An existing Bitmap is returned as it is. Any other Image is copied into a new Bitmap on
        /// each read.
        /// </summary>
        public Bitmap _Image { get => 数据 == null ? null : 数据 as Bitmap ?? new Bitmap(数据); set => 数据 = value; }
    }

    public class os_Picture : os<o_Picture> { }

    public static class db_Picture
    {
        /// <summary>The pictures of this group and name, or null when there is none.</summary>
        public static os_Picture get_图片_ByGoodsNumber(string 分组, string 名称)
        {
            // Rows come back in id order, so the first picture added comes first.
            DataTable t = base_db.dbFunction.GetDataSet("select * from t_Picture where 分组=@p0 and 名称=@p1 order by 图片ID", 分组, 名称).Tables[0];
            if (t.Rows.Count == 0)
            {
                // No match gives null rather than an empty set, so callers must check for null.
                return null;
            }
            return new os_Picture
            {
                objs = t.Rows.Cast<DataRow>().Select(r => new o_Picture
                {
                    图片ID = Frame.DataType.int_from_obj(r["图片ID"]),
                    分组 = r["分组"].ToString(),
                    名称 = r["名称"].ToString(),
                    文件路径 = r["文件路径"].ToString(),
                    文件名 = r["文件名"].ToString(),
                    内容类型 = r["内容类型"].ToString(),
                    数据 = r["数据"] is byte[] b ? Image.FromStream(new MemoryStream(b)) : null
                }).ToArray()
            };
        }

        public static bool Insert(o_Picture o)
        {
            if (base_db.dbFunction.ExecuteSQL("insert into t_Picture (分组, 名称, 文件路径, 文件名, 内容类型, 数据) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                o.分组, o.名称, o.文件路径, o.文件名, o.内容类型, Bytes(o)) < 1)
            {
                return false;
            }
            // @@identity is read right after the insert, so the object gets its new id.
            o.图片ID = Frame.DataType.int_from_obj(base_db.dbFunction.ExecuteScalar("select @@identity"));
            return true;
        }

        public static bool UpDate(o_Picture o)
        {
            // The row is found by 图片ID, so an object never inserted, with id 0, updates nothing
            // and returns false.
            return base_db.dbFunction.ExecuteSQL("update t_Picture set 分组=@p0, 名称=@p1, 文件路径=@p2, 文件名=@p3, 内容类型=@p4, 数据=@p5 where 图片ID=@p6",
                o.分组, o.名称, o.文件路径, o.文件名, o.内容类型, Bytes(o), o.图片ID) > 0;
        }

        public static bool Delete(o_Picture o)
        {
            return base_db.dbFunction.ExecuteSQL("delete from t_Picture where 图片ID=@p0", o.图片ID) > 0;
        }

        /// <summary>The picture encoded by its content type (jpg, gif, bmp; otherwise png), or NULL.</summary>
        private static object Bytes(o_Picture o)
        {
            if (o.数据 == null)
            {
                return System.DBNull.Value;
            }
            // For example, ".JPG" becomes "jpg" and is saved as JPEG. An empty or unknown type
            // such as "tif" is saved as PNG.
            string type = (o.内容类型 ?? "").TrimStart('.').ToLower();
            ImageFormat format = type == "jpg" || type == "jpeg" ? ImageFormat.Jpeg : type == "gif" ? ImageFormat.Gif : type == "bmp" ? ImageFormat.Bmp : ImageFormat.Png;
            using (MemoryStream ms = new MemoryStream())
            {
                // The image is copied into a new Bitmap before encoding, so any Image subtype can
                // be saved in the chosen format.
                new Bitmap(o.数据).Save(ms, format);
                return ms.ToArray();
            }
        }
    }

    public static class biz_Picture
    {
        public static os_Picture Query_osByGroupAndName(string 分组, string 名称)
        {
            // This passes straight through, so it returns null when nothing matches.
            return db_Picture.get_图片_ByGoodsNumber(分组, 名称);
        }
    }
}
