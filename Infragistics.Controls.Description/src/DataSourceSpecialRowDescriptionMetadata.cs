/*
 * Registers a factory for DataSourceSpecialRowDescription and the type map of its four properties
 * under "DataSourceSpecialRow". Building the map also registers SummaryResultDescriptionMetadata,
 * the element type of SummaryResults.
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
    public class DataSourceSpecialRowDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
                                // Runs only inside the null check, so the summary result metadata
                                // is registered on the first Register call alone, with that call's
                                // context. It is registered before this type's own constructor and
                                // map.
                                SummaryResultDescriptionMetadata.Register(context);
            }
		}
						
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["RowType"] = "ExportedType:string:DataSourceRowType";
			metadata["TargetRow"] = "Unknown";
			metadata["Level"] = "Number:int";
			// The array entry names both SummaryResultDescription and ISummaryResult after the
			// Array tag.
			metadata["SummaryResults"] = "Array:SummaryResultDescription:ISummaryResult";
		}

        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataSourceSpecialRow", () => new DataSourceSpecialRowDescription());
			context.Register("DataSourceSpecialRow", _metadata);
		}
    }
}
