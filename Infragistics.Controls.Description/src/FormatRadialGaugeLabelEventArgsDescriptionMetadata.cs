/*
 * Registers the radial gauge label event argument description under
 * "FormatRadialGaugeLabelEventArgs": a factory for FormatRadialGaugeLabelEventArgsDescription and
 * a table with no entries. The table is created lazily on the first call and passed unchanged to
 * every later context.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FormatRadialGaugeLabelEventArgsDescriptionMetadata"/>.
    /// </summary>
    public class FormatRadialGaugeLabelEventArgsDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Becomes an empty, non-null dictionary on the first Register and stays that way.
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

        /// <summary>
        /// Adds nothing: the description exposes only Type, and this method calls no base
        /// FillMetadata.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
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

            // The factory is registered even with no property entries, so the context can still
            // create this description by name.
            context.RegisterDescriptionConstructor("FormatRadialGaugeLabelEventArgs", () => { return new FormatRadialGaugeLabelEventArgsDescription(); });

            context.Register("FormatRadialGaugeLabelEventArgs", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
