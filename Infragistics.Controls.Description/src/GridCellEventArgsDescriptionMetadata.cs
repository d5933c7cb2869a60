/*
 * Registers the grid cell event argument description under "GridCellEventArgs" with a factory and
 * a one-entry static table for its Grid property. The first time the table is built, the DataGrid
 * description metadata is also registered with that context, because Grid holds a
 * DataGridDescription.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="GridCellEventArgsDescriptionMetadata"/>.
    /// </summary>
    public class GridCellEventArgsDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Null until the first Register; the same table is given to every later context.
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
				// This runs only inside the null check and after FillMetadata, so only the context
				// of the first Register call gets the DataGrid registration from here.
				DataGridDescriptionMetadata.Register(context);
            }
        }

        #endregion //EnsureMetadata

        #endregion //Private Methods

        #region Internal Methods
        #region FillMetadata

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Grid is typed as DataGridDescription on the description class and is recorded here
            // as an exported type, not a scalar.
            metadata["Grid"] = "ExportedType:Grid";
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

            // The factory returns a description whose Grid is null until it is assigned.
            context.RegisterDescriptionConstructor("GridCellEventArgs", () => { return new GridCellEventArgsDescription(); });

            context.Register("GridCellEventArgs", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
