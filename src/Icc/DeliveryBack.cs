/*
 * Builds a delivery response from JSON text: the string constructor parses the text into a second
 * DeliveryBack and copies its fields onto this instance. JSON keys are matched through the
 * JsonProperty names on the four properties here, while Status and Hmac are inherited from
 * ResponseObject.
 */
namespace com.caltazo.Icc
{
    using System;
    using Newtonsoft.Json;
    public class DeliveryBack : ResponseObject
    {
        private String merchantId;
        private String requestId;
        private String deliveryId;
        private String deliveryStatus;
        /// <summary>
        /// JsonConvert uses this constructor to create the temporary instance inside the string
        /// constructor, so the parse does not recurse back into it.
        /// </summary>
        public DeliveryBack() { }

        public DeliveryBack(string responsestr) : base(responsestr)
        {
            // The base constructor has already run with the same text, and the copies below
            // overwrite those members. A key absent from the JSON leaves that property null on the
            // temporary object, and the null is copied over.
            DeliveryBack obj = JsonConvert.DeserializeObject<DeliveryBack>(responsestr);
            this.MerchantId = obj.MerchantId;
            this.Status = obj.Status;
            this.RequestId = obj.RequestId;
            this.DeliveryId = obj.DeliveryId;
            this.DeliveryStatus = obj.DeliveryStatus;
            this.Hmac = obj.Hmac;
        }

        [JsonProperty(PropertyName = "merchantId")]
        public String MerchantId
        {
            get
            {
                return merchantId;
            }
            set
            {
                merchantId = value;
            }
        }

        [JsonProperty(PropertyName = "requestId")]
        public String RequestId
        {
            get
            {
                return requestId;
            }
            set
            {
                requestId = value;
            }
        }

        [JsonProperty(PropertyName = "deliveryId")]
        public String DeliveryId
        {
            get
            {
                return deliveryId;
            }
            set
            {
                deliveryId = value;
            }
        }

        [JsonProperty(PropertyName = "deliveryStatus")]
        public String DeliveryStatus
        {
            get
            {
                return deliveryStatus;
            }
            set
            {
                deliveryStatus = value;
            }
        }

    }
}
