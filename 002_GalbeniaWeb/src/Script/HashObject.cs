/*
 * Provides a string-keyed dictionary with case-insensitive keys. It is the common shape for page
 * parameters, page context data and parsed JSON objects. Reading a missing key through the
 * HashObject indexer gives null instead of throwing. GetValue builds on that indexer to return a
 * value converted to a requested type, or a default when the value is missing, empty or can't be
 * converted. CopyTo and Clone copy the entries by reference into another map or a new HashObject.
 * HashObjectList is a list of such maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 键不区分大小写的名值对象（页面参数、查询结果行、JSON对象）
    /// </summary>
    public interface IHashObject : IDictionary<string, object>
    {
        /// <summary>
        /// Redeclared so that reads through IHashObject use the getter that returns null for a
        /// missing key.
        /// </summary>
        new object this[string key] { get; set; }
        T GetValue<T>(string key);
        T GetValue<T>(string key, T defaultValue);
        void CopyTo(IHashObject target);
        IHashObject Clone();
    }

    public interface IHashObjectList : IList<IHashObject>
    {
    }

    [Serializable]
    public class HashObject : Dictionary<string, object>, IHashObject
    {
        /// <summary>
        /// Keys compare by ordinal ignoring case, so "UserID" and "userid" name the same entry.
        /// </summary>
        public HashObject() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>
        /// The entries of values are added one by one; if values holds two keys that differ only in
        /// case, the base constructor throws on the duplicate.
        /// </summary>
        public HashObject(IDictionary<string, object> values) : base(values, StringComparer.OrdinalIgnoreCase) { }

        protected HashObject(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 取值，键不存在时为null
        /// </summary>
        public new object this[string key]
        {
            // Never throws KeyNotFoundException; a key stored with a null value reads the same as
            // a missing key.
            get { object value; return TryGetValue(key, out value) ? value : null; }
            set { base[key] = value; }
        }

        public T GetValue<T>(string key)
        {
            // default(T) is null for reference and nullable types and 0 or false for other value
            // types, so with this overload a missing key can't be told from a stored 0.
            return GetValue(key, default(T));
        }

        /// <summary>
        /// 取值并转换为T；键不存在、值为空或不能转换时返回defaultValue
        /// </summary>
        public T GetValue<T>(string key, T defaultValue)
        {
            object value = this[key];
            // DBNull is treated like null, so database NULL values also return defaultValue.
            if (value == null || value is DBNull) return defaultValue;
            // An exact type match skips every conversion below; for a Nullable<T> target, a boxed
            // inner value such as a boxed int also matches int?.
            if (value is T) return (T)value;
            try
            {
                // Conversions target the underlying type, so int? is handled as int and the boxed
                // result is then unboxed into T.
                Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                // An empty string means no value for any target that isn't string:
                // GetValue<int>("qty", 5) on "" returns 5 instead of going through the catch.
                if (value is string && ((string)value).Length == 0 && type != typeof(string)) return defaultValue;
                // Accepts "1"/"0" and "true"/"false" in any case with spaces trimmed, and a
                // numeric 1 or 0 through ToString. Other text such as "yes" falls through to
                // Convert.ChangeType, which throws, so the default is returned.
                if (type == typeof(bool))
                {
                    string text = value.ToString().Trim();
                    if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase)) return (T)(object)true;
                    if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase)) return (T)(object)false;
                }
                // Enum names match without regard to case; numeric text such as "2" is also
                // accepted by Enum.Parse.
                if (type.IsEnum) return (T)Enum.Parse(type, value.ToString(), true);
                if (type == typeof(Guid)) return (T)(object)new Guid(value.ToString());
                // Covers strings and primitive numbers. For example, a decimal 3.0 from JSON
                // becomes int 3, and a decimal 2.5 rounds to even, giving 2.
                if (value is IConvertible) return (T)Convert.ChangeType(value, type);
                // Fallback for types without IConvertible, using their TypeConverter; a converter
                // that can't handle the value throws and ends in the catch.
                return (T)TypeDescriptor.GetConverter(type).ConvertFrom(value);
            }
            catch (Exception)
            {
                // Any conversion failure, including overflow, yields defaultValue, so GetValue
                // itself does not surface conversion exceptions.
                return defaultValue;
            }
        }

        public void CopyTo(IHashObject target)
        {
            foreach (KeyValuePair<string, object> item in this)
            {
                // Entries in target with the same key are overwritten; entries found only in
                // target are left as they are.
                target[item.Key] = item.Value;
            }
        }

        public IHashObject Clone()
        {
            return new HashObject(this);
        }
    }

    [Serializable]
    public class HashObjectList : List<IHashObject>, IHashObjectList
    {
    }
}
