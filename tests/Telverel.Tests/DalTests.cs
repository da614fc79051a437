/*
 * Exercises the data-access classes for shops, goods, orders and order goods directly, along with
 * the report datasets built from query results. Helpers build shop1 and orders tied to it with
 * fixed values, so assertions can predict what the print queries return, such as the sender 张三 or
 * the amount 110. Each test adds its own rows, and the next ids and row counts it asserts assume
 * empty tables at the start. Filters and id lists are SQL text. Several print queries alias their
 * tables, so their filters name columns with a. or b., and the last test walks the datasets
 * through the IfrxUserDataSetEvents calls.
 */
using System;
using System.Data;
using System.Linq;
using FastReportNet;
using Telverel.Print.DBUtility;
using Xunit;
using M = Telverel.Print.Model;

namespace Telverel.Tests
{
    public class DalTests : Database
    {
        /// <summary>
        /// xUnit makes a new instance of the test class for each test, so each test gets fresh DAL
        /// objects.
        /// </summary>
        private readonly Telverel.Print.DAL.order_info orders = new Telverel.Print.DAL.order_info();
        private readonly Telverel.Print.DAL.order_goods orderGoods = new Telverel.Print.DAL.order_goods();

        /// <summary>
        /// Builds an order for shop1 with goods_amount 100 plus shipping_fee 10 giving order_amount
        /// 110. Its invoice number is INV followed by sn (INVS1 for S1), and shipping_status is 0
        /// unless given. The BLL tests reuse it.
        /// </summary>
        internal static M.order_info Order(string id, string sn, int shippingStatus = 0)
        {
            return new M.order_info
            {
                orderinfoId = id, order_sn = sn, UrlID = "shop1", UserName = "buyer" + id, consignee = "王二", province = "浙江", city = "杭州",
                address = "示例路1号", mobile = "1399999000", order_status = 1, pay_status = 2, shipping_status = shippingStatus, composite_status = "1003",
                goods_amount = 100, shipping_fee = 10, order_amount = 110, invoice_no = "INV" + sn, add_time = new DateTime(2026, 12, 1)
            };
        }

        /// <summary>
        /// Adds shop1 with sender 张三 and site name 示例商城. The print lists are expected to show these
        /// values as 发货人姓名 and 商城名称.
        /// </summary>
        internal static void AddShop()
        {
            new Telverel.Print.DAL.UrlList().Add(new M.UrlList { UrlID = "shop1", WebSite = "示例商城", Url = "http://shop.example/", consignee = "张三", mobile = "1388888000", province = "北京", city = "北京", address = "样例街1号楼", Unit = "示例公司" });
        }

        /// <summary>
        /// Adds an order and one goods line whose rec_id and xuhao are rec and whose goods_sn is G
        /// plus rec, so rec 1 gives G1.
        /// </summary>
        private void AddOrderWithGoods(string id, string sn, int rec, string goodsName)
        {
            orders.Add(Order(id, sn));
            orderGoods.Add(new M.order_goods { rec_id = rec.ToString(), order_sn = sn, UrlID = "shop1", goods_name = goodsName, goods_sn = "G" + rec, goods_number = "2", goods_price = "12.5", market_price = "15", xuhao = rec });
        }

        [Fact]
        public void ShopSettings()
        {
            var dal = new Telverel.Print.DAL.UrlList();
            AddShop();
            // Shop2 carries an UpdateDate, which must read back as the same date below.
            dal.Add(new M.UrlList { UrlID = "shop2", WebSite = "二号店", Strtype = 2, UpdateDate = new DateTime(2026, 1, 2) });
            dal.Add(new M.UrlList { UrlID = "shop3", WebSite = "三号店" });
            Assert.True(dal.Exists("shop1"));
            Assert.Equal("张三", dal.GetModel("shop1").consignee);
            Assert.Equal(new DateTime(2026, 1, 2), dal.GetModel("shop2").UpdateDate);

            // A website name containing a quote must be stored and read back as is.
            Assert.True(dal.Update(new M.UrlList { UrlID = "shop1", WebSite = "O'Brien 商城" }));
            Assert.Equal("O'Brien 商城", dal.GetModel("shop1").WebSite);
            Assert.Equal(3, dal.GetList("").Tables[0].Rows.Count);

            Assert.True(dal.Delete("shop1"));
            Assert.True(dal.DeleteList("'shop2','shop3'"));
            Assert.Equal(0, dal.GetList("").Tables[0].Rows.Count);
            Assert.False(dal.Exists("shop1"));
            Assert.Null(dal.GetModel("shop1"));
            // With all shops gone, Exists, GetModel and Update for shop1 give false, null and
            // false.
            Assert.False(dal.Update(new M.UrlList { UrlID = "shop1", WebSite = "x" }));
        }

