/*
 * Registers a factory for DataSourceRowExpansionChangedEventArgsDescription together with a
 * metadata map under the same type name. FillMetadata adds nothing, so the registered dictionary
 * is empty but not null.
 */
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
    public class DataSourceRowExpansionChangedEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		/// <summary>
		/// The empty dictionary is still created once and reused, so every Register call passes the
		/// same instance.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
            }
		}
						
        /// <summary>
        /// Empty to match the description class, which declares no properties; a property added
        /// there needs its entry here.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
		}

        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataSourceRowExpansionChangedEventArgs", () => new DataSourceRowExpansionChangedEventArgsDescription());
			context.Register("DataSourceRowExpansionChangedEventArgs", _metadata);
		}
    }
}
