namespace WELMEVEX.Galvitix.PocoContext
{
  using System;
  using System.Runtime.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using WELMEVEX.Core.Poco;
  using Microsoft.Practices.EnterpriseLibrary.Validation;

  /// <summary>
  /// Ul:ProductPleaseSelectTabClass
  /// </summary>
  [DataContractAttribute(IsReference = true)]
  public class ViewSupplierProduct : IPoco, ISearchable
  {
    public ViewSupplierProduct()
    {
    }

    private Translatable _description;
    public Translatable Description
    {
      get
      {
        if (_description == null)
          _description = new Translatable<ViewSupplierProduct>(this, A.R(1581448), (p) => p.Description_0, (p) => p.Description_1, (p) => p.Description_2, (p) => p.Description_3, (p) => p.Description_4);
        return _description;
      }
    }

    public PocoMetadata Metadata { get; set; }
    public ObjectState State { get { return ObjectState.Unchanged; } }
    public ValidationResults Validate() { return new ValidationResults(); }
    public String SearchQuery { get { return String.Empty; } }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public Guid Id { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Int64 TimeStamp { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// Ul:ProductPleaseSelectSupplierModalClass
    /// </summary>
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String SupplierNumber { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Number { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Description_0 { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Description_1 { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Description_2 { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Description_3 { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Description_4 { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// Ul:ProductPleaseSelectShippingDelayModalClass
    /// </summary>
    [DataMember(EmitDefaultValue=false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Int32 ShippingDelay { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String Unit { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.String UPC { get; set; }
    /// <summary>
    /// Grid:Hidden
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue=false)]
    [ExcludeFromCodeCoverage]
    public System.Guid SupplierId { get; set; }

  }
}
