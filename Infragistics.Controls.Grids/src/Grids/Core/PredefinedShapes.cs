/*
 * Builds and caches shape geometry from XML that uses the avLst, gdLst, pathLst and rect elements.
 * The XML comes either from a gzip-compressed embedded resource of preset shapes or from the XML
 * text cached on a custom geometry object. The resource is decompressed fully into memory, and
 * LoadShapes walks its top-level elements, using each element name as a shape name. ParseElement
 * drives all parsing: it visits the children of the element the reader is on, and a callback
 * consumes or rejects each one. The parsers for guides, paths, path commands and points nest
 * inside it, and results are cached per thread behind Instance.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Xml;
using Infragistics.Documents.OfficeOpenXml;
using Infragistics.Documents.OfficeOpenXml.Core;

#endregion // Using Directives

namespace Infragistics.Controls.Grids.Core
{
	internal class PredefinedShapes
	{
		#region Fields

		/// <summary>
		/// Every thread starts with null here and gets its own instance and cache, so shapes loaded
		/// on one thread are parsed again on another.
		/// </summary>
		[ThreadStatic]
		private static PredefinedShapes _instance;

		/// <summary>
		/// Maps each shape element name, as read from the resource including any prefix, to its
		/// geometry; lookups use the default case-sensitive string comparison.
		/// </summary>
		private Dictionary<string, ShapeGeometry> _loadedShapes;
		#endregion

		#region Constructor
		private PredefinedShapes()
		{
			this._loadedShapes = new Dictionary<string, ShapeGeometry>();
		}
		#endregion // Constructor

		#region Instance
		internal static PredefinedShapes Instance
		{
			// The PredefinedShapes instance is thread-dependent.
			get 
			{ 
				if ( PredefinedShapes._instance == null && PredefinedShapes._instance == null )
					PredefinedShapes._instance = new PredefinedShapes();

				return PredefinedShapes._instance; 
			}
		}
		#endregion // Instance

		#region Methods

		#region CreateCustomGeometry
		internal ShapeGeometry CreateCustomGeometry(CT_CustomGeometry2D geo)
		{
			// The cached XML is parsed only when neither adjust list is set; if either is already
			// populated, geo is wrapped as it is, and the result carries no name, unlike preset
			// shapes.
			if (geo.AhLst == null && geo.AvLst == null)
			{
				XmlReader reader = XmlReader.Create(new StringReader(geo.XmlCache));
				if (!reader.IsEmptyElement)
				{
					reader.MoveToContent();
					this.InitCustomGeometry(geo, reader);
				}
			}
			return new ShapeGeometry(null, geo);
		}
		#endregion // CreateCustomGeometry

		#region GetShape
		internal ShapeGeometry GetShape(string name)
		{
			// LoadShapes(null) parses every shape in the resource, so one miss fills the cache
			// with all of them; a name still absent after that yields null.
			if (!this._loadedShapes.ContainsKey(name))
				this.LoadShapes(null);
			ShapeGeometry geo;
			if (this._loadedShapes.TryGetValue(name, out geo))
				return geo;
			return null;
		}
		#endregion // GetShape

		#region GetPresetShapeDefinitionStream
		private static Stream GetPresetShapeDefinitionStream()
		{
			// Decompresses in 4096-byte chunks into memory the caller owns and disposes. A missing
			// resource gives null. A decompression exception is caught, so the caller gets
			// whatever bytes were written before it, rewound to the start.
			MemoryStream streamOut = new MemoryStream();
			using (Stream streamIn = typeof(PredefinedShapes).Assembly.GetManifestResourceStream("Infragistics.Controls.Grids.presetShapeDefinitions.xml.gz"))
			{
				if (streamIn == null)
					return null;

				try
				{
					using (GZipStream gzipStream = new GZipStream(streamIn, CompressionMode.Decompress))
					{
						byte[] bytes = new byte[4096];
						while (true)
						{
							int readBytes = gzipStream.Read(bytes, 0, bytes.Length);
							if (readBytes == 0)
								break;
							streamOut.Write(bytes, 0, readBytes);
						}
					}
				}
				catch (Exception)
				{
				}
			}
			streamOut.Position = 0;
			return streamOut;
		}
		#endregion // GetPresetShapeDefinitionStream

		#region InitCustomGeometry
		private void InitCustomGeometry(CT_CustomGeometry2D shape, XmlReader reader)
		{
			// Returning true tells ParseElement the child was handled, and false makes it skip the
			// child's subtree. The list cases leave the reader on the list's end tag and return
			// true. rect and unknown children return IsEmptyElement, so a non-empty one is skipped
			// whole.
			this.ParseElement(shape, reader, s =>
				{
					switch (reader.LocalName)
					{
						case "avLst":
							shape.AvLst = new CT_GeomGuideList();
							this.ParsePoints(reader, shape.AvLst);
							break;
						case "gdLst":
							shape.GdLst = new CT_GeomGuideList();
							this.ParsePoints(reader, shape.GdLst);
							break;
						case "pathLst":
							shape.PathLst = new CT_Path2DList();
							this.ParsePathList(reader, shape.PathLst);
							break;
						case "rect":
							shape.Rect = new CT_GeomRect()
							{
								L = ST_AdjCoordinate.Parse(reader.GetAttribute("l")),
								T = ST_AdjCoordinate.Parse(reader.GetAttribute("t")),
								R = ST_AdjCoordinate.Parse(reader.GetAttribute("r")),
								B = ST_AdjCoordinate.Parse(reader.GetAttribute("b")),
							};
							return reader.IsEmptyElement;
						default:
							return reader.IsEmptyElement;
					}
					return true;
				});
		}
		#endregion // InitCustomGeometry

		#region LoadShapes
		private void LoadShapes(ICollection<string> names)
		{
			using (Stream st = GetPresetShapeDefinitionStream())
			{
				XmlReader reader = XmlReader.Create(st);
				// Positions on the root element; the first Read then moves to its first child, so
				// the root itself is never taken as a shape.
				reader.MoveToContent();
				bool skipMoveToNext = false;
				// skipMoveToNext suppresses the Read after Skip, because Skip already leaves the
				// reader on the next node and reading again would pass over it.
				while (skipMoveToNext || reader.Read())
				{
					skipMoveToNext = false;
					// After InitCustomGeometry the reader sits on the shape's end tag, so the next
					// Read reaches the following shape rather than its children; empty shape
					// elements are never added.
					if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
					{
						string shapeName = reader.Name;
						if (names != null && !names.Contains(shapeName))
						{
							skipMoveToNext = true;
							reader.Skip();
							continue;
						}

						CT_CustomGeometry2D geo = new CT_CustomGeometry2D();
						this.InitCustomGeometry(geo, reader);
						// The indexer overwrites, so a shape name repeated in the resource keeps
						// its last definition.
						this._loadedShapes[shapeName] = new ShapeGeometry(shapeName, geo);
					}
				}
			}
		}
		#endregion // LoadShapes

		#region ParseElement
		/// <summary>
		/// Only the children are passed to callback, not the element itself, because Read runs
		/// before the first check. A true result must leave the reader inside or at the end of that
		/// child, which the nested parsers do by stopping on its end tag.
		/// </summary>
		private void ParseElement<T>(T item, XmlReader reader, Func<T, bool> callback)
		{
			// An empty element has no children and no end tag, so there is nothing to visit.
			if (reader.IsEmptyElement)
				return;

			reader.MoveToElement();
			// Example: for a path at depth 2, masterLevel is 2; its commands at depth 3 are
			// visited, and the loop stops on the path's end tag at depth 2 or once the depth drops
			// below 2.
			int masterLevel = reader.Depth;
			bool skipMoveToNext = false;

			while (masterLevel <= reader.Depth && (skipMoveToNext || reader.Read()))
			{
				skipMoveToNext = false;
				if (reader.NodeType == XmlNodeType.Element && !callback(item))
				{
					skipMoveToNext = true;
					reader.Skip();
				}

				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth == masterLevel)
					break;
			}
		}
		#endregion // ParseElement

		#region ParsePath
		private void ParsePath(XmlReader reader, List<IPath2DCommand> commands)
		{
			this.ParseElement(commands, reader, i =>
				{
					switch (reader.LocalName)
					{
						case "close":
							i.Add(new CT_Path2DClose());
							break;
						case "arcTo":
							CT_Path2DArcTo arcTo = new CT_Path2DArcTo();
							arcTo.WR = ST_AdjCoordinate.Parse(reader.GetAttribute("wR"));
							arcTo.HR = ST_AdjCoordinate.Parse(reader.GetAttribute("hR"));
							arcTo.StAng = ST_AdjAngle.Parse(reader.GetAttribute("stAng"));
							arcTo.SwAng = ST_AdjAngle.Parse(reader.GetAttribute("swAng"));
							i.Add(arcTo);
							// arcTo takes its data from attributes only; a non-empty one returns
							// false so ParseElement skips its content.
							return reader.IsEmptyElement;
						default:
							List<CT_AdjPoint2D> points = new List<CT_AdjPoint2D>();
							this.ParsePoints(reader, points);
							// After ParsePoints the reader is on the command's end tag, or still
							// on the command if it was empty; either way LocalName is the command
							// name. moveTo and lnTo need one pt child, quadBezTo two and
							// cubicBezTo three, or indexing points throws
							// ArgumentOutOfRangeException.
							switch (reader.LocalName)
							{
								case "moveTo":
									IPath2DCommand moveTo = new CT_Path2DMoveTo()
									{
										Pt = points[0],
									};
									i.Add(moveTo);
									break;
								case "lnTo":
									IPath2DCommand lnTo = new CT_Path2DLineTo()
									{
										Pt = points[0],
									};
									i.Add(lnTo);
									break;
								case "quadBezTo":
									IPath2DCommand quadBezierTo = new CT_Path2DQuadBezierTo()
									{
										Pt1 = points[0],
										Pt2 = points[1],
									};
									i.Add(quadBezierTo);
									break;
								case "cubicBezTo":
									IPath2DCommand cubicBezierTo = new CT_Path2DCubicBezierTo()
									{
										Pt1 = points[0],
										Pt2 = points[1],
										Pt3 = points[2],
									};
									i.Add(cubicBezierTo);
									break;
								default:
									return reader.IsEmptyElement;
							}
							break;
					}
					return true;
				});
		}
		#endregion // ParsePath

		#region ParsePathList
		private void ParsePathList(XmlReader reader, CT_Path2DList paths)
		{
			this.ParseElement(paths, reader, p =>
				{
					if (reader.LocalName == "path")
					{
						CT_Path2D path = new CT_Path2D();
						path.ExtrusionOk = ReadAttribute(reader, "extrusionOk", true);
						// A missing fill defaults to norm; Enum.Parse is case-sensitive here, so a
						// value not exactly matching an ST_PathFillMode member name throws
						// ArgumentException.
						path.Fill = (ST_PathFillMode)Enum.Parse(typeof(ST_PathFillMode), reader.GetAttribute("fill") ?? "norm", false);
						path.Stroke = ReadAttribute(reader, "stroke", true);

						string w = reader.GetAttribute("w");
						// w and h are read as 32-bit and widened, so values beyond Int32 range
						// throw OverflowException; a missing or empty attribute leaves the size
						// unset.
						if (!string.IsNullOrEmpty(w))
							path.W = new ST_PositiveCoordinate((long)XmlConvert.ToInt32(w));
						string h = reader.GetAttribute("h");
						if (!string.IsNullOrEmpty(h))
							path.H = new ST_PositiveCoordinate((long)XmlConvert.ToInt32(h));

						this.ParsePath(reader, path.Commands);
						p.Path.Add(path);
						return true;
					}
					// Children other than path are skipped with their whole subtree.
					return false;
				});
		}
		#endregion // ParsePathList

		#region ParsePoints

		private void ParsePoints(XmlReader reader, List<CT_AdjPoint2D> points)
		{
			this.ParseElement(points, reader, i =>
				{
					if (reader.LocalName == "pt")
					{
						CT_AdjPoint2D point = new CT_AdjPoint2D();
						point.X = ST_AdjCoordinate.Parse(reader.GetAttribute("x"));
						point.Y = ST_AdjCoordinate.Parse(reader.GetAttribute("y"));
						i.Add(point);
						return true;
					}
					// Non-pt children with content are skipped; empty ones are simply passed over.
					return reader.IsEmptyElement;
				});
		}

		private void ParsePoints(XmlReader reader, CT_GeomGuideList guides)
		{
			this.ParseElement(guides, reader, g =>
				{
					if (reader.LocalName == "gd")
					{
						CT_GeomGuide guide = new CT_GeomGuide();
						// Name and formula are kept as raw strings, null when the attribute is
						// absent; formulas are not evaluated here.
						guide.Name = reader.GetAttribute("name");
						guide.Fmla = reader.GetAttribute("fmla");
						g.Gd.Add(guide);
						return true;
					}
					return reader.IsEmptyElement;
				});
		}
		#endregion // ParsePoints

		#region ReadAttribute
		private static bool ReadAttribute(XmlReader reader, string name, bool defaultValue)
		{
			// XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws FormatException for
			// anything else, so only an absent attribute gets the default while an empty one
			// throws.
			string value = reader.GetAttribute(name);
			if (value == null)
				return defaultValue;
			return XmlConvert.ToBoolean(value);
		}

		private static long ReadAttribute(XmlReader reader, string name, long defaultValue)
		{
			// Same rule with XmlConvert.ToInt64: absent gives the default, and text that is not an
			// integer or exceeds Int64 range throws.
			string value = reader.GetAttribute(name);
			if (value == null)
				return defaultValue;
			return XmlConvert.ToInt64(value);
		} 
		#endregion // ReadAttribute
		#endregion // Methods
	}
}
