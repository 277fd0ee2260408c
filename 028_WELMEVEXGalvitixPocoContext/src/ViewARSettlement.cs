using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Common.Utils;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	public class ViewARSettlement : IPoco, ISearchable
	{
		private Translatable _ARAccountingSetupDescription;

	    public ViewARSettlement()
	    {

		}

		public Translatable ARAccountingSetupDescription
		{
			get
			{
				if (_ARAccountingSetupDescription == null)
				{
					_ARAccountingSetupDescription = new Translatable<ViewARSettlement>(this, "ARAccountingSetupDescription",
						x => x.ARAccountingSetupDescription_0,
						x => x.ARAccountingSetupDescription_1,
						x => x.ARAccountingSetupDescription_2,
						x => x.ARAccountingSetupDescription_3,
						x => x.ARAccountingSetupDescription_4
						);
				}

				return _ARAccountingSetupDescription;
			}
		}
		public PocoMetadata Metadata { get; set; }
		
		public ObjectState State
		{
			get { return ObjectState.Unchanged;  }
		}

		public ValidationResults Validate() { ValidationResults retVal = new ValidationResults();return retVal;}

		public String SearchQuery
		{
			get { return String.Empty; }
		}
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Guid Id { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Int64 TimeStamp { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.DateTime Date { get; set; }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public System.String Number { get; set; }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public System.String CustomerNumber { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String CustomerSortKey { get; set; }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public System.String CustomerName { get; set; }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public System.String CustomerCareOf { get; set; }
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public System.Int32 ARAccountingSetupNumber { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ARAccountingSetupDescription_0 { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ARAccountingSetupDescription_1 { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ARAccountingSetupDescription_2 { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ARAccountingSetupDescription_3 { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ARAccountingSetupDescription_4 { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String CurrencyCode { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String Module { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String Reference { get; set; }
	}
}
