using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Reflection;

namespace WELMEVEX.Core.Poco.Validation
{
    /// <summary>
    /// This property validator check if multi language property are empty (<see cref="MultiLanguageAttribute"/>)
    /// </summary>
    public class MultiLanguageValidator : ObjectValidator
    {
        /// <summary>
        /// Maximum of languages used in system. Needed to check that one property is not empty
        /// </summary>
        public const int MaxLanguages = 4;

        public MultiLanguageValidator(string messageTemplate)
            : base(typeof(MultiLanguageValidator), messageTemplate)
        {

        }

        /// <summary>
        /// Checks every MultiLanguageAttribute on the type: if the base property is set, either it
        /// or one of the numbered variants must hold a non-empty string.
        /// </summary>
        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            Type objectType = objectToValidate.GetType();
            // The incoming key is discarded so every result from this validator is logged under
            // the same key.
            key = "Multilanguage";

            PropertyInfo propertyFirst;
            PropertyInfo propertySecond;
            bool propertiesNotEmpty;

            // Using reflection to check validation attribute only
            foreach (object attr in objectType.GetCustomAttributes(typeof(MultiLanguageAttribute), true))
            {
                MultiLanguageAttribute multiLanguageAttribute = attr as MultiLanguageAttribute;
                if (multiLanguageAttribute != null)
                {
                    string baseName = multiLanguageAttribute.BaseName;

                    // GetProperty returns null when no property has the attribute's BaseName, so
                    // the BaseName must name a public property of the validated type.
                    propertyFirst = objectType.GetProperty(baseName);
                    object valueFirst = propertyFirst.GetValue(objectToValidate, null);

                    // if value is set then check for italian value..
                    if (valueFirst != null)
                    {
                        propertiesNotEmpty = false;

                        if (string.IsNullOrEmpty(valueFirst.ToString()))
                        {
                            // Looks for BaseName + "It" + 1 to MaxLanguages, e.g. "Description"
                            // gives DescriptionIt1 up to DescriptionIt4; missing properties are
                            // skipped.
                            for (int i = 1; i <= MaxLanguages; i++)
                            {
                                propertySecond = objectType.GetProperty(baseName + "It" + i);
                                // continue only if there is a property with the name "[BaseName]It1..4"
                                if (propertySecond != null)
                                {
                                    // Description / DescriptionIt1..4 - one of the italian items is set...
                                    object valueSecond = propertySecond.GetValue(objectToValidate, null);
                                    if (valueSecond != null && !string.IsNullOrEmpty(valueSecond.ToString()))
                                    {
                                        propertiesNotEmpty = true;
                                        break;
                                    }
                                }
                            }

                        }
                        else
                            // Description / DescriptionIt1..4 - Description is not empty ...
                            propertiesNotEmpty = true;

                        if (!propertiesNotEmpty)
                        {
                            string messageTemplate;
                            if (multiLanguageAttribute.MessageTemplateResourceType == null || string.IsNullOrEmpty(multiLanguageAttribute.MessageTemplateResourceName))
                            {
                                // Without both a resource type and a resource name the result is
                                // logged with an empty message.
                                messageTemplate = string.Empty;
                            }
                            else
                            {
                                messageTemplate = ResourceManagerHelper.GetResourceManager(multiLanguageAttribute.MessageTemplateResourceType).GetString(multiLanguageAttribute.MessageTemplateResourceName);
                            }
                            // none of the language values is set, so log a validation result
                            this.LogValidationResult(validationResults, messageTemplate, currentTarget, key);
                        }
                    }
                }
            } // foreach custom attribute...
        }
    }
}
