/*
 * Abstract base holding the category-axis state shared by subclasses such as
 * CategoryAngleAxisDescription: a data source reference, an item count, gap and overlap, a
 * clustering flag, and a reference for the items-count change event. Each setter stores the value
 * and calls MarkDirty with the property name, which is the key CategoryAxisBaseDescriptionMetadata
 * uses.
 */
using System;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	///
	/// <summary>
	/// A client description for the CategoryAxisBase type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public abstract class CategoryAxisBaseDescription : AxisDescription
	{
		#region Member Variables

		/// <summary>
		/// A reference string, not the data itself; the final metadata tag for it is a DataRef on
		/// String.
		/// </summary>
		private String _dataSourceRef;
		/// <summary>
		/// Settable like any other property; this class does not compute it from the data source.
		/// </summary>
		private int _itemsCount;
		private double _gap;
		private double _overlap;
		private bool _useClusteringMode;
		private String _ItemsCountChange;
		#endregion Member Variables
		#region Constructor
		#endregion Constructor
		#region Properties
		[System.Runtime.CompilerServices.ClientName(@"dataSourceRef")]
		public String DataSourceRef
		{
			get
			{
			    return _dataSourceRef;
			}
			set
			{
			    _dataSourceRef = value;
				MarkDirty(@"DataSourceRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"itemsCount")]
		public int ItemsCount
		{
			get
			{
			    return _itemsCount;
			}
			set
			{
			    _itemsCount = value;
				MarkDirty(@"ItemsCount");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"gap")]
		public double Gap
		{
			get
			{
			    return _gap;
			}
			set
			{
			    _gap = value;
				MarkDirty(@"Gap");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"overlap")]
		public double Overlap
		{
			get
			{
			    return _overlap;
			}
			set
			{
			    _overlap = value;
				MarkDirty(@"Overlap");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"useClusteringMode")]
		public bool UseClusteringMode
		{
			get
			{
			    return _useClusteringMode;
			}
			set
			{
			    _useClusteringMode = value;
				MarkDirty(@"UseClusteringMode");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"itemsCountChangeRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String ItemsCountChangeRef
		{
			get
			{
			    return _ItemsCountChange;
			}
			set
			{
			    _ItemsCountChange = value;
				MarkDirty(@"ItemsCountChangeRef");
			}
		}
		/// <summary>
		/// Returns "CategoryAxisBase", the key its metadata is registered under; subclasses
		/// override it with their own key.
		/// </summary>
		public override String Type
		{
			get
			{
				return @"CategoryAxisBase";
			}
		}
		#endregion Properties
	}
}
