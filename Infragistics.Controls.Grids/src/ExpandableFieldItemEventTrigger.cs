using System;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Trigger that is used to collapse the field.
	/// </summary>
	/// <remarks>
	/// <para class="note"><b>Note</b>: The use of ExpandableFieldItemEventTrigger is deprecated and
	/// it may be removed in a future release! It has been replaced by
	/// <see cref="ExpandableFieldItemCommandSource"/> with <see cref="ExpandableFieldItemCommandSource.CommandType"/>
	/// of "Cancel".</para>
	/// <para/>
	/// <para>Usage example:</para>
	/// <para>XAML Section:</para>
	/// <code>&lt;Button&gt;
	///	&lt;i:Interaction.Triggers&gt;
	///		&lt;igGrids:ExpandableFieldItemEventTrigger EventName="Click"/&gt;
	///	&lt;/i:Interaction.Triggers&gt;
	/// &lt;/Button&gt;</code>
	/// </remarks>
	[Obsolete("The use of ExpandableFieldItemEventTrigger is deprecated and it may be removed " + 
		"in a future release! " +
		"It has been replaced by ExpandableFieldItemCommandSource with CommandType of \"Cancel\". " +
		"See the Remarks section for more details."
	)]
	public class ExpandableFieldItemEventTrigger : XamTriggerAction<Button>
	{
		#region Methods

		#region Protected

		#region Invoke

		/// <summary>
		/// Invoked when an event is fired.
		/// </summary>
		protected override void Invoke(object parameter)
		{
			// Throws if the button is not templated inside an ExpandableFieldItemControl, because
			// the lookup result is used without a null check.
			TemplatedParentHelper.GetTemplatedParentInstance<ExpandableFieldItemControl>( AssociatedObject ).IsExpanded = false;
		}

		#endregion

		#endregion 

		#endregion 
	}
}
