/*
 * Registers a factory for DateTimeFormatSpecifierDescription and its type map under
 * "DateTimeFormatSpecifier". The map is filled lazily, on the first Register call, and reused
 * afterwards. It contains the base FormatSpecifierDescriptionMetadata entries plus twenty-one date
 * and time options.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Shared;
using Infragistics.Controls;
using System.ComponentModel;

using System.Windows;

using System.Windows.Markup;

using System.Globalization;
using Infragistics.Controls.Internal;
using System.Windows.Automation.Peers;
using System.Security.Cryptography;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;

namespace Infragistics.Controls.Description
{
    public class DateTimeFormatSpecifierDescriptionMetadata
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
			// Runs first so the base entries are present. Because the indexer replaces existing
			// keys, any key below that the base also defines ends up with the value written here.
			FormatSpecifierDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Locale"] = "String";
			metadata["DateStyle"] = "String";
			metadata["TimeStyle"] = "String";
			// The only numeric entry; every other option added here is typed String.
			metadata["FractionalSecondDigits"] = "Number:int";
			metadata["Calendar"] = "String";
			metadata["DayPeriod"] = "String";
			metadata["NumberingSystem"] = "String";
			metadata["LocaleMatcher"] = "String";
			metadata["TimeZone"] = "String";
			metadata["Hour12"] = "String";
			metadata["HourCycle"] = "String";
			metadata["FormatMatcher"] = "String";
			metadata["WeekDay"] = "String";
			metadata["Era"] = "String";
			metadata["Year"] = "String";
			metadata["Month"] = "String";
			metadata["Day"] = "String";
			metadata["Hour"] = "String";
			metadata["Minute"] = "String";
			metadata["Second"] = "String";
			metadata["TimeZoneName"] = "String";
		}

        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Registration happens after EnsureMetadata, so context.Register never receives a null
			// map.
			context.RegisterDescriptionConstructor("DateTimeFormatSpecifier", () => new DateTimeFormatSpecifierDescription());
			context.Register("DateTimeFormatSpecifier", _metadata);
		}
    }
}
