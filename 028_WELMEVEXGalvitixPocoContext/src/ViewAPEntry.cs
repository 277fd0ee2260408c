namespace WELMEVEX.Galvitix.PocoContext {
	using WELMEVEX.Core.Poco;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Data.Services;
	using System.Data.Services.Common;
	using System.Data.Services.Providers;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Transactions;
	
	[DataContract(IsReference=true)]
	public class ViewAPEntry : IPoco, ISearchable {
		private long _timeStamp;
		private PocoMetadata _metadata;
		private decimal _subTotal;
		private decimal _amount;
		private System.Guid _id;
		private System.DateTime _date;
		private bool _isAllPaid;
		private string _description;
		private string _paymentTermNumber;
		private string _entryType;
		private string _reference;
		private string _supplierNumber;
		private string _supplierSortKey;
		private string _supplierName;
		private string _supplierCareOf;
		private string _paidToSupplierNumber;
		private string _payable;
		private string _currencyCode;
		private string _number;
		
		public ViewAPEntry() {
		}

			/// <summary>
			/// Gets the search query.
			/// </summary>
			/// <value>
			/// The search query.
			/// </value>
			public string SearchQuery {
				get {
					return string.Empty;
				}
			}

			/// <summary>
			/// Validates this instance.
			/// </summary>
			/// <returns></returns>
			public ValidationResults Validate() {
				return new ValidationResults();
			}
		
		/// <summary>
		/// Gets or sets the TimeStamp of this ViewAPEntry.
		/// </summary>
		/// <value>
		/// The TimeStamp value of this ViewAPEntry.
		/// </value>
		public long TimeStamp {
			get { return _timeStamp; }
			set { _timeStamp = value; }
		}
		
		/// <summary>
		/// Gets or sets the Metadata of this ViewAPEntry.
		/// </summary>
		/// <value>
		/// The Metadata value of this ViewAPEntry.
		/// </value>
		public PocoMetadata Metadata {
			get { return _metadata; }
			set { _metadata = value; }
		}
				
		/// <summary>
		/// Gets the object state of this ViewAPEntry.
		/// </summary>
		/// <value>
		/// The ObjectState of this ViewAPEntry.
		/// </value>
		public ObjectState State {
			get { return ObjectState.Unchanged; }
		}
		
			/// <summary>
			/// Gets or sets the SubTotal of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The SubTotal value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public decimal SubTotal {
				get { return _subTotal; }
				set { _subTotal = value; }
			}

			/// <summary>
			/// Gets or sets the Amount of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Amount value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public decimal Amount {
				get { return _amount; }
				set { _amount = value; }
			}

			/// <summary>
			/// Gets or sets the Id of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Id value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public System.Guid Id {
				get { return _id; }
				set { _id = value; }
			}

			/// <summary>
			/// Gets or sets the Date of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Date value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public System.DateTime Date {
				get { return _date; }
				set { _date = value; }
			}

			/// <summary>
			/// Gets or sets the IsAllPaid of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The IsAllPaid value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public bool IsAllPaid {
				get { return _isAllPaid; }
				set { _isAllPaid = value; }
			}

			/// <summary>
			/// Gets or sets the Description of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Description value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string Description {
				get { return _description; }
				set { _description = value; }
			}

			/// <summary>
			/// Gets or sets the PaymentTermNumber of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The PaymentTermNumber value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string PaymentTermNumber {
				get { return _paymentTermNumber; }
				set { _paymentTermNumber = value; }
			}

			/// <summary>
			/// Gets or sets the EntryType of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The EntryType value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string EntryType {
				get { return _entryType; }
				set { _entryType = value; }
			}

			/// <summary>
			/// Gets or sets the Reference of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Reference value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string Reference {
				get { return _reference; }
				set { _reference = value; }
			}

			/// <summary>
			/// Gets or sets the SupplierNumber of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The SupplierNumber value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string SupplierNumber {
				get { return _supplierNumber; }
				set { _supplierNumber = value; }
			}

			/// <summary>
			/// Gets or sets the SupplierSortKey of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The SupplierSortKey value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string SupplierSortKey {
				get { return _supplierSortKey; }
				set { _supplierSortKey = value; }
			}

			/// <summary>
			/// Gets or sets the SupplierName of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The SupplierName value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string SupplierName {
				get { return _supplierName; }
				set { _supplierName = value; }
			}

			/// <summary>
			/// Gets or sets the SupplierCareOf of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The SupplierCareOf value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string SupplierCareOf {
				get { return _supplierCareOf; }
				set { _supplierCareOf = value; }
			}

			/// <summary>
			/// Gets or sets the PaidToSupplierNumber of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The PaidToSupplierNumber value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string PaidToSupplierNumber {
				get { return _paidToSupplierNumber; }
				set { _paidToSupplierNumber = value; }
			}

			/// <summary>
			/// Gets or sets the Payable of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Payable value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string Payable {
				get { return _payable; }
				set { _payable = value; }
			}

			/// <summary>
			/// Gets or sets the CurrencyCode of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The CurrencyCode value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string CurrencyCode {
				get { return _currencyCode; }
				set { _currencyCode = value; }
			}

			/// <summary>
			/// Gets or sets the Number of this ViewAPEntry.
			/// </summary>
			/// <value>
			/// The Number value of this ViewAPEntry.
			/// </value>
			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			[ExcludeFromCodeCoverage]
			[DataMember(EmitDefaultValue=false)]
			public string Number {
				get { return _number; }
				set { _number = value; }
			}
	}
}
