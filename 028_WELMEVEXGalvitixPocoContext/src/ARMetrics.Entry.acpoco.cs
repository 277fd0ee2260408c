/*
 * Declares the serialized data fields of ViewAREntry: an identifier, a timestamp and date,
 * customer fields, amounts, currency and reference values. Each member is a plain auto-property
 * marked as a data member with EmitDefaultValue set to false. A data contract serializer therefore
 * leaves out any member that holds its type's default, such as null strings, zero numbers,
 * Guid.Empty or DateTime.MinValue. The five numbered accounting-setup and territory description
 * columns are the backing values that the Translatable wrappers in the other part of the class
 * read.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class ViewAREntry
    {

        /// <summary>
        /// Guid.Empty is this property's default, so an unset Id is left out of the serialized
        /// output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// A TimeStamp of 0 is the long default, so it is not emitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get;
            set;
        }

        /// <summary>
        /// DateTime.MinValue is the default and is omitted; a missing Date deserializes back to
        /// that same value.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime Date
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string Number
        {
            get;
            set;
        }

        /// <summary>
        /// DisplayEntryType compares this string for exact equality with each enum pair's
        /// WorkingValue; a value with no match gives no pair.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string EntryType
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string CustomerNumber
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string CustomerSortKey
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string CustomerName
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string CustomerCareOf
        {
            get;
            set;
        }

        /// <summary>
        /// Zero is omitted like every other default here, so a setup number of 0 does not appear in
        /// the payload.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int ARAccountingSetupNumber
        {
            get;
            set;
        }

        /// <summary>
        /// First of five numbered columns; ARAccountingSetupDescription passes selectors for _0
        /// through _4 in that order, so slot positions depend on these suffixes.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ARAccountingSetupDescription_0
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string ARAccountingSetupDescription_1
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string ARAccountingSetupDescription_2
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string ARAccountingSetupDescription_3
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string ARAccountingSetupDescription_4
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// An Amount of exactly 0 is dropped from the payload and reads back as 0 when
        /// deserialized.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal Amount
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string CurrencyCode
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string Module
        {
            get;
            set;
        }

        /// <summary>
        /// Same rule as Amount: a PaidAmount of 0 is not emitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal PaidAmount
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string BillToCustomerNumber
        {
            get;
            set;
        }

        /// <summary>
        /// First of five numbered columns that TerritoryDescription passes to its Translatable in
        /// order _0 to _4.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string TerritoryDescription_0
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string TerritoryDescription_1
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string TerritoryDescription_2
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string TerritoryDescription_3
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string TerritoryDescription_4
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string Reference
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string PaymentTermNumber
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string SalesRepNumber
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal Subtotal
        {
            get;
            set;
        }

        /// <summary>
        /// Declared as int, not bool; a value of 0 is omitted like the other defaults.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int Paid
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false)]
        public string NumberSorted
        {
            get;
            set;
        }

    }
}
