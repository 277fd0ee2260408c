/*
 * Defines named string constants that classify addresses, customers, email addresses, phone
 * numbers, relationships and transaction status. Each value is a group prefix, a dot and the
 * member name, so members with the same name in different groups, such as None or Employee, still
 * give distinct strings. Because these are const fields, their values are built into any code that
 * uses them, and changing one means recompiling that code.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    public static class AddressType    
    {
        /// <summary>
        /// None is the first member of every group except TransactionStatus, which has no such
        /// value.
        /// </summary>
        public const string None = "AddressType.None";
        public const string Office = "AddressType.Office";
        /// <summary>
        /// Differs from RelationshipType.Shipping only by its prefix, so comparing strings keeps
        /// the two apart.
        /// </summary>
        public const string Shipping = "AddressType.Shipping";
        public const string Home = "AddressType.Home";
        public const string Other = "AddressType.Other";
    }

    public static class CustomerType    
    {
        public const string None = "CustomerType.None";
		public const string Regular = "CustomerType.Regular";
        public const string Distributor = "CustomerType.Distributor";
        /// <summary>
        /// Shares its member name with RelationshipType.Employee, but the two strings differ.
        /// </summary>
        public const string Employee = "CustomerType.Employee";
        public const string Supplier = "CustomerType.Supplier";
	    public const string Wholesaler = "CustomerType.Wholesaler";
        public const string Affiliated = "CustomerType.Affiliated";
        public const string Internal = "CustomerType.Internal";
    }

    public static class EmailType    
    {
        public const string None = "EmailType.None";
		public const string Primary = "EmailType.Primary";        
		public const string Personal = "EmailType.Personal";
        public const string Supervisor = "EmailType.Supervisor";
        public const string Invoicing = "EmailType.Invoicing";
        public const string CustomerAccount = "EmailType.CustomerAccount";
		public const string Orders = "EmailType.Orders";
		public const string OpenOrders = "EmailType.OpenOrders";
		public const string Quotations = "EmailType.Quotations";
		public const string DeliverySlip = "EmailType.DeliverySlip";
		public const string Projects = "EmailType.Projects";
		public const string PayableAccounts = "EmailType.PayableAccounts";
		public const string Purchases = "EmailType.Purchases";
		public const string Payments = "EmailType.Payments";
        /// <summary>
        /// Other appears here and in AddressType only; the other groups have no catch-all value.
        /// </summary>
        public const string Other = "EmailType.Other";        
    }

    public static class PhoneType
    {
        public const string None = "PhoneType.None";
        public const string Phone = "PhoneType.Phone";
        public const string Fax = "PhoneType.Fax";
        public const string Pager = "PhoneType.Pager";
        public const string Mobile = "PhoneType.Mobile";     
    }

    public static class RelationshipType    
    {
        public const string None = "RelationshipType.None";
        public const string Contact = "RelationshipType.Contact";
        public const string Employee = "RelationshipType.Employee";
        public const string SalesRepresentative = "RelationshipType.SalesRepresentative";
        public const string Owner = "RelationshipType.Owner";
		public const string Shipping = "RelationshipType.Shipping";
		public const string Purchaser = "RelationshipType.Purchaser"; 
    }

    public static class TransactionStatus    
    {
        /// <summary>
        /// The prefix is TrxStatus, not the class name, so a value cannot be rebuilt from the type
        /// name plus the member name.
        /// </summary>
        public const string Pending = "TrxStatus.Pending";
		public const string Processed = "TrxStatus.Processed";
    }
}
