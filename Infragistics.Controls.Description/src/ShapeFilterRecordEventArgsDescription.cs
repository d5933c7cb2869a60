#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a ShapeFilterRecordEventArgsDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ShapeFilterRecordEventArgsDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// This holds a nested record description that is serialized by type name, and it is null
        /// until it is assigned.
        /// </summary>
        private Infragistics.Controls.Description.ShapefileRecordDescription _record;
        /// <summary>
        /// This defaults to false, so a new description excludes the record until ShouldInclude is
        /// set to true.
        /// </summary>
        private Boolean _shouldInclude;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must match the "ShapeFilterRecordEventArgs" name used in the metadata
			// registration.
			get { return "ShapeFilterRecordEventArgs"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="ShapeFilterRecordEventArgsDescription"/>.
		/// </summary>
		public ShapeFilterRecordEventArgsDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region Record

        /// <summary>
        /// Gets/sets the Record .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("record")]
        public Infragistics.Controls.Description.ShapefileRecordDescription Record
        {
            get
            {
                return this._record;
            }
            set
            {
                this._record = value;
                // The dirty key must match the metadata key "Record".
                MarkDirty("Record");
            }
        }

        #endregion // Record 

        #region ShouldInclude

        /// <summary>
        /// Gets/sets the ShouldInclude .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("shouldInclude")]
        public Boolean ShouldInclude
        {
            get
            {
                return this._shouldInclude;
            }
            set
            {
                this._shouldInclude = value;
                MarkDirty("ShouldInclude");
            }
        }

        #endregion // ShouldInclude 

		#endregion // public
		#endregion // Properties
	}
}
