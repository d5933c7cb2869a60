using System;
using System.ComponentModel;
using Infragistics;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinalValueLayer"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinalValueLayerDescription : AnnotationLayerDescription
{
		/// <summary>
		/// Each setter below stores the value and then marks that setting dirty by its property
		/// name, so changes can be tracked one setting at a time.
		/// </summary>
		string _targetSeriesRef;
		string _finalValueSelectionMode;
		string _axisAnnotationTextColor;
		string _axisAnnotationBackground;
		/// <summary>
		/// This is a plain int with no range check here, so a negative precision is stored as
		/// given.
		/// </summary>
		int _axisAnnotationInterpolatedValuePrecision;
		string _axisAnnotationOutline;
		double _axisAnnotationPaddingLeft;
		double _axisAnnotationPaddingTop;
		double _axisAnnotationPaddingRight;
		double _axisAnnotationPaddingBottom;
		/// <summary>
		/// The four paddings and the stroke thickness are doubles that are stored without any
		/// clamping, so negative values pass through unchanged.
		/// </summary>
		double _axisAnnotationStrokeThickness;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public override string Type { get { return "FinalValueLayer"; } }
		/// <summary>
		/// Gets or sets a string reference for the target series for the layer.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get { return this._targetSeriesRef; }
			// The name passed to MarkDirty must match the property name and the metadata key, or
			// the change is tracked under the wrong setting.
			set { this._targetSeriesRef = value; this.MarkDirty("TargetSeriesRef"); }
		}
		/// <summary>
		/// Gets or sets a string indicating how the final value should be selected.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("finalValueSelectionMode")]
		public string FinalValueSelectionMode
		{
			get { return this._finalValueSelectionMode; }
			set { this._finalValueSelectionMode = value; this.MarkDirty("FinalValueSelectionMode"); }
		}
		/// <summary>
		/// Gets or sets a string uri or zero-style xaml description of a brush for the final value's axis annotation text color.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationTextColor")]
		public string AxisAnnotationTextColor
		{
			get { return this._axisAnnotationTextColor; }
			set { this._axisAnnotationTextColor = value; this.MarkDirty("AxisAnnotationTextColor"); }
		}
		/// <summary>
		/// Gets or sets a string uri or zero-style xaml description of a brush for the final value's axis annotation background.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationBackground")]
		public string AxisAnnotationBackground
		{
			get { return this._axisAnnotationBackground; }
			set { this._axisAnnotationBackground = value; this.MarkDirty("AxisAnnotationBackground"); }
		}
		/// <summary>
		/// Gets or sets an integer value indicating the number of decimal places to display in the final value's axis annotation, if it is interpolated.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationInterpolatedValuePrecision")]
		public int AxisAnnotationInterpolatedValuePrecision
		{
			get { return this._axisAnnotationInterpolatedValuePrecision; }
			set { this._axisAnnotationInterpolatedValuePrecision = value; this.MarkDirty("AxisAnnotationInterpolatedValuePrecision"); }
		}
		/// <summary>
		/// Gets or sets a string uri or zero-style xaml description of a brush for the final value's axis annotation outline.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationOutline")]
		public string AxisAnnotationOutline
		{
			get { return this._axisAnnotationOutline; }
			set { this._axisAnnotationOutline = value; this.MarkDirty("AxisAnnotationOutline"); }
		}
		/// <summary>
		/// Gets or sets a double value equal to the padding to the left of the final value's axis annotation.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingLeft")]
		public double AxisAnnotationPaddingLeft
		{
			get { return this._axisAnnotationPaddingLeft; }
			set { this._axisAnnotationPaddingLeft = value; this.MarkDirty("AxisAnnotationPaddingLeft"); }
		}
		/// <summary>
		/// Gets or sets a double value equal to the padding to the top of the final value's axis annotation.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingTop")]
		public double AxisAnnotationPaddingTop
		{
			get { return this._axisAnnotationPaddingTop; }
			set { this._axisAnnotationPaddingTop = value; this.MarkDirty("AxisAnnotationPaddingTop"); }
		}
		/// <summary>
		/// Gets or sets a double value equal to the padding to the right of the final value's axis annotation.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingRight")]
		public double AxisAnnotationPaddingRight
		{
			get { return this._axisAnnotationPaddingRight; }
			set { this._axisAnnotationPaddingRight = value; this.MarkDirty("AxisAnnotationPaddingRight"); }
		}
		/// <summary>
		/// Gets or sets a double value equal to the padding to the bottom of the final value's axis annotation.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationPaddingBottom")]
		public double AxisAnnotationPaddingBottom
		{
			get { return this._axisAnnotationPaddingBottom; }
			set { this._axisAnnotationPaddingBottom = value; this.MarkDirty("AxisAnnotationPaddingBottom"); }
		}
		/// <summary>
		/// Gets or sets a double value equal to the thickness of the final value's axis annotation outline.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("axisAnnotationStrokeThickness")]
		public double AxisAnnotationStrokeThickness
		{
			get { return this._axisAnnotationStrokeThickness; }
			set { this._axisAnnotationStrokeThickness = value; this.MarkDirty("AxisAnnotationStrokeThickness"); }
		}
}
}
