/*
 * DoExecute writes the partner id and a digest into the request's own Params, so that dictionary
 * must be writable and is changed for the caller. Check runs only after both entries are added,
 * and one HttpClient serves every client instance.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using EbillSdk.Request;
using EbillSdk.Response;

namespace EbillSdk.Client
{
    /// <summary>
    /// 默认客户端：以 UTF-8 表单 POST 请求参数到 appUrl，按请求的 ResponseType 返回响应
    /// </summary>
    public class DefaultEbillClient : IEbillClient
    {
        private static readonly HttpClient httpClient = new HttpClient();

        private string appUrl;
        private string userId;
        private string key;

        public DefaultEbillClient(string appUrl, string userId, string key)
        {
            this.appUrl = appUrl;
            this.userId = userId;
            this.key = key;
        }

        public IEbillResponse DoExecute(IEbillRequest request)
        {
            string bizData;
            request.Params.TryGetValue("bizData", out bizData);
            request.Params["parternID"] = userId;
            // A missing bizData leaves the variable null, and null plus key is just key, so the
            // digest then covers the key alone.
            request.Params["digest"] = Digest(bizData + key);
            if (!request.Check())
            {
                throw new InvalidOperationException("request parameters are incomplete");
            }
            HttpResponseMessage reply = httpClient.PostAsync(appUrl, new FormUrlEncodedContent(request.Params)).Result;
            string responseContent = reply.Content.ReadAsStringAsync().Result;
            // ResponseType needs a public constructor that takes one string, as the response
            // classes have; otherwise Activator throws MissingMethodException.
            return (IEbillResponse)Activator.CreateInstance(request.ResponseType, responseContent);
        }

        /// <summary>
        /// 签名：bizData 加 key 的 UTF-8 字节的 MD5，再 Base64
        /// </summary>
        public static string Digest(string text)
        {
            // A 16-byte MD5 hash always gives a 24-character Base64 string ending in ==.
            return Convert.ToBase64String(MD5.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }
}
