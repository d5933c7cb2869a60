/*
 * Abstract description holding the value path, the trend line settings, the marker collision
 * avoidance and the consolidated-item hit test setting of anchored category series. Each property
 * is a plain field plus a setter that stores the value and then calls MarkDirty with the
 * property's own name. That name is also the key AnchoredCategorySeriesDescriptionMetadata uses.
 * Enumerations and brushes are held as strings here, and the metadata records their real types.
 */
using Infragistics.Base;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Description;
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public abstract class AnchoredCategorySeriesDescription : CategorySeriesDescription {
        #region Members
		/// <summary>
		/// Stored exactly as given; the metadata types it as a plain String.
		/// </summary>
		private string _valueMemberPath;
		/// <summary>
		/// This field and the last two are enumeration values kept as strings. The metadata ties
		/// them to the exported types TrendLineType, CategorySeriesMarkerCollisionAvoidance and
		/// ConsolidatedItemHitTestBehavior.
		/// </summary>
		private string _trendLineType;
		/// <summary>
		/// Both brush fields hold strings that the metadata marks as Brush.
		/// </summary>
		private string _trendLineBrush;
		private string _actualTrendLineBrush;
		/// <summary>
		/// The numeric fields read zero until they are assigned. Assigning zero still calls
		/// MarkDirty.
		/// </summary>
		private double _trendLineThickness;
		private int _trendLinePeriod;
		private string _markerCollisionAvoidance;
		private string _consolidatedItemHitTestBehavior;


		#endregion

		/// <summary>
		/// The class is abstract, so the metadata class registers this name without a constructor.
		/// </summary>
		public override string Type {
			get { return "AnchoredCategorySeries"; }
		}

		#region Ctor

		public AnchoredCategorySeriesDescription()
        {
        }

		#endregion

		#region Public Properties
		[System.Runtime.CompilerServices.ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
			get { return this._valueMemberPath; }
			set { this._valueMemberPath = value; this.MarkDirty("ValueMemberPath"); }
        }

        [System.Runtime.CompilerServices.ClientName("trendLineType")]
        public string TrendLineType
        {
			get { return this._trendLineType; }
			set { this._trendLineType = value; this.MarkDirty("TrendLineType"); }
        }

        [System.Runtime.CompilerServices.ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
			get { return this._trendLineBrush; }
			set { this._trendLineBrush = value; this.MarkDirty("TrendLineBrush"); }
        }

        [System.Runtime.CompilerServices.ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
			get { return this._actualTrendLineBrush; }
			set { this._actualTrendLineBrush = value; this.MarkDirty("ActualTrendLineBrush"); }
        }

        [System.Runtime.CompilerServices.ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
			get { return this._trendLineThickness; }
			set { this._trendLineThickness = value; this.MarkDirty("TrendLineThickness"); }
        }

        [System.Runtime.CompilerServices.ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
			get { return this._trendLinePeriod; }
			set { this._trendLinePeriod = value; this.MarkDirty("TrendLinePeriod"); }
        }

        [System.Runtime.CompilerServices.ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
			get { return this._markerCollisionAvoidance; }
			set { this._markerCollisionAvoidance = value; this.MarkDirty("MarkerCollisionAvoidance"); }
        }

        [System.Runtime.CompilerServices.ClientName("consolidatedItemHitTestBehavior")]
        public string ConsolidatedItemHitTestBehavior
        {
			get { return this._consolidatedItemHitTestBehavior; }
			set { this._consolidatedItemHitTestBehavior = value; this.MarkDirty("ConsolidatedItemHitTestBehavior"); }
        }

		#endregion
    }
}
