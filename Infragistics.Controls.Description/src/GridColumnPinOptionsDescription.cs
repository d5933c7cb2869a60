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
	/// A class that represents a Description for GridColumnPinOptions.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnPinOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
	{
		#region Fields

		/// <summary>
		/// These captions add to the inherited Caption and ShowCaption; the sections hold no
		/// default text for them.
		/// </summary>
		private string _pinLeftCaption;
		private string _pinRightCaption;

		#endregion // Fields

		#region Base Overrides

		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type
		{
			// Used as the type name when the factory registered in the metadata class creates this
			// description.
			get	{ return "GridColumnPinOptions"; }
		}

		#endregion // Base Overrides

		#region properties

		/// <summary>
		/// Gets/Sets the value of PinLeftCaption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("pinLeftCaption")]
		public string PinLeftCaption
		{
			get	{ return _pinLeftCaption; }
			set
			{
				_pinLeftCaption = value;
				// The dirty name must match the metadata key, or the change would not line up with
				// its registered type.
				MarkDirty("PinLeftCaption");
			}
		}

		/// <summary>
		/// Gets/Sets the value of PinRightCaption.
		/// </summary>
        [System.Runtime.CompilerServices.ClientName("pinRightCaption")]
		public string PinRightCaption
		{
			get	{ return _pinRightCaption; }
			set
			{
				_pinRightCaption = value;
				// The dirty name must match the metadata key "PinRightCaption".
				MarkDirty("PinRightCaption");
			}
		}


		#endregion // properties
	}
}
