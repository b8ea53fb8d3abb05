/*
 * Represents one refund record as seven string properties bound to JSON keys through JsonProperty
 * attributes, so Newtonsoft.Json can fill it from a JSON object or write it to one. Every value,
 * including the amount and both times, is kept as raw text. Nothing here parses, formats or
 * validates a value, and a key missing from the input leaves its property null.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class RefundDetails
    {
        private string refundId;
        private string refundAmount;
        private string refundSubmissionTime;
        private string refundCompleteTime;
        private string status;
        private string requestId;
        private string bankNumber;

        [JsonProperty(PropertyName = "refundId")]
        public string RefundId
        {
            get
            {
                return this.refundId;
            }
            set
            {
                this.refundId = value;
            }
        }
        /// <summary>
        /// The amount is a string, unlike the long amount in ProductDetail, so a value such as
        /// "10.50" round-trips exactly as received, with no numeric conversion.
        /// </summary>
        [JsonProperty(PropertyName = "refundAmount")]
        public string RefundAmount {
            get
            {
                return this.refundAmount;
            }
            set
            {
                this.refundAmount = value;
            }
        }
        /// <summary>
        /// Both time fields are plain strings, so ordering or comparing them needs parsing by the
        /// caller.
        /// </summary>
        [JsonProperty(PropertyName = "refundSubmissionTime")]
        public string RefundSubmissionTime
        {
            get
            {
                return this.refundSubmissionTime;
            }
            set
            {
                this.refundSubmissionTime = value;
            }
        }
        [JsonProperty(PropertyName = "refundCompleteTime")]
        public string RefundCompleteTime
        {
            get
            {
                return this.refundCompleteTime;
            }
            set
            {
                this.refundCompleteTime = value;
            }
        }
        [JsonProperty(PropertyName = "status")]
        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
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
        [JsonProperty(PropertyName = "bankNumber")]
        public string BankNumber
        {
            get
            {
                return this.bankNumber;
            }
            set
            {
                this.bankNumber = value;
            }
        }
    }
}
