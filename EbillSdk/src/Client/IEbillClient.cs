/*
 * One operation: send a request and return the matching response object.
 */
using EbillSdk.Request;
using EbillSdk.Response;

namespace EbillSdk.Client
{
    /// <summary>
    /// 电子运单客户端
    /// </summary>
    public interface IEbillClient
    {
        IEbillResponse DoExecute(IEbillRequest request);
    }
}