        [Fact]
        public void Goods()
        {
            var dal = new Telverel.Print.DAL.goods();
            // An empty table gives 1. Once goods 1 and 2 are present GetMaxId gives 3, the largest
            // id plus one.
            Assert.Equal(1, dal.GetMaxId());
            dal.Add(new M.goods { goods_id = 1, goods_name = "书", goods_sn = "B1", shop_price = 12.5m, goods_number = 3 });
            dal.Add(new M.goods { goods_id = dal.GetMaxId(), goods_name = "笔", goods_sn = "P1", shop_price = 2m });
            Assert.Equal(3, dal.GetMaxId());
            Assert.True(dal.Exists(2));
            Assert.Equal(12.5m, dal.GetModel(1).shop_price);

            Assert.True(dal.Update(new M.goods { goods_id = 1, goods_name = "新书", shop_price = 20m }));
            Assert.Equal("新书", dal.GetModel(1).goods_name);
            Assert.Equal("笔", dal.GetList("goods_sn='P1'").Tables[0].Rows[0]["goods_name"]);
            // GetList with a count keeps the first rows of the sorted result, so count 1 with
            // goods_id desc leaves only goods 2.
            DataTable top = dal.GetList(1, "", "goods_id desc").Tables[0];
            // The id comes back as a long, so the expected value is 2L; a boxed int 2 would not
            // compare equal.
            Assert.Equal(2L, Assert.Single(top.Rows.Cast<DataRow>())["goods_id"]);

            Assert.True(dal.Delete(2));
            Assert.False(dal.Exists(2));
            Assert.Null(dal.GetModel(2));
            Assert.False(dal.Update(new M.goods { goods_id = 9, goods_name = "x" }));
        }

        [Fact]
        public void Orders()
        {
            AddShop();
            orders.Add(Order("1", "S1"));
            orders.Add(Order("2", "S2"));
            Assert.True(orders.Exists("1"));
            Assert.Equal("S1", orders.GetModel("1").order_sn);
            Assert.Equal(110m, orders.GetModel("1").order_amount);
            // GetModelSql matches an order by both order number and shop. S2 in shop1 finds order
            // 2, while the same number in another shop finds nothing.
            Assert.Equal("2", orders.GetModelSql("S2", "shop1").orderinfoId);
            Assert.Null(orders.GetModelSql("S2", "other"));

            M.order_info changed = Order("1", "S1");
            changed.consignee = "李四";
            Assert.True(orders.Update(changed));
            Assert.Equal("李四", orders.GetModel("1").consignee);
            // UpdateOrder_snWhere picks the row by order_sn, not by orderinfoId.
            Assert.True(orders.UpdateOrder_snWhere(new M.order_info { order_sn = "S2", UserName = "改名", order_note10 = "n10" }));
            Assert.Equal("改名", orders.GetModel("2").UserName);
            // UpdateOrder_snWhere1 sets to_buyer by order_sn and reports false when no order has
            // that number, as for S9.
            Assert.True(orders.UpdateOrder_snWhere1(new M.order_info { order_sn = "S2", to_buyer = "留言" }));
            Assert.Equal("留言", orders.GetModel("2").to_buyer);
            Assert.False(orders.UpdateOrder_snWhere1(new M.order_info { order_sn = "S9", to_buyer = "x" }));
            // Each of the four quoted texts for order 6 goes in through a different method: Add,
            // Update, UpdateOrder_snWhere and UpdateOrder_snWhere1. All four must read back
            // unchanged.
            M.order_info quoted = Order("6", "S6");
            quoted.consignee = "O'Brien";
            orders.Add(quoted);
            quoted.address = "1 Queen's Rd";
            Assert.True(orders.Update(quoted));
            Assert.True(orders.UpdateOrder_snWhere(new M.order_info { order_sn = "S6", postscript = "don't ring" }));
            Assert.True(orders.UpdateOrder_snWhere1(new M.order_info { order_sn = "S6", to_buyer = "it's fragile" }));
            M.order_info read = orders.GetModel("6");
            Assert.Equal(new[] { "O'Brien", "1 Queen's Rd", "don't ring", "it's fragile" }, new[] { read.consignee, read.address, read.postscript, read.to_buyer });
            Assert.True(orders.Delete("6"));

            Assert.True(orders.Delete("1"));
            // Deleting the same id a second time reports false.
            Assert.False(orders.Delete("1"));
            orders.Add(Order("3", "S3"));
            orders.Add(Order("4", "S4"));
            orders.Add(Order("5", "S5"));
            // DeleteWhere removes by filter, DeleteList by quoted orderinfoId and DeleteListSn by
            // quoted order numbers. Together they leave no orders.
            Assert.True(orders.DeleteWhere("order_sn='S2'"));
            Assert.True(orders.DeleteList("'3'"));
            Assert.True(orders.DeleteListSn("'S4','S5'"));
            Assert.Equal(0, orders.GetList("").Tables[0].Rows.Count);
            Assert.False(orders.Exists("1"));
            Assert.Null(orders.GetModel("1"));
        }

