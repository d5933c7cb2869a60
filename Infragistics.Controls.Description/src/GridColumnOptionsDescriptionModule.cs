/*
 * Registers all the grid column option descriptions with one context. It calls six option modules'
 * Register in a fixed order and then registers the options metadata itself. It keeps no state, and
 * every call passes the same context straight through.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Support description module.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnOptionsDescriptionModule
	{
		/// <summary>
		/// Register description
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // Sort comes first. The order only matters if a later module depends on what an
            // earlier one put into the context.
            GridColumnSortOptionsDescriptionModule.Register(context);
            GridColumnMoveOptionsDescriptionModule.Register(context);
            GridColumnPinOptionsDescriptionModule.Register(context);
            GridColumnHideOptionsDescriptionModule.Register(context);
            GridColumnGroupOptionsDescriptionModule.Register(context);
            GridColumnFilterOptionsDescriptionModule.Register(context);
            // Runs after every option module, so their registrations are already in the context
            // when the options metadata is added.
            GridColumnOptionsDescriptionMetadata.Register(context);
		}
	}
}
