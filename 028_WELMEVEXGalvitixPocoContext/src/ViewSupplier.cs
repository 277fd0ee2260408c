namespace WELMEVEX.Galvitix.PocoContext
{
  using System;
  using System.Runtime.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using WELMEVEX.Core.Poco;
  using Microsoft.Practices.EnterpriseLibrary.Validation;

  [DataContractAttribute(IsReference = true)]
  public class ViewSupplier : IPoco, ISearchable
  {
    public ViewSupplier()
    {
    }

    public PocoMetadata Metadata { get; set; }
    public ObjectState State { get { return ObjectState.Unchanged; } }
    public ValidationResults Validate() { return new ValidationResults(); }
    public String SearchQuery { get { return String.Empty; } }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    public Guid Id { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Int64 TimeStamp { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.Boolean IsActive { get; set; }
    /// <summary>
    /// Grid:Number1
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String Number { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue=false)]
    public System.String SortKey { get; set; }
    /// <summary>
    /// Grid:Name2
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String FirstNameCareOf { get; set; }
    /// <summary>
    /// Grid:Name1
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String Name { get; set; }
    /// <summary>
    /// Grid:Number2
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.String City { get; set; }
    /// <summary>
    /// Grid:Name5
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.String ZipCode { get; set; }
    /// <summary>
    /// Grid:Name3
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.String StreetAddress { get; set; }
    /// <summary>
    /// Grid:Number4
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Decimal PurchaseAmount { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue=false)]
    public System.DateTime LastPurchaseDate { get; set; }

  }
}
