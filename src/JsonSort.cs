/*
 * Produces an indented JSON string with object keys sorted, by rebuilding the input token tree
 * into a second container and serializing it. SortJson walks jobj and writes into obj. For each
 * object member it adds a fresh JObject or JArray under the same name and recurses into it, or
 * copies a scalar value as it is. Array elements are appended in their original order. The
 * recursion shares obj as the output tree, and the strings returned by nested calls are discarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace com.caltazo
{
    public class JsonSort {
        /// <summary>
        /// jobj is read only as a source, and obj is the container to fill. For an array root, obj
        /// has to be a JArray, because the array branch appends to it as one and a null obj is
        /// replaced by a JObject.
        /// </summary>
        public static string SortJson(Newtonsoft.Json.Linq.JToken jobj, Newtonsoft.Json.Linq.JToken obj)
        {

            if (obj == null)
            {
                obj = new Newtonsoft.Json.Linq.JObject();
            }
            // For an object, these children are JProperty tokens, and each value is reached
            // through the child's First.
            List<Newtonsoft.Json.Linq.JToken> joblist = jobj.ToList();
            switch (jobj.Type)
            {
                //如果取出的值的类型是JObject
                case Newtonsoft.Json.Linq.JTokenType.Object:
                    {
                        List<string> sortlist = new List<string>();

                        for (int i = 0; i < joblist.Count; i++)
                        {
                            Newtonsoft.Json.Linq.JToken jis = joblist[i];
                            // Loading a JProperty from the child's reader yields a copy whose Name
                            // gives the key without touching the source tree.
                            string item = Newtonsoft.Json.Linq.JProperty.Load(jis.CreateReader()).Name;
                            sortlist.Add(item);
                        }
                        // Sort with no comparer uses culture-sensitive string comparison, not the
                        // ordinal order of AsciiCompare. Ordinal order puts "B" before "a", while
                        // culture order typically puts "a" first.
                        sortlist.Sort();
                        List<Newtonsoft.Json.Linq.JToken> newjoblist = new List<Newtonsoft.Json.Linq.JToken>();
                        foreach (var item in sortlist)
                        {
                            // Each key is matched back to its property by reloading every
                            // candidate, so the work grows with the square of the member count.
                            // Keys in a JObject are unique, so the first match is the only one.
                            newjoblist.Add(joblist.Where(p => Newtonsoft.Json.Linq.JProperty.Load(p.CreateReader()).Name == item).FirstOrDefault());
                        }
                        joblist = newjoblist;
                        for (int i = 0; i < joblist.Count; i++)
                        {
                            Newtonsoft.Json.Linq.JToken jis = joblist[i];
                            Newtonsoft.Json.Linq.JProperty jp = Newtonsoft.Json.Linq.JProperty.Load(jis.CreateReader());
                            // Example: {"b":1,"a":{"d":2,"c":3}} is rebuilt as
                            // {"a":{"c":3,"d":2},"b":1}, with the nested object getting a new
                            // JObject that the recursive call fills.
                            if(jis.First.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                            {
                                Newtonsoft.Json.Linq.JToken obj2 = new Newtonsoft.Json.Linq.JObject();
                                (obj as Newtonsoft.Json.Linq.JObject).Add(jp.Name, obj2);
                                SortJson(jis.First, obj2);
                            }
                            else if(jis.First.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                            {
                                Newtonsoft.Json.Linq.JToken obj3 = new Newtonsoft.Json.Linq.JArray();
                                if(obj.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                                {
                                    (obj as Newtonsoft.Json.Linq.JObject).Add(jp.Name, obj3);
                                }
                                else if(obj.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                                {
                                    (obj as Newtonsoft.Json.Linq.JArray).Add(obj3);
                                }
                                // The recursive call fills obj3 in place after it is already
                                // attached, so its contents appear in the output.
                                SortJson(jis.First, obj3);
                            }
                            else if (jis.First.Type != Newtonsoft.Json.Linq.JTokenType.Object&& jis.First.Type != Newtonsoft.Json.Linq.JTokenType.Array)
                            {                                
                                (obj as Newtonsoft.Json.Linq.JObject).Add(jp.Name, jis.First);
                            }
                        }
                        break;
                    }
                case Newtonsoft.Json.Linq.JTokenType.Array:
                    {
                        // Array elements keep their original order; only keys inside element
                        // objects are sorted.
                        for (int i = 0; i < joblist.Count; i++)
                        {
                            Newtonsoft.Json.Linq.JToken jis = joblist[i];
                            // Scalars are appended directly to obj, so obj must already be a
                            // JArray here.
                            if (jis is Newtonsoft.Json.Linq.JValue)
                            {
                                (obj as Newtonsoft.Json.Linq.JArray).Add(jis);
                                continue;
                            }
                            if (jis is Newtonsoft.Json.Linq.JArray)
                            {
                                Newtonsoft.Json.Linq.JToken obj5 = new Newtonsoft.Json.Linq.JArray();
                                (obj as Newtonsoft.Json.Linq.JArray).Add(obj5);
                                // A nested array gets its own empty JArray and is filled
                                // recursively, keeping element order.
                                SortJson(jis, obj5);
                                continue;
                            }
                            // An object element is handled inline: its properties are sorted and
                            // rebuilt into obj2, which is appended to obj only after all members
                            // are added.
                            List<Newtonsoft.Json.Linq.JToken> node = jis.ToList();
                            List<string> sortlist = new List<string>();
                            for (int k = 0; k < node.Count; k++)
                            {
                                if (node[k].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                                {
                                    Newtonsoft.Json.Linq.JToken obj4 = new Newtonsoft.Json.Linq.JObject();
                                    (obj as Newtonsoft.Json.Linq.JArray).Add(obj4);
                                    SortJson(node[k], obj4);                                    
                                }
                                else
                                {
                                    string item = Newtonsoft.Json.Linq.JProperty.Load(node[k].CreateReader()).Name;
                                    sortlist.Add(item);
                                }
                            }
                            // This uses the same culture-sensitive sort as the object branch, so
                            // both orders agree.
                            sortlist.Sort();
                            List<Newtonsoft.Json.Linq.JToken> newjoblist = new List<Newtonsoft.Json.Linq.JToken>();
                            foreach (var item in sortlist)
                            {
                                newjoblist.Add(node.Where(p => Newtonsoft.Json.Linq.JProperty.Load(p.CreateReader()).Name == item).FirstOrDefault());
                            }
                            node = newjoblist;
                            // obj2 collects the element's members when obj is an array; when obj
                            // is an object, the members go straight into obj instead.
                            Newtonsoft.Json.Linq.JToken obj2 = new Newtonsoft.Json.Linq.JObject();
                            for (int k = 0; k < node.Count; k++)
                            {
                                Newtonsoft.Json.Linq.JToken job = node[k];
                                Newtonsoft.Json.Linq.JProperty jp = Newtonsoft.Json.Linq.JProperty.Load(job.CreateReader());
                                if (job.First.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                                {
                                    Newtonsoft.Json.Linq.JToken obj3 = new Newtonsoft.Json.Linq.JObject();
                                    ((obj.Type == Newtonsoft.Json.Linq.JTokenType.Array ? obj2 : obj) as Newtonsoft.Json.Linq.JObject).Add(jp.Name, obj3);
                                    SortJson(job.First, obj3);                                    
                                }
                                else if (job.First.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                                {
                                    Newtonsoft.Json.Linq.JToken obj3 = new Newtonsoft.Json.Linq.JArray();
                                    if (obj.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                                    {
                                        (obj as Newtonsoft.Json.Linq.JObject).Add(jp.Name, obj3);
                                    }
                                    else if(obj.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                                    {
                                        (obj2 as Newtonsoft.Json.Linq.JObject).Add(jp.Name, obj3);
                                    }
                                    SortJson(job.First, obj3);                                    
                                }
                                else if (jis.First.Type != Newtonsoft.Json.Linq.JTokenType.Object && jis.First.Type != Newtonsoft.Json.Linq.JTokenType.Array)
                                {
                                    if (obj.Type == Newtonsoft.Json.Linq.JTokenType.Object)
                                    {
                                        (obj as Newtonsoft.Json.Linq.JObject).Add(jp.Name, job.First);                                        
                                    }
                                    else if (obj.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                                    {
                                        (obj2 as Newtonsoft.Json.Linq.JObject).Add(jp.Name, job.First);                                       
                                    }
                                }
                            }
                            // Example: [{"y":2,"x":1},3] with an empty JArray as obj gives
                            // [{"x":1,"y":2},3].
                            if (obj.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                            {
                                (obj as Newtonsoft.Json.Linq.JArray).Add(obj2);
                            }
                        }
                        break;
                    }
            }
            // Indented formatting makes the result span multiple lines. Nested invocations also
            // serialize their own subtree here, and that text is discarded.
            string sortcontent = obj.ToString(Newtonsoft.Json.Formatting.Indented);
            return sortcontent;
        }
    } 
}
