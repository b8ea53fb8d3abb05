/*
 * Describes one card record as eleven string properties bound to camelCase JSON keys for
 * Newtonsoft.Json: its number, security code, expiry, grouping and status fields. Nothing is
 * validated or converted, so each value passes through as the exact text received or assigned, and
 * an absent key leaves its property null. Because every value is text, numeric-looking fields keep
 * their formatting, such as leading zeros.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class VccCard
    {
        private string bankCode;
        private string cardGroup;
        private string cardNo;
        private string cvv2;
        private string detailCardId;
        private string expiryDateMonth;
        private string expiryDateYear;
        private string requestId;
        private string cardStatus;
        private string applyStatus;
        private string times;

        [JsonProperty(PropertyName = "bankCode")]
        public string BankCode
        {
            get
            {
                return this.bankCode;
            }
            set
            {
                this.bankCode = value;
            }
        }

        [JsonProperty(PropertyName = "cardGroup")]
        public string CardGroup
        {
            get
            {
                return this.cardGroup;
            }
            set
            {
                this.cardGroup = value;
            }
        }

        /// <summary>
        /// Held as a string so long digit sequences and leading zeros survive; a numeric type
        /// cannot keep a leading zero, and a long holds at most 19 digits.
        /// </summary>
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

        [JsonProperty(PropertyName = "cvv2")]
        public string Cvv2
        {
            get
            {
                return this.cvv2;
            }
            set
            {
                this.cvv2 = value;
            }
        }

        [JsonProperty(PropertyName = "detailCardId")]
        public string DetailCardId
        {
            get
            {
                return this.detailCardId;
            }
            set
            {
                this.detailCardId = value;
            }
        }
        /// <summary>
        /// Month and year are separate strings with no range check, so "05" and "5" are both kept
        /// as given, and building a date from them is left to the caller.
        /// </summary>
        [JsonProperty(PropertyName = "expiryDateMonth")]
        public string ExpiryDateMonth
        {
            get
            {
                return this.expiryDateMonth;
            }
            set
            {
                this.expiryDateMonth = value;
            }
        }
        [JsonProperty(PropertyName = "expiryDateYear")]
        public string ExpiryDateYear
        {
            get
            {
                return this.expiryDateYear;
            }
            set
            {
                this.expiryDateYear = value;
            }
        }
        [JsonProperty(PropertyName = "requestId")]
        public string RequestId {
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
        /// Card status and apply status are free text here. This class defines no set of allowed
        /// values, so comparisons must use whatever strings the data source sends.
        /// </summary>
        [JsonProperty(PropertyName = "cardStatus")]
        public string CardStatus
        {
            get
            {
                return this.cardStatus;
            }
            set
            {
                this.cardStatus = value;
            }
        }
        [JsonProperty(PropertyName = "applyStatus")]
        public string ApplyStatus
        {
            get
            {
                return this.applyStatus;
            }
            set
            {
                this.applyStatus = value;
            }
        }
        /// <summary>
        /// Kept verbatim as a string; this class gives it no further meaning.
        /// </summary>
        [JsonProperty(PropertyName = "times")]
        public string Times
        {
            get
            {
                return this.times;
            }
            set
            {
                this.times = value;
            }
        }
    }
}
