/*
 * Delivery report request: sends EbillServiceType.BillPrintDeliveryRequest as text with a
 * BillCodeFeedbackRequest as biz data, and maps replies to PrintDeliveryRequestResponse.
 */
using System;
using EbillSdk.Response;

namespace EbillSdk.Request
{
    /// <summary>
    /// 面单整体报送 请求
    /// </summary>
    public class PrintDeliveryRequestRequest : AbstactEbillRequest
    {
        public override string ApiServiceType
        {
            get { return EbillSdk.Types.EbillServiceType.BillPrintDeliveryRequest.ToString(); }
        }

        public override Type ResponseType
        {
            get { return typeof(PrintDeliveryRequestResponse); }
        }

        public override Type BizDataType
        {
            get { return typeof(BizData.Request.BillCodeFeedbackRequest); }
        }
    }
}
