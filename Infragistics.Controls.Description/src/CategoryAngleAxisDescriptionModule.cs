/*
 * Entry point for the angle axis descriptions; Register only forwards the context to
 * CategoryAngleAxisDescriptionMetadata.Register.
 */
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public partial class CategoryAngleAxisDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CategoryAngleAxisDescriptionMetadata.Register(context);
		}
	}
}
