/*
 * Describes an event-arguments type that has no serializable properties of its own, and registers
 * it by name. FillMetadata adds nothing, so EnsureMetadata caches an empty dictionary. Register
 * still pairs the name "HoleDimensionsChangedEventArgs" with that empty dictionary and with a
 * constructor for new instances.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region HoleDimensionsChangedEventArgsDescription
    /// <summary>
    /// DescriptionInfo for the HoleDimensionsChangedEventArgs class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class HoleDimensionsChangedEventArgsDescription : Description
    {

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the HoleDimensionsChangedEventArgsDescription class.
        /// </summary>
        public HoleDimensionsChangedEventArgsDescription()
            : base()
        {
        }
        #endregion //Constructor

        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the name used in both registration calls in Register.
                return "HoleDimensionsChangedEventArgs";
            }
        }
        #endregion //Type
    }
    #endregion //HoleDimensionsChangedEventArgsDescription

    #region HoleDimensionsChangedEventArgsDescriptionMetadata
    /// <summary>
    /// MetadataInfo for the HoleDimensionsChangedEventArgs class.
    /// </summary>
    public class HoleDimensionsChangedEventArgsDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // An empty dictionary is still non-null, so the build runs only once.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Left empty: the class adds no properties and calls no base FillMetadata, so the
        /// registered dictionary has zero entries.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor is registered even though the metadata is empty, so instances can
            // still be created by name.
            context.RegisterDescriptionConstructor("HoleDimensionsChangedEventArgs", () => { return new HoleDimensionsChangedEventArgsDescription(); });
            context.Register("HoleDimensionsChangedEventArgs", _metadata);
        }
        #endregion //Static Methods
    }
    #endregion //HoleDimensionsChangedEventArgsDescriptionMetadata
}
