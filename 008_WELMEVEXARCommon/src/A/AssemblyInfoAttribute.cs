/*
 * An attribute whose single string argument the constructor discards without storing.
 */
namespace A
{
    public class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
