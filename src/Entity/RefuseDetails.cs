/*
 * Maps one refusal record to four JSON keys through JsonProperty attributes for Newtonsoft.Json.
 * Every value, including the amount and the completion time, is held as unparsed text and is null
 * when absent from the input.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class RefuseDetails
    {
        private string refuseId;
        private string bankNumber;
        private string refuseAmount;        
        private string refuseCompleteTime;
        [JsonProperty(PropertyName = "refuseId")]
        public string RefuseId
        {
            get
            {
                return this.refuseId;
            }
            set
            {
                this.refuseId = value;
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
        /// <summary>
        /// Kept as a string so the amount passes through unchanged; for example, "0.99" stays
        /// "0.99". Summing or comparing amounts needs explicit parsing.
        /// </summary>
        [JsonProperty(PropertyName = "refuseAmount")]
        public string RefuseAmount
        {
            get
            {
                return this.refuseAmount;
            }
            set
            {
                this.refuseAmount = value;
            }
        }
        [JsonProperty(PropertyName = "refuseCompleteTime")]
        public string RefuseCompleteTime
        {
            get
            {
                return this.refuseCompleteTime;
            }
            set
            {
                this.refuseCompleteTime = value;
            }
        }
    }
}
