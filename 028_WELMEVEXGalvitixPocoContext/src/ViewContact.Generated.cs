// -----------------------------------
// Generated using WELMEVEX Code Generator
// -----------------------------------

using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	// BaseModel: ViewContact
	[DataContract(IsReference = true)]
	public class ViewContact : IPoco, ISearchable
	{
		#region Metadata (DO NOT EDIT!)
		
		private PocoMetadata _metadata;
		
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}
		
		#endregion

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public bool IsActive { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public bool IsIndividual { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string FirstNameCareOf { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string Name { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string PhoneNumber { get; set; }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public string RegionName_0 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string RegionName_1 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string RegionName_2 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string RegionName_3 { get; set; }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public string RegionName_4 { get; set; }
		
		private Translatable _regionName;
		public Translatable RegionName
		{
			get
			{
				if (_regionName == null)
				{
					_regionName = new Translatable<ViewContact>(this, "RegionName", x => x.RegionName_0, x => x.RegionName_1, x => x.RegionName_2, x => x.RegionName_3, x => x.RegionName_4);
				}
			
				return _regionName;
			}
		}
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CountryName_0 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CountryName_1 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CountryName_2 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CountryName_3 { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CountryName_4 { get; set; }
		
		private Translatable _countryName;
		public Translatable CountryName
		{
			get
			{
				if (_countryName == null)
				{
					_countryName = new Translatable<ViewContact>(this, "CountryName", x => x.CountryName_0, x => x.CountryName_1, x => x.CountryName_2, x => x.CountryName_3, x => x.CountryName_4);
				}
			
				return _countryName;
			}
		}
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Language { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string City { get; set; }
		
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string ZipCode { get; set; }
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public string StreetAddress { get; set; }
		
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string Email { get; set; }

		public ObjectState State
		{
			get { return ObjectState.Unchanged; }
		}
		
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
		    return new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
		}
		
		public string SearchQuery
		{
		    get { return string.Empty; }
		}
	}
}
