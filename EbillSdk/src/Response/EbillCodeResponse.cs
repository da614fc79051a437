/*
 * Passes the raw reply text to the base class and names BillCodeResponse as its business-data
 * type.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 获取单号响应
    /// </summary>
    public class EbillCodeResponse : AbstractEbillResponse
    {
        public EbillCodeResponse(string responseContent) : base(responseContent) { }

        public override Type BizDataType
        {
            get { return typeof(BizData.Response.BillCodeResponse); }
        }
    }
}