        [Fact]
        public void OrderLists()
        {
            AddShop();
            // Adds orders S1 to S7, with only S3 shipped, plus X8, which the like 'S%' filters
            // below leave out.
            for (int i = 1; i <= 7; i++) orders.Add(Order(i.ToString(), "S" + i, i == 3 ? 1 : 0));
            orders.Add(Order("8", "X8"));
            orderGoods.Add(new M.order_goods { rec_id = "1", order_sn = "S1", UrlID = "shop1", goods_name = "书", goods_number = "2" });

            Assert.Equal(8, orders.GetList("").Tables[0].Rows.Count);
            // Count 2 with order_sn desc gives the two highest numbers, S7 then S6.
            DataTable top = orders.GetList(2, "order_sn like 'S%'", "order_sn desc").Tables[0];
            Assert.Equal(new[] { "S7", "S6" }, top.Rows.Cast<DataRow>().Select(r => r["order_sn"]));
            // The extra condition is given with a leading and. Only S3 has shipping_status 1, so
            // it is the row returned.
            Assert.Equal("S3", orders.GetListDefaultSql("order_sn", " and shipping_status=1").Tables[0].Rows[0]["order_sn"]);

            // The view replaces status codes with texts, each starting with a space.
            // composite_status 1003, as set by Order, becomes the combined text asserted below.
            DataTable view = orders.GetListView("order_sn='S3'").Tables[0];
            Assert.Equal(" 已发货", view.Rows[0]["shipping_status"]);
            Assert.Equal(" 已确认", view.Rows[0]["order_status"]);
            Assert.Equal(" 已付款", view.Rows[0]["pay_status"]);
            Assert.Equal(" 已付款、未发货", view.Rows[0]["composite_status"]);
            // 110.0 equals goods_amount plus shipping_fee from Order and comes back as a double.
            Assert.Equal(110.0, view.Rows[0]["all_money"]);

            // Pages hold three rows and are numbered from 0. The seven S orders give pages of 3, 3
            // and 1 rows, in order_sn order.
            var pages = Enumerable.Range(0, 3).Select(k => orders.GetListViewPage("order_sn like 'S%'", 3, k).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["order_sn"]).ToArray()).ToArray();
            Assert.Equal(new[] { "S1", "S2", "S3" }, pages[0]);
            Assert.Equal(new[] { "S4", "S5", "S6" }, pages[1]);
            Assert.Equal(new[] { "S7" }, pages[2]);

            DataRow xls = Assert.Single(orders.GetListViewtoXls("a.order_sn='S1'").Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("书", xls["xlsgoods_name"]);
            // Only S1 has a goods line, and with an empty filter the export still yields just that
            // row, so orders without goods do not appear.
            Assert.Equal("S1", Assert.Single(orders.GetListViewtoXls("").Tables[0].Rows.Cast<DataRow>())["order_sn"]);
        }

