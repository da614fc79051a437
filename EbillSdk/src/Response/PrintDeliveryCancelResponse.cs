/*
 * Same shape as the other delivery replies: the raw content goes to the base class, with
 * BillCodeFeedbackResponse as the business-data type.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 取消通知响应
    /// </summary>
    public class PrintDeliveryCancelResponse : AbstractEbillResponse
    {
        public PrintDeliveryCancelResponse(string responseContent) : base(responseContent) { }

        public override Type BizDataType
        {
            get { return typeof(BizData.Response.BillCodeFeedbackResponse); }
        }
    }
}
