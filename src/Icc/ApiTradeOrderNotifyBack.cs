/*
 * Models an order notification with the same string fields and JSON keys as the order response,
 * built on ResponseObject. The string constructor passes the raw text to the base constructor and
 * parses it again into a temporary instance through the parameterless constructor. It then copies
 * each field, plus the inherited Hmac, across. Unlike the order response, Status is not copied, so
 * it keeps whatever value it holds after the base constructor.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
    public class ApiTradeOrderNotifyBack : ResponseObject
    {
        /// <summary>
        /// Each field is null when its key is absent from the JSON, since nothing here supplies
        /// defaults.
        /// </summary>
        private string merchantId;

        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        private string requestId;
        [JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        private string paymentModeAlias;
        [JsonProperty(PropertyName = "paymentModeAlias")]
        public string PaymentModeAlias
        {
            get { return paymentModeAlias; }
            set { paymentModeAlias = value; }
        }

        private string bankNumber;
        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        private string serialNumber;
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        private string pstatus;
        [JsonProperty(PropertyName = "pstatus")]
        public string Pstatus
        {
            get { return pstatus; }
            set { pstatus = value; }
        }

        private string pstatusDescription;
        [JsonProperty(PropertyName = "pstatusDescription")]
        public string PstatusDescription
        {
            get { return pstatusDescription; }
            set { pstatusDescription = value; }
        }

        /// <summary>
        /// The amount is stored as received text; comparing or summing it needs parsing by the
        /// caller.
        /// </summary>
        private string orderAmount;
        [JsonProperty(PropertyName = "orderAmount")]
        public string OrderAmount
        {
            get { return orderAmount; }
            set { orderAmount = value; }
        }

        private string orderCurrency;
        [JsonProperty(PropertyName = "orderCurrency")]
        public string OrderCurrency
        {
            get { return orderCurrency; }
            set { orderCurrency = value; }
        }

        private string submissionTime;
        [JsonProperty(PropertyName = "submissionTime")]
        public string SubmissionTime
        {
            get { return submissionTime; }
            set { submissionTime = value; }
        }

        private string completeTime;
        [JsonProperty(PropertyName = "completeTime")]
        public string CompleteTime
        {
            get { return completeTime; }
            set { completeTime = value; }
        }

        private string remark;
        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Gives Json.NET a constructor to use for the temporary object, so deserialization does
        /// not fall back to the string constructor.
        /// </summary>
        public ApiTradeOrderNotifyBack() { }

        public ApiTradeOrderNotifyBack(string responsestr)
            : base(responsestr)
        {
            // Parsing twice is needed because a constructor cannot swap in another instance.
            // Copying is manual, so any new property must be added to this list or it stays null.
            ApiTradeOrderNotifyBack back = JsonConvert.DeserializeObject<ApiTradeOrderNotifyBack>(responsestr);
            MerchantId = back.MerchantId;
            RequestId = back.RequestId;
            PaymentModeAlias = back.PaymentModeAlias;
            BankNumber = back.BankNumber;
            SerialNumber = back.SerialNumber;
            Pstatus = back.Pstatus;
            PstatusDescription = back.PstatusDescription;
            OrderAmount = back.OrderAmount;
            OrderCurrency = back.OrderCurrency;
            SubmissionTime = back.SubmissionTime;
            CompleteTime = back.CompleteTime;
            Remark = back.Remark;
            // Hmac is inherited and taken from the same parse, so it reflects the received text
            // rather than anything computed here.
            Hmac = back.Hmac;
        }

    }
}
