/*
 * Builds a table with only Key and Value entries, inheriting nothing, then registers a factory and
 * the table under "PrimaryKeyValue".
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using Description = Infragistics.Controls.Description.Description;
public class PrimaryKeyValueDescriptionMetadata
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
		metadata["Key"] = "Array:string";
		// Value gets a collection type string while Key gets a plain array one, though both
		// properties are arrays on the description.
		metadata["Value"] = "Collection:object:Array:Object";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PrimaryKeyValue",
	          () =>
	          {
	              return new PrimaryKeyValueDescription();
	          }
	          );
    	context.Register("PrimaryKeyValue", _metadata);
	}
}
}
