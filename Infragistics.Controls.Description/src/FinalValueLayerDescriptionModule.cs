/*
 * Registration entry point that forwards straight to the FinalValueLayer metadata class.
 */
namespace Infragistics.Controls.Description
{[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class FinalValueLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			FinalValueLayerDescriptionMetadata.Register(context);
		}
	}
}
