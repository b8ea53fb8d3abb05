/*
 * Wraps the single "data" field of a JSON response: the string constructor deserializes the text
 * into a temporary OrderBack through the parameterless constructor and copies Data across.
 */
namespace com.caltazo
{
    using System;
    using Newtonsoft.Json;

    public class OrderBack
    {
        private String data;

        public OrderBack() { }

        public OrderBack(string responsestr)
        {
            OrderBack obj = JsonConvert.DeserializeObject<OrderBack>(responsestr);
            this.Data = obj.Data;
        }

        [JsonProperty(PropertyName = "data")]
        public String Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
    }
}
