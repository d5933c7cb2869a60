/*
 * Registration entry point for the category highlight layer. It hands the context straight to
 * CategoryHighlightLayerDescriptionMetadata.Register, which adds both the factory and the
 * metadata.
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
	/// Type metadata for the CategoryHighlightLayerDescription object's Module.  
	/// </summary>
	/// <exclude />
	[DontObfuscate]
	public class CategoryHighlightLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CategoryHighlightLayerDescriptionMetadata.Register(context);
		}
	}
}
