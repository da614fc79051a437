/*
 * Base for every request type. The constructor seeds Params with a new msgId GUID and the
 * subclass's serviceType, SetBizDataObject adds the serialized biz data, and Check tests that five
 * keys hold non-empty values. Subclasses supply only the service type, the accepted biz data type
 * and the response type.
 */
using System;
using System.Collections.Generic;
using EbillSdk.Types;

namespace EbillSdk.Request
{
    /// <summary>
    /// 电子运单请求
    /// </summary>
    public abstract class AbstactEbillRequest : IEbillRequest
    {
        protected const string PARTNER_ID = "parternID";
        protected const string BIZ_DATA = "bizData";
        protected const string MSG_ID = "msgId";
        protected const string SERVICE_TYPE = "serviceType";
        protected const string DIGEST = "digest";
        protected object bizData;

        public abstract string ApiServiceType { get; }

        public abstract Type BizDataType { get; }

        public abstract Type ResponseType { get; }

        public AbstactEbillRequest() {
            requestParams = new Dictionary<string, string>();
            requestParams.Add(MSG_ID, Guid.NewGuid().ToString());
            // ApiServiceType is read from the base constructor, before any subclass constructor
            // body runs, so overrides must not depend on subclass state.
            requestParams.Add(SERVICE_TYPE, ApiServiceType);
        }

        public void SetBizDataObject(object bizData)
        {
            // Only an exact type match is accepted: a derived type is rejected with a plain
            // Exception, and a null argument throws NullReferenceException.
            if (bizData.GetType() == this.BizDataType)
            {
                this.bizData = bizData;
                requestParams.Add(BIZ_DATA, GetBizDataXml());
            }
            else {
                throw new Exception();
            }
        }

        protected string GetBizDataXml() {
            // Reflection calls a public parameterless Serialize on the biz data type, which must
            // return the XML string.
            return (string)this.BizDataType.GetMethod("Serialize", new Type[]{}).Invoke(bizData, new object[]{});
        }

        #region EbillRequest 成员

        protected IDictionary<string, string> requestParams;
        public IDictionary<string, string> Params
        {
            get
            {
                return requestParams;
            }
        }

        public bool Check()
        {
            // Check reads through the indexer of the Dictionary the constructor creates, so a key
            // never added, such as parternID or digest, throws KeyNotFoundException rather than
            // returning false.
            return !(String.IsNullOrEmpty(requestParams[PARTNER_ID]) || String.IsNullOrEmpty(requestParams[BIZ_DATA]) || String.IsNullOrEmpty(requestParams[SERVICE_TYPE]) || String.IsNullOrEmpty(requestParams[DIGEST]) || String.IsNullOrEmpty(requestParams[MSG_ID]));
        }

        #endregion
    }
}
