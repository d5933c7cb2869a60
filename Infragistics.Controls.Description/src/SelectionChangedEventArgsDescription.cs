#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a SelectionChangedEventArgsDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SelectionChangedEventArgsDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// A DateTime struct, so it defaults to DateTime.MinValue until it is set; the metadata
        /// serializes it as "Date".
        /// </summary>
        private System.DateTime _selectedDate;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the name used in
			// SelectionChangedEventArgsDescriptionMetadata.Register.
			get { return "SelectionChangedEventArgs"; }
		}
		#endregion // Type



		#region Properties
		#region public

        #region SelectedDate

        /// <summary>
        /// Gets/sets the SelectedDate .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("selectedDate")]
        public System.DateTime SelectedDate
        {
            get
            {
                return this._selectedDate;
            }
            set
            {
                this._selectedDate = value;
                MarkDirty("SelectedDate");
            }
        }

        #endregion // SelectedDate 

		#endregion // public
		#endregion // Properties
	}
}
