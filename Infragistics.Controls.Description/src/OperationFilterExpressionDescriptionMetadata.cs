/*
 * Builds, once, a static map from OperationFilterExpression property names to type strings,
 * starting from the entries of the base filter expression metadata and adding five of its own.
 * Register fills that map on its first call, then gives the context a factory for new descriptions
 * and the map, both under "OperationFilterExpression". The first fill also registers the base
 * filter expression type with the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="OperationFilterExpression"/> objects.
    /// </summary>
    public class OperationFilterExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
				// This runs only while the cache is empty, so the base type is registered just
				// once, with the first context passed in; later Register calls skip it.
				FilterExpressionDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The base entries go in first, so a key set below with the same name replaces the
            // inherited value.
            FilterExpressionDescriptionMetadata.FillMetadata(context, metadata);

			metadata["PropertyName"] = "String";
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["Left"] = "ExportedType:IFilterExpression";
			metadata["Right"] = "ExportedType:IFilterExpression";
			metadata["Operator"] = "ExportedType:string:FilterExpressionOperatorType";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // This must come before context.Register, because _metadata stays null until the first
            // fill.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("OperationFilterExpression", () => new OperationFilterExpressionDescription() );
            context.Register("OperationFilterExpression", _metadata);
        }
    }
}
