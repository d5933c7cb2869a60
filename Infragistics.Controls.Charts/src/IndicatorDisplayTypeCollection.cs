using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls.Charts;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A collection, which holds IndicatorDisplayType items.
    /// </summary>
    [Serializable]
    [XamWidget()]
    [WFWidget()]
    [TypeConverter(typeof(EnumCollectionConverter<IndicatorDisplayType, IndicatorDisplayTypeCollection>))]
    public class IndicatorDisplayTypeCollection : ObservableCollection<IndicatorDisplayType>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="IndicatorDisplayTypeCollection"/> class.
        /// </summary>
        public IndicatorDisplayTypeCollection() : base() { }
        #endregion
    }
}
