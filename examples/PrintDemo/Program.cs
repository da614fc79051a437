/*
 * Builds a throwaway database and exercises the print layers end to end. The order of entry
 * matters. The shop comes before the goods and orders that name it by UrlID. The template comes
 * before the shipping method that names it by SMid. Payment and shipping come before the orders
 * that carry pay_id 1 and shipping_id 1. The run ends by reading the two print datasets through
 * the same cursor calls the report engine makes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Telverel.Print.DBUtility;
using M = Telverel.Print.Model;

namespace PrintDemo
{
    /// <summary>
    /// Plays the order-printing tool's part: makes a fresh database from the shipped schema, enters
    /// a shop, goods, a payment and a shipping method with its delivery-note template and two
    /// orders, lists and batch-ships them, and walks the print datasets as the report engine does.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // The database file path is the Data Source entry of the configured connection string;
            // any file already there is deleted first.
            string file = (string)new DbConnectionStringBuilder { ConnectionString = DbHelperOleDb.connectionString }["Data Source"];
            File.Delete(file);
            // The schema is split on ';' and only pieces containing CREATE are run, which skips
            // comments and blank tails. A ';' inside a statement would cut that statement apart.
            foreach (string statement in File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Telverel.Print.sql")).Split(';'))
            {
                if (statement.Contains("CREATE")) DbHelperOleDb.ExecuteSql(statement);
            }

            new Telverel.Print.DAL.UrlList().Add(new M.UrlList { UrlID = "shop1", WebSite = "示例商城", Url = "http://shop.example/", consignee = "张三", mobile = "1388888000", province = "北京", city = "北京", district = "海淀区", address = "样例街1号楼", Unit = "示例公司" });
            Telverel.Print.DAL.goods goods = new Telverel.Print.DAL.goods();
            // GetMaxId is read right before each Add, so the second call sees the first row and
            // the two ids differ.
            goods.Add(new M.goods { goods_id = goods.GetMaxId(), UrlID = "shop1", goods_sn = "B1", goods_name = "书", shop_price = 25m });
            goods.Add(new M.goods { goods_id = goods.GetMaxId(), UrlID = "shop1", goods_sn = "P1", goods_name = "笔", shop_price = 3m });
            Telverel.Print.BLL.payment payment = new Telverel.Print.BLL.payment();
            payment.Add(new M.payment { pay_id = payment.GetMaxId(), pay_code = "cod", pay_name = "货到付款", is_cod = 1, enabled = 1 });
            new Telverel.Print.BLL.SendModel().Add(new M.SendModel { SMid = "T1", ModelName = "送货单", ModelFileName = "songhuodan.fr3", ModelPrefix = "FH", Sequence = "0001", PrintType = 1 });
            Telverel.Print.BLL.shipping shipping = new Telverel.Print.BLL.shipping();
            // The shipping row names its template only by SMid "T1" and leaves the copied template
            // columns unset.
            shipping.Add(new M.shipping { shipping_id = 1, shipping_code = "yto", shipping_name = "圆通", SMid = "T1" });
            shipping.Updatesql();

            Telverel.Print.BLL.order_info orders = new Telverel.Print.BLL.order_info();
            Telverel.Print.BLL.order_goods orderGoods = new Telverel.Print.BLL.order_goods();
            orders.Add(Order("1", "2026121401", "王二", "浙江", "杭州", "示例路1号", 50m));
            orderGoods.Add(new M.order_goods { rec_id = orderGoods.GetMaxId().ToString(), order_sn = "2026121401", UrlID = "shop1", goods_sn = "B1", goods_name = "书", goods_number = "2", goods_price = "25" });
            orders.Add(Order("2", "2026121402", "李四", "上海", "上海", "样例路2号", 9m));
            orderGoods.Add(new M.order_goods { rec_id = orderGoods.GetMaxId().ToString(), order_sn = "2026121402", UrlID = "shop1", goods_sn = "P1", goods_name = "笔", goods_number = "3", goods_price = "3" });

            ListOrders(orders);
            orders.UpdateBat("order_sn='2026121401'");
            Console.WriteLine("batch-shipped 2026121401");
            ListOrders(orders);

            Walk(orders.GetOrderListfrx("'2026121401','2026121402'", "订单"));
            Walk(orderGoods.PrintOrderListFrx("", "", "商品"));
        }

        private static M.order_info Order(string id, string sn, string consignee, string province, string city, string address, decimal amount)
        {
            // order_amount is the goods amount plus a flat fee of 10. The first order's 50 (2
            // books at 25) gives 60, and the second order's 9 (3 pens at 3) gives 19.
            return new M.order_info
            {
                orderinfoId = id, order_sn = sn, UrlID = "shop1", UserName = consignee, consignee = consignee, province = province, city = city, address = address,
                mobile = "1399999000", order_status = 1, pay_status = 0, shipping_status = 0, shipping_id = 1, shipping_name = "圆通", pay_id = 1, pay_name = "货到付款",
                goods_amount = amount, shipping_fee = 10m, order_amount = amount + 10m, add_time = DateTime.Now
            };
        }

        private static void ListOrders(Telverel.Print.BLL.order_info orders)
        {
            foreach (DataRow row in orders.GetListView("").Tables[0].Rows)
            {
                // The three statuses print with no separator, so a new order shows 100:
                // order_status 1, pay_status 0, shipping_status 0.
                Console.WriteLine("{0} {1}{2}{3}{4}  合计 {5}", row["order_sn"], row["consignee"], row["order_status"], row["pay_status"], row["shipping_status"], row["all_money"]);
            }
        }

        /// <summary>
        /// Walks a print dataset as the report engine walks a user dataset.
        /// </summary>
        private static void Walk(FastReportNet.ReportDataTable data)
        {
            // Fields holds one name per line. Trimming any trailing newline first keeps Split from
            // adding an empty name; for example, "a\nb\n" gives a and b.
            string[] fields = data.Fields.TrimEnd('\n').Split('\n');
            Console.WriteLine("dataset {0}: {1} fields, {2} rows", data.UserName, data.FieldsCount, data.RecordsCount);
            Console.WriteLine(string.Join(",", fields));
            bool eof;
            data.OnFirst();
            // Cursor protocol: call OnFirst once, then ask for EOF before each row and after each
            // OnNext. An empty dataset reports EOF at once and prints no rows.
            for (data.OnCheckEOF(out eof); !eof; data.OnNext(), data.OnCheckEOF(out eof))
            {
                string[] values = new string[fields.Length];
                for (int i = 0; i < fields.Length; i++)
                {
                    object value;
                    data.OnGetValue(fields[i], out value);
                    // Convert.ToString gives an empty string for both null and DBNull, and Trim
                    // removes surrounding spaces from the value.
                    values[i] = Convert.ToString(value).Trim();
                }
                Console.WriteLine(string.Join(",", values));
            }
        }
    }
}
