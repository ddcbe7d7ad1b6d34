/*
 * Wraps Newtonsoft.Json so that parsed JSON comes back as loosely typed values. Objects become
 * HashObject and arrays become ArrayList. Integers become int or long, fractions become decimal,
 * and date-like strings stay strings. DeserializeObject builds that tree and ConvertToType maps a
 * node onto a requested .NET type. Deserialize chains the two, and Serialize passes straight to
 * JsonConvert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// JSON序列化，交给Newtonsoft.Json；JSON对象读成HashObject，数组读成ArrayList
    /// </summary>
    public class JavaScriptSerializer
    {
        public static JavaScriptSerializer CreateInstance()
        {
            return new JavaScriptSerializer();
        }

        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public object DeserializeObject(string json)
        {
            using (JsonTextReader reader = new JsonTextReader(new System.IO.StringReader(json)))
            {
                // Without this, ISO date strings would be read as DateTime values and lose their
                // original text.
                reader.DateParseHandling = DateParseHandling.None;
                // Decimal keeps fractions such as 0.1 exact instead of approximating them as
                // double.
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                // An empty or malformed string throws from JToken.Load.
                return ToObject(JToken.Load(reader));
            }
        }

        public T Deserialize<T>(string json)
        {
            return (T)ConvertToType(DeserializeObject(json), typeof(T));
        }

        /// <summary>
        /// 把DeserializeObject读出的值转换为type
        /// </summary>
        public object ConvertToType(object value, Type type)
        {
            // Null, or a value already of the target type (for example a HashObject asked for as
            // IHashObject or object), passes through unchanged.
            if (value == null || type.IsInstanceOfType(value)) return value;
            if (value is HashObject && type.IsAssignableFrom(typeof(HashObject))) return value;
            // Arrays asked for as IHashObjectList or IList<IHashObject> become a HashObjectList;
            // each element must be a parsed object or null, otherwise the cast throws
            // InvalidCastException.
            if (value is IList && type.IsAssignableFrom(typeof(HashObjectList)))
            {
                HashObjectList list = new HashObjectList();
                foreach (object item in (IList)value) list.Add((IHashObject)item);
                return list;
            }
            // Everything else round-trips through a JToken, for example a HashObject into a typed
            // class matched by property names.
            return JToken.FromObject(value).ToObject(type);
        }

        private static object ToObject(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    // JObject keeps names that differ only in case as separate properties, but the
                    // case-insensitive HashObject collapses them, and the last one wins.
                    HashObject hash = new HashObject();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        hash[property.Name] = ToObject(property.Value);
                    }
                    return hash;
                case JTokenType.Array:
                    ArrayList list = new ArrayList();
                    foreach (JToken item in (JArray)token)
                    {
                        list.Add(ToObject(item));
                    }
                    return list;
                case JTokenType.Integer:
                    // Integers that fit in 32 bits come back as int and larger ones as long, for
                    // example 5 → int 5 and 3000000000 → long.
                    long number = token.Value<long>();
                    if (number >= int.MinValue && number <= int.MaxValue) return (int)number;
                    return number;
                case JTokenType.Float:
                    return token.Value<decimal>();
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    // Remaining tokens, such as strings and booleans, return their raw CLR value.
                    return ((JValue)token).Value;
            }
        }
    }
}
