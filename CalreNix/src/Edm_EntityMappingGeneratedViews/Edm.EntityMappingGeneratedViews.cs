/*
 * Registers pre-generated Entity Framework mapping views, naming the conceptual and store
 * containers they belong to so the framework can use them rather than generate views at runtime.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        public ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC()
        {
            this.EdmEntityContainerName = "Entities";
            this.StoreEntityContainerName = "SolrelorModelStoreContainer";
            // Entity Framework compares these hashes with ones computed from the loaded mapping,
            // and a mismatch means these views no longer fit the model.
            this.HashOverMappingClosure = "bf66b5ee89290236e1c3b2bed019cb98690e9105cee27b08147d0f09fe12b14e";
            this.HashOverAllExtentViews = "8ec82b28c07bb586532231f1e03ce99408a80e633fc0befffabf50608152dad6";
            this.ViewCount = 1134;
        }
    }
}
