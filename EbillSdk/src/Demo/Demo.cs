/*
 * Shows three SDK calls: printing bills, fetching a bill code, and reporting bills back. Each
 * method fills a biz data object and hands it to a request through SetBizDataObject. It then runs
 * the request on a client from GetClient and branches on IsSuccess, either casting ResponseObject
 * or reading ErrorCode. The pairs used are PrintRequest with EbillPrintRequest, BillCodeRequest
 * with EbillCodeRequest, and BillCodeFeedbackRequest with PrintDeliveryRequestRequest.
 * SetBizDataObject throws unless the object's type is exactly the request's BizDataType, so other
 * pairings fail.
 */
using System;
using System.Collections.Generic;
using EbillSdk.Client;
using EbillSdk.Request;
using EbillSdk.Response;
using EbillSdk.BizData.Response;
using EbillSdk.BizData.Request;

namespace EbillSdk.Demo
{
    /// <summary>
    /// 电子面单Demo
    /// </summary>
    public class Demo
    {
        /// <summary>
        /// 请求电子面单
        /// </summary>
        public void RequestEbill() {
            PrintRequest bizData = new PrintRequest();
            bizData.deliveryConfirm = "FALSE";
            // The list is assigned here before any Add, and items are sent in the order they are
            // added, TP00000000001 first.
            bizData.EDIPrintDetailList = new List<BizData.Request.PrintDetail>();
            // The Request namespace's PrintDetail is named in full because
            // EbillSdk.BizData.Response, also imported, has its own PrintDetail, and a bare name
            // would be ambiguous.
            BizData.Request.PrintDetail item1 = new BizData.Request.PrintDetail();
            item1.txLogisticID = "TP00000000001";
            item1.receiveMan = "王二";
            item1.receiveProvince = "浙江";
            item1.receiveCity = "杭州";
            item1.receiveCounty = "西湖区";
            item1.receiveManAddress = "示例路1号";
            item1.receiveManPhone = "1399999000";
            item1.sendMan = "张三";
            item1.sendProvince = "北京";
            item1.sendCity = "北京";
            item1.sendCounty = "海淀区";
            item1.sendManAddress = "样例街1号楼";
            item1.sendManPhone = "1388888000";
            item1.itemName = "书";
            item1.itemWeight = 10.1;
            item1.itemCount = 1;
            item1.remark = "remark";

            bizData.EDIPrintDetailList.Add(item1);

            // The second item repeats the first except for txLogisticID, TP00000000002, and
            // itemWeight, 10.8 against 10.1.
            BizData.Request.PrintDetail item2 = new BizData.Request.PrintDetail();
            item2.txLogisticID = "TP00000000002";
            item2.receiveMan = "王二";
            item2.receiveProvince = "浙江";
            item2.receiveCity = "杭州";
            item2.receiveCounty = "西湖区";
            item2.receiveManAddress = "示例路1号";
            item2.receiveManPhone = "1399999000";
            item2.sendMan = "张三";
            item2.sendProvince = "北京";
            item2.sendCity = "北京";
            item2.sendCounty = "海淀区";
            item2.sendManAddress = "样例街1号楼";
            item2.sendManPhone = "1388888000";
            item2.itemName = "书";
            item2.itemWeight = 10.8;
            item2.itemCount = 1;
            item2.remark = "remark";

            bizData.EDIPrintDetailList.Add(item2);

            // The constructor has already put a new msgId GUID and the serviceType into Params.
            IEbillRequest request = new EbillPrintRequest();
            // The PrintRequest is serialized to XML at this point and stored under bizData, so
            // later edits to bizData are not sent. Calling this a second time on the same request
            // throws, because the key is already present.
            request.SetBizDataObject(bizData);

            
            // GetClient builds a new client on every call and reads the endpoint from
            // configuration each time.
            IEbillResponse response = GetClient().DoExecute(request);
            // The raw response text is printed before IsSuccess is checked, so it shows for failed
            // calls too.
            Console.WriteLine(response.ResponseContent);
            if (response.IsSuccess)
            {
                //API结果
                PrintResponse result = (PrintResponse)response.ResponseObject;
                // The cast above throws InvalidCastException if ResponseObject is not a
                // PrintResponse. Per-item details come back as BizData.Response.PrintDetail
                // objects.
                string r = result.result;
                //请求详情
                List<BizData.Response.PrintDetail> lPrintDetail = result.EDIPrintDetailList;
               

            }
            else {
                //请求错误码，开发者需要根据错误码提示
                string errorCode = response.ErrorCode;
            }
        }
        /// <summary>
        /// 请求获取单号
        /// </summary>
        public void RequestBillCode() {
            // printMan and printSite are the only fields set for a bill code request.
            BillCodeRequest request = new BillCodeRequest();
            request.printMan = "王二";
            request.printSite = "00001";

            // EbillCodeRequest accepts exactly a BillCodeRequest as biz data.
            IEbillRequest billCodeRequest = new EbillCodeRequest();
            billCodeRequest.SetBizDataObject(request);

            IEbillResponse response = GetClient().DoExecute(billCodeRequest);

            if (response.IsSuccess)
            {
                //API结果
                BillCodeResponse result = (BillCodeResponse)response.ResponseObject;
            }
            else
            {
                //请求错误码，开发者需要根据错误码提示
                string errorCode = response.ErrorCode;
            }
        }

