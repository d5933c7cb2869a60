/*
 * Abstract base for series descriptions that draw markers, holding marker type, template,
 * thickness, brush and outline settings as strings or a double. Each setter stores its value and
 * passes the property name to MarkDirty, using the keys that MarkerSeriesDescriptionMetadata tags.
 * Because it is abstract, it is never instantiated directly; the metadata class registers only its
 * tag map.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public abstract class MarkerSeriesDescription : SeriesDescription
	{
		private string _markerType;
		private string _markerTemplateRef;
		private double _markerThickness;
		private string _actualMarkerTemplateRef;
		private string _markerBrush;
		private string _actualMarkerBrush;
		private string _markerOutline;
		private string _actualMarkerOutline;
		/// <summary>
		/// Overrides the series Type with MarkerSeries; a subclass may override it again.
		/// </summary>
		public override string Type
		{
			get
			{
				return "MarkerSeries";
			}
		}

		public MarkerSeriesDescription()
			: base()
		{
		}
		
		[ClientName("markerType")]
		public string MarkerType
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				MarkDirty("MarkerType");
			}
		}

		/// <summary>
		/// Template references are strings; the metadata tags them as DataRef entries with object
		/// type.
		/// </summary>
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				MarkDirty("MarkerTemplateRef");
			}
		}
		
		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
				MarkDirty("MarkerThickness");
			}
		}

		/// <summary>
		/// Each Actual property has its own field and setter; nothing here copies a value from its
		/// non-Actual pair, such as MarkerBrush to ActualMarkerBrush.
		/// </summary>
		[ClientName("actualMarkerTemplateRef")]
		public string ActualMarkerTemplateRef
		{
			get
			{
				return _actualMarkerTemplateRef;
			}
			set
			{
				_actualMarkerTemplateRef = value;
				MarkDirty("ActualMarkerTemplateRef");
			}
		}
		
		[ClientName("markerBrush")]
		public string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				MarkDirty("MarkerBrush");
			}
		}
		
		[ClientName("actualMarkerBrush")]
		public string ActualMarkerBrush
		{
			get
			{
				return _actualMarkerBrush;
			}
			set
			{
				_actualMarkerBrush = value;
				MarkDirty("ActualMarkerBrush");
			}
		}
		
		[ClientName("markerOutline")]
		public string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				MarkDirty("MarkerOutline");
			}
		}
		
		[ClientName("actualMarkerOutline")]
		public string ActualMarkerOutline
		{
			get
			{
				return _actualMarkerOutline;
			}
			set
			{
				_actualMarkerOutline = value;
				MarkDirty("ActualMarkerOutline");
			}
		}
	}
}
