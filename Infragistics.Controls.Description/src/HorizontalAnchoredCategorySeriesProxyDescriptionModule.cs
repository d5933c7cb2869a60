/*
 * Provides a module entry point whose Register accepts a TypeDescriptionContext and returns
 * without registering anything, so calling it leaves the context unchanged.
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
	public class HorizontalAnchoredCategorySeriesProxyDescriptionModule
	{
		#region Methods

		/// <summary>
		/// The body is empty, so callers can invoke it alongside other modules' Register methods
		/// with no effect.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
		}

		#endregion
	}
}
