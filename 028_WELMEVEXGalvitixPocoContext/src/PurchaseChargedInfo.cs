using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
   /// <summary>
   /// There are no comments for WELMEVEX.Acomba.PocoContext.PurchaseChargedInfo in the schema.
   /// </summary>   
   [DataContract]
   public class PurchaseChargedInfo
   {
      #region Public properties
      /// <summary>
      /// There are no comments for Property PurchaseId in the schema.
      /// </summary>
      [DataMember]
      public Guid? PurchaseId
      {
         // Nullable unlike PurchaseLineId: a charge line may carry no purchase id, and a null
         // value is still serialized because DataMember here keeps default values.
         get; set;
      }
      /// <summary>
      /// There are no comments for Property PurchaseLineId in the schema.
      /// </summary>
      [DataMember]
      public Guid PurchaseLineId
      {
         get; set;
      }
      /// <summary>
      /// There are no comments for Property QuantityCharged in the schema.
      /// </summary>
      [DataMember]
      public Decimal QuantityCharged
      {
         // Decimal keeps fractional quantities exact when charged amounts are summed.
         get; set;
      }
      #endregion
   }
}
