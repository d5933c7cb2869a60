/*
 * Registration entry point for the category Y axis. It forwards the context to
 * CategoryYAxisDescriptionMetadata.Register.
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
	/// Type metadata for the CategoryYAxisDescription object's Module.  
	/// </summary>
	/// <exclude />
	[DontObfuscate]
	public class CategoryYAxisDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CategoryYAxisDescriptionMetadata.Register(context);
		}
	}
}
