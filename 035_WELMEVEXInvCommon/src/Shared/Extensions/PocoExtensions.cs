using System.Reflection;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Extensions
{
    public static class PocoExtensions
    {
        /// <summary>
        /// Set a value for a property on an IPoco object
        /// </summary>
        /// <param name="product"> IPoco object</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">value to set</param>
        public static void SetValue(this IPoco product, string propertyName, object value)
        {
            // Looks up a public instance property by exact, case-sensitive name on the runtime
            // type.
            var property = product.GetType().GetProperty(propertyName);
            // An unknown name throws instead of being ignored silently.
            if (property == null)
                throw new System.Exception($"PropertyName is not valid : {propertyName}");
            // A value of the wrong type makes reflection throw.
            property.SetValue(product, value, null);
        }
    }
}
