/*
 * Describes a triangulating geographic series as six string settings: the longitude and latitude
 * member paths, a reference to the triangle source, and one member path per triangle vertex. Each
 * setter stores the value and then calls MarkDirty with the PascalCase property name. That name
 * matches the keys GeographicXYTriangulatingSeriesDescriptionMetadata puts in its map. The class
 * is abstract, and its metadata registers no constructor for it.
 */
using System;
using System.Runtime.CompilerServices;

/* THIS (.cs) FILE IS GENERATED. DO NOT CHANGE IT.
 * CHANGE THE .TT FILE INSTEAD. */

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class GeographicXYTriangulatingSeriesDescription : GeographicMapSeriesHostDescription
	{
		#region Fields

        string _longitudeMemberPath;
		string _latitudeMemberPath;
		string _trianglesSourceRef;
		string _triangleVertexMemberPath1;
		string _triangleVertexMemberPath2;
		string _triangleVertexMemberPath3;

        #endregion // Fields
		public override string Type
		{
			get { return "GeographicXYTriangulatingSeries"; }
		}

		[ClientName("longitudeMemberPath")]
		public string LongitudeMemberPath
		{
		  get
		  {
		    return _longitudeMemberPath;
		  }
		  set
		  {
		    _longitudeMemberPath = value;
		    MarkDirty("LongitudeMemberPath");
		  }
		}
		[ClientName("latitudeMemberPath")]
		public string LatitudeMemberPath
		{
		  get
		  {
		    return _latitudeMemberPath;
		  }
		  set
		  {
		    _latitudeMemberPath = value;
		    MarkDirty("LatitudeMemberPath");
		  }
		}
		/// <summary>
		/// Holds only a reference string, which the metadata tags as a DataRef to TrianglesSource.
		/// </summary>
		[ClientName("trianglesSourceRef")]
		public string TrianglesSourceRef
		{
		  get
		  {
		    return _trianglesSourceRef;
		  }
		  set
		  {
		    _trianglesSourceRef = value;
		    MarkDirty("TrianglesSourceRef");
		  }
		}
		/// <summary>
		/// These setters, like those above, never compare with the old value, so assigning the same
		/// string again still calls MarkDirty.
		/// </summary>
		[ClientName("triangleVertexMemberPath1")]
		public string TriangleVertexMemberPath1
		{
		  get
		  {
		    return _triangleVertexMemberPath1;
		  }
		  set
		  {
		    _triangleVertexMemberPath1 = value;
		    MarkDirty("TriangleVertexMemberPath1");
		  }
		}
		[ClientName("triangleVertexMemberPath2")]
		public string TriangleVertexMemberPath2
		{
		  get
		  {
		    return _triangleVertexMemberPath2;
		  }
		  set
		  {
		    _triangleVertexMemberPath2 = value;
		    MarkDirty("TriangleVertexMemberPath2");
		  }
		}
		[ClientName("triangleVertexMemberPath3")]
		public string TriangleVertexMemberPath3
		{
		  get
		  {
		    return _triangleVertexMemberPath3;
		  }
		  set
		  {
		    _triangleVertexMemberPath3 = value;
		    MarkDirty("TriangleVertexMemberPath3");
		  }
		}
	}
}
