using System.Collections.Generic;

public static class GameUtils
{
    /// <summary>
    /// True and the value when the key holds a T; else false and default(T).
    /// </summary>
    public static bool TryReadDic<T>(Dictionary<byte, object> dic, byte key, out T value)
    {
        if (dic.TryGetValue(key, out object found) && found is T t)
        {
            value = t;
            return true;
        }
        value = default(T);
        return false;
    }
}
