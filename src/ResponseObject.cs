/*
 * Holds the status and hmac fields common to gateway replies. They are filled through setters or
 * by parsing a reply string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.caltazo
{
    public abstract class ResponseObject
    {
        private string status;
        private string hmac;

        public ResponseObject()
        {

        }

        //将服务器返回的响应字符串中的公共字段读入该对象
        public ResponseObject(string responsestr)
        {
            // JObject.Parse throws on text that is not a JSON object, while a missing key casts to
            // null.
            JObject obj = JObject.Parse(responsestr);
            this.Status = (string)obj["status"];
            this.Hmac = (string)obj["hmac"];
        }

        [JsonProperty(PropertyName = "status")]
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        [JsonProperty(PropertyName = "hmac")]
        public string Hmac
        {
            get { return this.hmac; }
            set { this.hmac = value; }
        }
    }
}
