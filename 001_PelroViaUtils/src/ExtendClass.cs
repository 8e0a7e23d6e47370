/*
 * Adds a dictionary lookup that returns a default instead of throwing when the map, key or entry
 * is missing.
 */
using System.Collections.Generic;

namespace PelroVia.Utils
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ExtendClass
    {
        /// <summary>
        /// 取字典中的值；字典或键不存在时返回默认值
        /// </summary>
        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> map, TKey key, TValue defaultValue = default(TValue))
        {
            TValue value;
            // A null key is rejected before TryGetValue, which throws on a null key for
            // Dictionary.
            if (map != null && key != null && map.TryGetValue(key, out value))
            {
                return value;
            }
            return defaultValue;
        }
    }
}
