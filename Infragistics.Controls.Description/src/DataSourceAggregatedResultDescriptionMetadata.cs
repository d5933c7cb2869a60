/*
 * Registers a factory for DataSourceAggregatedResultDescription and a lazily built map of its four
 * property types under "DataSourceAggregatedResult". The map is created and filled only on the
 * first Register call and is shared by every later one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using Infragistics.Controls.Grids.Primitives.Serialization;
using System.Windows.Automation.Peers;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Controls.Grids.Util;
using Infragistics.Web.ClientUtils;

namespace Infragistics.Controls.Description
{
    public class DataSourceAggregatedResultDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
            }
		}
						
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// ItemRef's type string ends in plain DataRef, while ValuesRef's adds an object
			// suffix; Keys is typed as an array of strings.
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
			metadata["TransactionType"] = "ExportedType:string:TransactionType";
			metadata["Keys"] = "Array:string";
			metadata["ValuesRef"] = "(w:Values,wf:Values)DataRef:object";
		}

        public static void Register(TypeDescriptionContext context)
		{
			// Filling first ensures the dictionary is not null when it is passed to
			// context.Register.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataSourceAggregatedResult", () => new DataSourceAggregatedResultDescription());
			context.Register("DataSourceAggregatedResult", _metadata);
		}
    }
}
