namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Data.Mapping;
    
    ///<summary>
    /// A container for the views generated at design time for the entity sets
    /// and association sets of the mapping. This class is for compiled view warmup.
    ///</summary>
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Entity Framework creates this container to load precompiled views instead of generating
        /// them at startup, so every value set here must match the current mapping.
        /// </summary>
        public ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7()
        {
            this.EdmEntityContainerName = "PocoContext";
            this.StoreEntityContainerName = "AcombaPocoStoreContainer";
            // When either hash no longer matches the loaded mapping, these views are rejected, so
            // this file must be regenerated after any mapping change.
            this.HashOverMappingClosure = "75ddca3c90b765e6411b77d1faff8514b549d73c3dd47333628cfdf5428746a7";
            this.HashOverAllExtentViews = "73d32b369d27ae232e14318e3bbe7f135db1f611c2691f231476be7a85d3683a";
            this.ViewCount = 574;
        }
    }
}
