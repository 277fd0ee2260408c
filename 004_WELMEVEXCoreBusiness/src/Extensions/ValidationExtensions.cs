using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Validation.Rules.Extensions
{
    /// <summary>
    /// Turns field validation results into the message and data of a validation fault, and reads
    /// a property of a poco by name for the rules.
    /// </summary>
    public static class ValidationExtensions
    {
        /// <summary>
        /// The messages of all results, one per line.
        /// </summary>
        public static string GetAllErrorMessage(this ValidationResults validationResults)
        {
            return string.Join(Environment.NewLine, validationResults.Select(r => r.Message));
        }

        /// <summary>
        /// One ValidationData per result: the key is the property name, and the target, when it is
        /// a poco, gives the entity id and type.
        /// </summary>
        public static List<ValidationData> ToData(this ValidationResults validationResults)
        {
            return validationResults.Select(r => new ValidationData
            {
                PropertyName = r.Key,
                ErrorMessage = r.Message,
                EntityId = r.Target is IPoco ? ((IPoco)r.Target).Id : Guid.Empty,
                EntityTypeName = r.Target == null ? null : r.Target.GetType().FullName,
            }).ToList();
        }

        /// <summary>
        /// The value of the named public property of the item.
        /// </summary>
        public static object GetPropertyValue(this IPoco item, string propertyName)
        {
            return item.GetType().GetProperty(propertyName).GetValue(item, null);
        }
    }
}
