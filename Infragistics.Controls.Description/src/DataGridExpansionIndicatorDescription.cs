/*
 * Holds the state of a grid expansion indicator as a description object whose setters record each
 * change through MarkDirty. That state is whether it is expanded, its icon color, whether
 * animation is enabled, and two pixel scaling ratios. Type returns the fixed key
 * "DataGridExpansionIndicator".
 */
using Infragistics.Serialization;
using Infragistics.Controls.Grids;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    [DontHide]
    public class DataGridExpansionIndicatorDescription : Infragistics.Controls.Description.Description
    {
        
        private bool _isExpanded;
        
        /// <summary>
        /// Kept as a plain string rather than a brush or color type.
        /// </summary>
        private string _iconColor;
        
        private bool _isAnimationEnabled;
        
        private double _pixelScalingRatio;
        
        /// <summary>
        /// Set independently of PixelScalingRatio; nothing in this class derives one from the
        /// other.
        /// </summary>
        private double _actualPixelScalingRatio;
        
        /// <summary>
        /// Declared virtual on this Description subclass and returns a fixed type key.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "DataGridExpansionIndicator";
            }
        }
        
        [ClientName("isExpanded")]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            // Like every setter here, it assigns the value and then calls MarkDirty with the
            // property name, even when the value has not changed.
            set
            {
                _isExpanded = value;
                MarkDirty("IsExpanded");
            }
        }
        
        [ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                _iconColor = value;
                MarkDirty("IconColor");
            }
        }
        
        [ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return _isAnimationEnabled;
            }
            set
            {
                _isAnimationEnabled = value;
                MarkDirty("IsAnimationEnabled");
            }
        }
        
        /// <summary>
        /// Both ratio fields default to 0.0 until set.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }
    }
}
