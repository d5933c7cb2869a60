/*
 * Registers GridColumnMoveOptions with a TypeDescriptionContext. The cached dictionary starts from
 * the simple section base entries and adds MoveLeftCaption and MoveRightCaption, which are typed
 * String. These are the two properties GridColumnMoveOptionsDescription declares. Register fills
 * the cache when needed, then adds a factory and the dictionary under one name. The module
 * forwards to this metadata.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    public class GridColumnMoveOptionsDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            //Ensure the current metadata class is initialized with the current context values...
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // Built once; later calls with any context reuse it unchanged.
                FillMetadata(context, _metadata);

            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // The base goes first, so the two caption keys below overwrite any base entry with the
            // same name.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
            
			// The key must equal the name MoveLeftCaption's setter passes to MarkDirty in
			// GridColumnMoveOptionsDescription.
			metadata["MoveLeftCaption"] = "String";
            
			metadata["MoveRightCaption"] = "String";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnMoveOptions", () =>
            {
                return new GridColumnMoveOptionsDescription();
            });

            // This registers the same cached instance each time Register runs.
            context.Register("GridColumnMoveOptions", _metadata);

        }
    }

    /// <summary>
    /// One of the modules for types.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnMoveOptionsDescriptionModule
    {
        /// <summary>
        /// One of the modules for types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnMoveOptionsDescriptionMetadata.Register(context);
        }
    }
}
