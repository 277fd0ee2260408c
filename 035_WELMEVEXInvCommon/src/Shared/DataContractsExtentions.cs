/*
 * Holds the data passed around when inventory movements and purchase receipts are created: a
 * wrapper around a list of FIFO records, a fixed set of quantities, a request to create one
 * product movement with its serial numbers, and a purchase receipt header with its lines. Nearly
 * all members are plain storage. The one computed value is whether a movement counts as pre-dated.
 * The constructors of the movement request all chain to the parameterless one, which creates the
 * serial number lists before any overload fills them.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared
{
    /// <summary>
    /// Marked for DataContract serialization, and only Fifos is a DataMember, so that list is the
    /// only data this type carries when serialized.
    /// </summary>
    [DataContract]
    public class VirtualFifo
    {
        /// <summary>
        /// The list passed in is stored by reference, not copied, so the caller and this instance
        /// see the same entries; passing null leaves Fifos null.
        /// </summary>
        public VirtualFifo(List<FIFO> fifos)
        {
            Fifos = fifos;
        }

        /// <summary>
        /// Propriéte pour les Fifo.
        /// Il ne peux pas yavoir de setter, sinon on a pas une liste virtuelle.
        /// </summary>
        [DataMember]
        public List<FIFO> Fifos { get; private set; }
    }

    /// <summary>
    /// Davantage d'Acomba 5.13 MD1
    /// Classe correspondant aux quantité pour le mode simulation des réceptions
    /// </summary>
    public class VirtualPQC
    {
        /// <summary>
        /// le task list céer un productMovement, on agit en priorité avec 
        /// se productMovement avant d'aller voir dans la base de données.
        /// </summary>
        /// <param name="quantityOnHand"></param>
        /// <param name="quantityLinked"></param>
        /// <param name="quantityUnlinked"></param>
        public VirtualPQC(decimal quantityOnHand, decimal quantityLinked, decimal quantityUnlinked)
        {
            QuantityOnHand = quantityOnHand;
            QuantityLinked = quantityLinked;
            QuantityUnlinked = quantityUnlinked;
        }

        /// <summary>
        /// All three quantities can only be set through the constructor, so an instance is a fixed
        /// snapshot of on-hand, linked and unlinked amounts that later code cannot alter.
        /// </summary>
        public decimal QuantityOnHand { get; private set; }
        public decimal QuantityLinked { get; private set; }
        public decimal QuantityUnlinked { get; private set; }
    }

    /// <summary>
    /// Describes one product movement to create, plus mode flags, serial numbers to create or
    /// reuse, and the optional identifier of the movement being reversed or corrected.
    /// </summary>
    public class ProductMovementCreationInfo
    {
		/// <summary>
		/// Creates both serial number lists, so they are empty rather than null after any
		/// constructor, unless a caller later assigns null through the setters.
		/// </summary>
		public ProductMovementCreationInfo()
		{
            NewSerialNumbers = new List<string>();
            ExistingSerialNumbers = new List<Guid>();
        }

		/// <summary>
		/// The call to this() runs first, so the lists exist before ProductMovement is assigned and
		/// before the overloads below add to them.
		/// </summary>
		public ProductMovementCreationInfo(ProductMovement productMovement) : this()
		{
			ProductMovement = productMovement;
        }

		/// <summary>
		/// AddRange runs after the chained constructors have created the list; a null sequence
		/// makes AddRange throw ArgumentNullException.
		/// </summary>
		public ProductMovementCreationInfo(ProductMovement productMovement, IEnumerable<string> newSerialNumbers)
            : this(productMovement)
        {
            NewSerialNumbers.AddRange(newSerialNumbers);
        }

		/// <summary>
		/// Fills ExistingSerialNumbers with Guid identifiers of serial numbers that already exist,
		/// whereas the string overload above adds new serial number text.
		/// </summary>
		public ProductMovementCreationInfo(ProductMovement productMovement, IEnumerable<Guid> existingSerialNumbers)
            : this(productMovement)
        {
            ExistingSerialNumbers.AddRange(existingSerialNumbers);
        }

        public ProductMovement ProductMovement { get; set; }

		public bool IsRecalculationModeOn {get; set;}

		public bool IsCorrectModeOn { get; set; }

        public bool IsReversalMovement { get; set; }

		//Returns TRUE if the Transaction Date < Today AND the Type is "030_PURCHASE", "040_RETURN" OR "050_ADJUSTMENT"
		public bool IsPreDated
		{
			get
			{
				// A null ProductMovement short-circuits to false. DateTime.Today is midnight of
				// the current local date, so a purchase dated yesterday at 23:59 is pre-dated,
				// while one dated earlier today is not. The type check is exact, case-sensitive
				// string equality, so any other type, or a different case, gives false.
				if (ProductMovement != null && ProductMovement.Date < DateTime.Today && (ProductMovement.Type == "030_PURCHASE" || ProductMovement.Type == "040_RETURN" || ProductMovement.Type == "050_ADJUSTMENT"))
				{ return true; }
				else
				{ return false; }
			}
		}

        /// <summary>
        /// Both lists are mutable and publicly settable, so code that reads them after construction
        /// must be ready for a replaced or null list.
        /// </summary>
        public List<string> NewSerialNumbers { get; set; }

        public List<Guid> ExistingSerialNumbers { get; set; }

		/// <summary>
		/// Identifiant du mouvement de produit à reverser/corriger
		/// </summary>
        public Guid? ReferenceProductMovementId { get; set; }
    }

    /// <summary>
    /// Davantage d'Acomba 5.13 MD1
    /// Classe exposant les informations de la portion d'une réception d'une commande d'achat
    /// </summary>
    public class PurchaseReceiving : WELMEVEX.Report.ReportPocoBase
    {
        #region Membres privés

        /// <summary>
        /// Until they are set, the reception date stays at DateTime.MinValue and the supplier and
        /// line list stay null; the empty constructor initializes none of them.
        /// </summary>
        private DateTime m_receptionDate;
        private Supplier m_supplier;
        private List<PurchaseReceivingLine> m_purchaseReceivingLines;
        #endregion Membres privés

        #region Constructeur

        public PurchaseReceiving()
        {
        }
        #endregion Constructeur

        #region Propriétés

        public DateTime ReceptionDate
        {
            get
            {
                return m_receptionDate;
            }
            set
            {
                m_receptionDate = value;
            }
        }


        public Supplier Supplier
        {
            get
            {
                return m_supplier;
            }
            set
            {
                m_supplier = value;
            }
        }


        public List<PurchaseReceivingLine> PurchaseReceivingLines
        {
            get
            {
                return m_purchaseReceivingLines;
            }
            set
            {
                m_purchaseReceivingLines = value;
            }
        }
        #endregion Propriétés
    }

    /// <summary>
    /// Davantage d'Acomba 5.13 MD1
    /// Classe exposant les informations d'une ligne de commande de réception
    /// de produit d'une commande d'achat
    /// </summary>
    public class PurchaseReceivingLine : WELMEVEX.Report.ReportPocoBase
    {
        #region Membres privés

        private bool m_isReceived;
        private Guid m_purchaseLineId;
        private Guid m_purchaseId;
        private bool m_isBO;
        private decimal m_price;
        private List<WELMEVEX.Galvitix.PocoContext.SerialNumber> m_newSerialNumbers;
        private List<WELMEVEX.Galvitix.PocoContext.SerialNumber> m_existingSerialNumbers;
        private decimal m_quantityReceived;
        private Guid? m_productId;
        private Guid? m_productItemId;
        private Guid? m_productCategoryId;
        private string m_purchaseNumber;
        private Guid? m_supplierProductId;
        private Guid m_ActivityId;
        private double _ratio;
        private Dictionary<string, object> _extendedColumns;
        #endregion Membres privés

        #region Constructeur

        /// <summary>
        /// Creates both serial number lists and the extension dictionary, so they start empty
        /// instead of null; the other fields keep their type defaults, such as Guid.Empty for the
        /// identifiers and zero for price and quantity.
        /// </summary>
        public PurchaseReceivingLine()
        {
            SerialNumbersToCreate = new List<SerialNumber>();
            SerialNumbersToDelete = new List<SerialNumber>();
            ExtendedColumns = new Dictionary<string, object>();
        }
        #endregion Constructeur

        #region Membres publics

        /// <summary>
        /// True si le produit est reçu sinon False pour skipper pour cette réception
        /// </summary>
        public bool IsReceived
        {
            get
            {
                return m_isReceived;
            }
            set
            {
                m_isReceived = value;
            }
        }
        public Guid PurchaseLineId
        {
            get
            {
                return m_purchaseLineId;
            }
            set
            {
                m_purchaseLineId = value;
            }
        }
        public Guid PurchaseId
        {
            get
            {
                return m_purchaseId;
            }
            set
            {
                m_purchaseId = value;
            }
        }
        public bool IsBO
        {
            get
            {
                return m_isBO;
            }
            set
            {
                m_isBO = value;
            }
        }
        public decimal Price
        {
            get
            {
                return m_price;
            }
            set
            {
                m_price = value;
            }
        }
        public decimal QuantityReceived
        {
            get
            {
                return m_quantityReceived;
            }
            set
            {
                m_quantityReceived = value;
            }
        }
        public Guid? ProductId
        {
            get
            {
                return m_productId;
            }
            set
            {
                m_productId = value;
            }
        }
        public Guid? ProductItemId
        {
            get
            {
                return m_productItemId;
            }
            set
            {
                m_productItemId = value;
            }
        }
        public Guid? ProductCategoryId
        {
            get
            {
                return m_productCategoryId;
            }
            set
            {
                m_productCategoryId = value;
            }
        }
        public string PurchaseNumber
        {
            get
            {
                return m_purchaseNumber;
            }
            set
            {
                m_purchaseNumber = value;
            }
        }

        /// <summary>
        /// Dans le cas d'un produit Kit, on peux avoir besoin d'identifier le produit parent 
        /// pour aller chercher les données du client associé à ce produit
        /// </summary>
        public Guid? SupplierProductId
        {
            get
            {
                return m_supplierProductId;
            }
            set
            {
                m_supplierProductId = value;
            }
        }

        public Guid ActivityId
        {
            get { return m_ActivityId; }
            set { m_ActivityId = value; }
        }

        /// <summary>
        /// Ratio is a double while Price and QuantityReceived are decimals, so combining them
        /// requires an explicit conversion between double and decimal.
        /// </summary>
        public double Ratio
        {
            get { return _ratio; }
            set { _ratio = value; }
        }

        /// <summary>
        /// Colonne etendue de la grille pour recuperer 
        /// les informations des extensions
        /// </summary>
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                return _extendedColumns;
            }
            set
            {
                _extendedColumns = value;
            }
        }

        #region SN

        /// <summary>
        /// The backing fields keep different names: SerialNumbersToCreate reads and writes
        /// m_newSerialNumbers, and SerialNumbersToDelete reads and writes m_existingSerialNumbers.
        /// </summary>
        public List<SerialNumber> SerialNumbersToCreate 
        {
            get
            {
                return m_newSerialNumbers;
            }
            set
            {
                m_newSerialNumbers = value;
            }
        }

        public List<SerialNumber> SerialNumbersToDelete
        {
            get
            {
                return m_existingSerialNumbers;
            }
            set
            {
                m_existingSerialNumbers = value;
            }
        }
        #endregion SN

        public bool IsReceivedToIgnoreNextTime { get; set; }
        #endregion Membres publics

    }
}
