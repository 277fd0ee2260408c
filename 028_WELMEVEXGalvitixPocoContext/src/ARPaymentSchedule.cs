/*
 * Adds cross-field checks to ARPaymentSchedule, run with the range validators on its decimal
 * fields through the self-validation attributes. Each of the three checks is independent, so
 * several can fire at once. When a rule breaks, one result with the same resource message is added
 * for every property involved, so each field in the rule gets flagged.
 */
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class ARPaymentSchedule
    {
        /// <summary>
        /// Validation method handling the self-validation attribute.
        /// </summary>
        /// <param name="validationResults">List of validation errors to fill</param>
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            // Equal dates pass; only a discount date strictly later than the due date fails.
            if (this.DiscountDate > this.DueDate)
            {
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountMustBeLowerDueDate, this, o => o.DiscountDate);
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountMustBeLowerDueDate, this, o => o.DueDate);
            }

            // Example: with Amount 100, a DiscountAmount of 100 passes and 100.01 fails.
            if (this.DiscountAmount > this.Amount)
            {
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount, this, o => o.DiscountAmount);
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount, this, o => o.Amount);
            }

            // Example: with Amount 100, DiscountedAmount 30 and PaidAmount 70 sum to 100 and pass.
            // PaidAmount 71 makes 101 and fails, flagging all three fields.
            if (this.DiscountedAmount + this.PaidAmount > this.Amount)
            {
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount, this, o => o.DiscountedAmount);
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount, this, o => o.PaidAmount);
                validationResults.AddNewResult<ARPaymentSchedule>(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount, this, o => o.Amount);
            }
        }
    }
}
