/*
 * Gives request types a Json property that serializes the derived object's own properties through
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace com.caltazo
{
    public abstract class RequestObject
    {
        [JsonIgnore]
        public virtual string Json
        {
            get
            {
                return JsonConvert.SerializeObject(this);
            }
        }
    }
}
