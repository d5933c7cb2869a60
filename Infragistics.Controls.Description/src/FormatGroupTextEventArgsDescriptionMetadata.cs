/*
 * Registers the format-group-text event argument description. Register builds a static table of
 * four property descriptors once, then gives the context a factory for
 * FormatGroupTextEventArgsDescription and that table under "FormatGroupTextEventArgs".
 * FillMetadata calls no base FillMetadata, which matches the description deriving directly from
 * Description.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FormatGroupTextEventArgsDescriptionMetadata"/>.
    /// </summary>
    public class FormatGroupTextEventArgsDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Created on the first Register call and reused unchanged after that.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        #endregion //Private Members

        #region Methods

        #region Private Methods

        #region EnsureMetadata

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["GroupName"] = "String";
            // Keyed by GroupValueRef, the same name that property's setter passes to MarkDirty.
            metadata["GroupValueRef"] = "(w:GroupValue,wf:GroupValue)DataRef";
            metadata["FormattedValue"] = "String";
            metadata["FormattedText"] = "String";
        }

        #endregion //FillMetadata
        #endregion //Internal Methods

        #region Public Methods
            #region Register

        /// <summary>
        /// Registers the type description with the provided <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("FormatGroupTextEventArgs", () => { return new FormatGroupTextEventArgsDescription(); });

            // The name matches what the description's Type property returns.
            context.Register("FormatGroupTextEventArgs", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
