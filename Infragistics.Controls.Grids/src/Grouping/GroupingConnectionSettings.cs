/*
 * Registers, once, the part compositions that let an OLAP container build grouping-specific
 * objects when the connection settings are of this class. The static constructor fills four
 * OlapComposition instances, each naming the part types to combine. It registers each one under
 * this settings type in a different container: the view-model, data-provider, filter-view-model
 * and measure-view-model containers. Any composition that resolves these settings therefore gets
 * GroupingConnectionSettings and GroupingFlatDataModelProvider in place of the plain flat-data
 * parts.
 */
using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;
using Infragistics.Olap.FlatData;

namespace Infragistics.Controls.Grids.Grouping
{
    public class GroupingConnectionSettings : FlatDataConnectionSettings
    {
        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member is used, so all four registrations exist before anything can resolve
        /// GroupingConnectionSettings through these containers.
        /// </summary>
        static GroupingConnectionSettings()
        {
            //DataProvider
            var oc1 = new OlapComposition();
            oc1.AddOlapPart<GroupingFlatDataSource>( typeof(IDataProvider) );
            oc1.AddOlapPart<GroupingFlatDataModelProvider>( typeof(IConnectionSettings) );
            oc1.AddOlapPart<GroupingConnectionSettings>();
            // oc1 is the only composition that includes GroupingFlatDataSource, and it goes into
            // the IOlapViewModel container, not the IDataProvider one.
            OlapContainer<IOlapViewModel>.Instance.Register(typeof(GroupingConnectionSettings), oc1);

            //DataModelProvider
            var oc2 = new OlapComposition();
            oc2.AddOlapPart<GroupingFlatDataModelProvider>( typeof(IConnectionSettings) );
            oc2.AddOlapPart<GroupingConnectionSettings>();

            OlapContainer<IDataProvider>.Instance.Register(typeof(GroupingConnectionSettings), oc2);

            //FilterViewModel
            var oc3 = new OlapComposition();
            oc3.AddOlapPart<FlatDataFilterViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(ICube), typeof(IHierarchy));
            oc3.AddOlapPart<GroupingFlatDataModelProvider>(typeof(IConnectionSettings));
            oc3.AddOlapPart<GroupingConnectionSettings>();
            oc3.AddOlapPart<Cube>();
            oc3.AddOlapPart<Hierarchy>();

            // Registered under this settings type, so each container keeps a separate entry per
            // settings class.
            OlapContainer<IFilterViewModel>.Instance.Register(typeof(GroupingConnectionSettings), oc3);

            //MeasureViewModel
            var oc4 = new OlapComposition();
            oc4.AddOlapPart<BaseMeasureViewModel>(typeof(IOlapViewModel), typeof(IDataProvider), typeof(ICube), typeof(IMeasure));
            oc4.AddOlapPart<GroupingFlatDataModelProvider>(typeof(IConnectionSettings));
            oc4.AddOlapPart<GroupingConnectionSettings>();
            oc4.AddOlapPart<Cube>();
            oc4.AddOlapPart<Measure>();

            OlapContainer<IMeasureViewModel>.Instance.Register(typeof(GroupingConnectionSettings), oc4);
        }
    }
}
