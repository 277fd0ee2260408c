/*
 * Supplies Entity Framework with a container of precomputed mapping views that pair the conceptual
 * entity container with the store container, identified by hashes.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Metadata hash value is 8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {
        public ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823()
        {
            this.EdmEntityContainerName = "AcombaDataContext";
            this.StoreEntityContainerName = "AcombaDataStoreContainer";
            // Compared with the hash over the loaded mapping; a mismatch means these views no
            // longer fit the model.
            this.HashOverMappingClosure = "8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823";
            this.HashOverAllExtentViews = "39a7ace5c7bb16049c674879e74e3adc4e30313eb09ae3f37c9abdefdfe53505";
            // Number of views this container declares to the framework.
            this.ViewCount = 590;
        }
    }
}
