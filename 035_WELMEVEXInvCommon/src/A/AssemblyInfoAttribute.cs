namespace A
{
    using System;

    /// <summary>
    /// Assembly information attribute.
    /// </summary>
    public class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyInfoAttribute"/> class.
        /// </summary>
        /// <param name="str">The information text.</param>
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
