// Stand-in for the courier's e-waybill web service, which can't be reached from here: a small
// HTTP server of our own on a loopback address. It takes the same form fields, checks the digest
// and serviceType, and does the work on waybill numbers it holds in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using EbillSdk.BizData.Request;
using EbillSdk.BizData.Response;
using EbillSdk.Client;
using EbillSdk.Types;

namespace EbillServer
{
    public class EbillServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string partnerId;
        private readonly string key;
        private long remaining;
        private long nextMailNo = 50001874600001;
        private readonly Dictionary<string, EbillSdk.BizData.Request.PrintDetail> delivered = new Dictionary<string, EbillSdk.BizData.Request.PrintDetail>();

        public EbillServer(string address, int port, string partnerId, string key, long billCodes)
        {
            this.partnerId = partnerId;
            this.key = key;
            remaining = billCodes;
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
            {
                return;
            }
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string reply;
            lock (delivered)
            {
                reply = Handle(ParseForm(body));
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static Dictionary<string, string> ParseForm(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string name = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
                form[name] = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
            }
            return form;
        }

        private string Handle(Dictionary<string, string> form)
        {
            string partner, bizData, serviceTypeName, digest;
            form.TryGetValue("parternID", out partner);
            form.TryGetValue("serviceType", out serviceTypeName);
            form.TryGetValue("digest", out digest);
            if (!form.TryGetValue("bizData", out bizData) || !form.ContainsKey("msgId"))
            {
                return Refuse(serviceTypeName, "S04");
            }
            if (partner != partnerId || digest != DefaultEbillClient.Digest(bizData + key))
            {
                return Refuse(serviceTypeName, "S02");
            }
            EbillServiceType serviceType;
            if (!Enum.TryParse(serviceTypeName, out serviceType) || !Enum.IsDefined(serviceType))
            {
                return Refuse(serviceTypeName, "S03");
            }
            string reply;
            try
            {
                switch (serviceType)
                {
                    case EbillServiceType.BillPrintRequest:
                        reply = Print(PrintRequest.Deserialize(bizData));
                        break;
                    case EbillServiceType.BillCodeRequest:
                        BillCodeRequest.Deserialize(bizData);
                        reply = new BillCodeResponse { result = "SUCCESS", count = remaining }.Serialize();
                        break;
                    default:
                        reply = Feedback(serviceType, BillCodeFeedbackRequest.Deserialize(bizData));
                        break;
                }
            }
            catch (InvalidOperationException)
            {
                return Refuse(serviceTypeName, "S04");
            }
            catch (Exception)
            {
                return Refuse(serviceTypeName, "S01");
            }
            Console.WriteLine(serviceType + " from " + partner + ": " + ResultOf(reply));
            return reply;
        }

        private static string Refuse(string serviceType, string reason)
        {
            Console.WriteLine(serviceType + " refused: " + reason);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><response><success>false</success><reason>" + reason + "</reason></response>";
        }

        private static string ResultOf(string reply)
        {
            int start = reply.IndexOf("<result>") + 8;
            return reply.Substring(start, reply.IndexOf("</result>") - start);
        }

        /// <summary>
        /// Gives each detail the next free waybill number and a destination marker from the
        /// receiver's province and city.
        /// </summary>
        private string Print(PrintRequest request)
        {
            List<EbillSdk.BizData.Request.PrintDetail> items = request.EDIPrintDetailList ?? new List<EbillSdk.BizData.Request.PrintDetail>();
            if (items.Count > remaining)
            {
                return new PrintResponse { result = "FAIL", errorCode = "B01", errorDesc = "no waybill numbers left" }.Serialize();
            }
            PrintResponse response = new PrintResponse { result = "SUCCESS", EDIPrintDetailList = new List<EbillSdk.BizData.Response.PrintDetail>() };
            foreach (EbillSdk.BizData.Request.PrintDetail item in items)
            {
                remaining--;
                response.EDIPrintDetailList.Add(new EbillSdk.BizData.Response.PrintDetail
                {
                    txLogisticID = item.txLogisticID,
                    sendMan = item.sendMan,
                    receiveMan = item.receiveMan,
                    receiveProvince = item.receiveProvince,
                    receiveCity = item.receiveCity,
                    receiveCounty = item.receiveCounty,
                    itemName = item.itemName,
                    itemWeight = item.itemWeight,
                    itemCount = item.itemCount,
                    mailNo = (nextMailNo++).ToString(),
                    markDestination = Marker(item.receiveProvince, item.receiveCity)
                });
            }
            return response.Serialize();
        }

        private static string Marker(string province, string city)
        {
            string marker = (province ?? "") + "-" + (city ?? "");
            int code = 0;
            foreach (char c in marker) code = (code * 31 + c) % 900;
            return marker + " " + (code + 100);
        }

        /// <summary>
        /// Records (delivery), removes (cancel) or replaces (update) the reported waybills.
        /// </summary>
        private string Feedback(EbillServiceType serviceType, BillCodeFeedbackRequest request)
        {
            List<EbillSdk.BizData.Request.PrintDetail> items = request.createPrintFeedbackList ?? new List<EbillSdk.BizData.Request.PrintDetail>();
            foreach (EbillSdk.BizData.Request.PrintDetail item in items)
            {
                if (string.IsNullOrEmpty(item.mailNo))
                {
                    return Fail("F01", "mailNo is empty");
                }
                if (serviceType != EbillServiceType.BillPrintDeliveryRequest && !delivered.ContainsKey(item.mailNo))
                {
                    return Fail("F02", "mailNo " + item.mailNo + " was never reported");
                }
            }
            foreach (EbillSdk.BizData.Request.PrintDetail item in items)
            {
                if (serviceType == EbillServiceType.BillPrintDeliveryCancel) delivered.Remove(item.mailNo);
                else delivered[item.mailNo] = item;
            }
            return new BillCodeFeedbackResponse { result = "SUCCESS" }.Serialize();
        }

        private static string Fail(string errorCode, string errorDesc)
        {
            return new BillCodeFeedbackResponse { result = "FAIL", errorCode = errorCode, errorDesc = errorDesc }.Serialize();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: EbillServer <loopback address> <port> <partner id> <key> <waybill numbers>");
                return;
            }
            EbillServer server = new EbillServer(args[0], int.Parse(args[1]), args[2], args[3], long.Parse(args[4]));
            server.Start();
            Console.WriteLine("e-waybill stand-in listening on http://" + args[0] + ":" + args[1] + "/");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
