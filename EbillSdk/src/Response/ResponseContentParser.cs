using EbillSdk.Parser;

namespace EbillSdk.Response
{
    /// <summary>
    /// 响应内容分析：业务响应以 result 为 SUCCESS 表示成功，FAIL 时带 errorCode；
    /// 服务拒绝的请求返回 &lt;response&gt;，以 success 为 false，reason 为错误码。
    /// </summary>
    public class ResponseContentParser
    {
        private string responseContent;

        public ResponseContentParser(string responseContent)
        {
            this.responseContent = responseContent;
        }

        /// <summary>
        /// 返回错误码；成功时返回 null
        /// </summary>
        public string GetErrorCode(out bool isSuccess)
        {
            ResponseHeader header = new XmlParser().Parse<ResponseHeader>(responseContent);
            isSuccess = header.result == "SUCCESS";
            if (isSuccess) return null;
            return header.errorCode ?? header.reason;
        }

        /// <summary>
        /// 各种响应共有的元素，根元素名称不限
        /// </summary>
        public class ResponseHeader
        {
            public string result;
            public string errorCode;
            public string success;
            public string reason;
        }
    }
}
