/*
 * Describes a template section header cell that inherits everything from
 * SectionHeaderCellInfoDescription and adds nothing but its own type name,
 * TemplateSectionHeaderCellInfo. Its metadata is therefore exactly what
 * SectionHeaderCellInfoDescriptionMetadata.FillMetadata puts in. That map is built once into a
 * static dictionary, which Register hands to the context along with a constructor lambda.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateSectionHeaderCellInfoDescription : SectionHeaderCellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "TemplateSectionHeaderCellInfo";
            }
        }
        
        public TemplateSectionHeaderCellInfoDescription()
        {

        }
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateSectionHeaderCellModel";
        
    }
    
    public class TemplateSectionHeaderCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Assigns _metadata before filling it, so the field is non-null from then on and the fill
        /// happens on this first call only.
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
            SectionHeaderCellInfoDescriptionMetadata.FillMetadata(context, metadata);
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellInfo", () => { return new TemplateSectionHeaderCellInfoDescription(); });
			context.Register("TemplateSectionHeaderCellInfo", _metadata);
        }
    }
}
