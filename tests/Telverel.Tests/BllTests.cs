/*
 * Exercises the business-layer classes for print templates, payment methods, shipping methods and
 * orders against the database, using the same add, read, update and delete calls a caller would
 * use. Each test adds its own rows and checks them back. The counts and next ids it asserts hold
 * only when the tables start empty. The shipping and order tests build on rows from helpers:
 * templates from Template, and the shop and orders from DalTests.AddShop and DalTests.Order.
 * Filters are passed as SQL where-clause text, and id lists as comma-separated text with quotes
 * around text ids.
 */
using System.Data;
using System.Linq;
using Telverel.Print.BLL;
using Telverel.Print.DBUtility;
using Xunit;
using M = Telverel.Print.Model;

namespace Telverel.Tests
{
    public class BllTests : Database
    {
        /// <summary>
        /// Builds a template whose prefix FH, sequence 0001 and file name are later copied into
        /// shipping rows by Updatesql. For name 发货单 the file name is 发货单.fr3, as ShippingMethods
        /// expects.
        /// </summary>
        private static M.SendModel Template(string id, string name)
        {
            return new M.SendModel { SMid = id, ModelName = name, ModelFileName = name + ".fr3", ModelPrefix = "FH", Sequence = "0001", PrintType = 1, IsTag = 0, KeyCode = "P1" };
        }

        [Fact]
        public void DeliveryNoteTemplates()
        {
            var bll = new SendModel();
            bll.Add(Template("T1", "送货单"));
            bll.Add(Template("T2", "发货单"));
            // A name holding a single quote checks that a quote inside a value comes back
            // unchanged through Add and GetModel.
            bll.Add(Template("T3", "O'Neil"));
            Assert.True(bll.Exists("T1"));
            Assert.Equal("O'Neil", bll.GetModel("T3").ModelName);

            M.SendModel changed = Template("T1", "新送货单");
            changed.PrintType = 2;
            Assert.True(bll.Update(changed));
            Assert.Equal(2, bll.GetModel("T1").PrintType);
            // An empty filter lists every template, so all three rows are expected.
            Assert.Equal(3, bll.GetList("").Tables[0].Rows.Count);
            // GetDefList takes a column list, so only the two named columns come back, for all
            // three rows.
            DataTable names = bll.GetDefList("SMid, ModelName").Tables[0];
            Assert.Equal(2, names.Columns.Count);
            Assert.Equal(3, names.Rows.Count);
            Assert.Equal(new[] { "新送货单" }, bll.GetModelList("PrintType=2").Select(t => t.ModelName));

            Assert.True(bll.Delete("T3"));
            // DeleteList takes ids as SQL list text, with text ids in quotes. After it no template
            // is left, so Exists, GetModel and Update on a missing id give false, null and false.
            Assert.True(bll.DeleteList("'T1','T2'"));
            Assert.False(bll.Exists("T1"));
            Assert.Null(bll.GetModel("T1"));
            Assert.False(bll.Update(Template("T9", "x")));
        }

        [Fact]
        public void PaymentMethods()
        {
            var bll = new payment();
            // On an empty table GetMaxId gives 1. After pay_id 1 is added it gives 2, which the
            // next Add uses, so Exists(2) holds.
            Assert.Equal(1, bll.GetMaxId());
            bll.Add(new M.payment { pay_id = 1, pay_code = "cod", pay_name = "货到付款", pay_fee = 2.5m, is_cod = 1, enabled = 1 });
            bll.Add(new M.payment { pay_id = bll.GetMaxId(), pay_code = "bank", pay_name = "银行汇款" });
            Assert.True(bll.Exists(2));
            Assert.Equal(2.5m, bll.GetModel(1).pay_fee);
            // A fee left unset reads back as null, not zero.
            Assert.Null(bll.GetModel(2).pay_fee);

            Assert.True(bll.Update(new M.payment { pay_id = 2, pay_code = "bank", pay_name = "转账", enabled = 0 }));
            Assert.Equal("转账", bll.GetModel(2).pay_name);
            Assert.Equal(2, bll.GetList("").Tables[0].Rows.Count);
            Assert.Equal(new[] { "货到付款" }, bll.GetModelList("is_cod=1").Select(p => p.pay_name));

            Assert.True(bll.Delete(1));
            Assert.False(bll.Exists(1));
            Assert.Null(bll.GetModel(1));
            // Updating a pay_id that has no row reports false.
            Assert.False(bll.Update(new M.payment { pay_id = 7 }));
        }

