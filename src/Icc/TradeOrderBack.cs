/*
 * Turns the JSON reply to an order request into an object. It deserializes the text into a
 * temporary instance and copies selected properties onto itself.
 */
using System;

namespace com.caltazo.Icc
{
    public class TradeOrderBack:ResponseObject
    {
        /// <summary>
        /// Newtonsoft uses this public parameterless constructor when deserializing, so the string
        /// constructor is not re-entered.
        /// </summary>
        public TradeOrderBack()
        {

        }
        //将服务器返回的响应字符串反序列为该对象
        public TradeOrderBack(String responsestr)
            : base(responsestr)
        {
            // Malformed JSON throws here. With {"merchantId":"M1"}, only MerchantId gets a value
            // and the other copied properties come across as null.
            TradeOrderBack tradeorderback = Newtonsoft.Json.JsonConvert.DeserializeObject<TradeOrderBack>(responsestr);
            this.MerchantId = tradeorderback.MerchantId;
            this.RequestId = tradeorderback.RequestId;
            this.Status = tradeorderback.Status;
            this.RedirectUrl = tradeorderback.RedirectUrl;
            this.Hmac = tradeorderback.Hmac;

        }
        private string merchantid;
        [Newtonsoft.Json.JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantid; }
            set { merchantid = value; }
        }

        private string requestid;
        [Newtonsoft.Json.JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestid; }
            set { requestid = value; }
        }

        private string redirectUrl;
        [Newtonsoft.Json.JsonProperty(PropertyName = "redirectUrl")]
        public string RedirectUrl
        {
            get { return redirectUrl; }
            set { redirectUrl = value; }
        }
    }
}
