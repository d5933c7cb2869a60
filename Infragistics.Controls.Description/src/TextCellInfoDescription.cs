/*
 * Describes a text cell as a CellInfoDescription with one extra string, TextValue, and registers
 * it under TextCellInfo. Its FillMetadata is internal and is also called by
 * TextHeaderCellInfoDescriptionMetadata, so keys added here appear in the text header cell's
 * metadata as well.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TextCellInfoDescription : CellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "TextCellInfo";
            }
        }
        
        public TextCellInfoDescription()
        {

        }
        
        /// <summary>
        /// Defaults to null. The setter stores any value, null included, without checks and then
        /// reports the TextValue key to MarkDirty.
        /// </summary>
        private string _textValue = null;
        [ClientName("textValue")]
        public string TextValue
        {
            get
            {
                return this._textValue;
            }
            set
            {
                this._textValue = value;
                this.MarkDirty("TextValue");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "TextCellModel";
        
    }
    
    public class TextCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the dictionary once. Later calls keep the first map no matter which context they
        /// receive.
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
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);
                // Added after the CellInfo base entries, so it would replace a base key with the
                // same name.
                metadata["TextValue"] = "String";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TextCellInfo", () => { return new TextCellInfoDescription(); });
			context.Register("TextCellInfo", _metadata);
        }
    }
}
