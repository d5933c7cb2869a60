/*
 * Builds the ShapeDataSourceDescription property map once and registers it with a factory under
 * "ShapeDataSource". The first build also registers the AsyncCompletedEventArgs and
 * ShapeFilterRecordEventArgs metadata. The second of these registers ShapefileRecord on its own
 * first build, so one Register call here can reach three more types.
 */
#pragma warning disable 1591 // Disable warning that summary is missing
using System.Collections.Generic;
using System;
using Infragistics.Collections ;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class describing how to serialize a ShapeDataSourceDescription.
	/// </summary>
	public class ShapeDataSourceDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		#region EnsureMetadata
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if (_metadata == null)
			{
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
                Infragistics.Controls.Description.AsyncCompletedEventArgsDescriptionMetadata.Register( context );
                // The chain continues inside this call:
                // ShapeFilterRecordEventArgsDescriptionMetadata registers
                // ShapefileRecordDescriptionMetadata the first time it builds.
                Infragistics.Controls.Description.ShapeFilterRecordEventArgsDescriptionMetadata.Register( context );
			}
		}
		#endregion // EnsureMetadata

		#region FillMetadata
		internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
            // WorldRect and ComputedWorldRect are typed Rect, matching their RectDescription
            // properties.
            metadata["WorldRect"] = "Rect"; 
            metadata["ComputedWorldRect"] = "Rect"; 
            metadata["DeferImportCompleted"] = "Boolean"; 
            metadata["ShapefileSource"] = "String"; 
            metadata["DatabaseSource"] = "String"; 
            // Each client event name after the double colon is the property name minus Ref,
            // lower-camel-cased, e.g. ImportPendingRef becomes importPending.
            metadata["ImportPendingRef"] = "EventRef::importPending"; 
            metadata["ImportCompletedRef"] = "EventRef::importCompleted"; 
            metadata["FilterRef"] = "EventRef::filter"; 
		}
		#endregion // FillMetadata

		#region Register
		/// <summary>
		/// Registers and fills the abbreviation dictionary for the ShapeDataSourceDescription.
		/// </summary>
		public static void Register( TypeDescriptionContext context )
		{
            EnsureMetadata( context );
			context.RegisterDescriptionConstructor( "ShapeDataSource", () => { return new ShapeDataSourceDescription(); } );
			context.Register( "ShapeDataSource", _metadata );
		}
		#endregion // Register
	}
}
