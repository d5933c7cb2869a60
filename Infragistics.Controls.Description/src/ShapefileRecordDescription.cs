#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a ShapefileRecordDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ShapefileRecordDescription : Infragistics.Controls.Description.Description
	{
        #region Fields
        /// <summary>
        /// This is a string reference, serialized as a DataRef that is named FieldValues on the w
        /// and wf platforms.
        /// </summary>
        private System.String _fieldValuesRef;
        /// <summary>
        /// This is null until it is assigned, and it is serialized as "Rect".
        /// </summary>
        private Infragistics.Controls.Description.RectDescription _bounds;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public virtual string Type
		{ 
			// This must equal the "ShapefileRecord" name used in the metadata registration and in
			// the "ExportedType:ShapefileRecord" tag.
			get { return "ShapefileRecord"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="ShapefileRecordDescription"/>.
		/// </summary>
		public ShapefileRecordDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region FieldValuesRef

        /// <summary>
        /// Gets/sets the FieldValuesRef .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("fieldValuesRef")]
        public System.String FieldValuesRef
        {
            get
            {
                return this._fieldValuesRef;
            }
            set
            {
                this._fieldValuesRef = value;
                // The dirty key must match the metadata key "FieldValuesRef".
                MarkDirty("FieldValuesRef");
            }
        }

        #endregion // FieldValuesRef 

        #region Bounds

        /// <summary>
        /// Gets/sets the Bounds .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("bounds")]
        public Infragistics.Controls.Description.RectDescription Bounds
        {
            get
            {
                return this._bounds;
            }
            set
            {
                this._bounds = value;
                MarkDirty("Bounds");
            }
        }

        #endregion // Bounds 

		#endregion // public
		#endregion // Properties
	}
}
