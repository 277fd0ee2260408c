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
	public class ViewPurchase : IPoco, ISearchable
	{
	    public ViewPurchase()
	    {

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
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String SupplierNumber { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String Description { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String Number { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String ReceivedStatus { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String InvoicedStatus { get; set; }
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.String Type { get; set; }
	}
}
