using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A collection of FinancialChartRangeSelectorOption objects
    /// </summary>
    [Serializable]
    [XamWidget()]
    [WFWidget()]
    [TypeConverter(typeof(EnumCollectionConverter<FinancialChartRangeSelectorOption, FinancialChartRangeSelectorOptionCollection>))]
    public class FinancialChartRangeSelectorOptionCollection : ObservableCollection<FinancialChartRangeSelectorOption>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialChartRangeSelectorOptionCollection"/> class.
        /// </summary>
        public FinancialChartRangeSelectorOptionCollection() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialChartRangeSelectorOptionCollection"/> class.
        /// </summary>
        /// <param name="collection">A collection to copy the items from</param>
        public FinancialChartRangeSelectorOptionCollection(IEnumerable<FinancialChartRangeSelectorOption> collection) : base(collection) { }
        #endregion
    }
}
