/*
 * Request for fetching bill codes: accepts only a BizData.Request.BillCodeRequest, sends
 * EbillServiceType.BillCodeRequest as text for serviceType, and maps replies to EbillCodeResponse.
 */
using System;
using EbillSdk.Types;
using EbillSdk.Response;

namespace EbillSdk.Request
{
    /// <summary>
    /// 获取单号请求
    /// </summary>
    public class EbillCodeRequest : AbstactEbillRequest
    {

        public override Type ResponseType
        {
            get { return typeof(EbillCodeResponse); }
        }
        public override string ApiServiceType
        {
            get { return EbillServiceType.BillCodeRequest.ToString(); }
        }

        public override Type BizDataType
        {
            get { return typeof(BizData.Request.BillCodeRequest); }
        }
    }
}
