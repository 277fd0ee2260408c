using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Custom POCO event handler partial class. Implement your business logic here.
    /// </summary>
    public partial class DepositSlipInactiveARReceipt
    {
        /// <summary>
        /// Validate the DepositSlipInactiveARReceipt.
        /// </summary>
        /// <returns>Returns validation results message.</returns>
        /// <remarks>This method is called before Save operation.</remarks>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }
       
        /// <summary>
        /// Use this fake property if you need to make a custom search into LINQ generic handler.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public String SearchQuery
        {
            get 
            {
                return string.Empty; 
            }
        }
    }
}
