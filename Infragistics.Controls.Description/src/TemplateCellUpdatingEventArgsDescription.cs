/*
 * Describes the TemplateCellUpdatingEventArgs type as a description with no properties of its own
 * and registers it with a TypeDescriptionContext. Register first builds the static metadata
 * dictionary, which stays empty because FillMetadata adds no keys. It then registers a constructor
 * lambda and that dictionary under the same type name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateCellUpdatingEventArgs";
            }
        }

        public TemplateCellUpdatingEventArgsDescription()
        {

        }
    }

    public class TemplateCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Creates and fills the dictionary on the first call only. Later calls, even with a
        /// different context, reuse it unchanged.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateCellUpdatingEventArgs", () => { return new TemplateCellUpdatingEventArgsDescription(); });
			context.Register("TemplateCellUpdatingEventArgs", _metadata);
        }
    }
}
