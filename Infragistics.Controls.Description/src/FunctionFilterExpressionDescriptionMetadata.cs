/*
 * Registers the function filter expression description under "FunctionFilterExpression". Its table
 * extends the filter-expression base entries with the function type and the argument list.
 * Register fills the static table once, then passes it with a factory to each context it is given.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Type description metadata for <see cref="FunctionFilterExpressionDescriptionMetadata"/>.
    /// </summary>
    public class FunctionFilterExpressionDescriptionMetadata
    {
        #region Private Members

        /// <summary>
        /// Null until the first Register; after that the same dictionary is reused for all
        /// contexts.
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
			// Inherited filter-expression entries are written first; the two keys below override
			// any same-named base entries.
			FilterExpressionDescriptionMetadata.FillMetadata(context, metadata);
            metadata["FunctionType"] = "ExportedType:string:FilterExpressionFunctionType";
			// FunctionArguments is a FilterExpressionDescription array on the description class,
			// so its descriptor is a collection type instead of a scalar one.
			metadata["FunctionArguments"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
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

            // The factory returns a new description whose FunctionArguments is still null until it
            // is set.
            context.RegisterDescriptionConstructor("FunctionFilterExpression", () => { return new FunctionFilterExpressionDescription(); });

            context.Register("FunctionFilterExpression", _metadata);
        }

            #endregion //Register
        #endregion //Public Methods

        #endregion //Methods
    }
}
