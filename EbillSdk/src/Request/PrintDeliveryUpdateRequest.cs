/*
 * Update request: sends EbillServiceType.BillPrintDeliveryUpdate as text with a
 * BillCodeFeedbackRequest as biz data, and maps replies to PrintDeliveryUpdateResponse.
 */
using System;
using EbillSdk.Response;

namespace EbillSdk.Request{
    /// <summary>
    /// 报表 请求
    /// </summary>
    public class PrintDeliveryUpdateRequest : AbstactEbillRequest
    {
        public override string ApiServiceType
        {
            get { return EbillSdk.Types.EbillServiceType.BillPrintDeliveryUpdate.ToString(); }
        }

        public override Type ResponseType
        {
            get { return typeof(PrintDeliveryUpdateResponse); }
        }

        public override Type BizDataType
        {
            get { return typeof(BizData.Request.BillCodeFeedbackRequest); }
        }
    }
}
