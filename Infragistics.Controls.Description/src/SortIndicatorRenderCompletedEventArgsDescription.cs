#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a SortIndicatorRenderCompletedEventArgsDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SortIndicatorRenderCompletedEventArgsDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This class has no properties, so only this type name, which must match its metadata
			// registration, is carried through serialization.
			get { return "SortIndicatorRenderCompletedEventArgs"; }
		}
		#endregion // Type



		#region Properties
		#region public

		#endregion // public
		#endregion // Properties
	}
}
