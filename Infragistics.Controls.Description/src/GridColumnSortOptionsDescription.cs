using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class that represents a Description for GridColumnSortOptions.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnSortOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
	{
		#region Fields

		private string _ascendingCaption;
		private string _descendingCaption;
		/// <summary>
		/// SortDirection is kept as a string; its metadata ties it to the exported
		/// ColumnSortDirection type.
		/// </summary>
		private string _sortDirection;

		#endregion // Fields

		#region Base Overrides

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type
		{
			// Must match the name the metadata class uses for both the factory and the metadata.
			get	{ return "GridColumnSortOptions"; }
		}

		#endregion // Base Overrides

		#region properties

		/// <summary>
		/// Gets/Sets the value of AscendingCaption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("ascendingCaption")]
		public string AscendingCaption
		{
			get	{ return _ascendingCaption; }
			set
			{
				_ascendingCaption = value;
				// Each setter marks its own name, so the exchange layer can tell which captions
				// changed.
				MarkDirty("AscendingCaption");
			}
		}

		/// <summary>
		/// Gets/Sets the value of DescendingCaption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("descendingCaption")]
		public string DescendingCaption
		{
			get	{ return _descendingCaption; }
			set
			{
				_descendingCaption = value;
				MarkDirty("DescendingCaption");
			}
		}

		/// <summary>
		/// Gets/Sets the value of SortDirection.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("sortDirection")]
		public string SortDirection
		{
			get	{ return _sortDirection; }
			set
			{
				_sortDirection = value;
				// The string passed in is not checked against the sort direction values here.
				MarkDirty("SortDirection");
			}
		}


		#endregion // properties
	}
}
