/*
 * Extensions on Enterprise Library ValidationResults. AddNewResult records a failure keyed by the
 * property name taken from a lambda through GetMemberName. GetUniqueMessages joins the distinct
 * messages into one string.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Poco.Validation
{
    public static class ValidationResultsExtension
    {
        public static void AddNewResult<T>(this ValidationResults valResult, string message, object target, Expression<Func<T, object>> key, string tag, Validator validator)
        {
            valResult.AddResult(new ValidationResult(message, target, key.GetMemberName(), tag, validator));
        }

        public static void AddNewResult<T>(this ValidationResults valResult, string message, T target, Expression<Func<T, object>> key)
        {
            // Passes a null tag and a null validator to the overload above.
            valResult.AddNewResult(message, target, key, null, null);
        }

        public static string GetUniqueMessages(this ValidationResults validationResults)
        {
            var result = new List<string>();
            var messages = new StringBuilder();
            foreach (ValidationResult validationResultItem in validationResults)
            {
                // Duplicates are skipped by a linear List lookup, so first-seen order is kept:
                // messages A, B, A give "A", a newline, then "B".
                if (result.Contains(validationResultItem.Message)) continue;
                result.Add(validationResultItem.Message);
                // The separator goes only between messages, so there is no trailing newline, and
                // empty results give an empty string.
                if (messages.Length != 0) messages.Append(Environment.NewLine);
                messages.Append(validationResultItem.Message);
            }
            return messages.ToString();
        }
    }
}
