/*
 * Copies objects by serializing them to XML with XmlHelper and deserializing that text back.
 */
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Accounting.Common
{
    static public class IPocoAccountingExtension
    {
        /// <summary>
        /// The copy holds only what survives the XML round trip. The class and new() constraints
        /// apply to both the item and list forms.
        /// </summary>
        static public TPoco CloneItem<TPoco>(this TPoco item) where TPoco : class, new()
        {
            return XmlHelper.DeserializeObject<TPoco>(XmlHelper.SerializeObject<TPoco>(item));
        }

        static public List<TPoco> CloneItems<TPoco>(this List<TPoco> items) where TPoco : class, new()
        {
            return XmlHelper.DeserializeObject<List<TPoco>>(XmlHelper.SerializeObject<List<TPoco>>(items));
        }
    }

}
