using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
    /// Base class for a chart element in the provider.
    /// </summary>
    internal abstract class SpreadsheetChartElementInfo
    {
        #region Fields

        /// <summary>
        /// Saved reference to the element (Data.Element)
        /// </summary>
        protected WorksheetChart _chartData;
        /// <summary>
        /// The UI element where the chart element UI is loaded into.
        /// </summary>
        protected object _rootContainerElement;

        protected CreateChartTitleUI _createChartTitle;
        #endregion //Fields

        #region Properties

        /// <summary>
        /// Returns the chart element (Data.Element) 
        /// </summary>
        internal WorksheetChart ChartData
        {
            get { return _chartData; }
        }

        internal CreateChartTitleUI CreateChartTitle
        {
            get { return _createChartTitle; }
        }

        /// <summary>
        /// Returns the UI of the element
        /// </summary>
        internal object RootContainerElement
        {
            get { return _rootContainerElement; }
        }
        #endregion //Properties

        #region Methods

        #region AfterElementRemovedFromUI
        /// <summary>
        /// Called after element is removed from the UI
        /// </summary>
        internal abstract void AfterElementRemovedFromUI();
        #endregion //AfterElementRemovedFromUI

        #region BeforeElementRemovedFromUI
        /// <summary>
        /// Called before the UI is removed from the panel
        /// </summary>
        internal abstract void BeforeElementRemovedFromUI();
        #endregion //BeforeElementRemovedFromUI

        #region UpdateChartUI
        /// <summary>
        /// Called when the chart element UI should be updated. Note, when called this method should update the ChartData reference.
        /// </summary>
        /// <param name="chartData">The new chart element object.</param>
        /// <param name="isStructureChanged">True if the element for the chart has been changed. Note: if the Data.Element 
        /// for the chart has changed (because of Structure property change.DataChanged is raised), the old ChartData.Element
        /// object is disconnected from the all chart elements (ChartData.Element.Chart = null)</param>
        /// <param name="isDataChanged">True if the data on the curren Chart.Element has been changed.</param>
        /// <returns>True if the UI has been updated; otherwise false.</returns>
        internal abstract bool UpdateChartUI(WorksheetChart chartData, bool isStructureChanged, bool isDataChanged);
        #endregion //UpdateChartUI
        #endregion //Methods
    }
}