        [Fact]
        public void ShippingMethods()
        {
            // Templates T1 and T2 go in first so that shipping rows 1 and 2 can name them by SMid.
            // Shipping 3 names none.
            new SendModel().Add(Template("T1", "送货单"));
            new SendModel().Add(Template("T2", "发货单"));
            var bll = new shipping();
            bll.Add(new M.shipping { shipping_id = 1, shipping_code = "yto", shipping_name = "圆通", SMid = "T1", fhdName = "圆通单", fdhTitle = "标题", m1 = "a", m2 = "b", m3 = "c", KeyCode = "P1", Sequen = "9", insure = "0", shipping_desc = "desc" });
            bll.Add(new M.shipping { shipping_id = 2, shipping_code = "sf", shipping_name = "顺丰", SMid = "T2" });
            bll.Add(new M.shipping { shipping_id = 3, shipping_code = "self", shipping_name = "自提" });
            Assert.True(bll.Exists(1));
            Assert.Equal("圆通", bll.GetModel(1).shipping_name);

            M.shipping all = bll.GetModelList("shipping_id=1").Single();
            Assert.Equal(new[] { "yto", "圆通", "desc", "0", "9", "T1", "圆通单", "标题", "a", "b", "c", "P1" },
                new[] { all.shipping_code, all.shipping_name, all.shipping_desc, all.insure, all.Sequen, all.SMid, all.fhdName, all.fdhTitle, all.m1, all.m2, all.m3, all.KeyCode });

            // The joined list still holds shipping 3, which has no template. For shipping 2 it
            // carries the ModelName of T2.
            DataTable joined = bll.GetListShping("").Tables[0];
            Assert.Equal(3, joined.Rows.Count);
            Assert.Equal("发货单", joined.Select("shipping_id=2")[0]["ModelName"]);
            Assert.Equal(10, bll.GetListView("shipping_code='sf'").Tables[0].Columns.Count);

            // Updatesql with a filter copies template fields only into the matching shipping row.
            // Shipping 1 gets 送货单.fr3 from T1, while shipping 2 still reads an empty ModelName.
            Assert.True(bll.Updatesql("shipping_id=1"));
            Assert.Equal("送货单.fr3", bll.GetModel(1).ModelFileName);
            Assert.Equal("", bll.GetModel(2).ModelName);
            // With no filter the copy also reaches shipping 2. That row now carries T2's name,
            // file name, prefix and sequence as built by Template.
            Assert.True(bll.Updatesql());
            M.shipping copied = bll.GetModel(2);
            Assert.Equal(new[] { "发货单", "发货单.fr3", "FH", "0001" }, new[] { copied.ModelName, copied.ModelFileName, copied.ModelPrefix, copied.Sequence });
            // Shipping 3 has no SMid, and Updatesql limited to it reports false.
            Assert.False(bll.Updatesql("shipping_id=3"));

            copied.shipping_name = "顺丰速运";
            Assert.True(bll.Update(copied));
            Assert.Equal("顺丰速运", bll.GetModel(2).shipping_name);
            Assert.True(bll.Delete(2));
            // Numeric ids go to DeleteList without quotes.
            Assert.True(bll.DeleteList("1,3"));
            Assert.False(bll.Exists(1));
            Assert.Null(bll.GetModel(1));
        }

        [Fact]
        public void OrdersThroughTheBusinessLayer()
        {
            // Adds shop1, the shop that every order built by DalTests.Order points to.
            DalTests.AddShop();
            var orders = new order_info();
            var goods = new order_goods();
            orders.Add(DalTests.Order("1", "S1"));
            orders.Add(DalTests.Order("2", "S2"));
            goods.Add(new M.order_goods { rec_id = "1", order_sn = "S1", UrlID = "shop1", goods_name = "书", goods_number = "2" });

            Assert.Equal(2, orders.GetModelList("").Count);
            // GetOrderModelList takes quoted order numbers. One number gives that order only, and
            // two give both.
            Assert.Equal(new[] { "S2" }, orders.GetOrderModelList("'S2'").Select(o => o.order_sn));
            Assert.Equal(2, orders.GetOrderModelList("'S1','S2'").Count);
            // The report table names its fields in Chinese. 收件人姓名 holds the consignee 王二 set by
            // DalTests.Order.
            Assert.Equal("王二", orders.GetOrderListfrx("'S1'", "orders").ValueOfField("收件人姓名"));
            Assert.Equal("书", goods.PrintOrderListFrx("", "", "goods").ValueOfField("商品名称"));
            Assert.Equal("书", goods.GetModelList("order_sn='S1'").Single().goods_name);

            // UpdateBat marks as shipped only the orders its filter matches. Order 2 goes to
            // shipping_status 1 and order 1 stays at 0.
            orders.UpdateBat("order_sn='S2'");
            Assert.Equal(1, orders.GetModel("2").shipping_status);
            Assert.Equal(0, orders.GetModel("1").shipping_status);
        }

        [Fact]
        public void CachedReads()
        {
            new payment().Add(new M.payment { pay_id = 42, pay_name = "缓存" });
            new SendModel().Add(Template("C1", "缓存模板"));
            // These first cached reads load the rows, which the next lines then delete directly
            // through DbHelperOleDb, bypassing the business classes.
            Assert.Equal("缓存", new payment().GetModelByCache(42).pay_name);
            Assert.Equal("缓存模板", new SendModel().GetModelByCache("C1").ModelName);
            DbHelperOleDb.ExecuteSql("delete from payment");
            DbHelperOleDb.ExecuteSql("delete from SendModel");
            // The same reads still return the deleted rows, so these answers come from the cache
            // and not from the tables.
            Assert.Equal("缓存", new payment().GetModelByCache(42).pay_name);
            Assert.Equal("缓存模板", new SendModel().GetModelByCache("C1").ModelName);
            // An id never read before and absent from the table gives null.
            Assert.Null(new payment().GetModelByCache(43));
            // ModelCache is expected to read as 30, and a key that is not configured reads as 0.
            Assert.Equal(30, ConfigHelper.GetConfigInt("ModelCache"));
            Assert.Equal(0, ConfigHelper.GetConfigInt("Missing"));
        }
    }
}
