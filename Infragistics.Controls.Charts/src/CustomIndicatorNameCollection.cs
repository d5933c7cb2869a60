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
    /// A collection, which holds the custom indicator names.
    /// </summary>
    [Serializable]
    [XamWidget()]
    [WFWidget()]
    [TypeConverter(typeof(StringObservableCollectionConverter))]
    public class CustomIndicatorNameCollection : ObservableCollection<string>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomIndicatorNameCollection"/> class.
        /// </summary>
        public CustomIndicatorNameCollection() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomIndicatorNameCollection"/> class.
        /// </summary>
        /// <param name="collection">A collection to copy the items from</param>
        public CustomIndicatorNameCollection(IEnumerable<string> collection) : base(collection) { }
        #endregion
    }
}
