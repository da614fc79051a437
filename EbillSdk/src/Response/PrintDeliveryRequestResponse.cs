/*
 * Shares BillCodeFeedbackResponse as its business-data type with the cancel and update replies;
 * the constructor only forwards the reply text.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 面单整体报送响应
    /// </summary>
    public class PrintDeliveryRequestResponse : AbstractEbillResponse
    {
        public PrintDeliveryRequestResponse(string responseContent) : base(responseContent) { }

        public override Type BizDataType
        {
            get { return typeof(BizData.Response.BillCodeFeedbackResponse); }
        }
    }
}