        [Fact]
        public void BatchShipping()
        {
            orders.Add(Order("1", "S1"));
            orders.Add(Order("2", "S2"));
            // The one-argument UpdateBat sets shipping_status 1 on the matched orders only.
            orders.UpdateBat("order_sn in ('S1')");
            Assert.Equal(1, orders.GetModel("1").shipping_status);
            Assert.Equal(0, orders.GetModel("2").shipping_status);
            // The second argument gives the field to set. S2 gets invoice number YT100, while S1
            // keeps INVS1 from Order.
            orders.UpdateBat("order_sn='S2'", "invoice_no='YT100'");
            Assert.Equal("YT100", orders.GetModel("2").invoice_no);
            Assert.Equal("INVS1", orders.GetModel("1").invoice_no);
        }

        [Fact]
        public void PrintData()
        {
            AddShop();
            M.order_info discounted = Order("1", "S1");
            discounted.discount = 5;
            orders.Add(discounted);
            orders.Add(Order("2", "S2"));
            // The column Usernmae is read under the name the query gives it. With one argument
            // PrintGetList takes a filter; with two it takes a field list and a filter.
            Assert.Equal("buyer2", orders.PrintGetList("order_sn='S2'").Tables[0].Rows[0]["Usernmae"]);
            Assert.Equal("王二", orders.PrintGetList("consignee", "order_sn='S1'").Tables[0].Rows[0]["consignee"]);

            // Row 0 is S1 and row 1 is S2, and both carry sender fields from shop1.
            DataTable list = orders.GetOrderList("'S1','S2'").Tables[0];
            Assert.Equal(2, list.Rows.Count);
            Assert.Equal("张三", list.Rows[0]["发货人姓名"]);
            Assert.Equal("王二", list.Rows[1]["收件人姓名"]);
            // The discount of 5 on S1 reads back as the text 5, not as a number.
            Assert.Equal("5", list.Rows[0]["折扣金额"]);

            ReportDataTable frx = orders.GetOrderListfrx("'S1','S2'", "orders");
            Assert.Equal(2, frx.RecordsCount);
            Assert.Equal("示例商城", frx.ValueOfField("商城名称"));
            // A third argument adds a condition on the a. alias, narrowing the two orders to S2.
            ReportDataTable narrowed = orders.GetOrderListfrx("'S1','S2'", "orders", "a.order_sn='S2'");
            Assert.Equal(1, narrowed.RecordsCount);
            Assert.Equal("S2", narrowed.ValueOfField("订单编号"));
        }

        [Fact]
        public void OrderGoods()
        {
            Assert.Equal(1, orderGoods.GetMaxId());
            AddOrderWithGoods("1", "S1", 1, "书");
            orderGoods.Add(new M.order_goods { rec_id = orderGoods.GetMaxId().ToString(), order_sn = "S1", goods_name = "笔", goods_number = "1", xuhao = 2 });
            orderGoods.Add(new M.order_goods { rec_id = "3", order_sn = "S2", goods_name = "纸" });
            Assert.True(orderGoods.Exists(2));
            Assert.Equal("书", orderGoods.GetModel(1).goods_name);
            Assert.True(orderGoods.Update(new M.order_goods { rec_id = "1", goods_name = "新书" }));
            Assert.Equal("新书", orderGoods.GetModel(1).goods_name);

            Assert.Equal(2, orderGoods.GetList("order_sn='S1'").Tables[0].Rows.Count);
            // Both S1 lines come back, the renamed 新书 first and 笔 second.
            Assert.Equal(new[] { "新书", "笔" }, orderGoods.GetModelList("order_sn='S1'").Select(g => g.goods_name));
            Assert.Equal("G1", orderGoods.GetListEdit("rec_id=1").Tables[0].Rows[0]["goods_sn"]);
            Assert.Equal(2, orderGoods.GetListView("order_sn='S1'").Tables[0].Rows.Count);
            Assert.Equal("纸", orderGoods.GetList(1, "", "rec_id desc").Tables[0].Rows[0]["goods_name"]);

            Assert.True(orderGoods.Delete(3));
            Assert.True(orderGoods.DeleteList("2"));
            Assert.True(orderGoods.DeleteListSn("'S1'"));
            Assert.False(orderGoods.DeleteWhere("order_sn='S1'"));
            Assert.False(orderGoods.Exists(1));
            Assert.Null(orderGoods.GetModel(1));
        }

