using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.AR.Common.Shared
{
    #region Public Class - InterestCharges

    /// <summary>
    /// Represent the interest charge
    /// </summary>
    [DataContract(IsReference = true)]
    public class InterestCharges
    {
        /// <summary>
        /// Gets or sets LastChargeDate
        /// </summary>
        [DataMember]
        public DateTime? LastChargeDate { get; set; }

        /// <summary>
        /// Gets or sets LastChargeSequence
        /// </summary>
        [DataMember]
        public int? LastChargeSequence { get; set; }

        /// <summary>
        /// Gets or sets Charges
        /// </summary>
        [DataMember]
        public List<InterestCharge> Charges { get; set; }

    }
    #endregion
}
