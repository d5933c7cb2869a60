/*
 * Describes a value overlay series: an axis reference and a single double value, plus the styling
 * of the annotation shown on that axis. Every property is backed by a field, and its setter stores
 * the new value without validation and then calls MarkDirty with the property's own name. That
 * name is also the property's key in ValueOverlayDescriptionMetadata. The Type override returns
 * "ValueOverlay", the same key under which that metadata class registers this type.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;


namespace Infragistics.Controls.Description {
    [DontHide]
    [DontObfuscate]
    public class ValueOverlayDescription : SeriesDescription {
        public override string Type {
            get {
                return "ValueOverlay";
            }
        }

        /// <summary>
        /// Unset fields keep the C# defaults: null for strings, 0 for numbers and false for the
        /// flag. The annotation therefore stays off until IsAxisAnnotationEnabled is set to true.
        /// </summary>
        private string _axisRef;
        private double _value;
        private bool _isAxisAnnotationEnabled;
        private string _axisAnnotationFormatLabelRef;
        private string _axisAnnotationTextColor;
        private string _axisAnnotationBackground;
        private int _axisAnnotationInterpolatedValuePrecision;
        private string _axisAnnotationOutline;
        private double _axisAnnotationPaddingLeft;
        private double _axisAnnotationPaddingTop;
        private double _axisAnnotationPaddingRight;
        private double _axisAnnotationPaddingBottom;
        private double _axisAnnotationStrokeThickness;

        public ValueOverlayDescription() { }

        /// <summary>
        /// The axis is held as a reference string, not as an axis object. Any string, null
        /// included, is stored as given.
        /// </summary>
        [ClientName("axisRef")]
        public string AxisRef { 
            get {
                return _axisRef;
            } 
            set {
                _axisRef = value; 
                MarkDirty("AxisRef"); 
            } 
        }

        /// <summary>
        /// Value is not clamped to any axis range here. NaN and infinities are stored like any
        /// other double.
        /// </summary>
        [ClientName("value")]
        public double Value { 
            get {
                return _value;
            } 
            set {
                _value = value; 
                MarkDirty("Value"); 
            } 
        }

        [ClientName("isAxisAnnotationEnabled")]
        public bool IsAxisAnnotationEnabled { 
            get {
                return _isAxisAnnotationEnabled;
            } 
            set {
                _isAxisAnnotationEnabled = value; 
                MarkDirty("IsAxisAnnotationEnabled"); 
            } 
        }

        /// <summary>
        /// Like AxisRef, the label formatter is held as a reference string. The metadata tags it as
        /// a method reference rather than a data reference.
        /// </summary>
        [ClientName("axisAnnotationFormatLabelRef")]
        public string AxisAnnotationFormatLabelRef { 
            get {
                return _axisAnnotationFormatLabelRef;
            } 
            set {
                _axisAnnotationFormatLabelRef = value; 
                MarkDirty("AxisAnnotationFormatLabelRef"); 
            } 
        }

        /// <summary>
        /// This color, like AxisAnnotationBackground and AxisAnnotationOutline, is a plain string
        /// that the metadata tags as Brush.
        /// </summary>
        [ClientName("axisAnnotationTextColor")]
        public string AxisAnnotationTextColor { 
            get {
                return _axisAnnotationTextColor;
            } 
            set {
                _axisAnnotationTextColor = value; 
                MarkDirty("AxisAnnotationTextColor"); 
            } 
        }

        [ClientName("axisAnnotationBackground")]
        public string AxisAnnotationBackground { 
            get {
                return _axisAnnotationBackground;
            } 
            set {
                _axisAnnotationBackground = value; 
                MarkDirty("AxisAnnotationBackground"); 
            } 
        }

        /// <summary>
        /// An int with no range check, so negative precision values are kept as given.
        /// </summary>
        [ClientName("axisAnnotationInterpolatedValuePrecision")]
        public int AxisAnnotationInterpolatedValuePrecision { 
            get {
                return _axisAnnotationInterpolatedValuePrecision;
            } 
            set {
                _axisAnnotationInterpolatedValuePrecision = value; 
                MarkDirty("AxisAnnotationInterpolatedValuePrecision"); 
            } 
        }

        [ClientName("axisAnnotationOutline")]
        public string AxisAnnotationOutline { 
            get {
                return _axisAnnotationOutline;
            } 
            set {
                _axisAnnotationOutline = value; 
                MarkDirty("AxisAnnotationOutline"); 
            } 
        }

        /// <summary>
        /// Each of the four padding sides is a separate property that marks only its own name. For
        /// example, setting left padding to 5 marks "AxisAnnotationPaddingLeft" and leaves the top,
        /// right and bottom entries untouched.
        /// </summary>
        [ClientName("axisAnnotationPaddingLeft")]
        public double AxisAnnotationPaddingLeft { 
            get {
                return _axisAnnotationPaddingLeft;
            } 
            set {
                _axisAnnotationPaddingLeft = value; 
                MarkDirty("AxisAnnotationPaddingLeft"); 
            } 
        }

        [ClientName("axisAnnotationPaddingTop")]
        public double AxisAnnotationPaddingTop { 
            get {
                return _axisAnnotationPaddingTop;
            } 
            set {
                _axisAnnotationPaddingTop = value; 
                MarkDirty("AxisAnnotationPaddingTop"); 
            } 
        }

        [ClientName("axisAnnotationPaddingRight")]
        public double AxisAnnotationPaddingRight { 
            get {
                return _axisAnnotationPaddingRight;
            } 
            set {
                _axisAnnotationPaddingRight = value; 
                MarkDirty("AxisAnnotationPaddingRight"); 
            } 
        }

        [ClientName("axisAnnotationPaddingBottom")]
        public double AxisAnnotationPaddingBottom { 
            get {
                return _axisAnnotationPaddingBottom;
            } 
            set {
                _axisAnnotationPaddingBottom = value; 
                MarkDirty("AxisAnnotationPaddingBottom"); 
            } 
        }

        /// <summary>
        /// Stroke thickness is a double with no lower bound enforced here, so 0 and negative values
        /// pass through.
        /// </summary>
        [ClientName("axisAnnotationStrokeThickness")]
        public double AxisAnnotationStrokeThickness { 
            get {
                return _axisAnnotationStrokeThickness;
            } 
            set {
                _axisAnnotationStrokeThickness = value; 
                MarkDirty("AxisAnnotationStrokeThickness"); 
            } 
        }
    }


}
