using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared
{
    /// <summary>
    /// No member here carries DataMember, so under the DataContract serializer none of these
    /// properties is serialized.
    /// </summary>
    [DataContract]
    public class KitQuantityCost
    {
        #region Constructor

        public KitQuantityCost()
        {
        }

        #endregion Constructor

        #region Public properties

        /// <summary>
        /// Cout Moyen pondere
        /// </summary>
        public decimal AverageCost { get; set; }

        /// <summary>
        /// Cout du  FIFO pour cet ordre POffert Itrans001
        /// </summary>
        public decimal FIFOCost { get; set; }


        /// <summary>
        /// Dernier cout
        /// </summary>
        public decimal LastCost { get; set; }

        /// <summary>
        /// Prochain cout
        /// </summary>
        public decimal NextCost { get; set; }

        /// <summary>
        /// Quantité
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Quantité disponible
        /// </summary>
        public decimal QuantityAvailable { get; set; }

        #endregion public properties


    }
}
