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
	/// A class that represents a Description for GridDataCommittedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridDataCommittedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Same two fields as the committing args, in the other order; the order makes no
		/// difference, since metadata is keyed by name.
		/// </summary>
		private int _commitID;
		private DataSourceAggregatedResultDescription[] _changes;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			// The factory key uses this same name.
			get	{ return "GridDataCommittedEventArgs"; }
		}

		#endregion // Type

		#region properties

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
				// The name must match the metadata key "CommitID".
				MarkDirty("CommitID");
			}
		}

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
				// The name must match the metadata key "Changes".
				MarkDirty("Changes");
			}
		}


		#endregion // properties
	}
}
