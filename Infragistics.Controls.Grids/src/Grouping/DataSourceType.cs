using System.Xml.XPath;
using Infragistics.Olap;
using Infragistics.Olap.Core;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Xmla;
using Infragistics.Olap.Layers;
using Infragistics.Olap.Layers.Xmla;
using Infragistics.Olap.Core.Data;
using System.Windows;
using Infragistics.Olap.AdomdCommon;
using System.Xml.Serialization;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids.Grouping
{
	/// <summary>
	/// Enumerator, which specifies the type of the Data Source.
	/// </summary>
	internal enum DataSourceType
	{
		/// <summary>
		/// A data source determined to be Xmla-based.
		/// </summary>
		Xmla = 1,

		/// <summary>
		/// A data source determined to be Flat.
		/// </summary>
		Flat = 2
	}
}
