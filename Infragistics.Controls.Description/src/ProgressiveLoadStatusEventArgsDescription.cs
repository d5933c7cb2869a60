#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a ProgressiveLoadStatusEventArgsDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ProgressiveLoadStatusEventArgsDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// The status is a plain Int32 with no checking, and the metadata serializes it as
        /// "Number:int".
        /// </summary>
        private System.Int32 _currentStatus;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the name used in
			// ProgressiveLoadStatusEventArgsDescriptionMetadata.Register. The class has no
			// explicit constructor, so the compiler's default constructor serves the factory.
			get { return "ProgressiveLoadStatusEventArgs"; }
		}
		#endregion // Type



		#region Properties
		#region public

        #region CurrentStatus

        /// <summary>
        /// Gets/sets the CurrentStatus .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("currentStatus")]
        public System.Int32 CurrentStatus
        {
            get
            {
                return this._currentStatus;
            }
            set
            {
                this._currentStatus = value;
                MarkDirty("CurrentStatus");
            }
        }

        #endregion // CurrentStatus 

		#endregion // public
		#endregion // Properties
	}
}
