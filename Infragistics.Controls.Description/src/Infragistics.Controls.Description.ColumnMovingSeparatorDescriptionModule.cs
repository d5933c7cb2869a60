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
	public class ColumnMovingSeparatorDescriptionModule
	{
		/// <summary>
		/// Registers the module's types in the provided context
		/// </summary>
		/// <param name="context">The context in which to register</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Only the separator's own metadata is registered here. Its base keys are merged in by
			// FillMetadata instead.
			ColumnMovingSeparatorDescriptionMetadata.Register(context);
		}
	}
}
