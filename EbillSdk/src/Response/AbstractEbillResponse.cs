/*
 * Base class for ebill responses. The constructor keeps the raw response text and gets the error
 * code and success flag from a ResponseContentParser. Subclasses supply BizDataType so that
 * ResponseObject can deserialize the same text when it is read.
 */
using EbillSdk.Parser;
using System;
using System.Collections.Generic;

namespace EbillSdk.Response {
    public abstract class AbstractEbillResponse: IEbillResponse {
        #region Properties
        protected string responseContent;
        public object ResponseObject {
            get {
                // A failed response returns null without trying to deserialize.
                if (IsSuccess) {
                    // Finds a Deserialize method taking one string on BizDataType and calls it on
                    // the raw text on every read, so the result is never cached.
                    return BizDataType.GetMethod("Deserialize", new Type[] { typeof(string) }).Invoke(this, new object[] { responseContent });
                } else return null;
            }
        }

        public string ResponseContent {
            get { return responseContent; }
        }

        protected string errorCode;
        public string ErrorCode {
            get { return errorCode; }
        }

        protected bool isSuccess = false;
        public bool IsSuccess {
            get { return isSuccess; }
        }

        public abstract Type BizDataType { get; }
        #endregion
        protected IDictionary<string, string> requestParams;

        public AbstractEbillResponse(string responseContent) {
            this.responseContent = responseContent;
            ResponseContentParser parser = new ResponseContentParser(responseContent);
            // GetErrorCode assigns isSuccess through its out parameter, replacing the false
            // initializer.
            this.errorCode = parser.GetErrorCode(out isSuccess);
        }
    }
}
