/*
 * Carries a billing address, phone and email as seven strings, each kept in a private field behind
 * a plain get/set property. Newtonsoft.Json reads and writes these properties under the camel-case
 * keys set by their JsonProperty attributes. The tests find the object nested under "billInfo" in
 * the Json of TradeOrder and ApiTradeOrder.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class BillInfo
    {
        private string billStreet;

        /// <summary>
        /// The JSON key comes from PropertyName, not from the C# property name. Renaming a property
        /// therefore keeps the wire format, while editing a PropertyName changes the key that the
        /// other side must send and read.
        /// </summary>
        [JsonProperty(PropertyName = "billStreet")]
        public string BillStreet
        {
            get { return billStreet; }
            set { billStreet = value; }
        }

        private string billCity;

        [JsonProperty(PropertyName = "billCity")]
        public string BillCity
        {
            get { return billCity; }
            set { billCity = value; }
        }

        private string billState;

        [JsonProperty(PropertyName = "billState")]
        public string BillState
        {
            get { return billState; }
            set { billState = value; }
        }

        private string billPost;

        [JsonProperty(PropertyName = "billPost")]
        public string BillPost
        {
            get { return billPost; }
            set { billPost = value; }
        }

        private string billCountry;

        [JsonProperty(PropertyName = "billCountry")]
        public string BillCountry
        {
            get { return billCountry; }
            set { billCountry = value; }
        }

        private string billPhone;

        [JsonProperty(PropertyName = "billPhone")]
        public string BillPhone
        {
            get { return billPhone; }
            set { billPhone = value; }
        }

        private string billEmail;

        [JsonProperty(PropertyName = "billEmail")]
        public string BillEmail
        {
            get { return billEmail; }
            set { billEmail = value; }
        }
    }
}
