namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Holds some data about a DepositSlipSetup.
    /// </summary>
    [DataContract]
    public class DepositSlipSetupInfo
    {
        /// <summary>
        /// Gets or sets the setup to update.
        /// </summary>
        [DataMember]
        public DepositSlipSetup Setup { get; set; }

        /// <summary>
        /// Gets or sets the bank accounts for the depositslip.
        /// </summary>
        [DataMember]
        public IEnumerable<Account> BankAccountNumbers { get; set; }
    }
}
