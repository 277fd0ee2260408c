using System;

namespace WELMEVEX.Core.Common.Meta
{
    /// <summary>
    /// Names the resource files and the resource id prefixes that give a class (or a SysEnum's values)
    /// its display names and descriptions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class PocoMetaDataAttribute : Attribute
    {
        public string NameResourceFile { get; set; }

        public string DescriptionResourceFile { get; set; }

        public string NameResIdPrefix { get; set; }

        public string DescriptionResIdPrefix { get; set; }

        public string EnumDescriptionResIdPrefix { get; set; }
    }

    /// <summary>
    /// The resource id prefixes of a property's caption and description in its edit control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ControlMetaDataAttribute : Attribute
    {
        public string NameResIdPrefix { get; set; }

        public string DescriptionResIdPrefix { get; set; }
    }

    /// <summary>
    /// The string property takes one of the values of ForeignPocoType (a SysEnum's constants).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class StringValueListAttribute : Attribute
    {
        public Type ForeignPocoType { get; set; }
    }

    /// <summary>
    /// The most characters the string property holds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class StringLengthAttribute : Attribute
    {
        public StringLengthAttribute(int maximumLength)
        {
            MaximumLength = maximumLength;
        }

        public int MaximumLength { get; private set; }
    }
}
