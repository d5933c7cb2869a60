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
	/// A class that represents a Description for GridSelectedCellsChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridSelectedCellsChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Current holds the whole selection; the added and removed arrays hold only the change.
		/// </summary>
		private CellKeyDescription[] _currentCells;
		private CellKeyDescription[] _addedCells;
		private CellKeyDescription[] _removedCells;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridSelectedCellsChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of CurrentCells.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("currentCells")]
		public CellKeyDescription[] CurrentCells
		{
			get	{ return _currentCells; }
			set
			{
				_currentCells = value;
				// The name must match the metadata key.
				MarkDirty("CurrentCells");
			}
		}

		/// <summary>
		/// Gets/Sets the value of AddedCells.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("addedCells")]
		public CellKeyDescription[] AddedCells
		{
			get	{ return _addedCells; }
			set
			{
				_addedCells = value;
				// The name must match the metadata key.
				MarkDirty("AddedCells");
			}
		}

		/// <summary>
		/// Gets/Sets the value of RemovedCells.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("removedCells")]
		public CellKeyDescription[] RemovedCells
		{
			get	{ return _removedCells; }
			set
			{
				_removedCells = value;
				// The name must match the metadata key.
				MarkDirty("RemovedCells");
			}
		}


		#endregion // properties
	}
}
