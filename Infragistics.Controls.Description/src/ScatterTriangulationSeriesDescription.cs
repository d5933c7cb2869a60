/*
 * Abstract description for triangulated scatter series. It holds only strings: member paths for X
 * and Y values, references to two axes and to a separate triangles source, three vertex member
 * paths, and a reference to a triangulation status event. Every setter stores the value and then
 * calls MarkDirty with the property's own name, which is also the key used by
 * ScatterTriangulationSeriesDescriptionMetadata. Because the class is abstract, no registered
 * constructor builds it directly.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public abstract class ScatterTriangulationSeriesDescription : SeriesDescription
    {
        private string _xMemberPath;
        private string _yMemberPath;
        /// <summary>
        /// The axis and triangles-source references hold names as strings, not objects; the
        /// metadata marks each one as a DataRef.
        /// </summary>
        private string _xAxisRef;
        private string _yAxisRef;
        private string _trianglesSourceRef;
        /// <summary>
        /// There is one member path per triangle corner, numbered 1 to 3. Each is stored and marked
        /// dirty on its own, so setting one leaves the other two unchanged.
        /// </summary>
        private string _triangleVertexMemberPath1;
        private string _triangleVertexMemberPath2;
        private string _triangleVertexMemberPath3;
        /// <summary>
        /// Backing field for TriangulationStatusChangedRef. Its name drops the Ref suffix, but both
        /// the dirty key and the metadata key use the full property name.
        /// </summary>
        private string _triangulationStatusChanged;

        /// <summary>
        /// Returns the name the metadata class registers under, so a lookup by this string finds
        /// the triangulation metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ScatterTriangulationSeries";
            }
        }

        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get
            {
                return _xMemberPath;
            }
            set
            {
                _xMemberPath = value;
                MarkDirty("XMemberPath");
            }
        }

        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get
            {
                return _yMemberPath;
            }
            set
            {
                _yMemberPath = value;
                MarkDirty("YMemberPath");
            }
        }

        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get
            {
                return _xAxisRef;
            }
            set
            {
                _xAxisRef = value;
                MarkDirty("XAxisRef");
            }
        }

        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get
            {
                return _yAxisRef;
            }
            set
            {
                _yAxisRef = value;
                MarkDirty("YAxisRef");
            }
        }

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

        /// <summary>
        /// The client name ends in Ref, unlike the event name triangulationStatusChanged that the
        /// metadata's EventRef entry carries.
        /// </summary>
        [NativeProperty()]
        [ClientName("triangulationStatusChangedRef")]
        public string TriangulationStatusChangedRef
        {
            get
            {
                return _triangulationStatusChanged;
            }
            set
            {
                _triangulationStatusChanged = value;
                MarkDirty("TriangulationStatusChangedRef");
            }
        }
    }
}
