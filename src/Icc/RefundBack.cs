/*
 * Reads a JSON refund response into this object. The string constructor passes the text to
 * ResponseObject, then deserializes it again into a temporary RefundBack through the parameterless
 * constructor. It copies the nine local fields along with the inherited Status and Hmac onto this
 * instance. Keys are matched by the [JsonProperty] names, and amounts and times stay as the
 * strings received.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
        /**
       * 退款接口返回类
       * Class RefundBack
       */
    public class RefundBack : ResponseObject
    {

        /// <summary>
        /// A key missing from the response leaves its field null, and no defaults are filled in.
        /// </summary>
        private string merchantId;
        private string requestId;
        private string orderRequestId;
        private string bankNumber;
        private string refundId;
        private string amount;
        private string currency;
        private string refundSubmissionTime;
        private string remark;

        /// <summary>
        /// Json.NET calls this when building the temporary copy, so the string constructor does not
        /// call itself.
        /// </summary>
        public RefundBack()
        { }

        public RefundBack(string responsestr) : base(responsestr)
        {
            // A response of the JSON literal null makes back null, and the field reads below then
            // throw a NullReferenceException. Example: {"refundId":"R1","amount":"5.00"} sets
            // RefundId to "R1" and Amount to "5.00", leaving Currency null.
            RefundBack back = JsonConvert.DeserializeObject<RefundBack>(responsestr);
            this.MerchantId = back.merchantId;
            this.RequestId = back.requestId;
            this.Status = back.Status;
            this.OrderRequestId = back.orderRequestId;
            this.BankNumber = back.bankNumber;
            this.RefundId = back.refundId;
            this.Amount = back.amount;
            this.Currency = back.currency;
            this.RefundSubmissionTime = back.refundSubmissionTime;
            this.Remark = back.remark;
            this.Hmac = back.Hmac;
        }

        [JsonProperty(PropertyName = "merchantId")]
        public string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }

        [JsonProperty(PropertyName = "requestId")]
        public string RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        [JsonProperty(PropertyName = "orderRequestId")]
        public string OrderRequestId
        {
            get { return orderRequestId; }
            set { orderRequestId = value; }
        }

        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        [JsonProperty(PropertyName = "refundId")]
        public string RefundId
        {
            get { return refundId; }
            set { refundId = value; }
        }


        [JsonProperty(PropertyName = "amount")]
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        [JsonProperty(PropertyName = "currency")]
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        [JsonProperty(PropertyName = "refundSubmissionTime")]
        public string RefundSubmissionTime
        {
            get { return refundSubmissionTime; }
            set { refundSubmissionTime = value; }
        }

        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

    }
}
