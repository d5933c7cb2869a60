/*
 * Holds the settable state of a data grid filter dialog as a description object: five plain
 * settings and four event references kept as strings. Every setter stores its value and then
 * passes the property's own name to MarkDirty. Those names are the same keys that
 * DataGridFilterDialogDescriptionMetadata fills with type tags. The ClientName attribute on each
 * property gives its camel-case name, and Type returns the key under which the metadata class
 * registers both the constructor and the tag map.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class DataGridFilterDialogDescription : Description
	{
		private bool _isAnimationEnabled;
		private double _pixelScalingRatio;
		private double _actualPixelScalingRatio;
		private string _iconColor;
		private double _viewSize;
		/// <summary>
		/// The string fields from here on back the properties whose names end in Ref, but the field
		/// names drop that suffix.
		/// </summary>
		private string _dialogOpening;
		private string _filterChanging;
		private string _filterChanged;
		private string _renderCompleted;
		/// <summary>
		/// Declared virtual here, not override; the string equals the name passed to both
		/// registration calls in DataGridFilterDialogDescriptionMetadata.Register.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "DataGridFilterDialog";
			}
		}

		public DataGridFilterDialogDescription()
			: base()
		{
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
		
		[ClientName("viewSize")]
		public double ViewSize
		{
			get
			{
				return _viewSize;
			}
			set
			{
				_viewSize = value;
				MarkDirty("ViewSize");
			}
		}

		/// <summary>
		/// These four properties hold event references as strings; the metadata tags each one as
		/// EventRef with the camel-case event name, such as dialogOpening.
		/// </summary>
		[NativeProperty()]
		[ClientName("dialogOpeningRef")]
		public string DialogOpeningRef
		{
			get
			{
				return _dialogOpening;
			}
			set
			{
				_dialogOpening = value;
				MarkDirty("DialogOpeningRef");
			}
		}
		
		[NativeProperty()]
		[ClientName("filterChangingRef")]
		public string FilterChangingRef
		{
			get
			{
				return _filterChanging;
			}
			set
			{
				_filterChanging = value;
				MarkDirty("FilterChangingRef");
			}
		}
		
		[NativeProperty()]
		[ClientName("filterChangedRef")]
		public string FilterChangedRef
		{
			get
			{
				return _filterChanged;
			}
			set
			{
				_filterChanged = value;
				MarkDirty("FilterChangedRef");
			}
		}
		
		[NativeProperty()]
		[ClientName("renderCompletedRef")]
		public string RenderCompletedRef
		{
			get
			{
				return _renderCompleted;
			}
			set
			{
				_renderCompleted = value;
				MarkDirty("RenderCompletedRef");
			}
		}
	}
}
