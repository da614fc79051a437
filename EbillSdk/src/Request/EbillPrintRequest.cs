/*
 * Print request: accepts only a BizData.Request.PrintRequest as biz data, sends
 * EbillServiceType.BillPrintRequest as text for serviceType, and maps replies to
 * EbillPrintResponse.
 */
using System;
using EbillSdk.Types;
using EbillSdk.Response;

namespace EbillSdk.Request
{
    /// <summary>
    /// 电子运单打印请求
    /// </summary>
    public class EbillPrintRequest : AbstactEbillRequest
    {
        /// <summary>
        /// The base constructor adds msgId and serviceType.
        /// </summary>
        public EbillPrintRequest() : base() { }

        public override string ApiServiceType
        {
            get { return EbillServiceType.BillPrintRequest.ToString(); }
        }

        public override Type BizDataType
        {
            get { return typeof(BizData.Request.PrintRequest); }
        }


        private bool Check() {
            return true;
        }

        public override Type ResponseType
        {
            get { return typeof(EbillPrintResponse); }
        }

        
    }
}
