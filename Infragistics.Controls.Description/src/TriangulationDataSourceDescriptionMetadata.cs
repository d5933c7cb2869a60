/*
 * Builds and registers the metadata for the triangulation data source under
 * "TriangulationDataSource". On the first call EnsureMetadata fills the static dictionary with its
 * one entry and then registers AsyncCompletedEventArgsDescriptionMetadata with the same context;
 * later calls skip both. Register then gives the context a factory for
 * TriangulationDataSourceDescription and the cached dictionary.
 */
using System.Xaml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media.Animation;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows.Automation.Peers;
using Infragistics.Windows.Controls;
using Infragistics.Controls;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
	public class TriangulationDataSourceDescriptionMetadata
	{// Metadata
		static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
		{// EnsureMetadata
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				AsyncCompletedEventArgsDescriptionMetadata.Register(context);
			}
		}// EnsureMetadata
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{// FillMetadata
			// The only entry: an event reference carrying the camel-case name importCompleted
			// after the double colon.
			metadata["ImportCompletedRef"] = "EventRef::importCompleted";

}// FillMetadata
		public static void Register(TypeDescriptionContext context)
		{// Register
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TriangulationDataSource", (() => new TriangulationDataSourceDescription()));
			context.Register("TriangulationDataSource", _metadata);
		}// Register
	}// Metadata
}
