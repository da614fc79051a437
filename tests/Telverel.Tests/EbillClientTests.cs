/*
 * Runs each test against its own local EbillServer started on a free loopback port, sending
 * requests through DefaultEbillClient under partner "P1" with key "K1" and checking success flags,
 * error codes and typed response objects. Send attaches the body and executes the request. Print
 * and Feedback build on Send, wrapping waybill details in the body type each request expects.
 * Dispose stops the server after every test. The last tests use XmlParser and the response
 * PrintDetail directly, without the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EbillSdk.BizData.Request;
using EbillSdk.Client;
using EbillSdk.Parser;
using EbillSdk.Request;
using EbillSdk.Response;
using Xunit;

namespace Telverel.Tests
{
    public class EbillClientTests : IDisposable
    {
        private readonly EbillServer.EbillServer server;
        private readonly string url;

        public EbillClientTests()
        {
            // Binding to port 0 lets the OS pick a free port; the probe is stopped right away so
            // the server can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The partner and key given here must match what the client sends;
            // WrongKeyIsRefusedWithS02 shows a different key gets S02.
            server = new EbillServer.EbillServer("127.0.0.1", port, "P1", "K1", 10);
            server.Start();
            url = "http://127.0.0.1:" + port + "/api/process";
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// A new client is built on each call, so only the key argument changes between sends; it
        /// defaults to the key the server was started with.
        /// </summary>
        private IEbillResponse Send(IEbillRequest request, object body, string key = "K1")
        {
            request.SetBizDataObject(body);
            return new DefaultEbillClient(url, "P1", key).DoExecute(request);
        }

        /// <summary>
        /// txLogisticID is derived from the city, so Detail(null, "浙江", "杭州") gets "TX杭州"; a null
        /// mailNo leaves numbering to the server.
        /// </summary>
        private static PrintDetail Detail(string mailNo, string province, string city)
        {
            return new PrintDetail { mailNo = mailNo, txLogisticID = "TX" + city, receiveMan = "王二", receiveProvince = province, receiveCity = city, itemName = "书", itemWeight = 1.5, itemCount = 1 };
        }

        private IEbillResponse Print(params PrintDetail[] items)
        {
            return Send(new EbillPrintRequest(), new PrintRequest { deliveryConfirm = "FALSE", EDIPrintDetailList = new List<PrintDetail>(items) });
        }

        private IEbillResponse Feedback(IEbillRequest request, PrintDetail item)
        {
            return Send(request, new BillCodeFeedbackRequest { createPrintFeedbackList = new List<PrintDetail> { item } });
        }

        [Fact]
        public void PrintGivesEachWaybillItsOwnNumberAndMarker()
        {
            // Both details have a null mailNo, so the asserts check that the server fills in
            // distinct, non-empty numbers and a different markDestination for each destination.
            IEbillResponse response = Print(Detail(null, "浙江", "杭州"), Detail(null, "北京", "北京"));

            Assert.True(response.IsSuccess, response.ResponseContent);
            var result = (EbillSdk.BizData.Response.PrintResponse)response.ResponseObject;
            Assert.Equal("SUCCESS", result.result);
            Assert.Equal(2, result.EDIPrintDetailList.Count);
            Assert.NotEqual(result.EDIPrintDetailList[0].mailNo, result.EDIPrintDetailList[1].mailNo);
            Assert.NotEqual(result.EDIPrintDetailList[0].markDestination, result.EDIPrintDetailList[1].markDestination);
            Assert.All(result.EDIPrintDetailList, d => Assert.False(string.IsNullOrEmpty(d.mailNo)));
        }

        [Fact]
        public void BillCodeCountFallsByWhatWasPrinted()
        {
            // The lambda sends a fresh query on every call, so before and after are separate
            // server reads; printing three waybills must lower the count by exactly 3.
            Func<long> count = () => ((EbillSdk.BizData.Response.BillCodeResponse)Send(new EbillCodeRequest(), new BillCodeRequest { printMan = "王二", printSite = "00001" }).ResponseObject).count;
            long before = count();
            Print(Detail(null, "浙江", "杭州"), Detail(null, "浙江", "宁波"), Detail(null, "上海", "上海"));
            Assert.Equal(before - 3, count());
        }

        [Fact]
        public void ReportCancelAndUpdateAWaybill()
        {
            // Order matters: 5001 is first reported, then its city is updated, then it is
            // cancelled, and only after that does a second cancel fail.
            Assert.True(Feedback(new PrintDeliveryRequestRequest(), Detail("5001", "浙江", "杭州")).IsSuccess);
            IEbillResponse update = Feedback(new PrintDeliveryUpdateRequest(), Detail("5001", "浙江", "宁波"));
            Assert.True(update.IsSuccess);
            Assert.Equal("SUCCESS", ((EbillSdk.BizData.Response.BillCodeFeedbackResponse)update.ResponseObject).result);
            Assert.True(Feedback(new PrintDeliveryCancelRequest(), Detail("5001", "浙江", "宁波")).IsSuccess);

            // Cancelling an already cancelled waybill returns F02 with no response object, the
            // same code as updating the unknown number 9999; an empty mailNo gets F01 instead.
            IEbillResponse again = Feedback(new PrintDeliveryCancelRequest(), Detail("5001", "浙江", "宁波"));
            Assert.False(again.IsSuccess);
            Assert.Equal("F02", again.ErrorCode);
            Assert.Null(again.ResponseObject);
            Assert.Equal("F02", Feedback(new PrintDeliveryUpdateRequest(), Detail("9999", "浙江", "杭州")).ErrorCode);
            Assert.Equal("F01", Feedback(new PrintDeliveryRequestRequest(), Detail("", "浙江", "杭州")).ErrorCode);
        }

        [Fact]
        public void WrongKeyIsRefusedWithS02()
        {
            IEbillResponse response = Send(new EbillCodeRequest(), new BillCodeRequest { printMan = "王二" }, "wrong");
            Assert.False(response.IsSuccess);
            Assert.Equal("S02", response.ErrorCode);
            Assert.Null(response.ResponseObject);
        }

        [Fact]
        public void RequestIsSentAgainWithFreshSignature()
        {
            // The same request object is executed twice, first with a wrong key and then with the
            // right one, and the second send succeeds.
            IEbillRequest request = new EbillCodeRequest();
            request.SetBizDataObject(new BillCodeRequest { printMan = "王二" });
            Assert.False(new DefaultEbillClient(url, "P1", "wrong").DoExecute(request).IsSuccess);
            Assert.True(new DefaultEbillClient(url, "P1", "K1").DoExecute(request).IsSuccess);
        }

        [Fact]
        public void BodyOfAnotherTypeIsRejected()
        {
            // Setting a body of the wrong type throws at once; executing a request with no body
            // set also throws.
            Assert.ThrowsAny<Exception>(() => new EbillPrintRequest().SetBizDataObject(new BillCodeRequest()));
            IEbillRequest request = new EbillCodeRequest();
            Assert.ThrowsAny<Exception>(() => new DefaultEbillClient(url, "P1", "K1").DoExecute(request));
        }

        [Fact]
        public void XmlParserTakesEachBodysRoot()
        {
            // One parser instance reads two bodies with different root elements into the same
            // ResponseHeader type.
            XmlParser parser = new XmlParser();
            var first = parser.Parse<ResponseContentParser.ResponseHeader>("<PrintResponse><result>SUCCESS</result></PrintResponse>");
            var second = parser.Parse<ResponseContentParser.ResponseHeader>("<BillCodeResponse><result>FAIL</result><errorCode>E9</errorCode></BillCodeResponse>");
            Assert.Equal("SUCCESS", first.result);
            Assert.Equal("E9", second.errorCode);
        }

        [Fact]
        public void ResponsePrintDetailSavesAndLoads()
        {
            // The temp file is deleted before the asserts run, so it is removed even if an assert
            // fails.
            string file = Path.GetTempFileName();
            new EbillSdk.BizData.Response.PrintDetail { mailNo = "5001", markDestination = "浙江-杭州", itemWeight = 2.5 }.SaveToFile(file);
            var loaded = EbillSdk.BizData.Response.PrintDetail.LoadFromFile(file);
            File.Delete(file);
            Assert.Equal("5001", loaded.mailNo);
            Assert.Equal("浙江-杭州", loaded.markDestination);
            Assert.Equal(2.5, loaded.itemWeight);
        }
    }
}
