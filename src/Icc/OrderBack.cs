/*
 * Wraps a response whose JSON carries one string under the key "data".
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using com.caltazo;
using WNSLP.Toolkits.Common;
using System.Security.Cryptography;
using com.caltazo.caltazoException;

namespace com.caltazo.Icc
{
    public class OrderBack
    {
        private string data;

        public OrderBack()
        {

        }

        /// <summary>
        /// Deserializes the text into a temporary instance built through the parameterless
        /// constructor, then copies only Data; any other keys in the response are ignored.
        /// </summary>
        public OrderBack(String responsestr)
        {
            OrderBack orderBack = JsonConvert.DeserializeObject<OrderBack>(responsestr);

            this.Data = orderBack.Data;
        }

        [JsonProperty(PropertyName = "data")]
        public string Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
    }
}
