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
	/// A class that represents a Description for GridColumnOptionsSectionBase.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class GridColumnOptionsSectionBaseDescription : GridColumnOptionsBaseDescription
	{
		#region Base Overrides

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type
		{
			// This string is the key used for metadata registration, so it must match the name
			// passed to context.Register by the metadata class.
			get	{ return "GridColumnOptionsSectionBase"; }
		}

		#endregion // Base Overrides
	}
}
