/*
 * Holds one product entry as five properties that Newtonsoft.Json maps to and from the lowercase
 * keys in the JsonProperty attributes, so renaming a C# property leaves the JSON shape unchanged.
 * Quantity and Amount are long and are written as JSON integers. The other three are strings and
 * stay null when unset, which is also how they are written.
 */
using Newtonsoft.Json;

namespace com.caltazo.Entity
{
    public class ProductDetail
    {
        private string name;
        private long quantity;
        private long amount;
        private string receiver;
        private string description;

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        [JsonProperty(PropertyName = "quantity")]
        public long Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }
        /// <summary>
        /// There is no range or sign check, so any long, including zero or a negative value, is
        /// stored and serialized as given; for example, 1500 writes "amount":1500.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public long Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
        [JsonProperty(PropertyName = "receiver")]
        public string Receiver
        {
            get
            {
                return this.receiver;
            }
            set
            {
                this.receiver = value;
            }
        }
        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
    }
}
