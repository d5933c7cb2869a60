/*
 * Describes a column whose cells use a template referenced by a string, plus an event reference
 * for cell updates, and registers it under the name TemplateColumn. The description class follows
 * the same pattern of storing each value and then calling MarkDirty. Its metadata starts from
 * ColumnDescriptionMetadata, adds CellUpdatingRef, then sets TemplateRef in RegisterOtherMetadata.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TemplateColumnDescription : ColumnDescription
	{
		private	System.String _templateRef;

		//event references

		private System.String _cellUpdating;

		#region TemplateRef ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("templateRef")]
		public System.String TemplateRef
		{
			get
			{
				return this._templateRef;
			}
			set
			{
				this._templateRef	= value;
				this.MarkDirty("TemplateRef");
			}
		}

		#endregion //TemplateRef
		public override string Type
		{
			get
			{
				// The same string that Register uses as its key.
				return "TemplateColumn";
			}
		}
		public TemplateColumnDescription()
		{
		}
		#region CellUpdatingRef EventReference

		/// <summary>
		/// Held as a string; the backing field is _cellUpdating, without the Ref suffix.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("cellUpdatingRef")]
		public System.String CellUpdatingRef
		{
			get
			{
				return this._cellUpdating;
			}
			set
			{
				this._cellUpdating	= value;
				this.MarkDirty("CellUpdatingRef");
			}
		}

		#endregion //CellUpdatingRef

		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __canMarshalByValue = true;
	}

	public class TemplateColumnDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["TemplateRef"] = "(w:Template,wf:Template)DataRef:String";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call fills the dictionary and registers
			// TemplateCellUpdatingEventArgsDescriptionMetadata; later calls reuse both.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				TemplateCellUpdatingEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			ColumnDescriptionMetadata.FillMetadata(context, metadata);
		    metadata["CellUpdatingRef"] = "EventRef::cellUpdating";


			// Runs last, so the TemplateRef entry set here wins over any entry from
			// ColumnDescriptionMetadata.
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor(
				"TemplateColumn",
				() => new TemplateColumnDescription());
			context.Register("TemplateColumn", _metadata);
		}
	}
}
