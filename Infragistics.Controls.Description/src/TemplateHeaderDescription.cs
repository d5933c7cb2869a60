/*
 * Describes a template header as a HeaderDescription extended with CellUpdatingRef, a string
 * reference whose metadata entry ties it to the cellUpdating event, and registers it under
 * TemplateHeader. Building the metadata also registers the TemplateHeaderCellUpdatingEventArgs
 * description, so one Register call makes both names known to the context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateHeaderDescription : HeaderDescription
    {
        public override string Type
        {
            get
            {
                return "TemplateHeader";
            }
        }
        
        public TemplateHeaderDescription()
        {

        }
        
        /// <summary>
        /// Null until a caller sets it. The setter keeps any string, null included, and reports the
        /// CellUpdatingRef key to MarkDirty.
        /// </summary>
        private string _cellUpdating = null;
        [ClientName("cellUpdatingRef")]
        [NativeProperty]
        public string CellUpdatingRef
        {
            get
            {
                return this._cellUpdating;
            }
            set
            {
                this._cellUpdating = value;
                this.MarkDirty("CellUpdatingRef");
            }
        }
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
    }

    public class TemplateHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (_metadata == null)
	        {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);

                // This runs only inside the first-call branch. A later Register with a different
                // context therefore does not register the event-args type with that context.
                TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
	        }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            HeaderDescriptionMetadata.FillMetadata(context, metadata);
                metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            // Must come before context.Register, which reads _metadata and would otherwise get
            // null on the first call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateHeader", () => { return new TemplateHeaderDescription(); });
			context.Register("TemplateHeader", _metadata);
        }
    }
}
