/*
 * Holds one row of sale list data as a serializable data contract. Most members are plain
 * auto-properties that get filled from outside. The two translatable descriptions are the
 * exception: each is built on first read from five numbered string columns, _0 to _4, and then
 * cached. For the object contract, State always reports Queried, Validate returns an empty result
 * set and SearchQuery is empty, so none of these ever depend on the row's values.
 */
using System;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// With IsReference = true, DataContractSerializer writes a row once and refers back to it by
	/// id if it shows up again, so shared rows keep their identity. Only members carrying
	/// DataMember are serialized. Metadata, State, SearchQuery and the two Translatable properties
	/// are never written.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	public class ViewSaleList
		: global::WELMEVEX.Core.Poco.IPoco, global::WELMEVEX.Core.Poco.ISearchable
	{
		/// <summary>
		/// Leaves every property at its type default. The two Translatable wrappers are not created
		/// here but on first access.
		/// </summary>
		public ViewSaleList()
		{
		}

		/// <summary>
		/// On the first read the getter builds the wrapper and stores it in the backing field, so
		/// later reads return that same instance. The wrapper gets this row, the literal name and
		/// five accessor delegates ordered _0 to _4. Each delegate reads its column from the row
		/// passed to it when invoked, so no string value is captured at build time.
		/// </summary>
		public Translatable ARAccountingSetupDesc
		{
			get
			{
				if (_ARAccountingSetupDesc == null)
					_ARAccountingSetupDesc = new Translatable<ViewSaleList>(this, "ARAccountingSetupDesc", new Func<ViewSaleList, string>[] { a => a.ARAccountingSetupDesc_0, a => a.ARAccountingSetupDesc_1, a => a.ARAccountingSetupDesc_2, a => a.ARAccountingSetupDesc_3, a => a.ARAccountingSetupDesc_4 });
				return _ARAccountingSetupDesc;
			}
		}

		/// <summary>
		/// Null until ARAccountingSetupDesc is first read. It is not a data member, so after
		/// deserialization it is still null and gets rebuilt on demand.
		/// </summary>
		Translatable _ARAccountingSetupDesc;
		
		
		/// <summary>
		/// Same lazy pattern as ARAccountingSetupDesc, using the TerritoryDesc_0 to TerritoryDesc_4
		/// columns. The name handed to the wrapper is the literal "TerritoryDesc". It does not
		/// follow from the field or property name, so renaming either one leaves that string as it
		/// is.
		/// </summary>
		public Translatable TerritoryDesc
		{
			get
			{
				if (_TerritoryDescription == null)
					_TerritoryDescription = new Translatable<ViewSaleList>(this, "TerritoryDesc", new Func<ViewSaleList, string>[] { a => a.TerritoryDesc_0, a => a.TerritoryDesc_1, a => a.TerritoryDesc_2, a => a.TerritoryDesc_3, a => a.TerritoryDesc_4 });
				return _TerritoryDescription;
			}
		}

		Translatable _TerritoryDescription;
		
		
		/// <summary>
		/// Plain auto-property with no DataMember, so it is null until a caller sets it and is lost
		/// on serialization.
		/// </summary>
		public global::WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }

		/// <summary>
		/// Fixed value: setting any property on the row never moves it out of Queried.
		/// </summary>
		public global::WELMEVEX.Core.Poco.ObjectState State
		{
			get { return global::WELMEVEX.Core.Poco.ObjectState.Queried; }
		}

		/// <summary>
		/// Builds a new, empty ValidationResults on each call, so every row passes validation
		/// whatever its values.
		/// </summary>
		public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			var results = new global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
			
			return results;
		}
		
		/// <summary>
		/// Always empty, so the row offers no search text through ISearchable.
		/// </summary>
		public string SearchQuery
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// EmitDefaultValue = false leaves Guid.Empty out of the payload. When read back, a missing
		/// Id stays Guid.Empty, so an omitted Id and an empty one look the same.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public global::System.Guid Id { get; set; }

		/// <summary>
		/// A zero TimeStamp is omitted on write and comes back as zero.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public long TimeStamp { get; set; }

		/// <summary>
		/// DateTime.MinValue, the default, is omitted, so an unset Date round-trips as MinValue.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public global::System.DateTime Date { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string Description { get; set; }

		/// <summary>
		/// A false value is not written, so an absent IsActive and a false one deserialize the same
		/// way.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public bool IsActive { get; set; }

		/// <summary>
		/// Same default rule as IsActive: false is omitted.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public bool IsArchived { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string Number { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string NumberSorted { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string Reference { get; set; }

		/// <summary>
		/// Only null is omitted, since null is the default of Nullable&lt;Guid&gt;. A Guid.Empty
		/// value would still be written.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public global::System.Nullable<global::System.Guid> SoldToCustomerId { get; set; }

		/// <summary>
		/// A zero SubTotal is omitted and reads back as 0m.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public decimal SubTotal { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string Type { get; set; }

		/// <summary>
		/// Like SubTotal, a zero Total is not emitted.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public decimal Total { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string CurrencyCode { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string SoldToCustomerNumber { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string CustomerSortKey { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string CustomerName { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string CustomerCareOf { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string BillToCustomerNumber { get; set; }

		/// <summary>
		/// Zero is the default and is omitted, so a row with setup number 0 carries no such member
		/// in its payload.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public int ARAccountingSetupNumber { get; set; }

		/// <summary>
		/// First of the five columns behind ARAccountingSetupDesc. It is index 0 in the accessor
		/// array the getter builds, and _1 to _4 follow in order.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string ARAccountingSetupDesc_0 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string ARAccountingSetupDesc_1 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string ARAccountingSetupDesc_2 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string ARAccountingSetupDesc_3 { get; set; }

		/// <summary>
		/// Last element, index 4, of the ARAccountingSetupDesc accessor array. Adding a sixth
		/// column would also mean adding a delegate to that array.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string ARAccountingSetupDesc_4 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryNumber { get; set; }

		/// <summary>
		/// Index 0 of the TerritoryDesc accessor array, with _1 to _4 following in the same order
		/// as the getter lists them.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryDesc_0 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryDesc_1 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryDesc_2 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryDesc_3 { get; set; }

		/// <summary>
		/// Last element, index 4, of the TerritoryDesc accessor array.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TerritoryDesc_4 { get; set; }

		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string SalesRepNumber { get; set; }

		/// <summary>
		/// Carries all target invoice numbers in one string. A null value is left out of the
		/// payload, like every other null string here.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		public string TargetInvoiceNumbers { get; set; }
		
	}
}
