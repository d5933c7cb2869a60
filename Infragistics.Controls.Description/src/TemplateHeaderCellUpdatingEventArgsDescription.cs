/*
 * Describes the TemplateHeaderCellUpdatingEventArgs type, which has no properties of its own, and
 * makes it known to a TypeDescriptionContext. Register builds an empty metadata dictionary once,
 * then registers a constructor lambda and that dictionary under the
 * TemplateHeaderCellUpdatingEventArgs name. TemplateHeaderDescriptionMetadata also calls this
 * Register while building its own metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateHeaderCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateHeaderCellUpdatingEventArgs";
            }
        }

        public TemplateHeaderCellUpdatingEventArgsDescription()
        {

        }
    }

    public class TemplateHeaderCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// The null check makes the fill happen only once. Every later Register call passes this
        /// same static dictionary on to its context.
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

            context.RegisterDescriptionConstructor("TemplateHeaderCellUpdatingEventArgs", () => { return new TemplateHeaderCellUpdatingEventArgsDescription(); });
			context.Register("TemplateHeaderCellUpdatingEventArgs", _metadata);
        }
    }
}
