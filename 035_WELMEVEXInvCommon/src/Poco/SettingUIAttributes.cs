using System;

namespace WELMEVEX.Core.Common.Poco
{
    /// <summary>
    /// Names the settings UI class of a report setup context and the resource key of its title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SettingClassUIAttribute : Attribute
    {
        public string ClassName { get; set; }
        public string LangRscKeyName { get; set; }
        public string ModuleName { get; set; }
    }

    /// <summary>
    /// Names a setting shown in the settings UI and the resource key of its label.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SettingParamUIAttribute : Attribute
    {
        public string Name { get; set; }
        public string LangRscKeyName { get; set; }
    }

    /// <summary>
    /// Kind of value a setting holds.
    /// </summary>
    public enum DataType
    {
        DataBool
    }

    /// <summary>
    /// Describes a setting: its kind of value, whether it must be given and its place in the layout.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PocoAttribute : Attribute
    {
        public PocoAttribute(DataType dataType)
        {
            DataType = dataType;
        }

        public DataType DataType { get; private set; }
        public bool Mandatory { get; set; }
        public int OrderLayout { get; set; }
    }
}
