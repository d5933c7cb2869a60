/*
 * Registers precompiled Entity Framework mapping views: the constructor names the model and store
 * containers and sets the checksums and view count that the base EntityViewContainer uses to tie
 * these views to a mapping.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        public ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17()
        {
            this.EdmEntityContainerName = "Entities";
            this.StoreEntityContainerName = "SolrelorModelStoreContainer";
            // Both hashes must match the ones Entity Framework computes from the loaded mapping,
            // so a mapping change means generating these values again rather than editing them by
            // hand.
            this.HashOverMappingClosure = "c58a69a606c608eac84e74f789118e7bf593630eb5bdfdd37ad3ddd692694e59";
            this.HashOverAllExtentViews = "d7d4e5df0f29ff2eb3b831c745f393c61bff44d219062cbf254991c7e90d379e";
            // The number of views this container reports to the base class.
            this.ViewCount = 1438;
        }
    }
}
