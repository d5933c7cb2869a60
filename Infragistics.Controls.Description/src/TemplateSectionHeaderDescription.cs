/*
 * Describes a template section header as a SectionHeaderDescription extended with CellUpdatingRef,
 * a string reference that the metadata ties to the cellUpdating event, and registers it under
 * TemplateSectionHeader. The first metadata build also registers the
 * TemplateSectionHeaderCellUpdatingEventArgs description, so a single Register call makes both
 * type names known.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TemplateSectionHeaderDescription : SectionHeaderDescription
    {
        public override string Type
        {
            get
            {
                return "TemplateSectionHeader";
            }
        }
        
        public TemplateSectionHeaderDescription()
        {

        }
        
        /// <summary>
        /// Null until set. The setter accepts any string without checks and then passes the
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
    }

    public class TemplateSectionHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (_metadata == null)
	        {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);

                // Sits inside the null check, so only the context passed on the first call
                // receives the event-args registration.
                TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);
	        }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            SectionHeaderDescriptionMetadata.FillMetadata(context, metadata);
                metadata["CellUpdatingRef"] = "EventRef::cellUpdating";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            // Has to run first because context.Register below reads _metadata, which is null
            // before EnsureMetadata runs.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateSectionHeader", () => { return new TemplateSectionHeaderDescription(); });
			context.Register("TemplateSectionHeader", _metadata);
        }
    }
}
