/*
 * Deserializes Newtonsoft.Json envelopes and unwraps the attributes of their data, either as one
 * object or as a list.
 */
using Hope.Common.Protocol;
using Newtonsoft.Json;
using System.Collections.Generic;
public static class WebModelConverter
{
    /// <summary>
    /// 转换单体时，
    /// JSON数据中Data响应对象为null时（如对Data赋值时），则返回全新的T对象
    /// </summary>
    public static T ConvertToSingle<T>(string str) where T : new()
    {
        // If data is present but its attributes is null, the method returns null rather than a new
        // T.
        var convert = JsonConvert.DeserializeObject<SingleJsonData<T>>(str);
        if (convert == null)
            return new T();
        else
        {
            if (convert.data == null)
                return new T();
        }
        return convert.data.attributes;
    }

    public static List<T> ConvertToList<T>(string str) 
    {
        // Unlike ConvertToSingle, T needs no parameterless constructor, because empty input yields
        // an empty list.
        var list = JsonConvert.DeserializeObject<ListJsonData<T>>(str);
        List<T> result = new List<T>();
        // Null JSON or a null data gives an empty list.
        if (list == null || list.data == null)
            return result;
        foreach (JsonItem<T> item in list.data)
        {
            // Attributes keep the order of the JSON array.
            result.Add(item.attributes);
        }
        return result;
    }
}
