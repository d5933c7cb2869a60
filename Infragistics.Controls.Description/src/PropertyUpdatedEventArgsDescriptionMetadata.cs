/*
 * Builds a table of three entries with nothing inherited: PropertyName as a string and the old and
 * new value references as data references. It then registers a factory and the table under
 * "PropertyUpdatedEventArgs".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using System;
using Description = Infragistics.Controls.Description.Description;
public class PropertyUpdatedEventArgsDescriptionMetadata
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
		metadata["PropertyName"] = "String";
		// Unlike the axis reference entries in the series tables, these data-reference strings
		// carry no trailing object type.
		metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
		metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PropertyUpdatedEventArgs",
	          () =>
	          {
	              return new PropertyUpdatedEventArgsDescription();
	          }
	          );
    	context.Register("PropertyUpdatedEventArgs", _metadata);
	}
}
}
