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
	/// A class that represents a Description for GridColumnOptionsSimpleSectionBase.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class GridColumnOptionsSimpleSectionBaseDescription : GridColumnOptionsSectionBaseDescription
	{
		#region Fields

		/// <summary>
		/// Both fields are shared by every simple section, so the pin and sort descriptions inherit
		/// them.
		/// </summary>
		private string _caption;
		private bool _showCaption;

		#endregion // Fields

		#region Base Overrides

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type
		{
			// Overrides the section base name so that metadata is looked up under the simple
			// section entry.
			get	{ return "GridColumnOptionsSimpleSectionBase"; }
		}

		#endregion // Base Overrides

		#region properties

		/// <summary>
		/// Gets/Sets the value of Caption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("caption")]
		public string Caption
		{
			get	{ return _caption; }
			set
			{
				_caption = value;
				// MarkDirty records the property name, so that name must stay equal to the
				// metadata key "Caption".
				MarkDirty("Caption");
			}
		}

		/// <summary>
		/// Gets/Sets the value of ShowCaption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("showCaption")]
		public bool ShowCaption
		{
			get	{ return _showCaption; }
			set
			{
				_showCaption = value;
				// The name passed here must match the metadata key "ShowCaption".
				MarkDirty("ShowCaption");
			}
		}


		#endregion // properties
	}
}
