/*
 * Extends the scatter base description with bubble settings. These are member paths for radius,
 * label and fill, a size scale, a brush scale, two flags selecting global values for those scales,
 * a flag tying marker outlines to the fill scale, and two brightness doubles. Every setter stores
 * its value and then calls MarkDirty with the property's name, which matches the key in the
 * metadata map. Nested scale descriptions are reference types, so the setter stores the very
 * object passed in.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class BubbleSeriesDescription : ScatterBaseDescription
	{
		private string _radiusMemberPath;
		/// <summary>
		/// Typed as SizeScaleDescription; its metadata tag is ExportedType:SizeScale, and the
		/// metadata class registers SizeScale when it first builds.
		/// </summary>
		private SizeScaleDescription _radiusScale;
		private string _labelMemberPath;
		private string _fillMemberPath;
		/// <summary>
		/// The brush scale used for fills. BrushScaleDescriptionMetadata is registered at the same
		/// time as this type's metadata.
		/// </summary>
		private BrushScaleDescription _fillScale;
		private bool _fillScaleUseGlobalValues;
		private bool _markerOutlineUsesFillScale;
		private double _markerOutlineBrightness;
		private double _markerBrushBrightness;
		private bool _radiusScaleUseGlobalValues;
		[ClientName("radiusMemberPath")]
		public string RadiusMemberPath
		{
			get
			{
				return this._radiusMemberPath;
			}
			set
			{
				this._radiusMemberPath = value;
				this.MarkDirty("RadiusMemberPath");
			}
		}
		/// <summary>
		/// Replacing the scale marks only RadiusScale dirty. The setter does not inspect the new
		/// value, so null is stored as is.
		/// </summary>
		[ClientName("radiusScale")]
		public SizeScaleDescription RadiusScale
		{
			get
			{
				return this._radiusScale;
			}
			set
			{
				this._radiusScale = value;
				this.MarkDirty("RadiusScale");
			}
		}
		[ClientName("labelMemberPath")]
		public string LabelMemberPath
		{
			get
			{
				return this._labelMemberPath;
			}
			set
			{
				this._labelMemberPath = value;
				this.MarkDirty("LabelMemberPath");
			}
		}
		[ClientName("fillMemberPath")]
		public string FillMemberPath
		{
			get
			{
				return this._fillMemberPath;
			}
			set
			{
				this._fillMemberPath = value;
				this.MarkDirty("FillMemberPath");
			}
		}
		[ClientName("fillScale")]
		public BrushScaleDescription FillScale
		{
			get
			{
				return this._fillScale;
			}
			set
			{
				this._fillScale = value;
				this.MarkDirty("FillScale");
			}
		}
		[ClientName("fillScaleUseGlobalValues")]
		public bool FillScaleUseGlobalValues
		{
			get
			{
				return this._fillScaleUseGlobalValues;
			}
			set
			{
				this._fillScaleUseGlobalValues = value;
				this.MarkDirty("FillScaleUseGlobalValues");
			}
		}
		[ClientName("markerOutlineUsesFillScale")]
		public bool MarkerOutlineUsesFillScale
		{
			get
			{
				return this._markerOutlineUsesFillScale;
			}
			set
			{
				this._markerOutlineUsesFillScale = value;
				this.MarkDirty("MarkerOutlineUsesFillScale");
			}
		}
		[ClientName("markerOutlineBrightness")]
		public double MarkerOutlineBrightness
		{
			get
			{
				return this._markerOutlineBrightness;
			}
			set
			{
				this._markerOutlineBrightness = value;
				this.MarkDirty("MarkerOutlineBrightness");
			}
		}
		[ClientName("markerBrushBrightness")]
		public double MarkerBrushBrightness
		{
			get
			{
				return this._markerBrushBrightness;
			}
			set
			{
				this._markerBrushBrightness = value;
				this.MarkDirty("MarkerBrushBrightness");
			}
		}
		[ClientName("radiusScaleUseGlobalValues")]
		public bool RadiusScaleUseGlobalValues
		{
			get
			{
				return this._radiusScaleUseGlobalValues;
			}
			set
			{
				this._radiusScaleUseGlobalValues = value;
				this.MarkDirty("RadiusScaleUseGlobalValues");
			}
		}
		public override string Type
		{
			get
			{
				return "BubbleSeries";
			}
		}
	}
}
