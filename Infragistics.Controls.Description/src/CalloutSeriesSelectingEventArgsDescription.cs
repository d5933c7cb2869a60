/*
 * Carries the data of a callout series-selecting event as settable values: the x, y and item
 * references as strings, the series as a SeriesDescription object, and the series name. Each
 * setter stores the value and calls MarkDirty with the property's name, which matches the keys in
 * CalloutSeriesSelectingEventArgsDescriptionMetadata.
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
	/// A client description for the CalloutSeriesSelectingEventArgs type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public class CalloutSeriesSelectingEventArgsDescription : Description
	{
		#region Member Variables

		/// <summary>
		/// Fields start at the language defaults; no constructor is declared, so the registered
		/// factory uses the implicit parameterless one.
		/// </summary>
		private String _xValueRef;
		private String _yValueRef;
		private String _itemRef;
		/// <summary>
		/// Unlike the other fields, this one holds a description object rather than a string, which
		/// is why the metadata class also registers SeriesDescription's metadata.
		/// </summary>
		private Infragistics.Controls.Description.SeriesDescription _series;
		private String _seriesName;
		#endregion Member Variables
		#region Constructor
		#endregion Constructor
		#region Properties
		[System.Runtime.CompilerServices.ClientName(@"xValueRef")]
		public String XValueRef
		{
			get
			{
			    return _xValueRef;
			}
			set
			{
			    _xValueRef = value;
				MarkDirty(@"XValueRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"yValueRef")]
		public String YValueRef
		{
			get
			{
			    return _yValueRef;
			}
			set
			{
			    _yValueRef = value;
				MarkDirty(@"YValueRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"itemRef")]
		public String ItemRef
		{
			get
			{
			    return _itemRef;
			}
			set
			{
			    _itemRef = value;
				MarkDirty(@"ItemRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"series")]
		public Infragistics.Controls.Description.SeriesDescription Series
		{
			get
			{
			    return _series;
			}
			set
			{
			    _series = value;
				MarkDirty(@"Series");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"seriesName")]
		public String SeriesName
		{
			get
			{
			    return _seriesName;
			}
			set
			{
			    _seriesName = value;
				MarkDirty(@"SeriesName");
			}
		}
		/// <summary>
		/// Returns the key under which this type's constructor and metadata are registered; the two
		/// strings must stay equal.
		/// </summary>
		public virtual String Type
		{
			get
			{
				return @"CalloutSeriesSelectingEventArgs";
			}
		}
		#endregion Properties
	}
}
