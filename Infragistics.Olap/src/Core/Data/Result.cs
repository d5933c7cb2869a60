/*
 * Holds a parsed query result: its axes, its cells and the XML it came from.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Infragistics.Olap.Core.Data
{
	class Result
	{
		#region Properties

		public bool IsEmpty			{ get; set; }
		public IList<Axis> Axes		{ get; set; }
		public IList<Cell> Cells	{ get; set; }
		public string SourceXml		{ get; set; }
		public XNode SourceNode		{ get; set; }
		#endregion 
	}
}
