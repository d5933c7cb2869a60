/*
 * Entry point for the callout layer descriptions; Register only forwards the context to
 * CalloutLayerDescriptionMetadata.Register.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public partial class CalloutLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CalloutLayerDescriptionMetadata.Register(context);
		}
	}
}
