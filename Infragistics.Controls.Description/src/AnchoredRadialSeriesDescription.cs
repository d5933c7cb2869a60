/*
 * Describes an anchored radial series as a set of plain property values: each setter stores its
 * value and then passes the property's name to MarkDirty, and the ClientName attribute on each
 * property gives the camel-case name it goes by on the client. Brushes and the trend line type are
 * held as strings, and the metadata class maps them to their kinds.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class AnchoredRadialSeriesDescription : RadialBaseDescription
	{
		private string _valueMemberPath;
		private string _trendLineType;
		private string _trendLineBrush;
		private string _actualTrendLineBrush;
		private double _trendLineThickness;
		private int _trendLinePeriod;
		private int _trendLineZIndex;
		public AnchoredRadialSeriesDescription() : base()
		{
		}

		/// <summary>
		/// Must equal the key AnchoredRadialSeriesDescriptionMetadata.Register uses, which ties
		/// this description to its property map.
		/// </summary>
		public override string Type
		{
			get
			{
				return "AnchoredRadialSeries";
			}
		}

		[ClientName("valueMemberPath")]
		public string ValueMemberPath
		{
			get
			{
				return this._valueMemberPath;
			}
			set
			{
				// The field is written before MarkDirty runs, so the new value is already in place
				// when the change is reported.
				this._valueMemberPath = value;
				this.MarkDirty("ValueMemberPath");
			}
		}

		[ClientName("trendLineType")]
		public string TrendLineType
		{
			get
			{
				return this._trendLineType;
			}
			set
			{
				this._trendLineType = value;
				this.MarkDirty("TrendLineType");
			}
		}

		[ClientName("trendLineBrush")]
		public string TrendLineBrush
		{
			get
			{
				return this._trendLineBrush;
			}
			set
			{
				this._trendLineBrush = value;
				this.MarkDirty("TrendLineBrush");
			}
		}

		[ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
		{
			get
			{
				return this._actualTrendLineBrush;
			}
			set
			{
				this._actualTrendLineBrush = value;
				this.MarkDirty("ActualTrendLineBrush");
			}
		}

		[ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get
			{
				return this._trendLineThickness;
			}
			set
			{
				this._trendLineThickness = value;
				this.MarkDirty("TrendLineThickness");
			}
		}

		[ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get
			{
				return this._trendLinePeriod;
			}
			set
			{
				this._trendLinePeriod = value;
				this.MarkDirty("TrendLinePeriod");
			}
		}

		[ClientName("trendLineZIndex")]
		public int TrendLineZIndex
		{
			get
			{
				return this._trendLineZIndex;
			}
			set
			{
				this._trendLineZIndex = value;
				this.MarkDirty("TrendLineZIndex");
			}
		}
	}
}
