using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common.Service.Contract
{
    /// <summary>
    /// Indique les badge pour la supression des transaction de batchtransfert
    /// </summary>
    [DataContract]
    public enum BatchTransfertDeleteBahavior
    {
        /// <summary>
        /// No action is made to delete transactions
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// The batch transfer module is asked to delete transactions.
        /// </summary>
        [EnumMember]
        DeleteTransactions = 1,

        /// <summary>
        /// The batch transfer module is asked to delete transactions and the caller is responsible
        /// to delete the batch object.
        /// </summary>
        [EnumMember]
        DeleteTransactionsAndBatch = 2,
    }
}
