/*
 * Fills, once, a map from each property of the triangulating series description to a type tag, and
 * registers it under GeographicXYTriangulatingSeries. The host series base entries go in first,
 * then six entries: five plain strings and TrianglesSourceRef as a data reference.
 */
using System;
using System.Collections.Generic;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a metadata registration point for <see cref="GeographicXYTriangulatingSeriesDescription"/>.
	/// </summary>
	public class GeographicXYTriangulatingSeriesDescriptionMetadata
	{
		#region Fields

        static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(context, _metadata);

            }
        }

        #endregion // Fields

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Entries set after this call replace any base entry with the same key, because the
            // dictionary indexer overwrites values.
            GeographicMapSeriesHostDescriptionMetadata.FillMetadata(context, metadata);
            
                metadata["LongitudeMemberPath"] = "String";
				metadata["LatitudeMemberPath"] = "String";
				metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
				metadata["TriangleVertexMemberPath1"] = "String";
				metadata["TriangleVertexMemberPath2"] = "String";
				metadata["TriangleVertexMemberPath3"] = "String";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No description constructor is registered here, which matches the abstract
			// description class.
			context.Register("GeographicXYTriangulatingSeries", _metadata);
		}
	}
}
