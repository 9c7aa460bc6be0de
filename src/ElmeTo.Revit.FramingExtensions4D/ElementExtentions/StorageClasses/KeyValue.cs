/*
 * Declares KeyValue as a class with no members, so it stores nothing.
 */
namespace ElmeTo.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
