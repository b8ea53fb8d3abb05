/*
 * Holds a delivery request's merchant, request and delivery identifiers plus an hmac string as
 * plain properties, which Newtonsoft.Json writes under the camel-case names in each JsonProperty
 * attribute. The class extends RequestObject and adds no logic beyond storing these values.
 */
namespace com.caltazo.Icc
{
    using System;
    using System.Security.Cryptography;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Signers;
    using Org.BouncyCastle.Security;
    using Newtonsoft.Json;

    public class Delivery : RequestObject
    {
        private String merchantId;
        private String requestId;
        private String deliveryId;
        private string Hmac;

        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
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
        public string RequestId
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
        public string DeliveryId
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

        /// <summary>
        /// Serialized under the key "hmac": the public property has the lower-case name and is
        /// backed by the private field Hmac, so the two differ only in case.
        /// </summary>
        [JsonProperty(PropertyName = "hmac")]
        public string hmac
        {
            get
            {
                return Hmac;
            }
            set
            {
                Hmac = value;
            }
        }
    }
}
