/*
 * Passes the raw reply text to the base class and names PrintResponse as its business-data type.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 电子运单打印响应
    /// </summary>
    public class EbillPrintResponse : AbstractEbillResponse
    {
        public EbillPrintResponse(string responseContent) : base(responseContent) { }

        public override Type BizDataType
        {
            get { return typeof(BizData.Response.PrintResponse); }
        }
    }
}
