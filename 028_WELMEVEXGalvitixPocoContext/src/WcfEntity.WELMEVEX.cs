#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;

    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class ViewActivitySegment
    {
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid ActivityId
        {
            get;
            set;
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SegmentNumberList
        {
            get;
            set;
        }
    
        #endregion
    }
}

#pragma warning restore 1591
