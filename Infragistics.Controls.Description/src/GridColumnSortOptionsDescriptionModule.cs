/*
 * Registers the sort options description with a context by passing the context to the sort
 * metadata class, which does the caching. This module adds no state and is the first one the
 * column options module calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Support description module.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class GridColumnSortOptionsDescriptionModule
	{
		/// <summary>
		/// Register description
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            // The only step; constructor and metadata registration both happen inside it.
            GridColumnSortOptionsDescriptionMetadata.Register(context);
		}
	}
}
