/*
 * Request body for a refund query, sent under the merchantId, requestId and hmac keys given by the
 * [JsonProperty] names.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
        /**
       * 退款查询请求类
       * Class RefundQuery
       */
    public class RefundQuery : RequestObject
    {
        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId { get; set; }


        [JsonProperty(PropertyName = "requestId")]
        public string RequestId { get; set; }


        [JsonProperty(PropertyName = "hmac")]
        public string hmac { get; set; }
    }
}
