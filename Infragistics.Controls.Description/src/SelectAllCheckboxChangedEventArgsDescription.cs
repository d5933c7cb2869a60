#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a SelectAllCheckboxChangedEventArgsDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SelectAllCheckboxChangedEventArgsDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// This is a single unchecked flag, serialized as "Boolean".
        /// </summary>
        private Boolean _isChecked;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the name used in the matching metadata Register.
			get { return "SelectAllCheckboxChangedEventArgs"; }
		}
		#endregion // Type



		#region Properties
		#region public

        #region IsChecked

        /// <summary>
        /// Gets/sets the IsChecked .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isChecked")]
        public Boolean IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                this._isChecked = value;
                MarkDirty("IsChecked");
            }
        }

        #endregion // IsChecked 

		#endregion // public
		#endregion // Properties
	}
}
