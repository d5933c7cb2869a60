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
    /// A collection, which holds FinancialIndicatorType items.
    /// </summary>
    [Serializable]
    [XamWidget()]
    [WFWidget()]
    [TypeConverter(typeof(EnumCollectionConverter<FinancialIndicatorType, FinancialIndicatorTypeCollection>))]
    public class FinancialIndicatorTypeCollection : ObservableCollection<FinancialIndicatorType>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialIndicatorTypeCollection"/> class.
        /// </summary>
        public FinancialIndicatorTypeCollection() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialIndicatorTypeCollection"/> class.
        /// </summary>
        /// <param name="collection">A collection to copy the items from</param>
        public FinancialIndicatorTypeCollection(IEnumerable<FinancialIndicatorType> collection) : base(collection) { }
        #endregion
    }
}
