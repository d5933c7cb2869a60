/*
 * Describes a data-chart mouse-button event. It holds a handled flag, an item reference string,
 * and nested SeriesDescription and SeriesViewerDescription objects for the series and the chart.
 * Each setter records its property name with MarkDirty, and those names are the keys in
 * DataChartMouseButtonEventArgsDescriptionMetadata.
 */
using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the DataChartMouseButtonEventArgs type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataChartMouseButtonEventArgsDescription : Description
    {
        private Boolean _handled;
        private String _itemRef;
        /// <summary>
        /// These fields hold nested description objects rather than strings. Their metadata classes
        /// are registered from DataChartMouseButtonEventArgsDescriptionMetadata.EnsureMetadata.
        /// </summary>
        private SeriesDescription _series;
        private SeriesViewerDescription _chart;

        /// <summary>
        /// Declared virtual rather than override. It returns the registration name
        /// "DataChartMouseButtonEventArgs".
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "DataChartMouseButtonEventArgs";
            }
        }

        [System.Runtime.CompilerServices.ClientName("handled")]
        public Boolean Handled
        {
            get
            {
                return this._handled;
            }

            // The flag is stored and marked dirty even when the value is unchanged.
            set
            {
                this._handled = value;
                MarkDirty("Handled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("itemRef")]
        public String ItemRef
        {
            get
            {
                return this._itemRef;
            }

            set
            {
                this._itemRef = value;
                MarkDirty("ItemRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }

            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }

        [System.Runtime.CompilerServices.ClientName("chart")]
        public SeriesViewerDescription Chart
        {
            get
            {
                return this._chart;
            }

            // Stores only the reference. Changes made later inside the assigned
            // SeriesViewerDescription do not mark Chart dirty on this object.
            set
            {
                this._chart = value;
                MarkDirty("Chart");
            }
        }

    }

}
