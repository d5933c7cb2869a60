/*
 * Serializable description of a category item highlight layer that targets a series rather than an
 * axis, and that also carries a marker template reference, a highlight type, a band width and two
 * flags. Every setter assigns its backing field and then passes the property's own name to the
 * inherited MarkDirty. None of the setters validates the value or compares it with the previous
 * one.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows;
using Infragistics.Controls;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A serializable type description for a highlight layer for category series.
	/// </summary>
	/// <exclude />
	[DontHide]
    [DontObfuscate]
	public class CategoryItemHighlightLayerDescription : AnnotationLayerDescription
	{
        /// <summary>
        /// The type of the object.
        /// </summary>
        public override string Type
        {
            get
            {
                // Equals the key used by CategoryItemHighlightLayerDescriptionMetadata when it
                // registers the constructor and metadata.
                return "CategoryItemHighlightLayer";
            }
        }
        #region Members

        
		/// <summary>
		/// Reference string that the metadata marks as a DataRef tagged TargetSeries. It defaults
		/// to null.
		/// </summary>
		private string _targetSeriesRef;
		
		private bool _useInterpolation;
		
		/// <summary>
		/// Kept as a plain string, although the metadata types it as an exported
		/// CategoryItemHighlightType. Any string, or null, is accepted here.
		/// </summary>
		private string _highlightType;
		
		/// <summary>
		/// Also a reference string rather than an object. The metadata marks it as a DataRef tagged
		/// MarkerTemplate.
		/// </summary>
		private string _markerTemplateRef;
		
		private double _bandHighlightWidth;
		
		private bool _skipUnknownValues;
		#endregion
		#region Constructor
		
		
		public CategoryItemHighlightLayerDescription()        
		{
		}

		#endregion

		#region Properties

		
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get
			{
				return this._targetSeriesRef;
			}
			set
			{
				this._targetSeriesRef = value;
                this.MarkDirty("TargetSeriesRef");
			}
		}        		
		
		[ClientName("useInterpolation")]
		public bool UseInterpolation
		{
			get
			{
				return this._useInterpolation;
			}
			set
			{
				this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
			}
		}        		
		
		[ClientName("highlightType")]
		public string HighlightType
		{
			get
			{
				return this._highlightType;
			}
			set
			{
				this._highlightType = value;
                this.MarkDirty("HighlightType");
			}
		}        		
		
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return this._markerTemplateRef;
			}
			set
			{
				this._markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
			}
		}        		
		
		[ClientName("bandHighlightWidth")]
		public double BandHighlightWidth
		{
			get
			{
				return this._bandHighlightWidth;
			}
			set
			{
				this._bandHighlightWidth = value;
                this.MarkDirty("BandHighlightWidth");
			}
		}        		
		
		/// <summary>
		/// Like the other setters, this one marks the property dirty after every assignment,
		/// including one that repeats the current value.
		/// </summary>
		[ClientName("skipUnknownValues")]
		public bool SkipUnknownValues
		{
			get
			{
				return this._skipUnknownValues;
			}
			set
			{
				this._skipUnknownValues = value;
                this.MarkDirty("SkipUnknownValues");
			}
		}        		
		#endregion

	}
}
