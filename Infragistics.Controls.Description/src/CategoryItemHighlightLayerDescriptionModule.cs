/*
 * Registration entry point for the category item highlight layer. It forwards the context to
 * CategoryItemHighlightLayerDescriptionMetadata.Register.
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
	/// Type metadata for the CategoryItemHighlightLayerDescription object's Module.  
	/// </summary>
	/// <exclude />
	[DontObfuscate]
	public class CategoryItemHighlightLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CategoryItemHighlightLayerDescriptionMetadata.Register(context);
		}
	}
}
