/*
 * Parses the JSON body of a refund notification into readable properties. The string constructor
 * gives the text to ResponseObject, deserializes it once more into a temporary RefundNotifyBack,
 * and copies its eleven fields and the inherited Hmac onto this instance. Unlike RefundBack, it
 * carries refundStatus and refundCompleteTime. Each [JsonProperty] name is the key looked up in
 * the body. Every value, including amount and both times, stays the string that arrived.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
        /**
       * 退款通知后台类
       * Class RefundNotifyBack
       */
    public class RefundNotifyBack : ResponseObject
    {
        /// <summary>
        /// Fields start null and stay null for any key the notification omits.
        /// </summary>
        private string merchantId;
        private string requestId;
        private string orderRequestId;
        private string refundId;
        private string bankNumber;
        private string refundStatus;
        private string amount;
        private string currency;
        private string refundSubmissionTime;
        private string refundCompleteTime;
        private string remark;

        /// <summary>
        /// Needed so Json.NET can create the temporary copy without going through the string
        /// constructor, which would call itself again.
        /// </summary>
        public RefundNotifyBack()
        {

        }

        public RefundNotifyBack(string responsestr) : base(responsestr)
        {
            // back is used without a null check, so a body that is the JSON literal null makes the
            // next line throw a NullReferenceException.
            RefundNotifyBack back = JsonConvert.DeserializeObject<RefundNotifyBack>(responsestr);
            this.MerchantId = back.merchantId;
            this.RequestId = back.requestId;
            this.OrderRequestId = back.orderRequestId;
            this.RefundId = back.refundId;
            this.BankNumber = back.bankNumber;
            // refundStatus is copied as raw text and no value is checked or mapped here, so any
            // status string passes through unchanged.
            this.RefundStatus = back.refundStatus;
            this.Amount = back.amount;
            this.Currency = back.currency;
            this.RefundSubmissionTime = back.refundSubmissionTime;
            this.RefundCompleteTime = back.refundCompleteTime;
            this.Remark = back.remark;
            // Hmac comes from ResponseObject and is copied from back as well; how it is filled
            // depends on that base type's own key mapping.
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

        [JsonProperty(PropertyName = "refundId")]
        public string RefundId
        {
            get { return refundId; }
            set { refundId = value; }
        }

        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        [JsonProperty(PropertyName = "refundStatus")]
        public string RefundStatus
        {
            get { return refundStatus; }
            set { refundStatus = value; }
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

        [JsonProperty(PropertyName = "refundCompleteTime")]
        public string RefundCompleteTime
        {
            get { return refundCompleteTime; }
            set { refundCompleteTime = value; }
        }

        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

    }
}