        [Fact]
        public void GoodsPrintLists()
        {
            AddShop();
            AddOrderWithGoods("1", "S1", 1, "书");
            AddOrderWithGoods("2", "S2", 2, "笔");

            // The filter uses the b. alias of the print query. The row carries the goods name, the
            // sender from shop1 and the amount as the text 110.
            DataTable list = orderGoods.PrintOrderList("b.order_sn='S2'").Tables[0];
            Assert.Equal("笔", list.Rows[0]["商品名称"]);
            Assert.Equal("张三", list.Rows[0]["发货人姓名"]);
            Assert.Equal("110", list.Rows[0]["订单金额"]);

            Assert.Equal(2, orderGoods.PrintOrderListFrx("", "", "goods").RecordsCount);
            // The second argument is a top clause, so top 1 cuts the two goods rows to one. Both
            // orders total 110, so the amount is the same either way.
            ReportDataTable top = orderGoods.PrintOrderListFrx("", "top 1", "goods");
            Assert.Equal(1, top.RecordsCount);
            Assert.Equal("110", top.ValueOfField("订单金额"));
            // The foot list gives one record for S1, carrying the shop name from shop1.
            ReportDataTable foot = orderGoods.PrintOrderListFrxFoot("b.order_sn='S1'", "", "foot");
            Assert.Equal(1, foot.RecordsCount);
            Assert.Equal("示例商城", foot.ValueOfField("商城名称"));
        }

        [Fact]
        public void ReportDatasetsWalkAsTheEngineDoes()
        {
            AddShop();
            orders.Add(Order("1", "S1"));
            orders.Add(Order("2", "S2"));
            // Fields lists the column names, each followed by a newline, and UserName is the name
            // passed to frxQuery.
            ReportDataTable table = DbHelperOleDb.frxQuery("select order_sn, consignee from order_info order by order_sn", "orders");
            Assert.Equal("order_sn\nconsignee\n", table.Fields);
            Assert.Equal(2, table.FieldsCount);
            Assert.Equal("orders", table.UserName);
            // Walk and GoFirst/GoNext move the same table. The walk visits S1 and S2 in query
            // order, and GoNext after GoFirst leaves S2 current.
            Assert.Equal(new[] { "S1", "S2" }, Walk(table, table, "order_sn"));
            table.GoFirst();
            table.GoNext();
            Assert.Equal("S2", table.ValueOfField("order_sn"));

            // The view applies its filter and sort to the table's rows. No row is S9, so both
            // stay, and order_sn desc yields S2 then S1.
            ReportDataView view = new ReportDataView("view", table, "order_sn <> 'S9'", "order_sn desc", DataViewRowState.CurrentRows);
            Assert.Equal(2, view.FieldsCount);
            Assert.Equal(2, view.RecordsCount);
            Assert.Equal("view", view.Name);
            Assert.Equal(new[] { "S2", "S1" }, Walk(view, view, "order_sn"));
            ReportDataView filtered = new ReportDataView("one", table, "order_sn = 'S1'", "", DataViewRowState.CurrentRows);
            Assert.Equal(new[] { "S1" }, Walk(filtered, filtered, "order_sn"));

            // A view made with only a name starts with an empty table. After one column is added
            // it reports that field and no records.
            ReportDataView empty = new ReportDataView("empty");
            ((DataView)empty).Table.Columns.Add("a");
            Assert.Equal("a\n", empty.Fields);
            Assert.Equal(0, empty.RecordsCount);
        }

        /// <summary>
        /// Reads one field from every row through the dataset event calls. It calls OnFirst, then
        /// OnCheckEOF before each row, OnGetValue for the field and OnNext to move on. At the end
        /// it checks that the number of rows visited equals RecordsCount.
        /// </summary>
        private static string[] Walk(FastReport.IfrxUserDataSetEvents events, FastReport.IfrxDataSet data, string field)
        {
            var values = new System.Collections.Generic.List<string>();
            bool eof;
            events.OnFirst();
            for (events.OnCheckEOF(out eof); !eof; events.OnNext(), events.OnCheckEOF(out eof))
            {
                object value;
                events.OnGetValue(field, out value);
                values.Add((string)value);
            }
            Assert.Equal(values.Count, data.RecordsCount);
            return values.ToArray();
        }
    }
}
