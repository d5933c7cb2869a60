/*
 * Registers the pin options description with a context by delegating to its metadata class. The
 * module holds no state and is called from the column options module.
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
	public class GridColumnPinOptionsDescriptionModule
	{
		/// <summary>
		/// Register description
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // Caching and the constructor registration both happen inside this call.
            GridColumnPinOptionsDescriptionMetadata.Register(context);
		}
	}
}
