/*
 * Abstract description of stacked category series. It holds an array of fragment series
 * descriptions, two flags and a reference for the series-created event. Every setter stores the
 * value and then calls MarkDirty with its property name.
 */
using Infragistics.Description;
using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public abstract class StackedSeriesBaseDescription : CategorySeriesDescription {

        #region Members

        /// <summary>
        /// The array is stored by reference, so changing its elements later does not go through the
        /// setter and does not call MarkDirty.
        /// </summary>
        private StackedFragmentSeriesDescription[] _series;
		private bool _autoGenerateSeries;
		private bool _reverseLegendOrder;
		private string _seriesCreated;




		#endregion

		/// <summary>
		/// The class is abstract, so this name is registered without a constructor.
		/// </summary>
		public override string Type {
			get { return "StackedSeriesBase"; }
		}

		#region Ctor

		public StackedSeriesBaseDescription()
        {
        }

		#endregion

		#region Public Properties
		[System.Runtime.CompilerServices.ClientName("series")]
        public StackedFragmentSeriesDescription[] Series
        {
			get { return this._series; }
			set { this._series = value; this.MarkDirty("Series"); }
        }

        [System.Runtime.CompilerServices.ClientName("autoGenerateSeries")]
        public bool AutoGenerateSeries
        {
			get { return this._autoGenerateSeries; }
			set { this._autoGenerateSeries = value; this.MarkDirty("AutoGenerateSeries"); }
        }

        [System.Runtime.CompilerServices.ClientName("reverseLegendOrder")]
        public bool ReverseLegendOrder
        {
			get { return this._reverseLegendOrder; }
			set { this._reverseLegendOrder = value; this.MarkDirty("ReverseLegendOrder"); }
        }

        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("seriesCreatedRef")]
        public string SeriesCreatedRef
        {
			// The field is named _seriesCreated but backs SeriesCreatedRef. Both the dirty name
			// and the metadata key are SeriesCreatedRef.
			get { return this._seriesCreated; }
			set { this._seriesCreated = value; this.MarkDirty("SeriesCreatedRef"); }
        }

		#endregion
    }
}
