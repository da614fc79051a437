/*
 * Forwards the reply text to the base class; like the cancel and delivery-request replies, it maps
 * to BillCodeFeedbackResponse.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 更新通知响应
    /// </summary>
    public class PrintDeliveryUpdateResponse : AbstractEbillResponse
    {
        public PrintDeliveryUpdateResponse(string responseContent) : base(responseContent) { }

        public override Type BizDataType
        {
            get { return typeof(BizData.Response.BillCodeFeedbackResponse); }
        }
    }
}
