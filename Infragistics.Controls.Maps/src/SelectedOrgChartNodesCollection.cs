using Infragistics.Shared;
using Infragistics.Collections;
using Infragistics.Controls;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Represents a collection of selected items in an <see cref="XamOrgChart"/>
    /// </summary>
    public class SelectedOrgChartNodesCollection : SelectedCollectionBase<OrgChartNode>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="SelectedOrgChartNodesCollection"/>
        /// </summary>
        /// <param name="orgChart"></param>
        public SelectedOrgChartNodesCollection(XamOrgChart orgChart)
        {
            this.OrgChart = orgChart;
        }
        #endregion
        
        #region Properties

        #region Public Properties
        /// <summary>
        /// Gets the associated <see cref="XamOrgChart"/>.
        /// </summary>
        public XamOrgChart OrgChart
        {
            get;
            protected internal set;
        }
        #endregion

        #endregion

        #region Methods

        #region Protected Methods

        /// <summary>
        /// Creates a new instance of the <see cref="SelectedOrgChartNodesCollection"/> class.
        /// </summary>
        /// <returns></returns>
        protected override SelectedCollectionBase<OrgChartNode> CreateNewInstance()
        {
            return new SelectedOrgChartNodesCollection(OrgChart);
        }

        /// <summary>
        /// Performs a add on a specified item at a given index.
        /// </summary>
        /// <param name="index">The index to add at</param>
        /// <param name="item">The item to add</param>
        protected override void AddItem(int index, OrgChartNode item)
        {
            // With a chart attached, the base add runs and selection handling applies. Without
            // one, the item is added silently.
            if (this.OrgChart != null)
            {
                base.AddItem(index, item);
                return;
            }
            AddItemSilently(index, item);
        }

        /// <summary>
        /// Method called when the selection changes.
        /// </summary>
        /// <param name="oldCollection">A read-only version of the old collection.</param>
        /// <param name="newCollection">The new collection.</param>
        protected override void OnSelectionChanged(SelectedCollectionBase<OrgChartNode> oldCollection, SelectedCollectionBase<OrgChartNode> newCollection)
        {
            // Only a collection tied to a chart reports changes. The casts assume both collections
            // are of this type.
            if (this.OrgChart != null)
            {
                this.OrgChart.OnSelectedNodesCollectionChanged((SelectedOrgChartNodesCollection)oldCollection, (SelectedOrgChartNodesCollection)newCollection);
            }
        }
        #endregion

        #endregion
    }
}
