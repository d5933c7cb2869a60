/*
 * A filter view model for flat data that adds nothing of its own and passes all four arguments to
 * FilterViewModelBase.
 */
using Infragistics.Olap.Data;

namespace Infragistics.Olap.FlatData
{
    public class FlatDataFilterViewModel : FilterViewModelBase
    {
        public FlatDataFilterViewModel(IOlapViewModel olapViewModel, IDataProvider provider, ICube cube, IHierarchy hierarchy)
			: base(olapViewModel, provider, cube, hierarchy)
        {
        }
    }
}
