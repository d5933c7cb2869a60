/*
 * Exposes a module whose Register takes a TypeDescriptionContext but performs no registrations, so
 * the context is left exactly as passed.
 */
namespace Infragistics.Controls.Description
{
	using System.Windows;
	using System.Windows.Media.Animation;
	using Infragistics.JSProxy;
	using Infragistics.Controls.Maps.Internal;
	using Infragistics.Controls;
	using Infragistics.Controls.Charts;
	using Infragistics.Controls.Charts.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Gauges.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Maps;
	using Infragistics.Controls.Grids.Primitives;
	using Infragistics.Controls.Grids;
	using Infragistics.Controls.Editors;
	using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class HorizontalRangeCategorySeriesProxyDescriptionModule
	{
		#region Methods

		/// <summary>
		/// The body is empty, so this call is safe to include in a sequence of module registrations
		/// and changes nothing.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}

		#endregion
	}
}
