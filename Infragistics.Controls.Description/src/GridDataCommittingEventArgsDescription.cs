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
	/// A class that represents a Description for GridDataCommittingEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridDataCommittingEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Matches the committed args, which lets a commit ID pair the committing event with the
		/// committed event.
		/// </summary>
		private DataSourceAggregatedResultDescription[] _changes;
		private int _commitID;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridDataCommittingEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of Changes.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("changes")]
		public DataSourceAggregatedResultDescription[] Changes
		{
			get	{ return _changes; }
			set
			{
				_changes = value;
				// The name must match the metadata key.
				MarkDirty("Changes");
			}
		}

		/// <summary>
		/// Gets/Sets the value of CommitID.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("commitID")]
		public int CommitID
		{
			get	{ return _commitID; }
			set
			{
				_commitID = value;
				// The name must match the metadata key.
				MarkDirty("CommitID");
			}
		}


		#endregion // properties
	}
}
