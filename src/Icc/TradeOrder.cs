/*
 * Holds the fields of a payment order request: plain strings plus nested ShipInfo and BillInfo
 * objects. Each property is mapped to a fixed camelCase JSON name through Newtonsoft attributes. A
 * caller fills the properties and Newtonsoft turns the object into JSON, so the attribute names,
 * not the C# names, decide the wire format.
 */
using com.caltazo.Entity;

namespace com.caltazo.Icc
{
    /// <summary>
    /// Declares only stored properties; no member here checks, trims or formats a value before it
    /// is serialized.
    /// </summary>
    public class TradeOrder:RequestObject
    {
        private string merchantId;
        [Newtonsoft.Json.JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        private string requestId;
        [Newtonsoft.Json.JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        /// <summary>
        /// The amount is kept as text, so it is written exactly as assigned: "10.50" stays "10.50"
        /// and is not reformatted as a number.
        /// </summary>
        private string orderAmount;
        [Newtonsoft.Json.JsonProperty(PropertyName = "orderAmount")]
        public string OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        private string orderCurrency;
        [Newtonsoft.Json.JsonProperty(PropertyName = "orderCurrency")]
        public string OrderCurrency
        {
            get { return orderCurrency; }
            set { orderCurrency = value; }
        }

        private string language;
        [Newtonsoft.Json.JsonProperty(PropertyName = "language")]
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        private string notifyUrl;
        [Newtonsoft.Json.JsonProperty(PropertyName = "notifyUrl")]
        public string NotifyUrl
        {
            get { return notifyUrl; }
            set { notifyUrl = value; }
        }

        private string callbackUrl;
        [Newtonsoft.Json.JsonProperty(PropertyName = "callbackUrl")]
        public string CallbackUrl
        {
            get { return callbackUrl; }
            set { callbackUrl = value; }
        }

        /// <summary>
        /// A nested object is written as a JSON sub-object. One left null is written as null unless
        /// the serializer settings skip nulls.
        /// </summary>
        private ShipInfo shipInfo;
        [Newtonsoft.Json.JsonProperty(PropertyName = "shipInfo")]
        public ShipInfo ShipInfo
        {
            get { return shipInfo; }
            set { shipInfo = value; }
        }

        private BillInfo billInfo;
        [Newtonsoft.Json.JsonProperty(PropertyName = "billInfo")]
        public BillInfo BillInfo
        {
            get { return billInfo; }
            set { billInfo = value; }
        }

        /// <summary>
        /// The field name is all lowercase, but the JSON name is terminalNo. Renaming the field or
        /// the property does not change the output.
        /// </summary>
        private string terminalno;
        [Newtonsoft.Json.JsonProperty(PropertyName = "terminalNo")]
        public string TerminalNo
        {
            get { return terminalno; }
            set { terminalno = value; }
        }

        private string remark;
        [Newtonsoft.Json.JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Carried as an ordinary property and written with the other fields; nothing in this class
        /// computes or checks its value.
        /// </summary>
        private string hmac;
        [Newtonsoft.Json.JsonProperty(PropertyName = "hmac")]
        public string Hmac
        {
            get { return hmac; }
            set { hmac = value; }
        }

    }
}
