/*
 * Parses the JSON body of a refusal notification. The string constructor gives the text to
 * ResponseObject, deserializes it again into a temporary RefuseNotifyBack, and copies its eight
 * fields and the inherited Hmac onto this instance. The keys are those in the [JsonProperty]
 * attributes, and amount and refuseCompleteTime stay as the strings received.
 */
using Newtonsoft.Json;

namespace com.caltazo.Icc
{
     /**
       * 拒付通知后台类
       * Class RefuseNotifyBack
       */
    public class RefuseNotifyBack : ResponseObject
    {
        /// <summary>
        /// Fields are left null for keys the notification omits.
        /// </summary>
        private string merchantId;
        private string requestId;
        private string bankNumber;
        private string refuseId;
        private string amount;
        private string currency;
        private string refuseCompleteTime;
        private string remark;


        /// <summary>
        /// Lets Json.NET build the temporary copy without calling the string constructor, which
        /// would otherwise recurse.
        /// </summary>
        public RefuseNotifyBack()
        { }


        public RefuseNotifyBack(string responsestr) : base(responsestr)
        {
            // A body that is the JSON literal null leaves back null, and the next line then throws
            // a NullReferenceException. Example: {"refuseId":"F1","currency":"USD"} fills RefuseId
            // and Currency and leaves Amount null.
            RefuseNotifyBack back = JsonConvert.DeserializeObject<RefuseNotifyBack>(responsestr);
            this.MerchantId = back.merchantId;
            this.RequestId = back.requestId;
            this.BankNumber = back.bankNumber;
            this.RefuseId = back.refuseId;
            this.Amount = back.amount;
            this.Currency = back.currency;
            this.RefuseCompleteTime = back.refuseCompleteTime;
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

        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        [JsonProperty(PropertyName = "refuseId")]
        public string RefuseId
        {
            get { return refuseId; }
            set { refuseId = value; }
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

        [JsonProperty(PropertyName = "refuseCompleteTime")]
        public string RefuseCompleteTime
        {
            get { return refuseCompleteTime; }
            set { refuseCompleteTime = value; }
        }

        [JsonProperty(PropertyName = "remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

    }
}
