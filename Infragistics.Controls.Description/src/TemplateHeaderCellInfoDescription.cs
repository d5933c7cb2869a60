/*
 * Describes a template header cell as a TemplateCellInfoDescription with one added flag,
 * IsFilterUIVisible, and registers it under the name TemplateHeaderCellInfo. The metadata
 * dictionary is built once: the base FillMetadata runs first and then the flag's key is added, so
 * the registered map holds the inherited entries plus this one. Register must call EnsureMetadata
 * before context.Register, which would otherwise receive a null dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateHeaderCellInfoDescription : TemplateCellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "TemplateHeaderCellInfo";
            }
        }
        
        public TemplateHeaderCellInfoDescription()
        {

        }
        
        /// <summary>
        /// Starts as false. The setter stores the value and passes "IsFilterUIVisible" to
        /// MarkDirty, which is the same string FillMetadata uses as its key.
        /// </summary>
        private bool _isFilterUIVisible = false;
        [ClientName("isFilterUIVisible")]
        public bool IsFilterUIVisible
        {
            get
            {
                return this._isFilterUIVisible;
            }
            set
            {
                this._isFilterUIVisible = value;
                this.MarkDirty("IsFilterUIVisible");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "TemplateHeaderCellModel";
        
    }
    
    public class TemplateHeaderCellInfoDescriptionMetadata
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
            // Base entries go in first, so a key added below replaces any inherited entry with the
            // same name.
            TemplateCellInfoDescriptionMetadata.FillMetadata(context, metadata);
                metadata["IsFilterUIVisible"] = "Boolean";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateHeaderCellInfo", () => { return new TemplateHeaderCellInfoDescription(); });
			context.Register("TemplateHeaderCellInfo", _metadata);
        }
    }
}
