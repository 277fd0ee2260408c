namespace WELMEVEX
{
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// A type extensions.
    /// </summary>
    public static class TypeExtensions
    {
        public static bool HasGenericArguments(this Type typeSource) => typeSource.GetGenericArguments().Count() > 0;

        /// <summary>
        /// A Type extension method that sets a value.
        /// </summary>
        ///
        /// <param name="source">       Source for the.</param>
        /// <param name="obj">          The object to act on.</param>
        /// <param name="propertyName"> Name of the property.</param>
        /// <param name="value">        The value.</param>
        public static void SetValue(this Type source, object obj, string propertyName, object value)
        {
            // A dotted name is treated as a path; every segment but the last is read to reach the
            // object whose last property is set.
            if (propertyName.Contains('.'))
            {
                var properties = propertyName.Split('.');
                var obj1 = obj;
                var type = source;
                PropertyInfo property = null;

                for (int i = 0; i < properties.Length; i++)
                {
                    var prop = properties[i];

                    // Non-public instance properties are searched as well, so private setters and
                    // private properties can be written.
                    property = type.GetProperty(
                        prop,
                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

                    if (i < properties.Length - 1)
                    {
                        obj1 = property.GetValue(obj1, null);
                        // The next segment is looked up on the runtime type of the value just
                        // read, not the declared property type, so properties of a derived type
                        // are reachable.
                        type = obj1.GetType();
                    }
                }

                if (property != null)
                {
                    property.SetValue(obj1, value, null);
                    return;
                }
            }
            else
            {
                source.GetProperty(
                       propertyName,
                       BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic)
                   .SetValue(obj, value, null);
            }
        }

        /// <summary>
        /// A Type extension method that gets a value.
        /// </summary>
        ///
        /// <param name="source">       Source for the.</param>
        /// <param name="obj">          The object to act on.</param>
        /// <param name="propertyName"> Name of the property.</param>
        ///
        /// <returns>The value.</returns>
        public static object GetValue(this Type source, object obj, string propertyName)
        {
            if (propertyName.Contains('.'))
            {
                var properties = propertyName.Split('.');
                var obj1 = obj;
                var type = source;
                PropertyInfo property = null;

                for (int i = 0; i < properties.Length; i++)
                {
                    var prop = properties[i];

                    // Unlike the single-name branch, segments of a path are looked up with the
                    // default flags, so only public properties resolve along a path.
                    property = type.GetProperty(prop);

                    if (i < properties.Length - 1)
                    {
                        obj1 = property.GetValue(obj1, null);
                        type = obj1.GetType();
                    }
                }

                return property?.GetValue(obj1, null);
            }
            else
            {
                var prop = source.GetProperty(
                    propertyName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

                // A single name on a null object or an unknown property returns null instead of
                // throwing.
                if (obj == null || prop == null)
                {
                    return null;
                }

                return prop.GetValue(obj, null);
            }
        }

        /// <summary>
        /// A PropertyInfo extension method that copy value.
        /// </summary>
        ///
        /// <exception cref="InvalidOperationException">
        /// Thrown when the requested operation is invalid.
        /// </exception>
        ///
        /// <param name="prop">       The prop to act on.</param>
        /// <param name="source">     Source for the.</param>
        /// <param name="destination">Destination for the.</param>
        public static void CopyValue(this PropertyInfo prop, object source, object destination)
        {
            if (source.GetType() != destination.GetType())
            {
                throw new InvalidOperationException("Both of the source and destination objects must have the same type.");
            }

            // DeclaringType must equal the runtime type exactly, so a property declared on a base
            // class is rejected even when the objects are of a derived type.
            if (prop.DeclaringType != source.GetType())
            {
                throw new InvalidOperationException("The prop PropertyInfo must match the type of the source and destination objects.");
            }

            // The value is read from source and written to destination as is, so for a
            // reference-type property both objects then hold the same reference.
            prop.SetValue(destination, prop.GetValue(source, null), null);
        }

        /// <summary>
        /// A Type extension method that gets a property type.
        /// </summary>
        ///
        /// <param name="source">       Source for the.</param>
        /// <param name="obj">          The object to act on.</param>
        /// <param name="propertyName"> Name of the property.</param>
        ///
        /// <returns>The property type.</returns>
        public static Type GetPropertyType(this Type source, object obj, string propertyName)
        {
            if (propertyName.Contains('.'))
            {
                string propName = "";

                var properties = propertyName.Split('.');
                var obj1 = obj;
                var type = source;
                PropertyInfo property = null;

                for (int i = 0; i < properties.Length; i++)
                {
                    propName = properties[i];

                    property = type.GetProperty(propName);

                    if (i < properties.Length - 1)
                    {
                        obj1 = property.GetValue(obj1, null);
                        type = obj1.GetType();
                    }
                }

                // For a path, the type of the last segment is looked up on the runtime type
                // reached by walking the earlier segments.
                return (type.GetMember(propName).FirstOrDefault() as PropertyInfo)
                                   .PropertyType;
            }
            else
            {
                return (source.GetMember(propertyName).FirstOrDefault() as PropertyInfo)
                    .PropertyType;
            }
        }
    }
}
