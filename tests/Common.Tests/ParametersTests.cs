/*
 * Checks the Parameters biz and db classes directly against the database. Covered are: Add writing
 * the id back, reading a row back, empty query results, category numbering, a partial edit and a
 * delete that takes a category's goods with it.
 */
using System;
using Parameters;
using Xunit;
using static Common.Tests.TestData;

namespace Common.Tests
{
    public class ParametersTests
    {
        [Fact]
        public void Add_writes_the_new_id_back_and_the_row_reads_back()
        {
            o_Employee o = new o_Employee { 姓名 = Unique("测试员工"), 提成比例 = 0.05m };
            int id = 0;
            // Add(o, ref id) sets both the ref id and o.员工ID to the new row's id.
            Assert.True(biz_Employee.Add(o, ref id));
            Assert.True(id > 0);
            Assert.Equal(id, o.员工ID);

            o_Employee read = biz_Employee.Query_oByID(id.ToString());
            Assert.Equal(o.姓名, read.姓名);
            Assert.Equal(0.05m, read.提成比例);
            Assert.Equal(DateTime.MinValue, read.出生日期);   // no date is stored as NULL and reads back as none
        }

        [Fact]
        public void Query_osByCond_is_null_when_nothing_matches_GetList_is_empty()
        {
            // With no match, Query_osByCond returns null while GetList returns a list whose objs
            // is empty. Callers of the former must check for null.
            Assert.Null(biz_Lib.Query_osByCond("仓库名称='没有这个仓库'"));
            Assert.Empty(biz_Lib.GetList("仓库名称='没有这个仓库'").objs);
        }

        [Fact]
        public void Get新编号_puts_the_parents_number_before_a_childs()
        {
            o_GoodsType top = new o_GoodsType { 名称 = "顶级", 分类编号 = new db_GoodsType().Get新编号(null) };
            int id = 0;
            Assert.True(biz_GoodsType.Add(top, ref id));
            string first = new db_GoodsType().Get新编号(top);
            // The first child of a category is numbered with the parent's number plus "01".
            Assert.Equal(top.分类编号 + "01", first);
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 上级ID = id, 名称 = "子", 分类编号 = first }));
            // Once that child is saved, the next number moves on to "02".
            Assert.Equal(top.分类编号 + "02", new db_GoodsType().Get新编号(top));
        }

        [Fact]
        public void Asset_category_edit_keeps_the_balance()
        {
            o_Finance_ZiChan o = new o_Finance_ZiChan { 名称 = "测试账户", 金额 = 100m };
            Assert.True(biz_Finance_ZiChan.Add(o));
            // The edit object carries only the id and a new name. 金额 still reads back as 100.
            Assert.True(biz_Finance_ZiChan.Modify(new o_Finance_ZiChan { 资产分类ID = o.资产分类ID, 名称 = "改名账户" }, "修改"));

            o_Finance_ZiChan read = biz_Finance_ZiChan.Query_oByID(o.资产分类ID.ToString());
            Assert.Equal("改名账户", read.名称);
            Assert.Equal(100m, read.金额);
        }

        [Fact]
        public void DeleteTypeAndGoods_removes_the_category_and_its_goods()
        {
            o_GoodsType t = new o_GoodsType { 名称 = "待删分类", 分类编号 = new db_GoodsType().Get新编号(null) };
            Assert.True(biz_GoodsType.Add(t));
            // The goods row is inserted straight into t_Goods and linked by 分类编号, which is also
            // what DeleteTypeAndGoods takes.
            Frame.Database.base_db.dbFunction.ExecuteSQL("insert into t_Goods (品名, 分类编号) values (@p0, @p1)", "待删商品", t.分类编号);

            Assert.True(biz_GoodsType.DeleteTypeAndGoods(t.分类编号));
            Assert.Null(biz_GoodsType.Query_oByID(t.分类ID.ToString()));
            // GetStringValue returns the count as text, so no goods left is "0".
            Assert.Equal("0", Frame.Database.base_db.dbFunction.GetStringValue("select count(*) from t_Goods where 分类编号=@p0", t.分类编号));
        }
    }
}
