#pragma warning disable 1591 // Disable warning that summary is missing
using System.Linq ;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes the settings of a PrefixDescription
	///<p class="body">Note that error checking is disabled for members of this class. As a result, to prevent undesired behavior,
	///values for members of this class should be set using the relevant values from the DescriptionManager collection.</p>
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class PrefixDescription : Infragistics.Controls.Description.InputGroupItemDescription
	{
        #region Fields
        /// <summary>
        /// Setters store values unchecked and mark the property dirty under its own name, which
        /// must match a PrefixDescriptionMetadata key.
        /// </summary>
        private System.String _id;
        private System.String _ariaLabel;
        private Boolean _isHover;
        private Boolean _disabled;
        #endregion // Fields
		// Type name on the client side
		#region Type

		/// <summary>
		/// Returns the name of the client-side type used to create the runtime for this description.
		/// </summary>
		public override string Type
		{ 
			// This overrides the base item's type name and must equal the "Prefix" name used when
			// registering the constructor and metadata.
			get { return "Prefix"; }
		}
		#endregion // Type

		#region constructor
		/// <summary>
		/// Initializes a new <see cref="PrefixDescription"/>.
		/// </summary>
		public PrefixDescription()
		{
		}

		#endregion //constructor

		#region Properties
		#region public

        #region Id

        /// <summary>
        /// Gets/sets the Id .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("id")]
        public System.String Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                MarkDirty("Id");
            }
        }

        #endregion // Id 

        #region AriaLabel

        /// <summary>
        /// Gets/sets the AriaLabel .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("ariaLabel")]
        public System.String AriaLabel
        {
            get
            {
                return this._ariaLabel;
            }
            set
            {
                this._ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }

        #endregion // AriaLabel 

        #region IsHover

        /// <summary>
        /// Gets/sets the IsHover .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("isHover")]
        public Boolean IsHover
        {
            get
            {
                return this._isHover;
            }
            set
            {
                this._isHover = value;
                MarkDirty("IsHover");
            }
        }

        #endregion // IsHover 

        #region Disabled

        /// <summary>
        /// Gets/sets the Disabled .
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("disabled")]
        public Boolean Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                // The client name here is "disabled", while the metadata maps the w and wf
                // platforms to IsDisabled.
                MarkDirty("Disabled");
            }
        }

        #endregion // Disabled 

		#endregion // public
		#endregion // Properties
	}
}
