/*
 * JSON reply shape with a single item under data.
 */
namespace Hope.Common.Protocol
{
    /// <summary>
    /// {"data":{"attributes":…}}
    /// </summary>
    public class SingleJsonData<T>
    {
        public JsonItem<T> data;
    }
}
