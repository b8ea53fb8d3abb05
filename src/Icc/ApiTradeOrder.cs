/*
 * Builds one trade order request from merchant and request identifiers, amount and currency, a
 * notify URL, nested shipping and billing objects, cardholder name, card data, ordip and an hmac
 * string. Because it inherits RequestObject, its Json property serializes all seventeen properties
 * under their JsonProperty key names, with ShipInfo and BillInfo written as nested objects. The
 * class only stores values: nothing is computed, checked or formatted here. Every string goes out
 * exactly as set, and unset properties are written as null.
 */
using com.caltazo.Entity;
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
    public class ApiTradeOrder : RequestObject
    {
        private string merchantId;
        private string requestId;
        private string orderAmount;
        private string orderCurrency;
        private string notifyUrl;
        private ShipInfo shipInfo;
        private BillInfo billInfo;
        private string terminalNo;
        private string remark;
        private string firstName;
        private string lastName;
        private string cardNo;
        private string expireM;
        private string expireY;
        private string cardCvv2;
        private string ordip;
        private string hmac;
        /// <summary>
        /// A public parameterless constructor lets callers fill the order with an object
        /// initializer and lets Newtonsoft.Json create instances when deserializing.
        /// </summary>
        public ApiTradeOrder()
        {

        }

        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get
            {
                return this.merchantId;
            }
            set
            {
                this.merchantId = value;
            }
        }

        [JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get
            {
                return this.requestId;
            }
            set
            {
                this.requestId = value;
            }
        }

        /// <summary>
        /// A string, so the amount is sent exactly as the caller formatted it; for example, "10.00"
        /// is written as "10.00" rather than being reduced to the number 10.
        /// </summary>
        [JsonProperty(PropertyName = "orderAmount")]
        public string OrderAmount
        {
            get
            {
                return this.orderAmount;
            }
            set
            {
                this.orderAmount = value;
            }
        }

        [JsonProperty(PropertyName = "orderCurrency")]
        public string OrderCurrency
        {
            get
            {
                return this.orderCurrency;
            }
            set
            {
                this.orderCurrency = value;
            }
        }

        [JsonProperty(PropertyName = "notifyUrl")]
        public string NotifyUrl
        {
            get
            {
                return this.notifyUrl;
            }
            set
            {
                this.notifyUrl = value;
            }
        }

        /// <summary>
        /// Serialized as a nested JSON object under shipInfo. When left null, the key is still
        /// written with a null value, and BillInfo below behaves the same way.
        /// </summary>
        [JsonProperty(PropertyName = "shipInfo")]
        public ShipInfo ShipInfo
        {
            get
            {
                return this.shipInfo;
            }
            set
            {
                this.shipInfo = value;
            }
        }

        [JsonProperty(PropertyName = "billInfo")]
        public BillInfo BillInfo
        {
            get
            {
                return this.billInfo;
            }
            set
            {
                this.billInfo = value;
            }
        }

        [JsonProperty(PropertyName = "terminalNo")]
        public string TerminalNo
        {
            get
            {
                return this.terminalNo;
            }
            set
            {
                this.terminalNo = value;
            }
        }

        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }

        [JsonProperty(PropertyName = "firstName")]
        public string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }

        [JsonProperty(PropertyName = "lastName")]
        public string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo
        {
            get
            {
                return this.cardNo;
            }
            set
            {
                this.cardNo = value;
            }
        }

        /// <summary>
        /// Expiry month and year are strings, so a month set as "05" keeps its leading zero in the
        /// output, and no range check is made.
        /// </summary>
        [JsonProperty(PropertyName = "expireM")]
        public string ExpireM
        {
            get
            {
                return this.expireM;
            }
            set
            {
                this.expireM = value;
            }
        }

        [JsonProperty(PropertyName = "expireY")]
        public string ExpireY
        {
            get
            {
                return this.expireY;
            }
            set
            {
                this.expireY = value;
            }
        }
        [JsonProperty(PropertyName = "cardCvv2")]
        public string CardCvv2
        {
            get
            {
                return this.cardCvv2;
            }
            set
            {
                this.cardCvv2 = value;
            }
        }
        /// <summary>
        /// Passed through as an unchecked string, like the other fields.
        /// </summary>
        [JsonProperty(PropertyName = "ordip")]
        public string Ordip
        {
            get
            {
                return this.ordip;
            }
            set
            {
                this.ordip = value;
            }
        }

        /// <summary>
        /// Serialized like any other property. Nothing here derives it from the other fields, so
        /// whatever value the caller assigns is sent unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "hmac")]
        public string Hmac
        {
            get
            {
                return this.hmac;
            }
            set
            {
                this.hmac = value;
            }
        }
    }
}
