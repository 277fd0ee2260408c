/*
 * Pairs a property name with its type name, both as strings.
 */
namespace WELMEVEX
{
    public class ItemProperty
    {
        public string PropertyName { get; set; }
        public string PropertyType { get; set; }
    }
}
