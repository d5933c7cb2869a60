using System.Windows;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids
{
	// Provides direct retrieval of values from resources
	internal interface ISpreadsheetResourceProvider : ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
	{
		/// <summary>
		/// Returns the value of the resource with the given id.
		/// </summary>
		object this[SpreadsheetResourceId resourceId] { get; }

		// This will change every time that resources have changed, so it can be used to stamp objects so we know if anything they contain are stale.
		int ResourceVersion { get; }
	}
}
