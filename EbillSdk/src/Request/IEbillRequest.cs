/*
 * DefaultEbillClient reads and writes Params, calls Check, and builds the reply through
 * ResponseType's single-string constructor.
 */
using System;
using System.Collections.Generic;

namespace EbillSdk.Request
{
    /// <summary>
    /// 电子运单请求
    /// </summary>
    public interface IEbillRequest
    {
        string ApiServiceType { get; }

        Type BizDataType { get; }

        Type ResponseType { get; }

        void SetBizDataObject(object bizData);

        IDictionary<string, string> Params { get; }

        bool Check();
    }
}
