/*
 * Builds a dictionary mapping each property name of DateTimeColumnDescription to a type-descriptor
 * string, starting from the inherited ColumnDescription entries. The dictionary is built once and
 * cached in a static field. Register then adds a factory and that cached dictionary to the
 * context, both under the name "DateTimeColumn".
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{
	public class DateTimeColumnDescriptionMetadata
	{
		// Static Constructor
		static DateTimeColumnDescriptionMetadata() 
		{
			
		}

		
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call fills the cache; later calls reuse the same dictionary, even
			// when they pass a different context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Base column entries go in first, so a key assigned below with the same name replaces
			// the inherited entry through the indexer.
			ColumnDescriptionMetadata.FillMetadata(context, metadata);
			metadata["DateTimeFormat"] = @"ExportedType:string:DateTimeFormats";
			metadata["FormatString"] = @"String";
			metadata["FormatSpecifiers"] = @"Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["FormatOverrideRef"] = @"(w:FormatOverride,wf:FormatOverride)DataRef";
			metadata["EditorType"] = @"ExportedType:string:EditorType";
			metadata["EditorDataSourceRef"] = @"(w:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
			metadata["EditorDataSource"] = @"(w:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
			metadata["EditorTextField"] = @"String";
			metadata["EditorValueField"] = @"Array:string";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DateTimeColumn", () => new DateTimeColumnDescription());
			context.Register("DateTimeColumn", _metadata);
		}
	}
}
