/*
 * Describes a text header that adds nothing to HeaderDescription except its type name, TextHeader.
 * On first use, the metadata class copies the HeaderDescription entries into one static
 * dictionary. It then registers that dictionary, together with a constructor lambda, under that
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TextHeaderDescription : HeaderDescription
    {
        public override string Type
        {
            get
            {
                return "TextHeader";
            }
        }
        
        public TextHeaderDescription()
        {

        }
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
    }

    public class TextHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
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
            // No keys of its own are added, so the map matches the header base's entries exactly.
            HeaderDescriptionMetadata.FillMetadata(context, metadata);
        }

        public static new void Register(TypeDescriptionContext context)
        {
            // Required before context.Register, since _metadata stays null until EnsureMetadata
            // has run once.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TextHeader", () => { return new TextHeaderDescription(); });
			context.Register("TextHeader", _metadata);
        }
    }
}
