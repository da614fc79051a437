/*
 * Common view of a reply: the raw text, an object form, a success flag, an error code and its
 * business-data type.
 */
using System;

namespace EbillSdk.Response
{
    /// <summary>
    /// 电子运单响应
    /// </summary>
    public interface IEbillResponse
    {
        object ResponseObject { get; }

        string ResponseContent { get; }

        string ErrorCode { get; }

        bool IsSuccess { get; }

        Type BizDataType { get; }
    }
}
