namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// Represent the acomba view ViewAccountingTransactionWithBatch
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	public class ViewAccountingTransactionWithBatch : WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable
	{
		private WELMEVEX.Core.Poco.PocoMetadata metadata;
		private System.Guid id;
		private long timeStamp;
		private string type;
		private int batchSequence;
		private string bankAccountNumber;
		private System.Nullable<long> number;
		private string description;
		private decimal amount;
		private System.Nullable<System.DateTime> batchLastTransfertDate;
		private string batchNumber;
		private bool isCommitedToGL;
		private string transactionStatus;

		public ViewAccountingTransactionWithBatch()
		{
		}

		public string SearchQuery
		{
			get
			{
				return string.Empty;
			}
		}

		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
		}

		#region Public Properties (for local data)
		public WELMEVEX.Core.Poco.PocoMetadata Metadata
		{
			get { return this.metadata; }
			set { this.metadata = value; }
		}
		
		public WELMEVEX.Core.Poco.ObjectState State
		{
			get { return WELMEVEX.Core.Poco.ObjectState.Unchanged; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public System.Guid Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public long TimeStamp
		{
			get { return this.timeStamp; }
			set { this.timeStamp = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public string Type
		{
			get { return this.type; }
			set { this.type = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public int BatchSequence
		{
			get { return this.batchSequence; }
			set { this.batchSequence = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public string BankAccountNumber
		{
			get { return this.bankAccountNumber; }
			set { this.bankAccountNumber = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public System.Nullable<long> Number
		{
			get { return this.number; }
			set { this.number = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public decimal Amount
		{
			get { return this.amount; }
			set { this.amount = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public System.Nullable<System.DateTime> BatchLastTransfertDate
		{
			get { return this.batchLastTransfertDate; }
			set { this.batchLastTransfertDate = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public string BatchNumber
		{
			get { return this.batchNumber; }
			set { this.batchNumber = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public bool IsCommitedToGL
		{
			get { return this.isCommitedToGL; }
			set { this.isCommitedToGL = value; }
		}
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public string TransactionStatus
		{
			get { return this.transactionStatus; }
			set { this.transactionStatus = value; }
		}
		#endregion
	}
}
