/*
 * Describes the TemplateSectionHeaderCellUpdatingEventArgs type as a description without
 * properties and registers it under that name. The metadata map is created once and left empty,
 * since FillMetadata adds no keys. Register passes that map to the context together with a
 * constructor lambda, and TemplateSectionHeaderDescriptionMetadata triggers this registration as
 * part of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateSectionHeaderCellUpdatingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TemplateSectionHeaderCellUpdatingEventArgs";
            }
        }

        public TemplateSectionHeaderCellUpdatingEventArgsDescription()
        {

        }
    }

    public class TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the dictionary on the first call only. The context given on later calls has no
        /// effect on its contents.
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

            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellUpdatingEventArgs", () => { return new TemplateSectionHeaderCellUpdatingEventArgsDescription(); });
			context.Register("TemplateSectionHeaderCellUpdatingEventArgs", _metadata);
        }
    }
}
