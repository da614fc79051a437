using System;

namespace EbillDemo
{
    /// <summary>
    /// Plays the SDK caller's part: runs Demo's three requests in turn against the service that
    /// EbillAppUrl in App.config names.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            EbillSdk.Demo.Demo demo = new EbillSdk.Demo.Demo();
            Console.WriteLine("-- RequestEbill");
            demo.RequestEbill();
            Console.WriteLine("-- RequestBillCode");
            demo.RequestBillCode();
            Console.WriteLine("-- RequestCodeFeedBack");
            demo.RequestCodeFeedBack();
        }
    }
}
