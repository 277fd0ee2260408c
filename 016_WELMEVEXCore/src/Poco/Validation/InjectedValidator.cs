/*
 * Abstract Enterprise Library validator base. Both constructors pass a null tag, and the
 * parameterless one also passes a null message template.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Core.Poco.Validation
{
    public abstract class InjectedValidator<T> : Microsoft.Practices.EnterpriseLibrary.Validation.Validator<T>, IInjectedValidator
    {
        public InjectedValidator()
            : base(null, null)
        {
        }

        public InjectedValidator(string messageTemplate)
            : base(messageTemplate, null)
        {
        }
    }
}
