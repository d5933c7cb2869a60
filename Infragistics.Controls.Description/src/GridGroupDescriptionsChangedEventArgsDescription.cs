/*
 * Holds the group descriptions array for a grid group-descriptions-changed event as a
 * dirty-tracked description. Type reports the key under which the metadata class registers this
 * description's factory and table.
 */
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
	/// A class that represents a Description for GridGroupDescriptionsChangedEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridGroupDescriptionsChangedEventArgsDescription : Infragistics.Description
	{
		#region Fields

		/// <summary>
		/// Null until assigned.
		/// </summary>
		private ColumnGroupDescriptionDescription[] _groupDescriptions;

		#endregion // Fields

		#region Type

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type
		{
			get	{ return "GridGroupDescriptionsChangedEventArgs"; }
		}

		#endregion // Type

		#region properties

		/// <summary>
		/// Gets/Sets the value of GroupDescriptions.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("groupDescriptions")]
		public ColumnGroupDescriptionDescription[] GroupDescriptions
		{
			// Returns the stored array itself, so changing its elements does not call MarkDirty.
			get	{ return _groupDescriptions; }
			set
			{
				_groupDescriptions = value;
				// Marks dirty on every set, even when the same array or null is assigned; the name
				// must equal the metadata key "GroupDescriptions".
				MarkDirty("GroupDescriptions");
			}
		}


		#endregion // properties
	}
}
