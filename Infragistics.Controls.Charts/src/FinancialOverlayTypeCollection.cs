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
    /// A collection, which holds FinancialOverlayType items.
    /// </summary>
    [Serializable]
    [XamWidget()]
    [WFWidget()]
    [TypeConverter(typeof(EnumCollectionConverter<FinancialOverlayType, FinancialOverlayTypeCollection>))]
    public class FinancialOverlayTypeCollection : ObservableCollection<FinancialOverlayType>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialOverlayTypeCollection"/> class.
        /// </summary>
        public FinancialOverlayTypeCollection() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialOverlayTypeCollection"/> class.
        /// </summary>
        /// <param name="collection">A collection to copy the items from</param>
        public FinancialOverlayTypeCollection(IEnumerable<FinancialOverlayType> collection) : base(collection) { }
        #endregion
    }
}
