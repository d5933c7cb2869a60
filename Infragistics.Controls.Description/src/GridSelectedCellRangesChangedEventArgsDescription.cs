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
	/// A class that represents a Description for GridSelectedCellRangesChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridSelectedCellRangesChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Current holds the whole selection; the added, removed and updated arrays hold only the
		/// change.
		/// </summary>
		private CellRangeDescription[] _currentRanges;
		private CellRangeDescription[] _addedRanges;
		private CellRangeDescription[] _removedRanges;
		/// <summary>
		/// Updated covers ranges that changed in place, as opposed to ranges added or removed.
		/// </summary>
		private CellRangeDescription[] _updatedRanges;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridSelectedCellRangesChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of CurrentRanges.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("currentRanges")]
		public CellRangeDescription[] CurrentRanges
		{
			get	{ return _currentRanges; }
			set
			{
				_currentRanges = value;
				// Each array marks its own name, so only the sets that were assigned are flagged
				// as changed.
				MarkDirty("CurrentRanges");
			}
		}

		/// <summary>
		/// Gets/Sets the value of AddedRanges.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("addedRanges")]
		public CellRangeDescription[] AddedRanges
		{
			get	{ return _addedRanges; }
			set
			{
				_addedRanges = value;
				// The name must match the metadata key.
				MarkDirty("AddedRanges");
			}
		}

		/// <summary>
		/// Gets/Sets the value of RemovedRanges.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("removedRanges")]
		public CellRangeDescription[] RemovedRanges
		{
			get	{ return _removedRanges; }
			set
			{
				_removedRanges = value;
				// The name must match the metadata key.
				MarkDirty("RemovedRanges");
			}
		}

		/// <summary>
		/// Gets/Sets the value of UpdatedRanges.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("updatedRanges")]
		public CellRangeDescription[] UpdatedRanges
		{
			get	{ return _updatedRanges; }
			set
			{
				_updatedRanges = value;
				// The name must match the metadata key.
				MarkDirty("UpdatedRanges");
			}
		}


		#endregion // properties
	}
}
