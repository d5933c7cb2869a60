using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
    [DontHide]
    public class CrosshairLayerDescription : AnnotationLayerDescription
    {
		public override string Type { get { return "CrosshairLayer"; } }

        /// <summary>
        /// Brush values are held as strings and described by the "Brush" code in the metadata, so
        /// conversion to a brush happens outside this class.
        /// </summary>
        private string _horizontalLineStroke;
		/// <summary>
        /// Gets or sets the brush that is used for the horizontal crosshair line.
        /// </summary>
        [ClientName("horizontalLineStroke")]
        public string HorizontalLineStroke
        {
            get
            {
                return this._horizontalLineStroke;
            }
            set
            {
                this._horizontalLineStroke = value;
				MarkDirty("HorizontalLineStroke");
            }
        }

        private string _verticalLineStroke;
		/// <summary>
        /// Gets or sets the brush that is used for the vertical crosshair line.
        /// </summary>
        [ClientName("verticalLineStroke")]
        public string VerticalLineStroke
        {
            get
            {
                return this._verticalLineStroke;
            }
            set
            {
                this._verticalLineStroke = value;
				MarkDirty("VerticalLineStroke");
            }
        }

        /// <summary>
        /// The value is a reference name, not a series object; the metadata maps it to the
        /// TargetSeries member on the chart side.
        /// </summary>
        private string _targetSeriesRef;
		/// <summary>
        /// Gets or sets the Series or Series to track.
        /// </summary>
        /// <remarks>
        /// The list of accepted Series types: CategorySeries, FinancialSeries and ScatterSeries.
        /// The list can contain a single Series or any number of Series. If the TargetSeries property is empty, a Crosshair is not displayed.
        /// </remarks>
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
				MarkDirty("TargetSeriesRef");
            }
        }

        /// <summary>
        /// False by default, which leaves the crosshair at data points rather than interpolated
        /// positions.
        /// </summary>
        private bool _useInterpolation;
		/// <summary>
        /// Gets or sets a Boolean value that determines whether to position the Crosshair
        /// </summary>
        /// <remarks>
        /// when specifying the TargetSeries property, you can also set the UseInterpolation property. This is useful for tracking series that can contain gaps.
        /// If this property value is set to True, the Crosshair is displayed at an interpolated point between the preceding and succeeding non-Null values. The interpolated point orients somewhat close to the cursor position.
        /// </remarks>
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
				MarkDirty("UseInterpolation");
            }
        }

        private bool _isAxisAnnotationEnabled;
		/// <summary>
        /// Gets or sets a Boolean value that determines whether a text annotation is displayed near the Crosshair.
        /// </summary>
        /// <remarks>
        /// If this property value is set to True, then a text annotation is displayed near the Crosshair.
        /// </remarks>
        [ClientName("isAxisAnnotationEnabled")]
        public bool IsAxisAnnotationEnabled
        {
            get
            {
                return this._isAxisAnnotationEnabled;
            }
            set
            {
                this._isAxisAnnotationEnabled = value;
				MarkDirty("IsAxisAnnotationEnabled");
            }
        }

        private string _xAxisAnnotationTextColor;
		/// <summary>
        /// Gets or sets the text color for the x-axis annotation.
        /// </summary>
        /// <remarks>
        /// This property affects the font color for the x-axis annotation.
        /// </remarks>
        [ClientName("xAxisAnnotationTextColor")]
        public string XAxisAnnotationTextColor
        {
            get
            {
                return this._xAxisAnnotationTextColor;
            }
            set
            {
                this._xAxisAnnotationTextColor = value;
				MarkDirty("XAxisAnnotationTextColor");
            }
        }

        private string _xAxisAnnotationBackground;
		/// <summary>
        /// Gets or sets the background brush for the x-axis annotation.
        /// </summary>
        /// <remarks>
        /// This property affects the background color of the x-axis annotation.
        /// </remarks>
        [ClientName("xAxisAnnotationBackground")]
        public string XAxisAnnotationBackground
        {
            get
            {
                return this._xAxisAnnotationBackground;
            }
            set
            {
                this._xAxisAnnotationBackground = value;
				MarkDirty("XAxisAnnotationBackground");
            }
        }

        /// <summary>
        /// Defaults to 0; the value is used only when annotation text holds interpolated values.
        /// </summary>
        private int _xAxisAnnotationInterpolatedValuePrecision;
		/// <summary>
        /// Gets or sets the number of digits after the decimal point for interpolated values in the x-axis annotation text.
        /// </summary>
        /// <remarks>
        /// This property affects the number of digits after the decimal point for interpolated values in the x-axis annotation text. This property has no effect when the <b>UseInterpolation</b> property is set to <b>False</b> and the x-axis annotation text does not contain interpolated values.
        /// </remarks>
        [ClientName("xAxisAnnotationInterpolatedValuePrecision")]
        public int XAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return this._xAxisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                this._xAxisAnnotationInterpolatedValuePrecision = value;
				MarkDirty("XAxisAnnotationInterpolatedValuePrecision");
            }
        }

        private string _xAxisAnnotationOutline;
		/// <summary>
        /// Gets or sets the outline brush for the x-axis annotation string.
        /// </summary>
        /// <remarks>
        /// This property affects the outline of the x-axis annotation.
        /// </remarks>
        [ClientName("xAxisAnnotationOutline")]
        public string XAxisAnnotationOutline
        {
            get
            {
                return this._xAxisAnnotationOutline;
            }
            set
            {
                this._xAxisAnnotationOutline = value;
				MarkDirty("XAxisAnnotationOutline");
            }
        }

        /// <summary>
        /// The four padding values are independent and default to 0.0; none is derived from
        /// another.
        /// </summary>
        private double _xAxisAnnotationPaddingLeft;
		/// <summary>
        /// Gets or sets a left padding of the x-axis annotation area.
        /// </summary>
        [ClientName("xAxisAnnotationPaddingLeft")]
        public double XAxisAnnotationPaddingLeft
        {
            get
            {
                return this._xAxisAnnotationPaddingLeft;
            }
            set
            {
                this._xAxisAnnotationPaddingLeft = value;
				MarkDirty("XAxisAnnotationPaddingLeft");
            }
        }

        private double _xAxisAnnotationPaddingTop;
		/// <summary>
        /// Gets or sets a top padding of the x-axis annotation area.
        /// </summary>
        [ClientName("xAxisAnnotationPaddingTop")]
        public double XAxisAnnotationPaddingTop
        {
            get
            {
                return this._xAxisAnnotationPaddingTop;
            }
            set
            {
                this._xAxisAnnotationPaddingTop = value;
				MarkDirty("XAxisAnnotationPaddingTop");
            }
        }

        private double _xAxisAnnotationPaddingRight;
		/// <summary>
        /// Gets or sets a right padding of the x-axis annotation area.
        /// </summary>
        [ClientName("xAxisAnnotationPaddingRight")]
        public double XAxisAnnotationPaddingRight
        {
            get
            {
                return this._xAxisAnnotationPaddingRight;
            }
            set
            {
                this._xAxisAnnotationPaddingRight = value;
				MarkDirty("XAxisAnnotationPaddingRight");
            }
        }

        private double _xAxisAnnotationPaddingBottom;
		/// <summary>
        /// Gets or sets a bottome padding of the x-axis annotation area.
        /// </summary>
        [ClientName("xAxisAnnotationPaddingBottom")]
        public double XAxisAnnotationPaddingBottom
        {
            get
            {
                return this._xAxisAnnotationPaddingBottom;
            }
            set
            {
                this._xAxisAnnotationPaddingBottom = value;
				MarkDirty("XAxisAnnotationPaddingBottom");
            }
        }

        private double _yAxisAnnotationPaddingLeft;
		/// <summary>
        /// Gets or sets a left padding of the y-axis annotation area.
        /// </summary>
        [ClientName("yAxisAnnotationPaddingLeft")]
        public double YAxisAnnotationPaddingLeft
        {
            get
            {
                return this._yAxisAnnotationPaddingLeft;
            }
            set
            {
                this._yAxisAnnotationPaddingLeft = value;
				MarkDirty("YAxisAnnotationPaddingLeft");
            }
        }

        private double _yAxisAnnotationPaddingTop;
		/// <summary>
        /// Gets or sets a top padding of the y-axis annotation area.
        /// </summary>
        [ClientName("yAxisAnnotationPaddingTop")]
        public double YAxisAnnotationPaddingTop
        {
            get
            {
                return this._yAxisAnnotationPaddingTop;
            }
            set
            {
                this._yAxisAnnotationPaddingTop = value;
				MarkDirty("YAxisAnnotationPaddingTop");
            }
        }

        private double _yAxisAnnotationPaddingRight;
		/// <summary>
        /// Gets or sets a right padding of the y-axis annotation area.
        /// </summary>
        [ClientName("yAxisAnnotationPaddingRight")]
        public double YAxisAnnotationPaddingRight
        {
            get
            {
                return this._yAxisAnnotationPaddingRight;
            }
            set
            {
                this._yAxisAnnotationPaddingRight = value;
				MarkDirty("YAxisAnnotationPaddingRight");
            }
        }

        private double _yAxisAnnotationPaddingBottom;
		/// <summary>
        /// Gets or sets a bottome padding of the y-axis annotation area.
        /// </summary>
        [ClientName("yAxisAnnotationPaddingBottom")]
        public double YAxisAnnotationPaddingBottom
        {
            get
            {
                return this._yAxisAnnotationPaddingBottom;
            }
            set
            {
                this._yAxisAnnotationPaddingBottom = value;
				MarkDirty("YAxisAnnotationPaddingBottom");
            }
        }

        private double _xAxisAnnotationStrokeThickness;
		/// <summary>
        /// Gets or sets the thickness of the outline around the x-axis annotation area.
        /// </summary>
        [ClientName("xAxisAnnotationStrokeThickness")]
        public double XAxisAnnotationStrokeThickness
        {
            get
            {
                return this._xAxisAnnotationStrokeThickness;
            }
            set
            {
                this._xAxisAnnotationStrokeThickness = value;
				MarkDirty("XAxisAnnotationStrokeThickness");
            }
        }

        private string _yAxisAnnotationTextColor;
		/// <summary>
        /// Gets or sets the text color for the y-axis annotation.
        /// </summary>
        /// <remarks>
        /// This property affects the font color for the y-axis annotation.
        /// </remarks>
        [ClientName("yAxisAnnotationTextColor")]
        public string YAxisAnnotationTextColor
        {
            get
            {
                return this._yAxisAnnotationTextColor;
            }
            set
            {
                this._yAxisAnnotationTextColor = value;
				MarkDirty("YAxisAnnotationTextColor");
            }
        }

        private string _yAxisAnnotationBackground;
		/// <summary>
        /// Gets or sets the background brush for the y-axis annotation.
        /// </summary>
        /// <remarks>
        /// This property affects the background color of the y-axis annotation.
        /// </remarks>
        [ClientName("yAxisAnnotationBackground")]
        public string YAxisAnnotationBackground
        {
            get
            {
                return this._yAxisAnnotationBackground;
            }
            set
            {
                this._yAxisAnnotationBackground = value;
				MarkDirty("YAxisAnnotationBackground");
            }
        }

        private int _yAxisAnnotationInterpolatedValuePrecision;
		/// <summary>
        /// Gets or sets the number of digits after the decimal point for interpolated values in the y-axis annotation text.
        /// </summary>
        /// <remarks>
        /// This property affects the number of digits after the decimal point for interpolated values in the y-axis annotation text. This property has no effect when the <b>UseInterpolation</b> property is set to <b>False</b> and the y-axis annotation text does not contain interpolated values.
        /// </remarks>
        [ClientName("yAxisAnnotationInterpolatedValuePrecision")]
        public int YAxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return this._yAxisAnnotationInterpolatedValuePrecision;
            }
            set
            {
                this._yAxisAnnotationInterpolatedValuePrecision = value;
				MarkDirty("YAxisAnnotationInterpolatedValuePrecision");
            }
        }

        private string _yAxisAnnotationOutline;
		/// <summary>
        /// Gets or sets the  outline brush for the y-axis annotation string.
        /// </summary>
        /// <remarks>
        /// This property affects the outline the y-axis annotation.
        /// </remarks>
        [ClientName("yAxisAnnotationOutline")]
        public string YAxisAnnotationOutline
        {
            get
            {
                return this._yAxisAnnotationOutline;
            }
            set
            {
                this._yAxisAnnotationOutline = value;
				MarkDirty("YAxisAnnotationOutline");
            }
        }

        private double _yAxisAnnotationStrokeThickness;
		/// <summary>
        /// Gets or sets the thickness of the outline around the y-axis annotation area.
        /// </summary>
        [ClientName("yAxisAnnotationStrokeThickness")]
        public double YAxisAnnotationStrokeThickness
        {
            get
            {
                return this._yAxisAnnotationStrokeThickness;
            }
            set
            {
                this._yAxisAnnotationStrokeThickness = value;
				MarkDirty("YAxisAnnotationStrokeThickness");
            }
        }

        /// <summary>
        /// Held as a string while exported as Visibility, so an unset value stays null rather than
        /// any visibility state.
        /// </summary>
        private string _verticalLineVisibility;
		/// <summary>
        /// Gets or sets the line drawing mode for the vertical crosshair line.
        /// </summary>
        [ClientName("verticalLineVisibility")]
        public string VerticalLineVisibility
        {
            get
            {
                return this._verticalLineVisibility;
            }
            set
            {
                this._verticalLineVisibility = value;
				MarkDirty("VerticalLineVisibility");
            }
        }

        private string _horizontalLineVisibility;
		/// <summary>
        /// Gets or sets the line drawing mode for the horizontal crosshair line.
        /// </summary>
        [ClientName("horizontalLineVisibility")]
        public string HorizontalLineVisibility
        {
            get
            {
                return this._horizontalLineVisibility;
            }
            set
            {
                this._horizontalLineVisibility = value;
				MarkDirty("HorizontalLineVisibility");
            }
        }

        /// <summary>
        /// Defaults to false; the setting matters only when a target series reference is set.
        /// </summary>
        private bool _skipUnknownValues;
		/// <summary>
        /// Gets or sets a value indicating whether unknown values VS derived from the points of the target series to are included in the calculation
        /// </summary>
        /// <remarks>
        /// Setting this property determines if the crosshair layer will compute unknown y-axis values for cursors based at positions along the x-axis that are not present in any target series.
        /// If the TargetSeries property is not set, this property has no effect.
        /// </remarks>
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
				MarkDirty("SkipUnknownValues");
            }
        }
    }
	public class CrosshairLayerDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		/// <summary>
		/// Base annotation layer entries are filled first, so an entry below with the same key
		/// overrides the inherited one.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);
			metadata["HorizontalLineStroke"] = "Brush";
			metadata["VerticalLineStroke"] = "Brush";
			// The prefix in parentheses maps the reference to the TargetSeries member on two
			// platforms, and the value is read as a data reference to an object.
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
			metadata["XAxisAnnotationTextColor"] = "Brush";
			metadata["XAxisAnnotationBackground"] = "Brush";
			metadata["XAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["XAxisAnnotationOutline"] = "Brush";
			metadata["XAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["XAxisAnnotationPaddingTop"] = "Number:double";
			metadata["XAxisAnnotationPaddingRight"] = "Number:double";
			metadata["XAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["YAxisAnnotationPaddingLeft"] = "Number:double";
			metadata["YAxisAnnotationPaddingTop"] = "Number:double";
			metadata["YAxisAnnotationPaddingRight"] = "Number:double";
			metadata["YAxisAnnotationPaddingBottom"] = "Number:double";
			metadata["XAxisAnnotationStrokeThickness"] = "Number:double";
			metadata["YAxisAnnotationTextColor"] = "Brush";
			metadata["YAxisAnnotationBackground"] = "Brush";
			metadata["YAxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["YAxisAnnotationOutline"] = "Brush";
			metadata["YAxisAnnotationStrokeThickness"] = "Number:double";
			// Both visibility properties share the exported Visibility type, though stored as
			// strings.
			metadata["VerticalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["HorizontalLineVisibility"] = "ExportedType:string:Visibility";
			metadata["SkipUnknownValues"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The name must match Type so that serialized crosshair layers are rebuilt as this
			// class.
			context.RegisterDescriptionConstructor("CrosshairLayer", 
					() => 
							{ 
							 	return new CrosshairLayerDescription();
							}
						);
			context.Register("CrosshairLayer", _metadata);

		}
	 }
}
