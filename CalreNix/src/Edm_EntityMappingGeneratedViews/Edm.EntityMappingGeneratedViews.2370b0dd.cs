namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    
    /// <summary>
    /// The view container for SolrelorModel conceptual to store mapping.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer {
        /// <summary>
        /// Creates a new view container for the base entity sets and association sets in the given conceptual to store mapping.
        /// </summary>
        public ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD() {
            this.EdmEntityContainerName = "Entities";
            this.StoreEntityContainerName = "SolrelorModelStoreContainer";
            // Entity Framework recomputes this hash from the loaded mapping and compares it with
            // this value; if the mapping has changed since generation, the views are rejected and
            // must be regenerated.
            this.HashOverMappingClosure = "195f5fbb044e624c6929e3b6a3efa2238e872970721ee438a00bed538b059f64";
            this.HashOverAllExtentViews = "4db695dc7f93cc7f2d16b808f2141bbb0d548376ec2d30c06b82ddb707d0e49c";
            // Must equal the number of views this container supplies.
            this.ViewCount = 1442;
        }
    }
}
