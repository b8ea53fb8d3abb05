/*
 * Request body for a refund. Json.NET writes each property under the key in its [JsonProperty]
 * attribute, so the lowercase hmac property is sent as "hmac" next to the order, request, amount
 * and notify fields.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
       /**
       * 退款接口请求类
       * Class Refund
       */
    public class Refund : RequestObject
    {
        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId { get; set; }

        [JsonProperty(PropertyName = "orderRequestId")]
        public string OrderRequestId { get; set; }

        [JsonProperty(PropertyName = "requestId")]
        public string RequestId { get; set; }

        [JsonProperty(PropertyName = "notifyUrl")]
        public string NotifyUrl { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        [JsonProperty(PropertyName = "remark")]
        public string Remark { get; set; }

        [JsonProperty(PropertyName = "hmac")]
        public string hmac { get; set; }

    }
}
