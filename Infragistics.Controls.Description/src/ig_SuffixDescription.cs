/*
 * Describes an input group suffix for serialization, extending InputGroupItemDescription with Id,
 * AriaLabel, IsHover and Disabled. Type is overridden to return Suffix, the same name Register
 * uses for the constructor and the metadata. Setters store their value and then call MarkDirty
 * with the property name. SuffixDescriptionMetadata builds its map by first letting
 * InputGroupItemDescriptionMetadata fill the same dictionary and then adding the suffix's own
 * entries, all once on the first Register.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Text;
using Infragistics.Shared.Serialization;


namespace Infragistics.Controls.Description {
    [DontHide]
    [DontObfuscate]
    public class SuffixDescription : InputGroupItemDescription {
    #region Constructors

        public SuffixDescription() {
        }

    #endregion //Constructors

    #region Properties

        /// <summary>
        /// Returns the type for this widget, which can be used by the client code to instantiate an appropriate widget in response
        /// to receiving the description.
        /// </summary>
        public override string Type { get { return "Suffix"; } }


        #region Id

        private string _id;

        [ClientName("id")]
        public string Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
                this.MarkDirty("Id");
            }
        }

        #endregion // Id
        #region AriaLabel

        private string _ariaLabel;

        [ClientName("ariaLabel")]
        public string AriaLabel {
            get {
                return this._ariaLabel;
            }
            set {
                this._ariaLabel = value;
                this.MarkDirty("AriaLabel");
            }
        }

        #endregion // AriaLabel
        #region IsHover

        private bool _isHover;

        /// <summary>
        /// The client sees this as isHover; on the metadata side it is a plain Boolean with no
        /// other member names.
        /// </summary>
        [ClientName("isHover")]
        public bool IsHover {
            get {
                return this._isHover;
            }
            set {
                this._isHover = value;
                this.MarkDirty("IsHover");
            }
        }

        #endregion // IsHover
        #region Disabled

        private bool _disabled;

        /// <summary>
        /// Of the suffix's own entries, only this one maps to differently named members: its
        /// metadata names IsDisabled under both the w and wf keys.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled {
            get {
                return this._disabled;
            }
            set {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }

        #endregion // Disabled
    #endregion // Properties

    #region Methods

    #endregion // Methods
    }

    public class SuffixDescriptionMetadata {
    #region Fields

        private static Dictionary<string, string> _metadata;

    #endregion // Fields

    #region Private Methods

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

    #endregion // Private Methods

    #region Methods

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            // Runs before the local assignments, so any key the base also writes is overwritten
            // here, since the indexer replaces existing entries instead of throwing as Add would.
            InputGroupItemDescriptionMetadata.FillMetadata(context, metadata);

            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
        }

        /// <summary>
        /// Method for registering the <see cref="SuffixDescription"/>.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> to register to.</param>
        public static void Register(TypeDescriptionContext context) {
            // Fills the metadata only on the first call; repeated registrations reuse the same
            // dictionary, and the context argument of later calls never reaches FillMetadata.
            SuffixDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Suffix", () => { return new SuffixDescription(); });
            context.Register("Suffix", SuffixDescriptionMetadata._metadata);
        }

    #endregion // Methods
    }
}
