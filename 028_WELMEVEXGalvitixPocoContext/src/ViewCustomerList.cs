namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Customer with his attributes that can be used to get Customer List, with more customized filtering and sorting options
    /// </summary> 
    [DataContract(IsReference = true)]
    public class ViewCustomerList : IPoco, ISearchable
    {
        private Translatable _ARAccountingSetupDesc;

        private Translatable _TerritoryDesc;

        private Translatable _RegionName;

        public ViewCustomerList()
        {
        }

        /// <summary>
        /// Sales Code Description as it appears on Sales Invoices 'ARACCSUP.SALESCODDESC'
        /// </summary> 
        public Translatable ARAccountingSetupDesc
        {
            get
            {
                return this._ARAccountingSetupDesc ?? (this._ARAccountingSetupDesc = new Translatable<ViewCustomerList>(this, "ARAccountingSetupDesc", new Func<ViewCustomerList, string>[] { (x => x.ARAccountingSetupDesc_0), (x => x.ARAccountingSetupDesc_1), (x => x.ARAccountingSetupDesc_2), (x => x.ARAccountingSetupDesc_3), (x => x.ARAccountingSetupDesc_4) }));
            }
        }

        /// <summary>
        /// Territory Description 'ARTERRITORY.TERRITORYDESC'
        /// </summary> 
        public Translatable TerritoryDesc
        {
            get
            {
                return this._TerritoryDesc ?? (this._TerritoryDesc = new Translatable<ViewCustomerList>(this, "TerritoryDesc", new Func<ViewCustomerList, string>[] { (x => x.TerritoryDesc_0), (x => x.TerritoryDesc_1), (x => x.TerritoryDesc_2), (x => x.TerritoryDesc_3), (x => x.TerritoryDesc_4) }));
            }
        }

        /// <summary>
        /// Region Name 'TOWNREG.REGIONNAME'
        /// </summary> 
        public Translatable RegionName
        {
            get
            {
                return this._RegionName ?? (this._RegionName = new Translatable<ViewCustomerList>(this, "RegionName", new Func<ViewCustomerList, string>[] { (x => x.RegionName_0), (x => x.RegionName_1), (x => x.RegionName_2), (x => x.RegionName_3), (x => x.RegionName_4) }));
            }
        }

        public PocoMetadata Metadata { get; set; }

        public ObjectState State
        {
            get
            {
                return ObjectState.NotAModifiedPoco;
            }
        }

        public ValidationResults Validate()
        {
            return new ValidationResults();
        }

        public string SearchQuery
        {
            get
            {
                return string.Empty;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsActive { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime? OpeningDate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Number { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Type { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SortKey { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public int ARAccountingSetupNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ARAccountingSetupDesc_0 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ARAccountingSetupDesc_1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ARAccountingSetupDesc_2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ARAccountingSetupDesc_3 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ARAccountingSetupDesc_4 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string BillToCustomerNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal? TotalPurchase { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DateTime? LastPurchaseDate { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string FirstNameCareOf { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string PhoneNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string City { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string ZipCode { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string StreetAddress { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string RegionName_0 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string RegionName_1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string RegionName_2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string RegionName_3 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string RegionName_4 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryNumber { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryDesc_0 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryDesc_1 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryDesc_2 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryDesc_3 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string TerritoryDesc_4 { get; set; }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SalesRep { get; set; }
    }
}