        /// <summary>
        /// 单号反馈
        /// </summary>
        public void RequestCodeFeedBack() {
            // Each feedback item carries the same fields as a print item, plus mailNo.
            BillCodeFeedbackRequest request = new BillCodeFeedbackRequest();
            request.createPrintFeedbackList = new List<BizData.Request.PrintDetail>();
            BizData.Request.PrintDetail item1 = new BizData.Request.PrintDetail();
            item1.mailNo = "50001874609047";
            item1.txLogisticID = "TP00000000001";
            item1.receiveMan = "王二";
            item1.receiveProvince = "浙江";
            item1.receiveCity = "杭州";
            item1.receiveCounty = "西湖区";
            item1.receiveManAddress = "示例路1号";
            item1.receiveManPhone = "1399999000";
            item1.sendMan = "张三";
            item1.sendProvince = "北京";
            item1.sendCity = "北京";
            item1.sendCounty = "海淀区";
            item1.sendManAddress = "样例街1号楼";
            item1.sendManPhone = "1388888000";
            item1.itemName = "书";
            item1.itemWeight = 10.1;
            item1.itemCount = 1;
            item1.remark = "remark";

            request.createPrintFeedbackList.Add(item1);

            // Apart from mailNo and txLogisticID, the second item differs from the first only in
            // sendMan.
            BizData.Request.PrintDetail item2 = new BizData.Request.PrintDetail();
            item2.mailNo = "50001874609046";
            item2.txLogisticID = "TP00000000002";
            item2.receiveMan = "王二";
            item2.receiveProvince = "浙江";
            item2.receiveCity = "杭州";
            item2.receiveCounty = "西湖区";
            item2.receiveManAddress = "示例路1号";
            item2.receiveManPhone = "1399999000";
            item2.sendMan = "李四";
            item2.sendProvince = "北京";
            item2.sendCity = "北京";
            item2.sendCounty = "海淀区";
            item2.sendManAddress = "样例街1号楼";
            item2.sendManPhone = "1388888000";
            item2.itemName = "书";
            item2.itemWeight = 10.1;
            item2.itemCount = 1;
            item2.remark = "remark";
            request.createPrintFeedbackList.Add(item2);

            // PrintDeliveryRequestRequest takes BillCodeFeedbackRequest as biz data, the same type
            // the cancel and update request classes take, so the request class alone decides the
            // serviceType sent.
            IEbillRequest printDeliveryRequestRequest = new PrintDeliveryRequestRequest();
            printDeliveryRequestRequest.SetBizDataObject(request);

            IEbillResponse response = GetClient().DoExecute(printDeliveryRequestRequest);

            if (response.IsSuccess)
            {
                //API结果
                BillCodeFeedbackResponse result = (BillCodeFeedbackResponse)response.ResponseObject;
            }
            else
            {
                //请求错误码，开发者需要根据错误码提示
                string errorCode = response.ErrorCode;
            }

        }

        /// <summary>
        /// The endpoint comes from the EbillAppUrl appSetting when it is set; the user id and key are
        /// passed straight to DefaultEbillClient.
        /// </summary>
        public static IEbillClient GetClient() {

            // AppSettings returns null only when the key is missing, and then the fallback URL is
            // used. A key present with an empty value yields an empty appUrl.
            string appUrl = System.Configuration.ConfigurationManager.AppSettings["EbillAppUrl"] ?? "http://ebill.example:8181/api/process";
            string userId = "YOUR_USER_ID";
            string key = "YOUR_KEY";

            return new DefaultEbillClient(appUrl, userId, key);
        }


    }
}
