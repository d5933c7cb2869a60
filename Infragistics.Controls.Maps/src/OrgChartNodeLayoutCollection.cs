using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// This list has OrgChartNodeLayout type objects in it.
    /// </summary>
    public class OrgChartNodeLayoutCollection : ObservableCollection<OrgChartNodeLayout>
    {
        #region Constructor

        /// <summary>
        /// Creates a new instance of an OrgChartNodeLayoutCollection
        /// </summary>
        public OrgChartNodeLayoutCollection()
        {
        }
        #endregion Constructor


        private XamOrgChart _orgChart;

        internal XamOrgChart OrgChart
        {

            get
            {
                return _orgChart;
            }
            set
            {
                _orgChart = value;
                // Only the items present at assignment receive the chart here.
                foreach (OrgChartNodeLayout nl in this)
                {
                    nl.OrgChart = _orgChart;
                }
            }
        }

        #region Overrides
        /// <summary>
        /// Raises the CollectionChanged event.
        /// </summary>
        /// <param name="e">The event object with data about the event.</param>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The base raises the event first. Then any add, remove, replace, move or reset
            // rebuilds the attached chart in full.
            base.OnCollectionChanged(e);

            if (this.OrgChart != null)
            {
                this.OrgChart.InitOrgChart();
            }
        }
        #endregion Overrides

        #region Methods
        /// <summary>
        /// Method used to find a NodeLayout based on Key
        /// </summary>
        /// <param name="key">key of NodeLayout</param>
        internal OrgChartNodeLayout FromKey(string key)
        {
            // The first layout with an equal key wins, so among duplicate keys the earlier one is
            // returned. A null key matches a layout whose Key is null.
            foreach (OrgChartNodeLayout node in this)
            {
                if (node.Key == key)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Method used to find a NodeLayout based on TargetTypeName
        /// </summary>
        /// <param name="targetTypeName">TargetTypeName of NodeLayout</param>
        internal OrgChartNodeLayout FromTargetTypeName(string targetTypeName)
        {
            // The first layout with an exactly equal type name wins. A null name matches a layout
            // without a TargetTypeName.
            foreach (OrgChartNodeLayout node in this)
            {
                if (node.TargetTypeName == targetTypeName)
                {
                    return node;
                }
            }
            return null;
        }
        #endregion Methods
    }
}
