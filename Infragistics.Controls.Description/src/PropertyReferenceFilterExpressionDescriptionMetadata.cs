/*
 * Extends the filter expression entries with PropertyReference as a string. It then registers a
 * factory and the table under "PropertyReferenceFilterExpression", matching the description's
 * Type.
 */
namespace Infragistics.Controls.Description
{
using System.Collections.Generic;
using System;
using Description = Infragistics.Controls.Description.Description;
public class PropertyReferenceFilterExpressionDescriptionMetadata
{
	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Creates the static table on the first Register. Because FillMetadata writes into whatever
	/// dictionary it is handed, other metadata classes in the assembly can add these entries to
	/// their own tables.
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
		FilterExpressionDescriptionMetadata.FillMetadata(context, metadata);
		metadata["PropertyReference"] = "String";
	}
    public static void Register(TypeDescriptionContext context)
	{
	    EnsureMetadata(context);
    	context.RegisterDescriptionConstructor("PropertyReferenceFilterExpression",
	          () =>
	          {
	              return new PropertyReferenceFilterExpressionDescription();
	          }
	          );
    	context.Register("PropertyReferenceFilterExpression", _metadata);
	}
}
}
