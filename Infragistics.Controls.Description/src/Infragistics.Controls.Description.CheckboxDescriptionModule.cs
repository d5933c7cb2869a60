using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Registers types in the supplied context
	/// </summary>
	[DontObfuscateAttribute]
	public class CheckboxDescriptionModule
	{
		/// <summary>
		/// Registers the module's types in the provided context
		/// </summary>
		/// <param name="context">The context in which to register</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The ripple and child content types are registered before the checkbox metadata that
			// depends on them.
			RippleDescriptionModule.Register(context);
			ChildContentDescriptionModule.Register(context);
			CheckboxDescriptionMetadata.Register(context);
		}
	}
}
