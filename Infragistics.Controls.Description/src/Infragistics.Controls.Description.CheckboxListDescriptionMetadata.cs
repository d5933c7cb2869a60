/*
 * Supplies CheckboxList type metadata: a static dictionary from each CheckboxListDescription
 * property name to a type string, built lazily on the first Register call. Register ensures the
 * dictionary exists, then gives the context a factory for CheckboxListDescription and the
 * dictionary under "CheckboxList". Building the dictionary also registers the two event-argument
 * types that the EventRef entries name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the CheckboxList description
	/// </summary>
	public class CheckboxListDescriptionMetadata
	{
		/// <summary>
		/// Stays null until the first EnsureMetadata call, and afterwards is shared by every
		/// context passed to Register.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Because of this null check, the filling and the two nested registrations run only
			// once, for whichever context arrives first; later contexts get only the registrations
			// done in Register itself.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				CheckedChangedEventArgsDescriptionMetadata.Register(context);
				SelectAllCheckboxChangedEventArgsDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Keys match the property names on CheckboxListDescription, and each value is the type
			// string handed to the context.
			metadata["Keys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["PrimaryKey"] = "Array:string";
			metadata["DataSourceRef"] = "(w:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["DataMemberPath"] = "String";
			metadata["SelectedMemberPath"] = "String";
			metadata["FilterPlaceholderText"] = "String";
			metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
			metadata["RowHeight"] = "Number:int";
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = "(w:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["IndexType"] = "ExportedType:string:CheckboxListIndexType";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["SelectAllCaption"] = "String";
			// The color properties are strings on the description but are described here as Brush.
			metadata["SelectAllCaptionTextColor"] = "Brush";
			metadata["ActualSelectAllCaptionTextColor"] = "Brush";
			metadata["ShowSelectAll"] = "Boolean";
			metadata["BackgroundColor"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["CheckedChangedRef"] = "EventRef::checkedChanged";
			metadata["SelectAllCheckboxChangedRef"] = "EventRef::selectAllCheckboxChanged";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before context.Register, because _metadata is null until EnsureMetadata has
			// filled it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CheckboxList", () => { return new CheckboxListDescription(); });
			context.Register("CheckboxList", _metadata);
		}
	}
}
