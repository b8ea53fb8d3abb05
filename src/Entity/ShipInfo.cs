/*
 * Carries shipping address and contact fields as string properties mapped one-to-one to same-named
 * camelCase JSON keys; Json.NET fills and serializes them, and nothing here checks or normalizes
 * the values.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class ShipInfo
    {
        private string shipStreet;

        [JsonProperty(PropertyName = "shipStreet")]
        public string ShipStreet
        {
            get { return shipStreet; }
            set { shipStreet = value; }
        }

        private string shipCity;

        [JsonProperty(PropertyName = "shipCity")]
        public string ShipCity
        {
            get { return shipCity; }
            set { shipCity = value; }
        }

        private string shipState;

        [JsonProperty(PropertyName = "shipState")]
        public string ShipState
        {
            get { return shipState; }
            set { shipState = value; }
        }

        private string shipPost;

        /// <summary>
        /// Kept as text, so any leading zeros or letters in the value survive a round trip through
        /// JSON.
        /// </summary>
        [JsonProperty(PropertyName = "shipPost")]
        public string ShipPost
        {
            get { return shipPost; }
            set { shipPost = value; }
        }

        private string shipCountry;

        [JsonProperty(PropertyName = "shipCountry")]
        public string ShipCountry
        {
            get { return shipCountry; }
            set { shipCountry = value; }
        }

        private string shipPhone;

        /// <summary>
        /// A string type preserves a leading plus sign, spaces or dashes exactly as they arrive.
        /// </summary>
        [JsonProperty(PropertyName = "shipPhone")]
        public string ShipPhone
        {
            get { return shipPhone; }
            set { shipPhone = value; }
        }

        private string shipEmail;

        /// <summary>
        /// A key missing from the JSON leaves its field null after deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "shipEmail")]
        public string ShipEmail
        {
            get { return shipEmail; }
            set { shipEmail = value; }
        }
    }
}
