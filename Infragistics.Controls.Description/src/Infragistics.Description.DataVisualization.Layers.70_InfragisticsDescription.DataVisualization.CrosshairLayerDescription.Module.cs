/*
 * Acts as a single entry point that registers the crosshair layer description by passing the
 * context on to CrosshairLayerDescriptionMetadata.Register.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class CrosshairLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CrosshairLayerDescriptionMetadata.Register(context);
		}
	}
}
