/*
 * Stores one settable boolean per check and computes none of them, so whoever runs the checks must
 * set each flag itself, and any flag left unset stays false.
 */
using System.Linq;
using System.ServiceModel;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Validations for the transfer of the batch from Real Time Mode to Deferred Mode
    /// </summary>
    public class RealTimeToDeferredValidation
    {
        /// <summary>
        /// Sets nothing, so all eleven flags start false until a caller assigns them.
        /// </summary>
        public RealTimeToDeferredValidation(){}

        #region Propriétés

        public bool IsCashregistersClosed { get; set; }
        public bool IsARTransactionsTransfered { get; set; }
        public bool IsAPTransactionsTransfered { get; set; }
        public bool IsMovementsTransfered { get; set; }
        public bool IsBatchWithoutAuxiliaryTransactions { get; set; }
        public bool IsBatchWithoutControlAccount { get; set; }
        public bool IsReceivableAccountsBalanced { get; set; }
        public bool IsDepositAccountsBalanced { get; set; }
        public bool IsPayableAccountsBalanced { get; set; }
        public bool IsMaxOneExerciseReopened { get; set; }
        public bool IsHoleInExercises { get; set; }
        #endregion
    }
}
