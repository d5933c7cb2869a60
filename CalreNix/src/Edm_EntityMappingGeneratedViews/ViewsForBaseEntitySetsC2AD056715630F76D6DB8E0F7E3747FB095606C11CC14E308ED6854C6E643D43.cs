/*
 * Registers pregenerated Entity Framework mapping views, naming the conceptual and store
 * containers they join and recording hashes the framework checks against the current mapping.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        public ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43()
        {
            this.EdmEntityContainerName = "Entities";
            this.StoreEntityContainerName = "SolrelorModelStoreContainer";
            // Both hashes must be regenerated together whenever the mapping changes, or the
            // framework rejects these views.
            this.HashOverMappingClosure = "abc01cdc6a47fb1fbe8d19b6f42c0c4eb34ae81cb9e5d237273bdc6c57e7741f";
            this.HashOverAllExtentViews = "2e648e966cfad9b6f78c409d5dd47ea59607dfd24402ebf049d63ceeb6bad328";
            this.ViewCount = 1470;
        }
    }
}
