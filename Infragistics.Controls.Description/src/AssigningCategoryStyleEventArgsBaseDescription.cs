/*
 * Describes the arguments passed when a category style is assigned: an index range, a date range,
 * brush and opacity values, highlighting state and shape flags, all as plain fields. Each setter
 * stores its field and then passes the property's name to MarkDirty. Type is virtual so the marker
 * and plain style argument descriptions can report their own keys, which their metadata classes
 * also register under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class AssigningCategoryStyleEventArgsBaseDescription : Description
	{
		private int _startIndex;
		private int _endIndex;
		/// <summary>
		/// DateTime fields hold DateTime.MinValue until set; HasDateRange is a separate flag and is
		/// not derived from them.
		/// </summary>
		private DateTime _startDate;
		private DateTime _endDate;
		/// <summary>
		/// Holds a reference name as a string, which the metadata types as a MethodRef.
		/// </summary>
		private string _getItemsRef;
		private string _fill;
		private string _stroke;
		/// <summary>
		/// Opacity is stored without clamping, so any double, including values outside zero to one,
		/// passes through.
		/// </summary>
		private double _opacity;
		/// <summary>
		/// Held as a nested description; the metadata maps it to the exported HighlightingInfo
		/// type, which is registered alongside.
		/// </summary>
		private HighlightingInfoDescription _highlightingInfo;
		/// <summary>
		/// Two aggregates over all series, kept side by side; nothing here computes them, so
		/// callers set both.
		/// </summary>
		private double _maxAllSeriesHighlightingProgress;
		private double _sumAllSeriesHighlightingProgress;
		private bool _highlightingHandled;
		private bool _hasDateRange;
		private bool _isNegativeShape;
		private bool _isThumbnail;
		public AssigningCategoryStyleEventArgsBaseDescription() : base()
		{
		}

		/// <summary>
		/// Declared virtual rather than override, and the derived classes replace it with their own
		/// key.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "AssigningCategoryStyleEventArgsBase";
			}
		}

		/// <summary>
		/// No ordering between StartIndex and EndIndex is enforced; each setter accepts any int.
		/// </summary>
		[ClientName("startIndex")]
		public int StartIndex
		{
			get
			{
				return this._startIndex;
			}
			set
			{
				this._startIndex = value;
				this.MarkDirty("StartIndex");
			}
		}

		[ClientName("endIndex")]
		public int EndIndex
		{
			get
			{
				return this._endIndex;
			}
			set
			{
				this._endIndex = value;
				this.MarkDirty("EndIndex");
			}
		}

		[ClientName("startDate")]
		public DateTime StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				this._startDate = value;
				this.MarkDirty("StartDate");
			}
		}

		[ClientName("endDate")]
		public DateTime EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				this._endDate = value;
				this.MarkDirty("EndDate");
			}
		}

		[ClientName("getItemsRef")]
		public string GetItemsRef
		{
			get
			{
				return this._getItemsRef;
			}
			set
			{
				this._getItemsRef = value;
				this.MarkDirty("GetItemsRef");
			}
		}

		[ClientName("fill")]
		public string Fill
		{
			get
			{
				return this._fill;
			}
			set
			{
				this._fill = value;
				this.MarkDirty("Fill");
			}
		}

		[ClientName("stroke")]
		public string Stroke
		{
			get
			{
				return this._stroke;
			}
			set
			{
				this._stroke = value;
				this.MarkDirty("Stroke");
			}
		}

		[ClientName("opacity")]
		public double Opacity
		{
			get
			{
				return this._opacity;
			}
			set
			{
				this._opacity = value;
				this.MarkDirty("Opacity");
			}
		}

		[ClientName("highlightingInfo")]
		public HighlightingInfoDescription HighlightingInfo
		{
			get
			{
				return this._highlightingInfo;
			}
			set
			{
				this._highlightingInfo = value;
				this.MarkDirty("HighlightingInfo");
			}
		}

		[ClientName("maxAllSeriesHighlightingProgress")]
		public double MaxAllSeriesHighlightingProgress
		{
			get
			{
				return this._maxAllSeriesHighlightingProgress;
			}
			set
			{
				this._maxAllSeriesHighlightingProgress = value;
				this.MarkDirty("MaxAllSeriesHighlightingProgress");
			}
		}

		[ClientName("sumAllSeriesHighlightingProgress")]
		public double SumAllSeriesHighlightingProgress
		{
			get
			{
				return this._sumAllSeriesHighlightingProgress;
			}
			set
			{
				this._sumAllSeriesHighlightingProgress = value;
				this.MarkDirty("SumAllSeriesHighlightingProgress");
			}
		}

		[ClientName("highlightingHandled")]
		public bool HighlightingHandled
		{
			get
			{
				return this._highlightingHandled;
			}
			set
			{
				this._highlightingHandled = value;
				this.MarkDirty("HighlightingHandled");
			}
		}

		[ClientName("hasDateRange")]
		public bool HasDateRange
		{
			get
			{
				return this._hasDateRange;
			}
			set
			{
				this._hasDateRange = value;
				this.MarkDirty("HasDateRange");
			}
		}

		[ClientName("isNegativeShape")]
		public bool IsNegativeShape
		{
			get
			{
				return this._isNegativeShape;
			}
			set
			{
				this._isNegativeShape = value;
				this.MarkDirty("IsNegativeShape");
			}
		}

		[ClientName("isThumbnail")]
		public bool IsThumbnail
		{
			get
			{
				return this._isThumbnail;
			}
			set
			{
				this._isThumbnail = value;
				this.MarkDirty("IsThumbnail");
			}
		}
	}
}
