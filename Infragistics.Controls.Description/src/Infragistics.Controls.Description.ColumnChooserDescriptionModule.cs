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
	public class ColumnChooserDescriptionModule
	{
		/// <summary>
		/// Registers the module's types in the provided context
		/// </summary>
		/// <param name="context">The context in which to register</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The checkbox list and button modules are registered before the chooser, because the
			// chooser is composed from them.
			CheckboxListDescriptionModule.Register(context);
			ButtonDescriptionModule.Register(context);
			ColumnChooserDescriptionMetadata.Register(context);
		}
	}
}
