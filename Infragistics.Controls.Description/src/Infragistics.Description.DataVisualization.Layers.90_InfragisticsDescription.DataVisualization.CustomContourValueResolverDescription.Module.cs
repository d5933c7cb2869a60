using Infragistics;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Specifies a custom contour value resolver, that will use a specified event handler to retrieve contour values.
	/// </summary>
	[DontObfuscate]
	public class CustomContourValueResolverDescriptionModule
	{
		/// <summary>
		/// Forwards to the metadata registration, which also registers the event arguments type on
		/// first use.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			CustomContourValueResolverDescriptionMetadata.Register(context);
		}
	}
}
