using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared
{
    /// <summary>
    /// Davantage d'Acomba 5.13 MD1
    /// Une instance de cette classe est retournée suite à la recalcul des FIFO d'un
    /// produit donné
    /// </summary>
    public class FifoRecalculationResult
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public FifoRecalculationResult()
        {
            // The list starts empty rather than null, so callers can add product numbers or
            // enumerate it without a null check.
            ProductNumbers = new List<string>();
        }

        public List<string> ProductNumbers { get; set; }

        /// <summary>
        /// Transaction de type Ouverture rapport GL correspondant au transfert des recouvrements
        /// </summary>
        public AccountingTransaction GlImpactDetailTransaction { get; set; }
    }
}
