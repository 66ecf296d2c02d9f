/*
 * One JSON item: its value sits under attributes.
 */
namespace Hope.Common.Protocol
{
    public class JsonItem<T>
    {
        public T attributes;
    }
}
