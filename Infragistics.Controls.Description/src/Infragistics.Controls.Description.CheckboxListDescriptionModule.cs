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
	public class CheckboxListDescriptionModule
	{
		/// <summary>
		/// Registers the module's types in the provided context
		/// </summary>
		/// <param name="context">The context in which to register</param>
		public static void Register(TypeDescriptionContext context)
		{
			// The dependency modules are registered first, so the column, checkbox and input group
			// types this list refers to already exist when the list registers.
			DataGridCoreDescriptionModule.Register(context);
			TextColumnDescriptionModule.Register(context);
			NumericColumnDescriptionModule.Register(context);
			DateTimeColumnDescriptionModule.Register(context);
			TemplateColumnDescriptionModule.Register(context);
			CheckboxDescriptionModule.Register(context);
			InputGroupDescriptionModule.Register(context);
			CheckboxListDescriptionMetadata.Register(context);
		}
	}
}
