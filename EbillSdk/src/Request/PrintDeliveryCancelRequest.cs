/*
 * Cancel request: sends EbillServiceType.BillPrintDeliveryCancel as text with a
 * BillCodeFeedbackRequest as biz data, and maps replies to PrintDeliveryCancelResponse.
 */
using System;
using EbillSdk.Response;

namespace EbillSdk.Request
{
    /// <summary>
    /// 取消通知请求
    /// </summary>
    public class PrintDeliveryCancelRequest : AbstactEbillRequest
    {
        public override string ApiServiceType
        {
            get { return EbillSdk.Types.EbillServiceType.BillPrintDeliveryCancel.ToString(); }
        }

        public override Type ResponseType
        {
            get { return typeof(PrintDeliveryCancelResponse); }
        }

        public override Type BizDataType
        {
            get { return typeof(BizData.Request.BillCodeFeedbackRequest); }
        }
    }
}
