/*
 * Configuration entry with two required string attributes, "type" and "typeName", read and written
 * through the base class's keyed property bag. EntityConfigurationSection passes the "type" value
 * to Type.GetType.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

namespace WELMEVEX.Core.Poco.Configuration
{
    public class AssemblyElement : SerializableConfigurationSection
    {
        /// <summary>
        /// These constants are both the XML attribute names and the keys the properties use, so
        /// renaming one changes the configuration markup this class expects.
        /// </summary>
        private const string fldtypeName = "typeName";
        private const string fldtype = "type";

        public AssemblyElement()
        {
        }

        /// <summary>
        /// Full classname of the poco class.
        /// </summary>
        [ConfigurationProperty(fldtype, IsRequired = true)]
        public string AssemblyType
        {
            get
            {
                return (string)(this[fldtype]);
            }
            set
            {
                this[fldtype] = value;
            }
        }

        /// <summary>
        /// Name of the target Type.
        /// </summary>
        [ConfigurationProperty(fldtypeName, IsRequired = true)]
        public string TypeName
        {
            get
            {
                return (string)(this[fldtypeName]);
            }
            set
            {
                this[fldtypeName] = value;
            }
        }
    }
}
