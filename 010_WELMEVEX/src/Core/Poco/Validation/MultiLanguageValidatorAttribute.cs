using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;

namespace WELMEVEX.Core.Poco.Validation
{
    /// <summary>
    /// Entlib validation attribute. Can be used class level
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class MultiLanguageValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Default Constructor object check
        /// </summary>
        public MultiLanguageValidatorAttribute()
        {
        }

        /// <summary>
        /// Always creates the validator with an empty template; the message comes from the
        /// MultiLanguageAttribute resource settings instead.
        /// </summary>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new MultiLanguageValidator(string.Empty);
        }
    }
}
