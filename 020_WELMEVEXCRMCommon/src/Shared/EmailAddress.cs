/*
 * Holds an email address with a type id, and checks the address whenever it is set. Address goes
 * through the base class's GetValue/SetValue store, and each assignment reruns validation.
 * OnValidate runs EmailAddressValidator on the address and adds one invalid-address result,
 * pointing at Address, if the validator reports anything. TypeId is a plain property and is never
 * checked.
 */
namespace WELMEVEX.CRM.Common.Shared
{
    using System.Linq;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.CRM.Common.Shared.Properties;
    using WELMEVEX.Core.Poco.Validation;
    using WELMEVEX.Core.Validation.Validators;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Describes an Email Address informations
    /// </summary>
    public class EmailAddress : ValidableElementBase
    {
        public EmailAddress()
        {
        }

        public EmailAddress(string newAddress, string newTypeId)
        {
            // The constructor goes through the Address setter, so a new instance is validated as
            // soon as it is built.
            this.Address = newAddress;
            this.TypeId = newTypeId;
        }

        /// <summary>
        /// Gets or sets Address
        /// </summary>
        public string Address
        {
            get
            {
                return GetValue<string, EmailAddress>(x => x.Address);
            }

            set
            {
                SetValue<string, EmailAddress>(x => x.Address, value);
                // This runs after every assignment, so validation always follows the latest
                // address.
                this.Validate();
            }
        }

        /// <summary>
        /// Gets or sets TypeId
        /// </summary>
        public string TypeId { get; set; }
        
        protected override ValidationResults OnValidate()
        {
            var results = new ValidationResults();

            if (!ValidateEmailAddress(this.Address))
            {
                results.AddNewResult<EmailAddress>(
                    Resources.A0136M023_EMailAddressInvalid,
                    this,
                    x => x.Address);
            }

            return results;
        }

        private static bool ValidateEmailAddress(string address)
        {
            var validator = new EmailAddressValidator();
            ValidationResults results = new ValidationResults();
            validator.Validate(address, results);
            // The address counts as valid only if the validator added nothing to this separate
            // collection, which the object's own results never see.
            return !results.Any();
        }
    }
}
