using System;
using System.Runtime.Serialization;

namespace WELMEVEX.AR.Common.Shared
{
    #region Public Class - InterestCharge

    /// <summary>
    /// Represent the interest charge
    /// </summary>
    [DataContract(IsReference = true)]
    public class InterestCharge
    {

        /// <summary>
        /// Gets or sets CustomerId
        /// </summary>
        [DataMember]
        public Guid CustomerId { get; set; }


        /// <summary>
        /// Gets or sets InterestAmount
        /// </summary>
        [DataMember]
        public decimal InterestAmount { get; set; }


        /// <summary>
        /// Gets or sets BaseCurrencyInterestAmount
        /// </summary>
        [DataMember]
        public decimal BaseCurrencyInterestAmount { get; set; }


        /// <summary>
        /// Gets or sets IsSelected
        /// </summary>
        [DataMember]
        public bool IsSelected { get; set; }


        /// <summary>
        /// Gets or sets Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }


        /// <summary>
        /// Gets or sets Number
        /// </summary>
        [DataMember]
        public string Number { get; set; }


        /// <summary>
        /// Gets or sets Receivable
        /// </summary>
        [DataMember]
        public string Receivable { get; set; }


        /// <summary>
        /// Gets or sets ReceivableId
        /// </summary>
        [DataMember]
        public Guid ReceivableId { get; set; }


        /// <summary>
        /// Gets or sets CurrencyId
        /// </summary>
        [DataMember]
        public Guid CurrencyId { get; set; }


        /// <summary>
        /// Gets or sets ExchangeRate
        /// </summary>
        [DataMember]
        public double ExchangeRate { get; set; }

        /// <summary>
        /// Gets or sets Type
        /// </summary>
        [DataMember]
        public string Type { get; set; }

    }
    #endregion

}
