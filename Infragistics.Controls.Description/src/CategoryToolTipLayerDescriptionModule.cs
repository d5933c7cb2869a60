/*
 * Registration entry point for the category tooltip layer. It forwards the context to
 * CategoryToolTipLayerDescriptionMetadata.Register.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Calculations.Renderer;
using Infragistics.Controls.Description;
using Infragistics.Controls;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Type metadata for the CategoryToolTipLayerDescription object's Module.  
	/// </summary>
	/// <exclude />
	[DontObfuscate]
	public class CategoryToolTipLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CategoryToolTipLayerDescriptionMetadata.Register(context);
		}
	}
}
