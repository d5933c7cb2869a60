/*
 * Builds a static table mapping the Width and Height properties of GridSizeChangedEventArgs to the
 * type string "Number:double". It registers that table, together with a factory for
 * GridSizeChangedEventArgsDescription, under that type name on a TypeDescriptionContext.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    public class GridSizeChangedEventArgsDescriptionMetadata
    {
        #region Fields

        private static Dictionary<String, String> _metadata;

        #endregion

        #region Methods

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The table is filled only on the first call, and later calls reuse it whatever
            // context they pass.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
        {
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridSizeChangedEventArgs", () => { return new GridSizeChangedEventArgsDescription(); });
            context.Register("GridSizeChangedEventArgs", _metadata);
        }

        #endregion
    }
}
