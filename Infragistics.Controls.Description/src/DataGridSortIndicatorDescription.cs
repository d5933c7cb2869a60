/*
 * Holds the settable state of a data grid sort indicator as a description object. Each setter
 * stores its value and passes the property's own name to MarkDirty; those names are the keys in
 * DataGridSortIndicatorDescriptionMetadata. SortDirection and SortIndicatorStyle are plain strings
 * here, while the metadata tags them with exported type names. RenderCompletedRef holds an event
 * reference as a string.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class DataGridSortIndicatorDescription : Description
	{
		private string _sortDirection;
		private string _iconColor;
		private bool _isAnimationEnabled;
		private double _pixelScalingRatio;
		private double _actualPixelScalingRatio;
		private string _sortIndicatorStyle;
		private string _renderCompleted;
		/// <summary>
		/// Virtual, not override; it returns the name that
		/// DataGridSortIndicatorDescriptionMetadata.Register uses for both the constructor and the
		/// tag map.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "DataGridSortIndicator";
			}
		}

		public DataGridSortIndicatorDescription()
			: base()
		{
		}
		
		/// <summary>
		/// Any string is stored; nothing here checks it against sort direction names.
		/// </summary>
		[ClientName("sortDirection")]
		public string SortDirection
		{
			get
			{
				return _sortDirection;
			}
			set
			{
				_sortDirection = value;
				MarkDirty("SortDirection");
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
		
		[ClientName("sortIndicatorStyle")]
		public string SortIndicatorStyle
		{
			get
			{
				return _sortIndicatorStyle;
			}
			set
			{
				_sortIndicatorStyle = value;
				MarkDirty("SortIndicatorStyle");
			}
		}

		/// <summary>
		/// The backing field _renderCompleted drops the Ref suffix of the property name.
		/// </summary>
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
