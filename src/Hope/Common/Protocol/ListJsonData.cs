/*
 * JSON list reply shape: data holds the items, each with attributes.
 */
using System.Collections.Generic;

namespace Hope.Common.Protocol
{
    /// <summary>
    /// {"data":[{"attributes":…},…]}
    /// </summary>
    public class ListJsonData<T>
    {
        public List<JsonItem<T>> data;
    }
}
