/*
 * Flattens a Json.NET token tree into a list of leaf strings in a fixed order: object members are
 * visited in ordinal key order through AsciiCompare, values are emitted depth-first, and "#"
 * markers are inserted between entries. Both methods recurse only into themselves and share no
 * state. They differ only in how array elements are separated.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace com.caltazo
{
    public class GetValue
    {

        /// <summary>
        /// Getvalue1 appends "#" after each non-empty scalar member of an object but joins array
        /// elements with no marker. Example: {"b":"2","a":"1","c":""} sorts to a, b, c and yields
        /// "1", "#", "2", "#", "".
        /// </summary>
        public static List<string> Getvalue1(object inp)
        {
            List<string> list = new List<string>();
            SortedDictionary<string, JToken> sortdic = new SortedDictionary<string, JToken>(new AsciiCompare());
            // Dispatch is on the exact runtime class name, so only JValue, JObject and JArray are
            // handled. Any other type, including subclasses with other names, yields an empty
            // list, and a null inp throws.
            switch (inp.GetType().Name)
            {

                // Format turns a null value into an empty string, so a JSON null still adds an
                // entry.
                case "JValue": list.Add(string.Format("{0}", ((JValue)inp).Value)); break;
                case "JObject":
                    {
                        var obj1 = (JObject)inp;
                        
                        foreach (var obj2 in obj1)
                        {                                                         
                            sortdic.Add(obj2.Key, obj2.Value);                            
                        }
                        foreach (var item in sortdic)
                        {
                            list.AddRange(Getvalue1(item.Value));                            
                            // The child's strings are added first, and a marker follows only a
                            // scalar whose text is non-empty. An empty or null value therefore
                            // adds an entry with no "#" after it.
                            if (item.Value is JObject)
                            {
                                continue;
                            }
                            if (item.Value is JArray)
                            {
                                continue;
                            }
                            if (string.IsNullOrEmpty(item.Value.ToString()))
                            {                               
                                continue;
                            }                            
                            list.Add("#");
                            
                        }
                        break;
                    }
                case "JArray":
                    {
                        var obj1 = (JArray)inp;
                        foreach (var obj2 in obj1)
                        {
                            list.AddRange(Getvalue1(obj2));
                        }
                        break;
                    }
                default:
                    break;
            }
            return list;
        }

        /// <summary>
        /// Getvalue2 also drops array elements whose text is empty and puts "#" after every
        /// remaining element. Example: ["x","",{"k":"v"}] yields "x", "#", "v", "#", "#", because
        /// the object contributes its own marker plus the element marker.
        /// </summary>
        public static List<string> Getvalue2(object inp)
        {
            List<string> list = new List<string>();
            SortedDictionary<string, JToken> sortdic = new SortedDictionary<string, JToken>(new AsciiCompare());
            switch (inp.GetType().Name)
            {

                case "JValue": list.Add(string.Format("{0}", ((JValue)inp).Value)); break;
                case "JObject":
                    {                        
                        var obj1 = (JObject)inp;
                        foreach (var obj2 in obj1)
                        {                           
                            sortdic.Add(obj2.Key, obj2.Value);                                                        
                        }
                        foreach (var item in sortdic)
                        {                           
                            list.AddRange(Getvalue2(item.Value));                           
                            if (item.Value is JObject)
                            {                              
                                continue;                               
                            }
                            if (item.Value is JArray)
                            {                               
                                continue;
                            }
                            if (string.IsNullOrEmpty(item.Value.ToString()))
                            {                                
                                continue;
                            }                         
                            list.Add("#");
                        }
                        break;
                    }
                case "JArray":
                    {
                        var obj1 = (JArray)inp;
                        foreach (var obj2 in obj1)
                        {
                            if (string.IsNullOrEmpty(obj2.ToString()))
                            {
                                continue;
                            }

                            list.AddRange(Getvalue2(obj2));
                            list.Add("#");
                        }
                        break;
                    }
                default:
                    break;
            }
            return list;
        }
    }
}
